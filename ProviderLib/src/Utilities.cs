using System;
using System.Diagnostics;
using System.Windows.Forms;
using DepositWiz.Definitions;

namespace ProviderLib
{
    public static class Utilities
    {
        public static void LaunchPurchasingInformation()
        {
            OpenUrl(UrlAddresses.PurchaseURL);
        }

        /// <summary>
        /// Shows the message with OK and Cancel, and opens the url in the browser on OK.
        /// </summary>
        public static void OpenWebsiteUrl(string url, string message)
        {
            if (MessageBox.Show(message, "DepositWiz", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
            {
                OpenUrl(url);
            }
        }

        private static void OpenUrl(string url)
        {
            // Mono cannot start a url by itself; the desktop's opener does it there.
            if (Environment.OSVersion.Platform == PlatformID.Unix)
            {
                Process.Start("xdg-open", url);
            }
            else
            {
                Process.Start(url);
            }
        }
    }
}
