/*
 * Tests DepositItem validation in two ways: column by column through the IDataErrorInfo indexer,
 * and for the whole item through CheckDepositItemPrereqs, which returns null once the item is
 * complete. Each test builds its own items, so the tests share no state and need no call order.
 */
using DepositWiz.Definitions;
using ProviderLib.BusinessLogicLayerV2;
using Xunit;

namespace DepositWiz.Tests
{
    public class DepositItemTests
    {
        static string Error(DepositItem item, string column)
        {
            // Reads the error through the IDataErrorInfo indexer. These tests take an empty string
            // as no error and any other text as the message of a broken rule.
            return ((System.ComponentModel.IDataErrorInfo)item)[column];
        }

        [Fact]
        public void ANewItemReportsItsMissingAmountAndName()
        {
            DepositItem item = new DepositItem();

            Assert.Equal("Deposit amount cannot be less than or equal to zero.", Error(item, "Amount"));
            Assert.Equal("Name cannot be empty.", Error(item, "Name"));
            Assert.NotNull(item.CheckDepositItemPrereqs());
        }

        [Fact]
        public void AmountsOutOfRangeAreStoredAsZeroWithAnError()
        {
            // A negative amount here and the over-large amount below are both stored as 0 instead
            // of the value given. Only the too-large case is checked for its message.
            DepositItem item = new DepositItem { Amount = -5m };
            Assert.Equal(0m, item.Amount);

            item.Amount = 10000000m;
            Assert.Equal(0m, item.Amount);
            Assert.Equal("Number is too large", Error(item, "Amount"));

            item.Amount = 12.5m;
            Assert.Equal(12.5m, item.Amount);
            Assert.Equal("", Error(item, "Amount"));
        }

        [Fact]
        public void ChecksNeedANumberAndAValidDateButCashDoesNot()
        {
            DepositItem check = new DepositItem { TransactionType = TransactionType.CheckPersonal, Name = "Bob", Amount = 10m };
            Assert.Equal("Check number cannot be empty.", Error(check, "CheckNumber"));

            check.CheckNumber = "77";
            check.CheckDate = "not a date";
            Assert.Equal("Invalid check date.", Error(check, "CheckDate"));
            // A date that cannot be parsed is stored as an empty string. A date that can be parsed
            // is stored as month/day/year, so 2026-03-04 becomes 03/04/2026.
            Assert.Equal("", check.CheckDate);

            check.CheckDate = "2026-03-04";
            Assert.Equal("03/04/2026", check.CheckDate);
            Assert.Null(check.CheckDepositItemPrereqs());

            DepositItem cash = new DepositItem { Name = "Till", Amount = 20m };
            cash.TransactionType = TransactionType.Cash;
            Assert.Null(cash.CheckDepositItemPrereqs());

            // A check left without a date needs none once it becomes a money order.
            check.CheckDate = "";
            check.TransactionType = TransactionType.MoneyOrder;
            Assert.Null(check.CheckDepositItemPrereqs());
        }
    }
}
