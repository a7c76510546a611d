/*
 * Sets the trial text and the Continue button from SystemSettings on Load, and closes the startup
 * loading window once this window is shown. Buy hands off to Utilities and Enter Registration Code
 * opens a modal frmEnterSerial. Continue hides this window, runs frmMain modally and then ends the
 * process, while Exit just closes this window.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using ProviderLib;

namespace DepositWiz
{
    /// <summary>
    /// The trial window an unregistered copy opens on: days left, buy, register, continue or exit.
    /// </summary>
    public class frmRegister : Form
    {
        private Label lblTrialStatus;
        private Label lblInformation;
        private KryptonButton kmdBuy;
        private KryptonButton kmdEnterRegistrationCode;
        private KryptonButton kmdContinue;
        private KryptonButton kmdExit;
        private FlowLayoutPanel flowButtons;

        public frmRegister()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            lblTrialStatus = new Label();
            lblInformation = new Label();
            kmdBuy = new KryptonButton();
            kmdEnterRegistrationCode = new KryptonButton();
            kmdContinue = new KryptonButton();
            kmdExit = new KryptonButton();
            flowButtons = new FlowLayoutPanel();

            lblTrialStatus.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            lblTrialStatus.Location = new Point(12, 12);
            lblTrialStatus.Size = new Size(456, 28);
            lblTrialStatus.Name = "lblTrialStatus";

            lblInformation.Location = new Point(12, 48);
            lblInformation.Size = new Size(456, 60);
            lblInformation.Name = "lblInformation";
            lblInformation.Text = "This is an unregistered trial copy of DepositWiz.  Buy DepositWiz to receive a registration code, then enter it here to keep using DepositWiz after the trial ends.";

            kmdBuy.Size = new Size(110, 28);
            kmdBuy.Name = "kmdBuy";
            kmdBuy.Values.Text = "Buy";
            kmdBuy.Click += new EventHandler(kmdBuy_Click);

            kmdEnterRegistrationCode.Size = new Size(160, 28);
            kmdEnterRegistrationCode.Name = "kmdEnterRegistrationCode";
            kmdEnterRegistrationCode.Values.Text = "Enter Registration Code";
            kmdEnterRegistrationCode.Click += new EventHandler(kmdEnterRegistrationCode_Click);

            kmdContinue.Size = new Size(80, 28);
            kmdContinue.Name = "kmdContinue";
            kmdContinue.Values.Text = "Continue";
            kmdContinue.Click += new EventHandler(kmdContinue_Click);

            kmdExit.Size = new Size(70, 28);
            kmdExit.Name = "kmdExit";
            kmdExit.Values.Text = "Exit";
            kmdExit.Click += new EventHandler(kmdExit_Click);

            flowButtons.Controls.AddRange(new Control[] { kmdBuy, kmdEnterRegistrationCode, kmdContinue, kmdExit });
            flowButtons.Location = new Point(12, 116);
            flowButtons.Size = new Size(456, 36);

            ClientSize = new Size(480, 164);
            Controls.Add(lblTrialStatus);
            Controls.Add(lblInformation);
            Controls.Add(flowButtons);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmRegister";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "DepositWiz - Trial Version";
            Load += new EventHandler(frmRegister_Load);
            Shown += new EventHandler(frmRegister_Shown);
        }

        private void frmRegister_Load(object sender, EventArgs e)
        {
            // Continue is offered only while the trial runs.
            if (SystemSettings.Instance.TrialExpired)
            {
                lblTrialStatus.Text = "Your DepositWiz trial has expired.";
                kmdContinue.Enabled = false;
            }
            else
            {
                // Reached only while the trial runs, so the days left come from LicenseService and
                // not from the expiry flag.
                lblTrialStatus.Text = "Trial: " + LicenseService.GetTrialDaysLeft() + " days left.";
                kmdContinue.Enabled = true;
            }
        }

        private void frmRegister_Shown(object sender, EventArgs e)
        {
            // Waiting for Shown keeps the loading window up until this window is actually on
            // screen, so there is no moment with neither visible.
            frmLoading.CloseLoadingWindow();
        }

        private void kmdBuy_Click(object sender, EventArgs e)
        {
            Utilities.LaunchPurchasingInformation();
        }

        private void kmdEnterRegistrationCode_Click(object sender, EventArgs e)
        {
            using (frmEnterSerial enterSerial = new frmEnterSerial())
            {
                // Whatever frmEnterSerial does with the code, this window's trial text and
                // Continue state stay as they were set on Load.
                enterSerial.ShowDialog(this);
            }
        }

        /// <summary>
        /// Opens the main window; closing it ends the program.
        /// </summary>
        private void kmdContinue_Click(object sender, EventArgs e)
        {
            // Hidden rather than closed, so this form stays alive beneath the modal main window
            // until Environment.Exit ends the process.
            Hide();
            using (frmMain main = new frmMain())
            {
                main.ShowDialog();
            }
            // Closing the main window ends the program: under Mono its Application.Exit ends only
            // that window's loop, not this hidden window's.
            Environment.Exit(0);
        }

        private void kmdExit_Click(object sender, EventArgs e)
        {
            // Once the trial has expired, Continue is disabled, so this button and the
            // registration code are the only ways forward.
            Close();
        }
    }
}
