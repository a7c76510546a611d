/*
 * Maps one row of the FastFillEntries table through ActiveRecord. FastFillBLL loads these entries
 * with FindAll, writes them with Save and removes them with Delete, and the same type also fills
 * the local list kept in the settings.
 */
using System;
using Castle.ActiveRecord;
using DepositWiz.Definitions;

namespace ProviderLib.BusinessLogicLayerV2
{
    /// <summary>
    /// A payer that recurs on deposit slips: picking it fills a new deposit item.
    /// </summary>
    [Serializable]
    [ActiveRecord("FastFillEntries")]
    public class FastFillEntry : ActiveRecordBase<FastFillEntry>
    {
        private int id;
        private string name = "";
        /// <summary>
        /// Until it is set, an entry is a personal check with an amount of 0 and an empty name.
        /// </summary>
        private TransactionType transactionType = TransactionType.CheckPersonal;
        private decimal amount;

        [PrimaryKey]
        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        [Property]
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        [Property]
        public TransactionType TransactionType
        {
            get { return transactionType; }
            set { transactionType = value; }
        }

        [Property]
        public decimal Amount
        {
            get { return amount; }
            set { amount = value; }
        }
    }
}
