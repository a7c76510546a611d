/*
 * Exercises the local store through DepositAccountBLL: it creates accounts, slips and items, saves
 * them, and reads them back by emptying SystemSettings.DepositAccountsV2 and calling LoadSettings.
 * After loading, the tests read accounts from a new DepositAccountBLL, so the checks do not rest
 * on objects still held by Instance. The last test checks the validation of DepositAccount alone.
 */
using System;
using System.Linq;
using DepositWiz.Definitions;
using ProviderLib;
using ProviderLib.BusinessLogicLayerV2;
using Xunit;

namespace DepositWiz.Tests
{
    public class LocalStoreTests : TestStore
    {
        [Fact]
        public void AccountsSlipsAndItemsSurviveSaveAndAFreshLoad()
        {
            DepositAccountBLL bll = DepositAccountBLL.Instance;
            DepositAccount account = bll.CreateNewDepositAccount();
            account.AccountName = "Operating";
            account.BankName = "First Bank";
            account.MicrCode = "A123A 456C";
            account.BankAddress.City = "Springfield";
            account.IsSavingsAccount = true;
            DepositSlip slip = bll.CreateNewDepositSlip(account);
            slip.DepositName = "Monday";
            slip.LessCashReceived = 5m;
            DepositItem item = bll.CreateNewDepositItem(slip);
            item.TransactionType = TransactionType.CheckBusiness;
            item.Name = "Acme";
            item.CheckNumber = "1001";
            item.Amount = 250.25m;
            bll.Save();

            // Emptying the list in memory before LoadSettings means the assertions below see only
            // what Save stored.
            SystemSettings.Instance.DepositAccountsV2 = new System.ComponentModel.BindingList<DepositAccount>();
            SystemSettings.Instance.LoadSettings();
            DepositAccount loaded = new DepositAccountBLL().DepositAccounts.Single();

            Assert.Equal("Operating", loaded.AccountName);
            Assert.Equal("Springfield", loaded.BankAddress.City);
            Assert.True(loaded.IsSavingsAccount);
            Assert.False(loaded.IsCheckingAccount);
            DepositSlip loadedSlip = loaded.DepositSlipsBindingList.Single();
            // After the reload, a slip's parent link points at the loaded account object itself,
            // and DepositItems and DepositItemsBindingList are the same list.
            Assert.Same(loaded, loadedSlip.ParentDepositAccount);
            Assert.Equal("Monday", loadedSlip.DepositName);
            Assert.Equal(5m, loadedSlip.LessCashReceived);
            DepositItem loadedItem = loadedSlip.DepositItemsBindingList.Single();
            Assert.Equal(TransactionType.CheckBusiness, loadedItem.TransactionType);
            Assert.Equal("1001", loadedItem.CheckNumber);
            Assert.Equal(250.25m, loadedItem.Amount);
            Assert.Same(loadedSlip.DepositItems, loadedSlip.DepositItemsBindingList);
        }

        [Fact]
        public void DeletingRemovesTheAccountOrSlipFromTheLocalList()
        {
            DepositAccountBLL bll = DepositAccountBLL.Instance;
            DepositAccount keep = bll.CreateNewDepositAccount();
            DepositAccount remove = bll.CreateNewDepositAccount();
            DepositSlip slipToRemove = bll.CreateNewDepositSlip(keep);
            DepositSlip slipToKeep = bll.CreateNewDepositSlip(keep);
            bll.CreateNewDepositSlip(remove);

            // DeleteAccount removes the account from DepositAccounts and also empties its slip
            // list. DeleteDepositSlip removes only the named slip and leaves the other slip of
            // that account.
            bll.DeleteAccount(remove);
            bll.DeleteDepositSlip(keep, slipToRemove);

            Assert.Equal(new[] { keep }, bll.DepositAccounts.ToArray());
            Assert.Empty(remove.DepositSlipsBindingList);
            Assert.Equal(new[] { slipToKeep }, keep.DepositSlipsBindingList.ToArray());
            // CreateNewNetworkDepositAccount returns null in this test. CreateNewDepositSlip
            // throws ArgumentNullException when given no account.
            Assert.Null(bll.CreateNewNetworkDepositAccount());
            Assert.Throws<ArgumentNullException>(() => bll.CreateNewDepositSlip(null));
        }

        [Fact]
        public void SampleDataIsGeneratedAndSaved()
        {
            // GenerateSampleData also saves, because its data is found again after LoadSettings:
            // three accounts with five slips each.
            DepositAccountBLL.Instance.GenerateSampleData();

            SystemSettings.Instance.LoadSettings();
            DepositAccount[] accounts = new DepositAccountBLL().DepositAccounts.ToArray();
            Assert.Equal(3, accounts.Length);
            Assert.All(accounts, a => Assert.Equal(5, a.DepositSlipsBindingList.Count));
            DepositSlip slip = accounts[2].DepositSlipsBindingList[4];
            Assert.Equal(10, slip.DepositItems.Count);
            Assert.Same(accounts[2], slip.ParentDepositAccount);
            // The last slip of the third account has ten items with amounts from 100 to 109, so
            // its subtotal is 100 + 101 + … + 109 = 1045.
            Assert.Equal(Enumerable.Range(100, 10).Sum(), slip.GetSubTotal());
        }

        [Fact]
        public void AnAccountNeedsNameBankAndMicrCode()
        {
            DepositAccount account = new DepositAccount();
            System.ComponentModel.IDataErrorInfo errors = account;

            Assert.False(account.IsValid());
            // A new account breaks three rules and starts out as a checking account. It becomes
            // valid once the account name, bank name and MICR code are filled in.
            Assert.Equal(3, account.ValidationErrorMessages.Length);
            Assert.Equal("Bank name cannot be empty.", errors["BankName"]);
            Assert.True(account.IsCheckingAccount);

            account.AccountName = "A";
            account.BankName = "B";
            account.MicrCode = "C";
            Assert.True(account.IsValid());
            Assert.Equal("", errors["BankName"]);
            // Saving a slip with an empty DepositName throws the ActiveRecord ValidationException.
            Assert.Throws<Castle.ActiveRecord.Framework.ValidationException>(() => new DepositSlip { DepositName = "" }.Save());
        }
    }
}
