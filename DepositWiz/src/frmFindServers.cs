/*
 * Discovers servers through NetworkHelper when the form loads and lists them, and picking one
 * copies its name into the text box, which can also be typed in directly. Connect splits the text
 * into host and instance, builds a connection string and checks it. Only after that check passes
 * does it raise NetworkServerSelected with the string, so a subscriber never receives a connection
 * that failed the check. The Connect button runs this under a wait cursor, then closes the form on
 * success or shows an error and stays open.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using ProviderLib;

namespace DepositWiz
{
    /// <summary>
    /// Lists the DepositWiz servers on the network, or takes a typed server name, and connects.
    /// </summary>
    public class frmFindServers : Form
    {
        private Label lblServers;
        private ListBox lstServers;
        private Label lblServerName;
        private TextBox txtServerName;
        private KryptonButton kmdConnect;
        private KryptonButton kmdCancel;

        /// <summary>
        /// Raised by Connect, and only after VerifyConnection has accepted the connection string it
        /// carries.
        /// </summary>
        public event GenericEventHandler<frmFindServers, string> NetworkServerSelected;

        public frmFindServers()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            lblServers = new Label();
            lstServers = new ListBox();
            lblServerName = new Label();
            txtServerName = new TextBox();
            kmdConnect = new KryptonButton();
            kmdCancel = new KryptonButton();

            lblServers.Location = new Point(12, 9);
            lblServers.Size = new Size(336, 32);
            lblServers.Text = "Looking for DepositWiz servers...";
            lstServers.Location = new Point(12, 44);
            lstServers.Size = new Size(336, 108);
            lstServers.SelectedIndexChanged += new EventHandler(lstServers_SelectedIndexChanged);
            lblServerName.AutoSize = true;
            lblServerName.Location = new Point(12, 163);
            lblServerName.Text = "Server:";
            txtServerName.Location = new Point(64, 160);
            txtServerName.Name = "txtServerName";
            txtServerName.Size = new Size(284, 20);
            kmdConnect.Location = new Point(162, 190);
            kmdConnect.Size = new Size(90, 28);
            kmdConnect.Values.Text = "Connect";
            kmdConnect.Click += new EventHandler(kmdConnect_Click);
            kmdCancel.Location = new Point(258, 190);
            kmdCancel.Size = new Size(90, 28);
            kmdCancel.Values.Text = "Cancel";
            kmdCancel.Click += new EventHandler(kmdCancel_Click);

            AcceptButton = kmdConnect;
            ClientSize = new Size(360, 228);
            Controls.AddRange(new Control[] { lblServers, lstServers, lblServerName, txtServerName, kmdConnect, kmdCancel });
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmFindServers";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Find DepositWiz Servers";
            Load += new EventHandler(frmFindServers_Load);
        }

        private void frmFindServers_Load(object sender, EventArgs e)
        {
            List<string> servers;
            try
            {
                servers = NetworkHelper.GetAvaliableDepositWizServers();
            }
            catch (Exception)
            {
                // Any failure of discovery leaves the list empty, so the text box is the only way
                // to name a server.
                lblServers.Text = "Server discovery is not available on this computer.  Type the server name below (HOST or HOST\\INSTANCE).";
                return;
            }

            lstServers.DataSource = servers;
            lblServers.Text = servers.Count == 0
                ? "No DepositWiz servers were found.  Type the server name below (HOST or HOST\\INSTANCE)."
                : "Choose a DepositWiz server, or type its name below.";
        }

        private void lstServers_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedItem is null when nothing is selected, for instance while the list is empty;
            // the typed text is then left as it is.
            if (lstServers.SelectedItem != null)
            {
                txtServerName.Text = lstServers.SelectedItem.ToString();
            }
        }

        /// <summary>
        /// Connects to HOST or HOST\INSTANCE (the DepositWiz instance by default); on success raises
        /// NetworkServerSelected with the connection string and returns true.
        /// </summary>
        public bool Connect(string serverName)
        {
            // Example: "db1\Books" gives host db1 and instance Books, while "db1" and "db1\" both
            // fall back to NetworkHelper.SQLInstanceName. Splitting into at most two parts keeps
            // any further backslash inside the instance part.
            string[] parts = serverName.Trim().Split(new[] { '\\' }, 2);
            string instance = parts.Length > 1 && parts[1].Length > 0 ? parts[1] : NetworkHelper.SQLInstanceName;
            string connectionString = NetworkHelper.GetConnectionString(parts[0], instance);
            // An empty host, as from blank input or "\X", fails without trying a connection,
            // because || stops before VerifyConnection.
            if (parts[0].Length == 0 || !NetworkHelper.VerifyConnection(connectionString))
            {
                return false;
            }

            EventsHelper.FireSync(NetworkServerSelected, this, connectionString);
            return true;
        }

        private void kmdConnect_Click(object sender, EventArgs e)
        {
            // The wait cursor covers the connection check, which runs on the UI thread and holds
            // the form until it returns.
            Cursor = Cursors.WaitCursor;
            bool connected = Connect(txtServerName.Text);
            Cursor = Cursors.Default;
            if (connected)
            {
                Close();
            }
            else
            {
                MessageBox.Show("Could not connect to the DepositWiz server '" + txtServerName.Text + "'.  Please check the server name and make sure the server is online.", "Find Servers", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void kmdCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
