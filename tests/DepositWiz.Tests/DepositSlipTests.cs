/*
 * Tests DepositSlip totals, listing and validation on one fixed slip of four items built by
 * SlipWithCashAndThreeChecks. Items are added straight to DepositItemsBindingList, with no BLL or
 * store involved.
 */
using System;
using DepositWiz.Definitions;
using ProviderLib.BusinessLogicLayerV2;
using Xunit;

namespace DepositWiz.Tests
{
    public class DepositSlipTests
    {
        /// <summary>Cash 100, then checks of 50, 30 and 20.</summary>
        internal static DepositSlip SlipWithCashAndThreeChecks()
        {
            DepositSlip slip = new DepositSlip { DepositName = "Friday" };
            slip.DepositItemsBindingList.Add(Item(TransactionType.Cash, "Till", 100m, ""));
            slip.DepositItemsBindingList.Add(Item(TransactionType.CheckPersonal, "Ann", 50m, "101"));
            slip.DepositItemsBindingList.Add(Item(TransactionType.CheckBusiness, "Bee Co", 30m, "202"));
            slip.DepositItemsBindingList.Add(Item(TransactionType.MoneyOrder, "Cal", 20m, "303"));
            return slip;
        }

        static DepositItem Item(TransactionType type, string name, decimal amount, string number)
        {
            DepositItem item = new DepositItem { TransactionType = type, Name = name, Amount = amount, CheckNumber = number };
            return item;
        }

        [Fact]
        public void TotalsSplitCashFromChecksAndSubtractCashReceived()
        {
            DepositSlip slip = SlipWithCashAndThreeChecks();
            slip.LessCashReceived = 30m;

            Assert.Equal(100m, slip.GetTotalDepositingCash());
            Assert.Equal(100m, slip.GetTotalDepositingChecks());
            Assert.Equal(200m, slip.GetSubTotal());
            // The subtotal of 100 cash plus 100 in checks is 200, and taking off the 30 cash
            // received leaves 170.
            Assert.Equal(170m, slip.GetTotalDepositingAmount());
            Assert.True(slip.HasCash());
        }

        [Fact]
        public void ListableItemsSkipCash()
        {
            DepositSlip slip = SlipWithCashAndThreeChecks();

            // Only the three non-cash items are listable. Index 1 is therefore the second of them,
            // Bee Co, and index 3 is past the end.
            Assert.Equal(3, slip.GetNumberOfRequiredListableItems());
            Assert.Equal("Bee Co", slip.GetListableDepositItem(1).Name);
            Assert.Throws<ArgumentOutOfRangeException>(() => slip.GetListableDepositItem(3));
        }

        [Fact]
        public void ASlipCannotGiveBackMoreCashThanItDeposits()
        {
            DepositSlip slip = SlipWithCashAndThreeChecks();
            slip.LessCashReceived = 200m;
            // Giving back exactly the 200 subtotal still passes, but one cent more gives an error.
            Assert.Null(slip.ValidateDepositSlip());

            slip.LessCashReceived = 200.01m;
            Assert.NotNull(slip.ValidateDepositSlip());
        }
    }
}
