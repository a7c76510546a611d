/*
 * Holds a deposit slip and derives its totals from the list of deposit items. Cash items are
 * summed separately from every other transaction type, and all the other types are treated as
 * check lines for the bank ticket. LessCashReceived is taken off the item total.
 * GetNumberOfRequiredListableItems gives the number of non-cash lines, and GetListableDepositItem
 * fetches each one by its position among them.
 */
using System;

using Castle.ActiveRecord;
using DepositWiz.Definitions;

namespace ProviderLib.BusinessLogicLayerV2
{
    [Serializable]
    public partial class DepositSlip
    {
        /// <summary>
        /// The default name is built from the current time as year, month number with abbreviated
        /// month name, and day with abbreviated weekday.
        /// </summary>
        private string depositName = System.DateTime.Now.ToString("yyyy - MM (MMM) - dd (ddd)");
        private DateTime date = System.DateTime.Now;
        private SortableBindingList<DepositItem> depositItems;
        private int depositAccountId;
        private decimal lessCashReceived;

        public DepositSlip()
        {
            depositItems = new SortableBindingList<DepositItem>();
        }
        
        [Property, ValidateNonEmpty("Deposit name cannot be empty.")]
        public string DepositName
        { 
            get { return depositName; } 
            set { depositName = value; }
        }

        [Property]
        public DateTime Date
        {
            get { return date; }
            set { date = value; }
        }

        public SortableBindingList<DepositItem> DepositItems 
        { 
            get { return depositItems; } 
            set { depositItems = value; } 
        }

        public int DepositAccountId
        { 
            get { return depositAccountId; } 
            set { depositAccountId = value; } 
        }

        [Property]
        public decimal LessCashReceived 
        { 
            get { return lessCashReceived; } 
            set { lessCashReceived = value; } 
        }

        public decimal GetTotalDepositingCash()
        {
            decimal depositingCash = 0;

            foreach (DepositItem item in depositItems)
            {
                if (item.TransactionType == TransactionType.Cash)
                {
                    depositingCash += item.Amount;
                }
            }


            return depositingCash;
        }

        public bool HasCash()
        {
            foreach (DepositItem item in depositItems)
            {
                if (item.TransactionType == TransactionType.Cash)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Returns a message only when the item subtotal is strictly below LessCashReceived;
        /// otherwise it returns null, which means the slip may print.
        /// </summary>
        public string ValidateDepositSlip()
        {
            if (GetSubTotal() < lessCashReceived)
            {
                return "Cannot print deposit slip when less cash received is equal to or greater than the deposit amount.";
            }

            // Deposit slip is valid
            return null;
        }

        /// <summary>
        /// For items of 100 cash and 250 check with 50 less cash received, the subtotal is 350 and
        /// this returns 300.
        /// </summary>
        public decimal GetTotalDepositingAmount()
        {
            decimal depositingAmount = .0m;

            foreach (DepositItem item in DepositItems)
            {
                depositingAmount += item.Amount;
            }

            depositingAmount -= LessCashReceived;

            return depositingAmount;
        }

        public decimal GetSubTotal()
        {
            decimal depositingAmount = .0m;

            foreach (DepositItem item in DepositItems)
            {
                depositingAmount += item.Amount;
            }

            return depositingAmount;
        }

        /// <summary>
        /// Counts every type other than Cash, so this total and the cash total add up to
        /// GetSubTotal; with the items above they are 250 and 100.
        /// </summary>
        public decimal GetTotalDepositingChecks()
        {
            decimal depositingChecks = .0m;

            foreach (DepositItem item in DepositItems)
            {
                if (item.TransactionType != TransactionType.Cash)
                {
                    depositingChecks += item.Amount;
                }
            }

            return depositingChecks;
        }

        /// <summary>
        /// Gets the number of deposit items that can be listed on the bank slip deposit ticket
        /// </summary>
        public int GetNumberOfRequiredListableItems()
        {
            int numberOfRequiredListableItems = 0;
            foreach (DepositItem item in DepositItems)
            {
                if (item.TransactionType != TransactionType.Cash)
                {
                    numberOfRequiredListableItems++;
                }
            }
            return numberOfRequiredListableItems;
        }

        /// <summary>
        /// The index counts only non-cash items, in list order. With items cash, check A, cash,
        /// check B, index 1 returns check B. A negative index passes the bound test but never
        /// matches, so it returns null.
        /// </summary>
        public DepositItem GetListableDepositItem(int index)
        {
            // Index is out of bounds
            if (index >= GetNumberOfRequiredListableItems())
            {
                throw new ArgumentOutOfRangeException("Index", "Index is out of bounds.");
            }


            int instanceCounter = 0;

            for (int i = 0; i < depositItems.Count; i++)
            {
                DepositItem item = depositItems[i];
                if (item.TransactionType != TransactionType.Cash)
                {
                    if (instanceCounter == index)
                    {
                        return item;
                    }
                    instanceCounter++;
                }
            }

            return null;
        }
    }
}
