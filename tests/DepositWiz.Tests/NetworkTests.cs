/*
 * Runs the network data path end to end. It picks a server through the option dialogs, saves and
 * reads accounts, slips, items and fast-fill entries on that server, and covers an unreachable
 * server and an incompatible one. Each data test first switches to the server through
 * StartInNetworkMode. It then reads back through a new DepositAccountBLL or FastFillBLL, so the
 * check goes to the server and not to the lists held by Instance. The rows each test creates are
 * deleted again before it ends.
 */
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DepositWiz.Definitions;
using ProviderLib;
using ProviderLib.BusinessLogicLayerV2;
using Xunit;

namespace DepositWiz.Tests
{
    /// <summary>
    /// Runs against the DepositWiz server stand-in (stubs/SqlServer), which test.sh starts on this
    /// machine as localhost\DEPOSITWIZ.
    /// </summary>
    public class NetworkTests : TestStore
    {
        /// <summary>
        /// This is the connection string for the local instance named
        /// NetworkHelper.SQLInstanceName. The dialogs' results are compared against it.
        /// </summary>
        static readonly string Server = NetworkHelper.GetConnectionString("localhost", NetworkHelper.SQLInstanceName);

        /// <summary>Network mode as Program.Main starts it after Options saved the server.</summary>
        static void StartInNetworkMode(string connectionString)
        {
            SystemSettings.Instance.UseNetworkDataSource = true;
            SystemSettings.Instance.NetworkConnectionString = connectionString;
            Ui.InitializeActiveRecordAsProgram();
        }

        [Fact]
        public void OptionsConnectToTheServerFoundByName()
        {
            string selected = null;
            using (frmFindServers find = new frmFindServers())
            {
                find.NetworkServerSelected += (form, connString) => selected = connString;
                // Connect on a reachable host raises NetworkServerSelected with a connection
                // string, and that string must equal Server.
                Assert.True(find.Connect("localhost"));
            }
            Assert.Equal(Server, selected);

            using (frmOptions options = new frmOptions())
            {
                options.Show();
                Ui.Get<CheckBox>(options, "chkUseNetworking").Checked = true;
                // The private handler is called with the finder's string, as if the user had
                // picked that server. The status label reports success and the connection string
                // is stored.
                Ui.Call(options, "servers_NetworkServerSelected", null, selected);
                Assert.Equal("Successfully connected to server!", Ui.Get<Label>(options, "lblStatus").Text);
            }
            Assert.Equal(Server, SystemSettings.Instance.NetworkConnectionString);

            // Unticking networking and then cancelling keeps the server in use.
            SystemSettings.Instance.UseNetworkDataSource = true;
            using (frmOptions options = new frmOptions())
            {
                options.Show();
                Ui.Get<CheckBox>(options, "chkUseNetworking").Checked = false;
                Ui.Click(options, "kmdCancel");
            }
            Assert.Equal(Server, SystemSettings.Instance.NetworkConnectionString);
            Assert.True(NetworkHelper.VerifyConnection(Server));
            Assert.True(NetworkHelper.IsDatabaseCompatible(Server));
        }

        [Fact]
        public void TheNetworkPageKeepsAccountsSlipsAndItemsOnTheServer()
        {
            StartInNetworkMode(Server);
            frmMain main = Ui.ShowMain();
            try
            {
                // Ticking the network toggle selects the network page, where a new account goes
                // into NetworkDepositAccounts. Update saves it, so its Id is no longer 0.
                Ui.Get<CheckBox>(main, "kchkbtnNetworkAccounts").Checked = true;
                Assert.True(main.IsNetworkPageSelected());
                Ui.Click(main, "kmdAddNewDepositAccount");
                DepositAccount account = DepositAccountBLL.Instance.NetworkDepositAccounts.Last();
                account.AccountName = "Shared";
                account.BankName = "Shared Bank";
                account.MicrCode = "A123A";
                Ui.Click(Ui.Get<AccountEditorControl>(main, "accountEditorControl1"), "kmdUpdate");
                Assert.NotEqual(0, account.Id);

                Ui.Click(main, "kmdAddNewDepositSlip");
                DepositSlip slip = account.DepositSlipsBindingList.Single();
                DepositSlipEditorControl editor = Ui.Get<DepositSlipEditorControl>(main, "depositSlipEditorControl1");
                Ui.Click(editor, "kmdAddItem");
                DepositItem item = slip.DepositItems.Single();
                item.Name = "Payer";
                item.CheckNumber = "42";
                item.Amount = 99.5m;
                // Update on the slip editor saves the item, and a new BLL reads it back from the
                // server. The item's type was never set, and it comes back as CheckPersonal.
                Ui.Click(editor, "kmdUpdate");

                DepositAccount seen = new DepositAccountBLL().NetworkDepositAccounts.Single(a => a.Id == account.Id);
                DepositItem seenItem = seen.DepositSlipsBindingList.Single().DepositItems.Single();
                Assert.Equal("Payer", seenItem.Name);
                Assert.Equal(99.5m, seenItem.Amount);
                Assert.Equal(TransactionType.CheckPersonal, seenItem.TransactionType);

                Ui.Get<ListBox>(main, "lstDepositSlips").SelectedIndex = 0;
                Ui.Click(main, "kmdRemoveDepositSlip");
                // Removing the selected slip deletes it on the server, because a fresh read finds
                // the account with no slips.
                Assert.Empty(new DepositAccountBLL().NetworkDepositAccounts.Single(a => a.Id == account.Id).DepositSlipsBindingList);

                DepositAccountBLL.Instance.DeleteAccount(account);
                Assert.DoesNotContain(new DepositAccountBLL().NetworkDepositAccounts, a => a.Id == account.Id);
            }
            finally
            {
                Ui.CloseQuietly(main);
            }
        }

