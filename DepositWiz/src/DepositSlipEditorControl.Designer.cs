using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace DepositWiz
{
    partial class DepositSlipEditorControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.headerGroup = new KryptonHeaderGroup();
            this.tableLayout = new TableLayoutPanel();
            this.flowSlip = new FlowLayoutPanel();
            this.lblDepositName = new Label();
            this.txtDepositName = new TextBox();
            this.lblDate = new Label();
            this.dtpDate = new DateTimePicker();
            this.lblLessCashReceived = new Label();
            this.numLessCashReceived = new NumericUpDown();
            this.flowFastFill = new FlowLayoutPanel();
            this.lblFastFill = new Label();
            this.cboFastFill = new ComboBox();
            this.kmdFastFill = new KryptonButton();
            this.grdDepositItems = new DataGridView();
            this.colTransactionType = new DataGridViewComboBoxColumn();
            this.colName = new DataGridViewTextBoxColumn();
            this.colCheckNumber = new DataGridViewTextBoxColumn();
            this.colCheckDate = new DataGridViewTextBoxColumn();
            this.colAmount = new DataGridViewTextBoxColumn();
            this.lblTotals = new Label();
            this.flowButtons = new FlowLayoutPanel();
            this.kmdAddItem = new KryptonButton();
            this.kmdRemoveItem = new KryptonButton();
            this.kmdUpdate = new KryptonButton();
            this.depositItemsBindingSource = new BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.headerGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDepositItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLessCashReceived)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.depositItemsBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // headerGroup
            // 
            this.headerGroup.Dock = DockStyle.Fill;
            this.headerGroup.HeaderPositionSecondary = VisualOrientation.Top;
            this.headerGroup.Name = "headerGroup";
            this.headerGroup.Panel.Controls.Add(this.tableLayout);
            this.headerGroup.ValuesPrimary.Heading = "Deposit Slip";
            this.headerGroup.ValuesSecondary.Heading = "Description";
            this.headerGroup.ValuesSecondary.Description = "Enter the items of this deposit slip, then click Update";
            // 
            // tableLayout
            // 
            this.tableLayout.ColumnCount = 1;
            this.tableLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayout.Controls.Add(this.flowSlip, 0, 0);
            this.tableLayout.Controls.Add(this.flowFastFill, 0, 1);
            this.tableLayout.Controls.Add(this.grdDepositItems, 0, 2);
            this.tableLayout.Controls.Add(this.lblTotals, 0, 3);
            this.tableLayout.Controls.Add(this.flowButtons, 0, 4);
            this.tableLayout.Dock = DockStyle.Fill;
            this.tableLayout.RowCount = 5;
            this.tableLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 34F));
            this.tableLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 34F));
            this.tableLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
            this.tableLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 38F));
            // 
            // flowSlip
            // 
            this.flowSlip.Controls.AddRange(new Control[] { this.lblDepositName, this.txtDepositName, this.lblDate, this.dtpDate, this.lblLessCashReceived, this.numLessCashReceived });
            this.flowSlip.Dock = DockStyle.Fill;
            this.lblDepositName.AutoSize = true;
            this.lblDepositName.Margin = new Padding(3, 7, 0, 0);
            this.lblDepositName.Text = "Name:";
            this.txtDepositName.Name = "txtDepositName";
            this.txtDepositName.Width = 200;
            this.txtDepositName.TextChanged += new System.EventHandler(this.txtDepositName_TextChanged);
            this.lblDate.AutoSize = true;
            this.lblDate.Margin = new Padding(9, 7, 0, 0);
            this.lblDate.Text = "Date:";
            this.dtpDate.Format = DateTimePickerFormat.Short;
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Width = 100;
            this.dtpDate.ValueChanged += new System.EventHandler(this.dtpDate_ValueChanged);
            this.lblLessCashReceived.AutoSize = true;
            this.lblLessCashReceived.Margin = new Padding(9, 7, 0, 0);
            this.lblLessCashReceived.Text = "Less Cash Received:";
            this.numLessCashReceived.DecimalPlaces = 2;
            this.numLessCashReceived.Maximum = new decimal(new int[] { 9999999, 0, 0, 0 });
            this.numLessCashReceived.Name = "numLessCashReceived";
            this.numLessCashReceived.Width = 90;
            this.numLessCashReceived.ValueChanged += new System.EventHandler(this.numLessCashReceived_ValueChanged);
            // 
            // flowFastFill
            // 
            this.flowFastFill.Controls.AddRange(new Control[] { this.lblFastFill, this.cboFastFill, this.kmdFastFill });
            this.flowFastFill.Dock = DockStyle.Fill;
            this.lblFastFill.AutoSize = true;
            this.lblFastFill.Margin = new Padding(3, 7, 0, 0);
            this.lblFastFill.Text = "Fast Fill:";
            this.cboFastFill.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboFastFill.Name = "cboFastFill";
            this.cboFastFill.Width = 200;
            this.kmdFastFill.Name = "kmdFastFill";
            this.kmdFastFill.Size = new System.Drawing.Size(120, 24);
            this.kmdFastFill.Values.Text = "Add Fast Fill Item";
            this.kmdFastFill.Click += new System.EventHandler(this.kmdFastFill_Click);
            // 
            // grdDepositItems
            // 
            this.colTransactionType.DataPropertyName = "TransactionType";
            this.colTransactionType.HeaderText = "Type";
            this.colTransactionType.Width = 120;
            this.colName.DataPropertyName = "Name";
            this.colName.HeaderText = "Name";
            this.colName.Width = 160;
            this.colCheckNumber.DataPropertyName = "CheckNumber";
            this.colCheckNumber.HeaderText = "Check Number";
            this.colCheckNumber.Width = 100;
            this.colCheckDate.DataPropertyName = "CheckDate";
            this.colCheckDate.HeaderText = "Check Date";
            this.colCheckDate.Width = 90;
            this.colAmount.DataPropertyName = "Amount";
            this.colAmount.DefaultCellStyle.Format = "N2";
            this.colAmount.HeaderText = "Amount";
            this.colAmount.Width = 90;
            this.depositItemsBindingSource.DataSource = typeof(ProviderLib.BusinessLogicLayerV2.DepositItem);
            this.grdDepositItems.AutoGenerateColumns = false;
            this.grdDepositItems.AllowUserToAddRows = false;
            this.grdDepositItems.Columns.AddRange(new DataGridViewColumn[] { this.colTransactionType, this.colName, this.colCheckNumber, this.colCheckDate, this.colAmount });
            this.grdDepositItems.DataSource = this.depositItemsBindingSource;
            this.grdDepositItems.Dock = DockStyle.Fill;
            this.grdDepositItems.Name = "grdDepositItems";
            this.grdDepositItems.CellFormatting += new DataGridViewCellFormattingEventHandler(this.grdDepositItems_CellFormatting);
            this.grdDepositItems.CellValueChanged += new DataGridViewCellEventHandler(this.grdDepositItems_CellValueChanged);
            this.grdDepositItems.DataError += new DataGridViewDataErrorEventHandler(this.grdDepositItems_DataError);
            // 
            // lblTotals
            // 
            this.lblTotals.Dock = DockStyle.Fill;
            this.lblTotals.Name = "lblTotals";
            this.lblTotals.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // flowButtons
            // 
            this.flowButtons.Controls.AddRange(new Control[] { this.kmdAddItem, this.kmdRemoveItem, this.kmdUpdate });
            this.flowButtons.Dock = DockStyle.Fill;
            this.kmdAddItem.Name = "kmdAddItem";
            this.kmdAddItem.Size = new System.Drawing.Size(100, 28);
            this.kmdAddItem.Values.Text = "Add Item";
            this.kmdAddItem.Click += new System.EventHandler(this.kmdAddItem_Click);
            this.kmdRemoveItem.Name = "kmdRemoveItem";
            this.kmdRemoveItem.Size = new System.Drawing.Size(100, 28);
            this.kmdRemoveItem.Values.Text = "Remove Item";
            this.kmdRemoveItem.Click += new System.EventHandler(this.kmdRemoveItem_Click);
            this.kmdUpdate.Name = "kmdUpdate";
            this.kmdUpdate.Size = new System.Drawing.Size(100, 28);
            this.kmdUpdate.Values.Text = "Update";
            this.kmdUpdate.Click += new System.EventHandler(this.kmdUpdate_Click);
            // 
            // DepositSlipEditorControl
            // 
            this.Controls.Add(this.headerGroup);
            this.Name = "DepositSlipEditorControl";
            this.Size = new System.Drawing.Size(630, 614);
            ((System.ComponentModel.ISupportInitialize)(this.headerGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDepositItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLessCashReceived)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.depositItemsBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        private KryptonHeaderGroup headerGroup;
        private TableLayoutPanel tableLayout;
        private FlowLayoutPanel flowSlip;
        private Label lblDepositName;
        private TextBox txtDepositName;
        private Label lblDate;
        private DateTimePicker dtpDate;
        private Label lblLessCashReceived;
        private NumericUpDown numLessCashReceived;
        private FlowLayoutPanel flowFastFill;
        private Label lblFastFill;
        private ComboBox cboFastFill;
        private KryptonButton kmdFastFill;
        private DataGridView grdDepositItems;
        private DataGridViewComboBoxColumn colTransactionType;
        private DataGridViewTextBoxColumn colName;
        private DataGridViewTextBoxColumn colCheckNumber;
        private DataGridViewTextBoxColumn colCheckDate;
        private DataGridViewTextBoxColumn colAmount;
        private Label lblTotals;
        private FlowLayoutPanel flowButtons;
        private KryptonButton kmdAddItem;
        private KryptonButton kmdRemoveItem;
        private KryptonButton kmdUpdate;
        private BindingSource depositItemsBindingSource;
    }
}
