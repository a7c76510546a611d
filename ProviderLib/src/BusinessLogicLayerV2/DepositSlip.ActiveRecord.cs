using System;
using System.Collections.Generic;
using Castle.ActiveRecord;

namespace ProviderLib.BusinessLogicLayerV2
{
    /// <summary>
    /// The stored part of a deposit slip: its row in DepositSlips, its account and its items.
    /// </summary>
    [ActiveRecord("DepositSlips")]
    public partial class DepositSlip : ActiveRecordValidationBase<DepositSlip>
    {
        private int id;
        private DepositAccount parentDepositAccount;

        [PrimaryKey]
        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        [BelongsTo("DepositAccountId")]
        public DepositAccount ParentDepositAccount
        {
            get { return parentDepositAccount; }
            set { parentDepositAccount = value; }
        }

        /// <summary>
        /// The same list as DepositItems.
        /// </summary>
        public SortableBindingList<DepositItem> DepositItemsBindingList
        {
            get { return DepositItems; }
        }

        /// <summary>
        /// The list that NHibernate stores; DepositItems wraps whatever list it holds.
        /// </summary>
        [HasMany(typeof(DepositItem), ColumnKey = "DepositSlipId")]
        private IList<DepositItem> StoredDepositItems
        {
            get { return depositItems.InnerList; }
            set { depositItems = new SortableBindingList<DepositItem>(value); }
        }
    }
}
