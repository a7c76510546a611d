/*
 * Drives the main window and its tool windows end to end. The first test adds a fast-fill entry in
 * the setup window, saves, reloads the settings and then applies that entry to a new slip in the
 * editor. The second exports generated sample accounts to a temporary file, clears them, imports
 * them back and checks that a file that is not an export adds nothing.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DepositWiz.Definitions;
using ProviderLib;
using ProviderLib.BusinessLogicLayerV2;
using Xunit;

namespace DepositWiz.Tests
{
    public class ToolWindowTests : TestStore
    {
        [Fact]
        public void FastFillEntriesAreSavedAndFillANewItemOnASlip()
        {
            frmMain main = Ui.ShowMain();
            try
            {
                Ui.Click(main, "fastFillSetupToolStripMenuItem");
                frmFastFill fastFill = Ui.Get<frmFastFill>(main, "fastFillWindow");
                Ui.Click(fastFill, "kmdAdd");
                FastFillEntry entry = FastFillBLL.Instance.LocalFastFillEntries.Single();
                entry.Name = "Tenant";
                entry.TransactionType = TransactionType.MoneyOrder;
                entry.Amount = 850m;
                Ui.Click(fastFill, "kmdClose");
                // Closing only hides the fast-fill window and does not dispose it, so it can be
                // shown again.
                Assert.False(fastFill.Visible);
                Assert.False(fastFill.IsDisposed);
                Ui.Click(main, "saveToolStripButton");
            }
            finally
            {
                // Runs even when an assertion fails, so the main window never stays open for later
                // tests.
                Ui.CloseQuietly(main);
            }

            // Clearing the in-memory list before LoadSettings makes the entry checked below come
            // from what was saved, not from the list edited above.
            SystemSettings.Instance.FastFillEntries = null;
            SystemSettings.Instance.LoadSettings();
            FastFillEntry saved = SystemSettings.Instance.FastFillEntries.Single();
            Assert.Equal("Tenant", saved.Name);

            DepositAccount account = DepositAccountBLL.Instance.CreateNewDepositAccount();
            DepositSlip slip = DepositAccountBLL.Instance.CreateNewDepositSlip(account);
            DepositSlipEditorControl editor = new DepositSlipEditorControl();
            editor.EditDepositSlip(slip);
            // Index 0 is the only saved entry, so pressing kmdFastFill must turn it into the
            // slip's one item.
            Ui.Get<ComboBox>(editor, "cboFastFill").SelectedIndex = 0;
            Ui.Click(editor, "kmdFastFill");

            DepositItem item = slip.DepositItems.Single();
            Assert.Equal("Tenant", item.Name);
            Assert.Equal(TransactionType.MoneyOrder, item.TransactionType);
            Assert.Equal(850m, item.Amount);
        }

        [Fact]
        public void ExportThenImportRestoresAccountsWithTheirSlipsAndAWrongFileAddsNothing()
        {
            DepositAccountBLL.Instance.GenerateSampleData();
            string file = Path.Combine(Path.GetTempPath(), "export-test.dwz");
            using (frmImportExportDepositData window = new frmImportExportDepositData())
            {
                window.ExportDepositData(file);
                DepositAccountBLL.Instance.DepositAccounts.Clear();

                // The return value is the number of accounts imported: the three the sample data
                // produced.
                Assert.Equal(3, window.ImportDepositData(file));
                DepositAccount imported = DepositAccountBLL.Instance.DepositAccounts[1];
                Assert.Equal("DepositAccount1", imported.AccountName);
                Assert.Equal(5, imported.DepositSlipsBindingList.Count);
                Assert.Equal(10, imported.DepositSlipsBindingList[0].DepositItems.Count);
                // The slip must point back to the very account object it was imported into, not to
                // a copy.
                Assert.Same(imported, imported.DepositSlipsBindingList[0].ParentDepositAccount);

                File.WriteAllText(file, "not an export");
                // A file that cannot be read as an export gives -1, and the count stays at the
                // three accounts already imported.
                Assert.Equal(-1, window.ImportDepositData(file));
                Assert.Equal(3, DepositAccountBLL.Instance.DepositAccounts.Count);
            }
        }
    }
}
