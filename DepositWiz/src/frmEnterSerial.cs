/*
 * Asks for a registration code in a small fixed dialog and passes the trimmed code to
 * LicenseService.SubmitRegistrationCode when Submit or Enter is pressed. An empty code is refused
 * before any call is made. A true result thanks the user and closes the form; a false one reports
 * the rejection and leaves the form open for another try.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using ProviderLib;

namespace DepositWiz
{
    /// <summary>
    /// Submits a registration code to the licence server.
    /// </summary>
    public class frmEnterSerial : Form
    {
        private Label lblRegistrationCode;
        private TextBox txtRegistrationCode;
        private KryptonButton kmdSubmit;
        private KryptonButton kmdCancel;

        public frmEnterSerial()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            lblRegistrationCode = new Label();
            txtRegistrationCode = new TextBox();
            kmdSubmit = new KryptonButton();
            kmdCancel = new KryptonButton();

            lblRegistrationCode.AutoSize = true;
            lblRegistrationCode.Location = new Point(12, 15);
            lblRegistrationCode.Text = "Registration Code:";

            txtRegistrationCode.Location = new Point(120, 12);
            txtRegistrationCode.Name = "txtRegistrationCode";
            txtRegistrationCode.Size = new Size(240, 20);

            kmdSubmit.Location = new Point(184, 44);
            kmdSubmit.Name = "kmdSubmit";
            kmdSubmit.Size = new Size(85, 25);
            kmdSubmit.Values.Text = "Submit";
            kmdSubmit.Click += new EventHandler(kmdSubmit_Click);

            kmdCancel.Location = new Point(275, 44);
            kmdCancel.Name = "kmdCancel";
            kmdCancel.Size = new Size(85, 25);
            kmdCancel.Values.Text = "Cancel";
            kmdCancel.Click += new EventHandler(kmdCancel_Click);

            AcceptButton = kmdSubmit;
            ClientSize = new Size(372, 80);
            Controls.Add(lblRegistrationCode);
            Controls.Add(txtRegistrationCode);
            Controls.Add(kmdSubmit);
            Controls.Add(kmdCancel);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmEnterSerial";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Enter Registration Code";
        }

        private void kmdSubmit_Click(object sender, EventArgs e)
        {
            // Because of the trim, a code made only of spaces counts as empty.
            string code = txtRegistrationCode.Text.Trim();
            if (code.Length == 0)
            {
                MessageBox.Show("Please enter your registration code.", "Registration", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            if (LicenseService.SubmitRegistrationCode(code))
            {
                MessageBox.Show("Thank you for registering DepositWiz!", "Registration", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Close();
            }
            else
            {
                MessageBox.Show("The registration code was not accepted.", "Registration", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void kmdCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
