/*
 * Shows one fast-fill list at a time in an editable grid. ShowLocalFastFillLists or
 * ShowNetworkFastFillLists points the binding source at that list, sets the title and shows the
 * same window again. Grid edits, Add and Remove change the bound list directly, with no separate
 * save step.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using ProviderLib.BusinessLogicLayerV2;

namespace DepositWiz
{
    /// <summary>
    /// Edits the local or network fast-fill list. The window is kept: closing it only hides it.
    /// </summary>
    public class frmFastFill : Form
    {
        private DataGridView grdFastFill;
        private DataGridViewComboBoxColumn colTransactionType;
        private DataGridViewTextBoxColumn colName;
        private DataGridViewTextBoxColumn colAmount;
        private FlowLayoutPanel flowButtons;
        private KryptonButton kmdAdd;
        private KryptonButton kmdRemove;
        private KryptonButton kmdClose;
        /// <summary>
        /// Starts bound to the entry type, so the columns keep their schema before any list is
        /// shown.
        /// </summary>
        private BindingSource fastFillBindingSource;

        public frmFastFill()
        {
            InitializeComponent();
            GuiHelper.ShowTransactionTypes(grdFastFill, colTransactionType);
        }

        private void InitializeComponent()
        {
            grdFastFill = new DataGridView();
            colName = new DataGridViewTextBoxColumn();
            colTransactionType = new DataGridViewComboBoxColumn();
            colAmount = new DataGridViewTextBoxColumn();
            flowButtons = new FlowLayoutPanel();
            kmdAdd = new KryptonButton();
            kmdRemove = new KryptonButton();
            kmdClose = new KryptonButton();
            fastFillBindingSource = new BindingSource();
            fastFillBindingSource.DataSource = typeof(FastFillEntry);

            colName.DataPropertyName = "Name";
            colName.HeaderText = "Name";
            colName.Width = 200;
            colTransactionType.DataPropertyName = "TransactionType";
            colTransactionType.HeaderText = "Type";
            colTransactionType.Width = 120;
            colAmount.DataPropertyName = "Amount";
            colAmount.DefaultCellStyle.Format = "N2";
            colAmount.HeaderText = "Amount";
            colAmount.Width = 90;

            grdFastFill.AllowUserToAddRows = false;
            grdFastFill.AutoGenerateColumns = false;
            grdFastFill.Columns.AddRange(new DataGridViewColumn[] { colName, colTransactionType, colAmount });
            grdFastFill.DataSource = fastFillBindingSource;
            grdFastFill.Dock = DockStyle.Fill;
            grdFastFill.Name = "grdFastFill";
            grdFastFill.DataError += new DataGridViewDataErrorEventHandler(grdFastFill_DataError);

            kmdAdd.Size = new Size(90, 28);
            kmdAdd.Values.Text = "Add";
            kmdAdd.Click += new EventHandler(kmdAdd_Click);
            kmdRemove.Size = new Size(90, 28);
            kmdRemove.Values.Text = "Remove";
            kmdRemove.Click += new EventHandler(kmdRemove_Click);
            kmdClose.Size = new Size(90, 28);
            kmdClose.Values.Text = "Close";
            kmdClose.Click += new EventHandler(kmdClose_Click);

            flowButtons.Controls.AddRange(new Control[] { kmdAdd, kmdRemove, kmdClose });
            flowButtons.Dock = DockStyle.Bottom;
            flowButtons.Height = 36;

            ClientSize = new Size(460, 320);
            Controls.Add(grdFastFill);
            Controls.Add(flowButtons);
            Name = "frmFastFill";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Local Fast Fill Setup";
            FormClosing += new FormClosingEventHandler(frmFastFill_FormClosing);
        }

        public void ShowLocalFastFillLists()
        {
            ShowFastFillList(FastFillBLL.Instance.LocalFastFillEntries, "Local Fast Fill Setup");
        }

        public void ShowNetworkFastFillLists()
        {
            // When the network list is null, the window is left bound to whatever it showed
            // before.
            if (FastFillBLL.Instance.NetworkFastFillEntries == null)
            {
                MessageBox.Show("The network fast fill list is not available.  Please make sure networking is enabled and the DepositWiz server is online.", "Fast Fill", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            ShowFastFillList(FastFillBLL.Instance.NetworkFastFillEntries, "Network Fast Fill Setup");
        }

        private void ShowFastFillList(BindingList<FastFillEntry> entries, string title)
        {
            fastFillBindingSource.DataSource = entries;
            Text = title;
            Show();
            // Activate brings the window forward when it was already open behind others.
            Activate();
        }

        public void RefreshControlBindings()
        {
            fastFillBindingSource.ResetBindings(false);
        }

        private void kmdAdd_Click(object sender, EventArgs e)
        {
            fastFillBindingSource.AddNew();
            // EndEdit commits the new blank entry at once, so it stays in the list even if the
            // user never edits it.
            fastFillBindingSource.EndEdit();
        }

        private void kmdRemove_Click(object sender, EventArgs e)
        {
            // Current is null when the list is empty.
            if (fastFillBindingSource.Current != null)
            {
                fastFillBindingSource.RemoveCurrent();
            }
        }

        private void kmdClose_Click(object sender, EventArgs e)
        {
            Hide();
        }

        private void frmFastFill_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a close by the user is turned into hiding; closes for other reasons, such as
            // the application exiting, go ahead.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }

        private void grdFastFill_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.ThrowException = false;
        }
    }
}
