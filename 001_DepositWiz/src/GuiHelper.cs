using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;

namespace DepositWiz
{
    public static class GuiHelper
    {
        /// <summary>
        /// False while a forms designer hosts the control.
        /// </summary>
        public static bool NotInDesignMode
        {
            get
            {
                return LicenseManager.UsageMode != LicenseUsageMode.Designtime &&
                    Process.GetCurrentProcess().ProcessName != "devenv";
            }
        }

        /// <summary>
        /// Brings the form to the front and gives it the focus.
        /// </summary>
        public static void SetForegroundWindow(Form form)
        {
            form.Activate();
            form.BringToFront();
        }
    }
}
