using System;

namespace ProviderLib
{
    /// <summary>
    /// The 30-day trial and the licence server's word on this copy.
    /// </summary>
    public static class LicenseService
    {
        public const int TrialDays = 30;
        private const string ProductName = "DepositWiz";

        public static bool IsTrialPeriodExpired()
        {
            return DateTime.Now >= SystemSettings.Instance.TrialStartDate.AddDays(TrialDays);
        }

        public static int GetTrialDaysLeft()
        {
            int daysLeft = TrialDays - (DateTime.Now - SystemSettings.Instance.TrialStartDate).Days;
            return Math.Max(0, daysLeft);
        }

        /// <summary>
        /// Asks the licence server whether this copy is activated, and unmarks a copy it refuses.
        /// </summary>
        public static void CheckProductActivationState()
        {
            if (!LicenseServer.ActivationService.IsActivated(ProductName, Environment.MachineName)
                && SystemSettings.Instance.Registered)
            {
                SystemSettings.Instance.Registered = false;
                SystemSettings.Instance.SaveSettings();
            }
        }

        /// <summary>
        /// Submits a registration code to the licence server; a code it accepts registers this copy.
        /// </summary>
        public static bool SubmitRegistrationCode(string registrationCode)
        {
            if (!LicenseServer.ActivationService.Activate(ProductName, Environment.MachineName, registrationCode))
            {
                return false;
            }

            SystemSettings.Instance.Registered = true;
            SystemSettings.Instance.SaveSettings();
            return true;
        }
    }
}
