/*
 * Lists the kinds of deposited item, each tagged with a StringValue label that
 * StringEnum.GetStringValue returns as its display text.
 */
using System;
using DepositWiz.Util;

namespace DepositWiz.Definitions
{
    [Serializable]
    public enum TransactionType
    {
        [StringValue("Personal Check")]
        CheckPersonal,
        [StringValue("Business Check")]
        CheckBusiness,
        [StringValue("Cashier Check")]
        CheckCashier,
        [StringValue("Money Order")]
        MoneyOrder,
        [StringValue("Cash")]
        Cash,
        [StringValue("Other")]
        Other
    }
}
