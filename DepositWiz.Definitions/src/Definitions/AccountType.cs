namespace DepositWiz.Definitions
{
    /// <summary>
    /// Account descriptor
    /// </summary>
    public enum AccountType
    {
        /// <summary>
        /// Order fixes the underlying values, DepositAccount 0 and CreditAccount 1.
        /// </summary>
        DepositAccount,
        CreditAccount
    }
}
