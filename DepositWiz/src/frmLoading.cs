/*
 * Keeps at most one loading window through a static field. ShowLoadingWindow creates and shows it
 * only when none is open, and CloseLoadingWindow closes it and clears the field so a later call
 * can show a fresh one. The window is modeless, so startup code carries on after showing it and
 * must call CloseLoadingWindow itself, as frmRegister does once it appears.
 */
using System.Drawing;
using System.Windows.Forms;
using MRG.Controls.UI;

namespace DepositWiz
{
    /// <summary>
    /// The small window with a turning circle that shows while DepositWiz starts.
    /// </summary>
    public class frmLoading : Form
    {
        private static frmLoading loadingWindow;
        private LoadingCircle loadingCircle;
        private Label lblLoading;

        public frmLoading()
        {
            loadingCircle = new LoadingCircle();
            lblLoading = new Label();

            loadingCircle.Location = new Point(12, 12);
            loadingCircle.Size = new Size(48, 48);
            loadingCircle.Active = true;

            lblLoading.AutoSize = true;
            lblLoading.Location = new Point(72, 28);
            lblLoading.Text = "Loading DepositWiz...";

            ClientSize = new Size(240, 72);
            Controls.Add(loadingCircle);
            Controls.Add(lblLoading);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            // With no control box the title bar offers no close button; the window is meant to end
            // through CloseLoadingWindow.
            ControlBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "DepositWiz";
        }

        public static void ShowLoadingWindow()
        {
            if (loadingWindow == null)
            {
                loadingWindow = new frmLoading();
                loadingWindow.Show();
                // Processes pending messages so the window paints before startup work ties up the
                // UI thread; without this the window could stay blank until that work ends.
                Application.DoEvents();
            }
        }

        public static void CloseLoadingWindow()
        {
            if (loadingWindow != null)
            {
                loadingWindow.Close();
                loadingWindow = null;
            }
        }
    }
}
