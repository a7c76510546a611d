using System;
using Castle.ActiveRecord;

namespace ProviderLib.BusinessLogicLayerV2
{
    /// <summary>
    /// The stored part of a deposit item: its row in DepositItems, under its deposit slip.
    /// </summary>
    [ActiveRecord("DepositItems")]
    public partial class DepositItem
    {
        private int id;

        [PrimaryKey]
        public int Id
        {
            get { return id; }
            set { id = value; }
        }
    }
}
