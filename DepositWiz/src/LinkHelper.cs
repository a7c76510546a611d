using DepositWiz.Util;

namespace DepositWiz
{
    /// <summary>
    /// What the link helper offers to create; the text is the link's.
    /// </summary>
    public enum LinkHelper
    {
        [StringValue("You don't have any accounts!  Click here to create a new bank account.")]
        CreateAccounts,
        [StringValue("This account doesn't have any deposit slips.  Click here to create a new deposit slip.")]
        CreateDepositSlip,
        [StringValue("Networking is not enabled.  Click here to set up a DepositWiz server in the options.")]
        EnableNetworking
    }
}