        [Fact]
        public void SavingASlipOfAnUnsavedAccountSavesTheAccount()
        {
            StartInNetworkMode(Server);
            DepositAccount account = DepositAccountBLL.Instance.CreateNewNetworkDepositAccount();
            account.AccountName = "Later";
            account.BankName = "Bank";
            account.MicrCode = "C1C";
            DepositSlip slip = DepositAccountBLL.Instance.CreateNewDepositSlip(account);
            slip.DepositName = "First";

            // Saving only the slip also saves its unsaved parent account, which then gets an Id.
            DepositAccountBLL.Instance.Save(slip);

            Assert.NotEqual(0, account.Id);
            DepositAccount stored = DepositAccount.FindAll().Single(a => a.Id == account.Id);
            Assert.Equal("First", stored.DepositSlipsBindingList.Single().DepositName);
            DepositAccountBLL.Instance.DeleteAccount(account);
        }

        [Fact]
        public void NetworkFastFillEntriesAreKeptOnTheServer()
        {
            StartInNetworkMode(Server);
            FastFillEntry entry = new FastFillEntry { Name = "Landlord", TransactionType = TransactionType.CheckBusiness, Amount = 1200m };
            FastFillBLL.Instance.NetworkFastFillEntries.Add(entry);
            FastFillBLL.Instance.Save();

            // Save gives the entry its Id. Removing it from the list and saving again deletes it,
            // as a fresh read confirms.
            FastFillEntry stored = new FastFillBLL().NetworkFastFillEntries.Single(e => e.Id == entry.Id);
            Assert.Equal(TransactionType.CheckBusiness, stored.TransactionType);
            Assert.Equal(1200m, stored.Amount);

            FastFillBLL.Instance.NetworkFastFillEntries.Remove(entry);
            FastFillBLL.Instance.Save();
            Assert.DoesNotContain(new FastFillBLL().NetworkFastFillEntries, e => e.Id == entry.Id);
        }

        [Fact]
        public void AnUnreachableServerLeavesNoNetworkListAndAnotherVersionIsIncompatible()
        {
            // Port 1 on localhost is used as the unreachable server. Both BLLs then leave their
            // network lists null rather than empty.
            StartInNetworkMode(new SqlConnectionStringBuilder(Server) { DataSource = "localhost,1" }.ToString());
            Assert.Null(new DepositAccountBLL().NetworkDepositAccounts);
            Assert.Null(new FastFillBLL().NetworkFastFillEntries);

            SetDatabaseVersion("2.0.0.0");
            try
            {
                Assert.Equal(new System.Version(2, 0, 0, 0), NetworkHelper.GetDatabaseVersion(Server));
                Assert.False(NetworkHelper.IsDatabaseCompatible(Server));
            }
            finally
            {
                SetDatabaseVersion("1.0.0.0");
            }
        }

        static void SetDatabaseVersion(string version)
        {
            using (SqlConnection connection = new SqlConnection(Server))
            using (SqlCommand command = connection.CreateCommand())
            {
                connection.Open();
                command.CommandText = "EXEC sp_updateextendedproperty @name = N'DatabaseVersion', @value = N'" + version + "'";
                command.ExecuteNonQuery();
            }
        }
    }
}
