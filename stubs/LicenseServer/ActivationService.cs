// Stand-in for the licence server that activates copies of DepositWiz. It cannot be had here, so
// it refuses every request: no copy is ever activated and no registration code is accepted.
namespace LicenseServer
{
    public static class ActivationService
    {
        /// <summary>Whether the server holds an activation for this product and machine.</summary>
        public static bool IsActivated(string product, string machineName)
        {
            return false;
        }

        /// <summary>Submits a registration code; true when the server accepts it.</summary>
        public static bool Activate(string product, string machineName, string registrationCode)
        {
            return false;
        }
    }
}
