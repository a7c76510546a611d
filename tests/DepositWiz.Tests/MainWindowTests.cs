/*
 * Drives the WinForms windows through the Ui helper: controls and private handlers are reached by
 * name, buttons are clicked and labels read. Each test then checks the effect on
 * DepositAccountBLL.Instance and SystemSettings. A test that opens frmMain closes it with
 * Ui.CloseQuietly in a finally block, so a failed assertion does not leave the window open. The
 * counts asserted assume that each test, through TestStore, starts with no accounts.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DepositWiz.Definitions;
using ProviderLib;
using ProviderLib.BusinessLogicLayerV2;
using Xunit;

namespace DepositWiz.Tests
{
    public class MainWindowTests : TestStore
    {
        [Fact]
        public void TheTrialWindowOffersContinueOnlyWhileTheTrialRuns()
        {
            using (frmRegister trial = new frmRegister())
            {
                trial.Show();
                // A fresh trial shows 30 days left and leaves Continue enabled. Once TrialExpired
                // is set, a newly opened window disables Continue.
                Assert.Equal("Trial: 30 days left.", Ui.Get<Label>(trial, "lblTrialStatus").Text);
                Assert.True(Ui.Get<Control>(trial, "kmdContinue").Enabled);
            }

            SystemSettings.Instance.TrialExpired = true;
            using (frmRegister trial = new frmRegister())
            {
                trial.Show();
                Assert.False(Ui.Get<Control>(trial, "kmdContinue").Enabled);
            }
        }

        [Fact]
        public void TheMainWindowTitleCountsTheTrialDaysAndTheLinkHelperOffersAnAccount()
        {
            frmMain main = Ui.ShowMain();
            try
            {
                // The title ends with the trial notice. The helper link's text is the string value
                // of LinkHelper.CreateAccounts.
                Assert.EndsWith("-- UNREGISTERED TRIAL VERSION (30 days left)", main.Text);
                Assert.Equal(StringEnumLabel(LinkHelper.CreateAccounts), Ui.Get<LinkLabel>(main, "lnkHelper").Text);
                Assert.True(main.IsLocalPageSelected());
            }
            finally
            {
                Ui.CloseQuietly(main);
            }
        }

        static string StringEnumLabel(Enum value)
        {
            return DepositWiz.Util.StringEnum.GetStringValue(value);
        }

        [Fact]
        public void EveryNewAccountCommandAddsALocalAccountAndOpensItInTheEditor()
        {
            frmMain main = Ui.ShowMain();
            try
            {
                // Four entry points each add one account: the button, the menu item, the list's
                // context menu and the helper link. That gives four accounts, and the editor ends
                // up bound to the last one.
                Ui.Click(main, "kmdAddNewDepositAccount");
                Ui.Click(main, "setupNewDepositAccountToolStripMenuItem");
                Ui.Get<ListBox>(main, "lstDepositAccounts").ContextMenuStrip.Items[0].PerformClick();
                Ui.Call(main, "lnkHelper_LinkClicked", null, null);

                Assert.Equal(4, DepositAccountBLL.Instance.DepositAccounts.Count);
                AccountEditorControl editor = Ui.Get<AccountEditorControl>(main, "accountEditorControl1");
                Assert.Same(DepositAccountBLL.Instance.DepositAccounts[3], Ui.Get<BindingSource>(editor, "depositAccountsBindingSource").Current);
            }
            finally
            {
                Ui.CloseQuietly(main);
            }
        }

        [Fact]
        public void TheAccountEditorShowsErrorsTakesTheMicrKeypadAndDigitsAndSaves()
        {
            frmMain main = Ui.ShowMain();
            try
            {
                Ui.Click(main, "kmdAddNewDepositAccount");
                DepositAccount account = DepositAccountBLL.Instance.DepositAccounts[0];
                AccountEditorControl editor = Ui.Get<AccountEditorControl>(main, "accountEditorControl1");
                ErrorProvider errors = Ui.Get<ErrorProvider>(editor, "errorProvider1");
                TextBox micr = Ui.Get<TextBox>(editor, "txtMICRSample");

                Ui.Click(editor, "kmdNumA");
                Ui.Click(editor, "kmdNum1");
                Ui.Click(editor, "kmdNumSpace");
                // KeyPress is called directly. The digit is kept and the letter x is dropped, so
                // the keypad A, 1 and space plus the typed 7 give "A1 7".
                Ui.Call(editor, "txtMICRSample_KeyPress", micr, new KeyPressEventArgs('7'));
                Ui.Call(editor, "txtMICRSample_KeyPress", micr, new KeyPressEventArgs('x'));
                Assert.Equal("A1 7", account.MicrCode);
                Assert.Equal("A1 7", micr.Text);
                // Editing the MICR code runs validation, so the empty bank name now shows its
                // error while the MICR box shows none.
                Assert.Equal("Bank name cannot be empty.", errors.GetError(Ui.Get<TextBox>(editor, "bankNameTextBox")));
                Assert.Equal("", errors.GetError(micr));

                // Clear empties the MICR code, and the empty-code error then appears on the box.
                Ui.Click(editor, "kmdClear");
                Assert.Equal("", account.MicrCode);
                Assert.Equal("MICR code cannot be empty.", errors.GetError(micr));

                // Adding a second account rebinds the same editor. The typed city goes only to
                // that second account, and moving back to position 0 shows the first account's
                // empty city.
                Ui.Click(main, "kmdAddNewDepositAccount");
                DepositAccount second = DepositAccountBLL.Instance.DepositAccounts[1];
                TextBox city = Ui.Get<TextBox>(editor, "cityTextBox");
                city.Text = "Springfield";
                // ValidateChildren pushes the text box value into the bound account.
                editor.ValidateChildren();
                Assert.Equal("Springfield", second.BankAddress.City);
                Assert.Equal("", account.BankAddress.City);
                Ui.Get<BindingSource>(main, "displayAccountsBindingSource").Position = 0;
                Assert.Equal("", city.Text);

                account.AccountName = "Savings";
                // Update stores the account, as LoadSettings then shows by reading the new name
                // back.
                Ui.Click(editor, "kmdUpdate");
                SystemSettings.Instance.LoadSettings();
                Assert.Equal("Savings", SystemSettings.Instance.DepositAccountsV2[0].AccountName);
            }
            finally
            {
                Ui.CloseQuietly(main);
            }
        }

        [Fact]
        public void SlipsAreAddedEditedFilteredRemovedAndSaved()
        {
            frmMain main = Ui.ShowMain();
            try
            {
                Ui.Click(main, "kmdAddNewDepositAccount");
                DepositAccount account = DepositAccountBLL.Instance.DepositAccounts[0];
                Ui.Click(main, "kmdAddNewDepositSlip");
                Ui.Click(main, "newDepositSlipToolStripMenuItem");
                Ui.Get<ListBox>(main, "lstDepositSlips").ContextMenuStrip.Items[0].PerformClick();
                DepositSlipEditorControl editor = Ui.Get<DepositSlipEditorControl>(main, "depositSlipEditorControl1");
                // The button, the menu item and the context menu each add one slip, and the third
                // slip is the one edited here.
                DepositSlip slip = account.DepositSlipsBindingList[2];

                Ui.Get<TextBox>(editor, "txtDepositName").Text = "Rent";
                Ui.Get<NumericUpDown>(editor, "numLessCashReceived").Value = 5m;
                // One item is added for each TransactionType, each for 10. One of them is cash and
                // five are not, giving cash 10, checks 50, subtotal 60, and 55 net after the 5
                // cash received.
                foreach (TransactionType type in Enum.GetValues(typeof(TransactionType)))
                {
                    Ui.Click(editor, "kmdAddItem");
                    DepositItem item = slip.DepositItems.Last();
                    item.TransactionType = type;
                    item.Amount = 10m;
                }
                // UpdateTotals is called by name so that the label is refreshed before it is read.
                Ui.Call(editor, "UpdateTotals");
                Assert.Equal("Rent", slip.DepositName);
                Assert.Equal("Cash: 10.00   Checks: 50.00   Subtotal: 60.00   Less Cash Received: 5.00   Net Deposit: 55.00",
                    Ui.Get<Label>(editor, "lblTotals").Text);

                // The search box filters the slip view by name, and "ren" matches Rent despite the
                // case. Clearing the box shows all three slips again.
                Ui.Get<TextBox>(main, "txtSearch").Text = "ren";
                Assert.Equal(new[] { slip }, account.DepositSlipsBindingListView.Select(v => v.Object).ToArray());
                Ui.Get<TextBox>(main, "txtSearch").Text = "";

                Assert.Equal(3, Ui.Get<BindingSource>(main, "displayDepositSlipsBindingSource").Count);
                Assert.Equal(3, Ui.Get<ListBox>(main, "lstDepositSlips").Items.Count);
                DepositSlip second = account.DepositSlipsBindingList[1];
                // The binding position and the list selection both point at the first slip. Remove
                // deletes that slip and leaves the second slip and the edited one.
                Ui.Get<BindingSource>(main, "displayDepositSlipsBindingSource").Position = 0;
                Ui.Get<ListBox>(main, "lstDepositSlips").SelectedIndex = 0;
                Ui.Click(main, "kmdRemoveDepositSlip");
                Assert.Equal(new[] { second, slip }, account.DepositSlipsBindingList.ToArray());

                // After a save and a reload, the last slip of the only account still has its six
                // items and a net of 55.
                Ui.Click(main, "saveToolStripButton");
                SystemSettings.Instance.LoadSettings();
                DepositSlip saved = SystemSettings.Instance.DepositAccountsV2.Single().DepositSlipsBindingList.Last();
                Assert.Equal(6, saved.DepositItems.Count);
                Assert.Equal(55m, saved.GetTotalDepositingAmount());
            }
            finally
            {
                Ui.CloseQuietly(main);
            }
        }

        [Fact]
        public void ASlipIsPrintedOnlyWhenItAndItsItemsAreValid()
        {
            DepositSlipEditorControl editor = new DepositSlipEditorControl();
            // An editor with no slip gives a print error. Once a valid slip is loaded it gives
            // none.
            Assert.NotNull(editor.GetPrintError());

            DepositSlip slip = DepositSlipTests.SlipWithCashAndThreeChecks();
            editor.EditDepositSlip(slip);
            Assert.Null(editor.GetPrintError());

            slip.LessCashReceived = 1000m;
            // A slip-level failure is reported as the same text ValidateDepositSlip returns. An
            // item-level failure includes that item's message.
            Assert.Equal(slip.ValidateDepositSlip(), editor.GetPrintError());

            slip.LessCashReceived = 0m;
            slip.DepositItems[1].Name = "";
            Assert.Contains("Name cannot be empty.", editor.GetPrintError());
        }

        [Fact]
        public void OptionsSaveThePrintLayoutTheExtendedTicketAndTheMicrSize()
        {
            using (frmOptions options = new frmOptions())
            {
                options.Show();
                Ui.Get<RadioButton>(options, "radIntuitPrintLayout").Checked = true;
                Ui.Get<CheckBox>(options, "chkPrintExtendedTicket").Checked = true;
                Ui.Get<NumericUpDown>(options, "numMicrFontSize").Value = 14.5m;
                Ui.Click(options, "kmdSave");
            }

            // The template is reset before LoadSettings, so the Intuit value can only come from
            // what kmdSave stored.
            SystemSettings.Instance.PrintingTemplate = PrintingTemplates.DepositSlipTemplate.Default;
            SystemSettings.Instance.LoadSettings();
            Assert.Equal(PrintingTemplates.DepositSlipTemplate.Intuit, SystemSettings.Instance.PrintingTemplate);
            Assert.True(SystemSettings.Instance.PrintExtendedTicket);
            Assert.Equal(14.5f, SystemSettings.Instance.MicrFontSize);
            // Saving these options leaves networking off.
            Assert.False(SystemSettings.Instance.UseNetworkDataSource);
        }

        [Fact]
        public void TheAboutBoxNamesTheProductItsMakerAndVersion()
        {
            using (AboutBox about = new AboutBox())
            {
                Assert.Equal("About DepositWiz - PelvoDor", about.Text);
                Assert.Equal("Version 1.0.0.0", Ui.Get<Label>(about, "lblVersion").Text);
                Assert.Contains("PelvoDor", Ui.Get<Label>(about, "lblCopyright").Text);
            }
        }
    }
}
