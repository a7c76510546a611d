namespace DepositWiz
{
    partial class frmMain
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.ctxAccounts = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ctxAddAccount = new System.Windows.Forms.ToolStripMenuItem();
            this.ctxDepositSlips = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ctxiAddNewDepositSlip = new System.Windows.Forms.ToolStripMenuItem();
            this.kryptonManager = new ComponentFactory.Krypton.Toolkit.KryptonManager(this.components);
            this.kryptonPalette = new ComponentFactory.Krypton.Toolkit.KryptonPalette(this.components);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.saveToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.refreshToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.printPreviewToolStrip = new System.Windows.Forms.ToolStripButton();
            this.printToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.buyDepositWizToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newDepositSlipToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setupNewDepositAccountToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.previewDepositSlipToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printDepositSlipToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.exportDepositWizToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fastFillToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fastFillSetupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.buyDepositWizToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.enterRegistrationCodeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.visitPelvoDorsWebsiteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.emailSupportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.userGuideToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.mainHorzSplitContainer = new ComponentFactory.Krypton.Toolkit.KryptonSplitContainer();
            this.tablayoutLeftPane = new System.Windows.Forms.TableLayoutPanel();
            this.ksplitAccountsDepositsFrame = new ComponentFactory.Krypton.Toolkit.KryptonSplitContainer();
            this.khgDepositAccounts = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.flowAccounts = new System.Windows.Forms.FlowLayoutPanel();
            this.kmdAddNewDepositAccount = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kmdRemoveDepositAccount = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.lstDepositAccounts = new System.Windows.Forms.ListBox();
            this.khgDepositSlips = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.lstDepositSlips = new System.Windows.Forms.ListBox();
            this.flowDepositSlips = new System.Windows.Forms.FlowLayoutPanel();
            this.kmdAddNewDepositSlip = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kmdRemoveDepositSlip = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.lblSearch = new System.Windows.Forms.Label();
            this.kchkbtnLocalAccounts = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.kchkbtnNetworkAccounts = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.lnkHelper = new System.Windows.Forms.LinkLabel();
            this.imgList = new System.Windows.Forms.ImageList(this.components);
            this.ctxDepositEdit = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.removeDepositSlipToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ctxAccountEdit = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.removeAccountToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.displayAccountsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.displayDepositSlipsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.kchksetLocalNetworkCheckSet = new ComponentFactory.Krypton.Toolkit.KryptonCheckSet(this.components);
            this.depositSlipEditorControl1 = new DepositSlipEditorControl();
            this.accountEditorControl1 = new AccountEditorControl();
            this.ctxAccounts.SuspendLayout();
            this.ctxDepositSlips.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mainHorzSplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainHorzSplitContainer.Panel1)).BeginInit();
            this.mainHorzSplitContainer.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mainHorzSplitContainer.Panel2)).BeginInit();
            this.mainHorzSplitContainer.Panel2.SuspendLayout();
            this.mainHorzSplitContainer.SuspendLayout();
            this.tablayoutLeftPane.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ksplitAccountsDepositsFrame)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ksplitAccountsDepositsFrame.Panel1)).BeginInit();
            this.ksplitAccountsDepositsFrame.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ksplitAccountsDepositsFrame.Panel2)).BeginInit();
            this.ksplitAccountsDepositsFrame.Panel2.SuspendLayout();
            this.ksplitAccountsDepositsFrame.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.khgDepositAccounts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.khgDepositAccounts.Panel)).BeginInit();
            this.khgDepositAccounts.Panel.SuspendLayout();
            this.khgDepositAccounts.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.flowAccounts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kmdAddNewDepositAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kmdRemoveDepositAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.khgDepositSlips)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.khgDepositSlips.Panel)).BeginInit();
            this.khgDepositSlips.Panel.SuspendLayout();
            this.khgDepositSlips.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.flowDepositSlips.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kmdAddNewDepositSlip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kmdRemoveDepositSlip)).BeginInit();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kchkbtnLocalAccounts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kchkbtnNetworkAccounts)).BeginInit();
            this.ctxDepositEdit.SuspendLayout();
            this.ctxAccountEdit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.displayAccountsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.displayDepositSlipsBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // ctxAccounts
            // 
            this.ctxAccounts.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this.ctxAccounts.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ctxAddAccount});
            this.ctxAccounts.Name = "ctxAccounts";
            this.ctxAccounts.Size = new System.Drawing.Size(186, 26);
            // 
            // ctxAddAccount
            // 
            this.ctxAddAccount.Image = ((System.Drawing.Image)(resources.GetObject("ctxAddAccount.Image")));
            this.ctxAddAccount.Name = "ctxAddAccount";
            this.ctxAddAccount.Size = new System.Drawing.Size(185, 22);
            this.ctxAddAccount.Text = "Add Deposit Account";
            this.ctxAddAccount.Click += new System.EventHandler(this.ctxAddAccount_Click);
            // 
            // ctxDepositSlips
            // 
            this.ctxDepositSlips.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ctxiAddNewDepositSlip});
            this.ctxDepositSlips.Name = "ctxAccounts";
            this.ctxDepositSlips.Size = new System.Drawing.Size(187, 26);
            // 
            // ctxiAddNewDepositSlip
            // 
            this.ctxiAddNewDepositSlip.Image = ((System.Drawing.Image)(resources.GetObject("ctxiAddNewDepositSlip.Image")));
            this.ctxiAddNewDepositSlip.Name = "ctxiAddNewDepositSlip";
            this.ctxiAddNewDepositSlip.Size = new System.Drawing.Size(186, 22);
            this.ctxiAddNewDepositSlip.Text = "Add New Deposit Slip";
            this.ctxiAddNewDepositSlip.Click += new System.EventHandler(this.ctxiAddNewDepositSlip_Click);
            // 
            // kryptonManager
            // 
            this.kryptonManager.GlobalPalette = this.kryptonPalette;
            this.kryptonManager.GlobalPaletteMode = ComponentFactory.Krypton.Toolkit.PaletteModeManager.Custom;
            // 
            // kryptonPalette
            // 
            this.kryptonPalette.BasePaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.kryptonPalette.ButtonStyles.ButtonButtonSpec.StateCommon.Content.LongText.Hint = (ComponentFactory.Krypton.Toolkit.PaletteTextHint)5;
            this.kryptonPalette.ButtonStyles.ButtonButtonSpec.StateCommon.Content.ShortText.Hint = (ComponentFactory.Krypton.Toolkit.PaletteTextHint)5;
            this.kryptonPalette.ButtonStyles.ButtonCommon.StateCommon.Content.LongText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonPalette.ButtonStyles.ButtonCommon.StateCommon.Content.LongText.Hint = (ComponentFactory.Krypton.Toolkit.PaletteTextHint)5;
            this.kryptonPalette.ButtonStyles.ButtonCommon.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonPalette.ButtonStyles.ButtonCommon.StateCommon.Content.ShortText.Hint = (ComponentFactory.Krypton.Toolkit.PaletteTextHint)5;
            this.kryptonPalette.ControlStyles.ControlAlternate.StateCommon.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.kryptonPalette.ControlStyles.ControlAlternate.StateCommon.Back.Color2 = System.Drawing.Color.Gainsboro;
            this.kryptonPalette.ControlStyles.ControlAlternate.StateCommon.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Linear;
            this.kryptonPalette.ControlStyles.ControlAlternate.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.kryptonPalette.ControlStyles.ControlAlternate.StateCommon.Border.GraphicsHint = (ComponentFactory.Krypton.Toolkit.PaletteGraphicsHint)1;
            this.kryptonPalette.ControlStyles.ControlAlternate.StateCommon.Border.Rounding = 5;
            this.kryptonPalette.ControlStyles.ControlAlternate.StateCommon.Border.Width = 1;
            this.kryptonPalette.ControlStyles.ControlClient.StateCommon.Back.Color1 = System.Drawing.SystemColors.Control;
            this.kryptonPalette.ControlStyles.ControlCustom1.StateCommon.Back.Color1 = System.Drawing.Color.Blue;
            this.kryptonPalette.HeaderStyles.HeaderForm.StateCommon.Back.ColorStyle = (ComponentFactory.Krypton.Toolkit.PaletteColorStyle)35;
            this.kryptonPalette.HeaderStyles.HeaderForm.StateCommon.Border.ColorStyle = (ComponentFactory.Krypton.Toolkit.PaletteColorStyle)33;
            this.kryptonPalette.HeaderStyles.HeaderForm.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.kryptonPalette.HeaderStyles.HeaderForm.StateCommon.Content.LongText.Hint = (ComponentFactory.Krypton.Toolkit.PaletteTextHint)5;
            this.kryptonPalette.HeaderStyles.HeaderForm.StateCommon.Content.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.kryptonPalette.HeaderStyles.HeaderForm.StateCommon.Content.ShortText.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(111)))), ((int)(((byte)(111)))), ((int)(((byte)(111)))));
            this.kryptonPalette.HeaderStyles.HeaderForm.StateCommon.Content.ShortText.ColorStyle = (ComponentFactory.Krypton.Toolkit.PaletteColorStyle)35;
            this.kryptonPalette.HeaderStyles.HeaderForm.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonPalette.HeaderStyles.HeaderForm.StateCommon.Content.ShortText.Hint = (ComponentFactory.Krypton.Toolkit.PaletteTextHint)5;
            this.kryptonPalette.HeaderStyles.HeaderPrimary.StateCommon.Content.LongText.Hint = (ComponentFactory.Krypton.Toolkit.PaletteTextHint)5;
            this.kryptonPalette.HeaderStyles.HeaderPrimary.StateCommon.Content.ShortText.Hint = (ComponentFactory.Krypton.Toolkit.PaletteTextHint)5;
            this.kryptonPalette.HeaderStyles.HeaderSecondary.StateCommon.Content.LongText.Hint = (ComponentFactory.Krypton.Toolkit.PaletteTextHint)5;
            this.kryptonPalette.HeaderStyles.HeaderSecondary.StateCommon.Content.ShortText.Hint = (ComponentFactory.Krypton.Toolkit.PaletteTextHint)5;
            this.kryptonPalette.LabelStyles.LabelCommon.StateCommon.LongText.Hint = (ComponentFactory.Krypton.Toolkit.PaletteTextHint)5;
            this.kryptonPalette.LabelStyles.LabelCommon.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonPalette.LabelStyles.LabelCommon.StateCommon.ShortText.Hint = (ComponentFactory.Krypton.Toolkit.PaletteTextHint)5;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveToolStripButton,
            this.refreshToolStripButton,
            this.toolStripSeparator5,
            this.printPreviewToolStrip,
            this.printToolStripButton,
            this.toolStripSeparator,
            this.buyDepositWizToolStripButton});
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(871, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // saveToolStripButton
            // 
            this.saveToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("saveToolStripButton.Image")));
            this.saveToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.saveToolStripButton.Name = "saveToolStripButton";
            this.saveToolStripButton.Size = new System.Drawing.Size(51, 22);
            this.saveToolStripButton.Text = "Save";
            this.saveToolStripButton.Click += new System.EventHandler(this.saveToolStripButton_Click);
            // 
            // refreshToolStripButton
            // 
            this.refreshToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("refreshToolStripButton.Image")));
            this.refreshToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.refreshToolStripButton.Name = "refreshToolStripButton";
            this.refreshToolStripButton.Size = new System.Drawing.Size(65, 22);
            this.refreshToolStripButton.Text = "Refresh";
            this.refreshToolStripButton.Click += new System.EventHandler(this.refreshToolStripButton_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // printPreviewToolStrip
            // 
            this.printPreviewToolStrip.Image = ((System.Drawing.Image)(resources.GetObject("printPreviewToolStrip.Image")));
            this.printPreviewToolStrip.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.printPreviewToolStrip.Name = "printPreviewToolStrip";
            this.printPreviewToolStrip.Size = new System.Drawing.Size(123, 22);
            this.printPreviewToolStrip.Text = "Preview Deposit Slip";
            this.printPreviewToolStrip.ToolTipText = "Print Preview the current deposit slip";
            this.printPreviewToolStrip.Click += new System.EventHandler(this.printPreviewToolStrip_Click);
            // 
            // printToolStripButton
            // 
            this.printToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("printToolStripButton.Image")));
            this.printToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.printToolStripButton.Name = "printToolStripButton";
            this.printToolStripButton.Size = new System.Drawing.Size(107, 22);
            this.printToolStripButton.Text = "Print Deposit Slip";
            this.printToolStripButton.Click += new System.EventHandler(this.printToolStripButton_Click);
            // 
            // toolStripSeparator
            // 
            this.toolStripSeparator.Name = "toolStripSeparator";
            this.toolStripSeparator.Size = new System.Drawing.Size(6, 25);
            // 
            // buyDepositWizToolStripButton
            // 
            this.buyDepositWizToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("buyDepositWizToolStripButton.Image")));
            this.buyDepositWizToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buyDepositWizToolStripButton.Name = "buyDepositWizToolStripButton";
            this.buyDepositWizToolStripButton.Size = new System.Drawing.Size(101, 22);
            this.buyDepositWizToolStripButton.Text = "Buy DepositWiz";
            this.buyDepositWizToolStripButton.Click += new System.EventHandler(this.buyDepositWizToolStripButton_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.fastFillToolStripMenuItem,
            this.toolsToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(871, 24);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newDepositSlipToolStripMenuItem,
            this.setupNewDepositAccountToolStripMenuItem,
            this.toolStripSeparator2,
            this.previewDepositSlipToolStripMenuItem,
            this.printDepositSlipToolStripMenuItem,
            this.toolStripSeparator4,
            this.exportDepositWizToolStripMenuItem,
            this.toolStripSeparator3,
            this.saveToolStripMenuItem,
            this.toolStripSeparator6,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(35, 20);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // newDepositSlipToolStripMenuItem
            // 
            this.newDepositSlipToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("newDepositSlipToolStripMenuItem.Image")));
            this.newDepositSlipToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.newDepositSlipToolStripMenuItem.Name = "newDepositSlipToolStripMenuItem";
            this.newDepositSlipToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.newDepositSlipToolStripMenuItem.Text = "New Deposit Slip";
            this.newDepositSlipToolStripMenuItem.Click += new System.EventHandler(this.newDepositSlipToolStripMenuItem_Click);
            // 
            // setupNewDepositAccountToolStripMenuItem
            // 
            this.setupNewDepositAccountToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("setupNewDepositAccountToolStripMenuItem.Image")));
            this.setupNewDepositAccountToolStripMenuItem.Name = "setupNewDepositAccountToolStripMenuItem";
            this.setupNewDepositAccountToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.setupNewDepositAccountToolStripMenuItem.Text = "Setup New Deposit Account";
            this.setupNewDepositAccountToolStripMenuItem.Click += new System.EventHandler(this.setupNewDepositAccountToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(227, 6);
            // 
            // previewDepositSlipToolStripMenuItem
            // 
            this.previewDepositSlipToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("previewDepositSlipToolStripMenuItem.Image")));
            this.previewDepositSlipToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.previewDepositSlipToolStripMenuItem.Name = "previewDepositSlipToolStripMenuItem";
            this.previewDepositSlipToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.previewDepositSlipToolStripMenuItem.Text = "Preview Deposit Slip...";
            this.previewDepositSlipToolStripMenuItem.Click += new System.EventHandler(this.previewDepositSlipToolStripMenuItem_Click);
            // 
            // printDepositSlipToolStripMenuItem
            // 
            this.printDepositSlipToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("printDepositSlipToolStripMenuItem.Image")));
            this.printDepositSlipToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.printDepositSlipToolStripMenuItem.Name = "printDepositSlipToolStripMenuItem";
            this.printDepositSlipToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.printDepositSlipToolStripMenuItem.Text = "Print Deposit Slip...";
            this.printDepositSlipToolStripMenuItem.Click += new System.EventHandler(this.printDepositSlipToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(227, 6);
            // 
            // exportDepositWizToolStripMenuItem
            // 
            this.exportDepositWizToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("exportDepositWizToolStripMenuItem.Image")));
            this.exportDepositWizToolStripMenuItem.Name = "exportDepositWizToolStripMenuItem";
            this.exportDepositWizToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.exportDepositWizToolStripMenuItem.Text = "Import/Export Deposit Data...";
            this.exportDepositWizToolStripMenuItem.Click += new System.EventHandler(this.exportDepositWizToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(227, 6);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("saveToolStripMenuItem.Image")));
            this.saveToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.saveToolStripMenuItem.Text = "&Save";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(227, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("exitToolStripMenuItem.Image")));
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.exitToolStripMenuItem.Text = "E&xit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // fastFillToolStripMenuItem
            // 
            this.fastFillToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fastFillSetupToolStripMenuItem});
            this.fastFillToolStripMenuItem.Name = "fastFillToolStripMenuItem";
            this.fastFillToolStripMenuItem.Size = new System.Drawing.Size(55, 20);
            this.fastFillToolStripMenuItem.Text = "Fast Fill";
            // 
            // fastFillSetupToolStripMenuItem
            // 
            this.fastFillSetupToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("fastFillSetupToolStripMenuItem.Image")));
            this.fastFillSetupToolStripMenuItem.Name = "fastFillSetupToolStripMenuItem";
            this.fastFillSetupToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this.fastFillSetupToolStripMenuItem.Text = "Local Fast Fill Setup...";
            this.fastFillSetupToolStripMenuItem.Click += new System.EventHandler(this.fastFillSetupToolStripMenuItem_Click);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.buyDepositWizToolStripMenuItem,
            this.enterRegistrationCodeToolStripMenuItem,
            this.toolStripMenuItem3,
            this.optionsToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new System.Drawing.Size(59, 20);
            this.toolsToolStripMenuItem.Text = "&Program";
            // 
            // buyDepositWizToolStripMenuItem
            // 
            this.buyDepositWizToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("buyDepositWizToolStripMenuItem.Image")));
            this.buyDepositWizToolStripMenuItem.Name = "buyDepositWizToolStripMenuItem";
            this.buyDepositWizToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.buyDepositWizToolStripMenuItem.Text = "Purchase Registration Code...";
            this.buyDepositWizToolStripMenuItem.Click += new System.EventHandler(this.buyDepositWizToolStripMenuItem_Click);
            // 
            // enterRegistrationCodeToolStripMenuItem
            // 
            this.enterRegistrationCodeToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("enterRegistrationCodeToolStripMenuItem.Image")));
            this.enterRegistrationCodeToolStripMenuItem.Name = "enterRegistrationCodeToolStripMenuItem";
            this.enterRegistrationCodeToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.enterRegistrationCodeToolStripMenuItem.Text = "Enter Registration Code...";
            this.enterRegistrationCodeToolStripMenuItem.Click += new System.EventHandler(this.enterRegistrationCodeToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(227, 6);
            // 
            // optionsToolStripMenuItem
            // 
            this.optionsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("optionsToolStripMenuItem.Image")));
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            this.optionsToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.optionsToolStripMenuItem.Text = "Options";
            this.optionsToolStripMenuItem.Click += new System.EventHandler(this.optionsToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.visitPelvoDorsWebsiteToolStripMenuItem,
            this.emailSupportToolStripMenuItem,
            this.toolStripSeparator8,
            this.userGuideToolStripMenuItem,
            this.toolStripSeparator7,
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
            this.helpToolStripMenuItem.Text = "&Help";
            // 
            // visitPelvoDorsWebsiteToolStripMenuItem
            // 
            this.visitPelvoDorsWebsiteToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("visitPelvoDorsWebsiteToolStripMenuItem.Image")));
            this.visitPelvoDorsWebsiteToolStripMenuItem.Name = "visitPelvoDorsWebsiteToolStripMenuItem";
            this.visitPelvoDorsWebsiteToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.visitPelvoDorsWebsiteToolStripMenuItem.Text = "Visit PelvoDor's Website...";
            this.visitPelvoDorsWebsiteToolStripMenuItem.Click += new System.EventHandler(this.visitPelvoDorsWebsiteToolStripMenuItem_Click);
            // 
            // emailSupportToolStripMenuItem
            // 
            this.emailSupportToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("emailSupportToolStripMenuItem.Image")));
            this.emailSupportToolStripMenuItem.Name = "emailSupportToolStripMenuItem";
            this.emailSupportToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.emailSupportToolStripMenuItem.Text = "Email Product Support...";
            this.emailSupportToolStripMenuItem.Click += new System.EventHandler(this.emailSupportToolStripMenuItem_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(215, 6);
            // 
            // userGuideToolStripMenuItem
            // 
            this.userGuideToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("userGuideToolStripMenuItem.Image")));
            this.userGuideToolStripMenuItem.Name = "userGuideToolStripMenuItem";
            this.userGuideToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.userGuideToolStripMenuItem.Text = "DepositWiz User's Guide";
            this.userGuideToolStripMenuItem.Click += new System.EventHandler(this.userGuideToolStripMenuItem_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(215, 6);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.aboutToolStripMenuItem.Text = "About...";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.mainHorzSplitContainer);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 49);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(871, 620);
            this.kryptonPanel1.TabIndex = 2;
            // 
            // mainHorzSplitContainer
            // 
            this.mainHorzSplitContainer.Cursor = System.Windows.Forms.Cursors.Default;
            this.mainHorzSplitContainer.DirtyPaletteCounter = 211;
            this.mainHorzSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainHorzSplitContainer.IsSplitterFixed = true;
            this.mainHorzSplitContainer.Location = new System.Drawing.Point(0, 0);
            this.mainHorzSplitContainer.Name = "mainHorzSplitContainer";
            // 
            // mainHorzSplitContainer.Panel1
            // 
            this.mainHorzSplitContainer.Panel1.Controls.Add(this.tablayoutLeftPane);
            this.mainHorzSplitContainer.Panel1.Padding = new System.Windows.Forms.Padding(3);
            this.mainHorzSplitContainer.Panel1MinSize = 225;
            // 
            // mainHorzSplitContainer.Panel2
            // 
            this.mainHorzSplitContainer.Panel2.Controls.Add(this.depositSlipEditorControl1);
            this.mainHorzSplitContainer.Panel2.Controls.Add(this.accountEditorControl1);
            this.mainHorzSplitContainer.Panel2.Controls.Add(this.lnkHelper);
            this.mainHorzSplitContainer.Panel2.Padding = new System.Windows.Forms.Padding(3);
            this.mainHorzSplitContainer.Panel2MinSize = 225;
            this.mainHorzSplitContainer.Size = new System.Drawing.Size(871, 620);
            this.mainHorzSplitContainer.SplitterDistance = 230;
            this.mainHorzSplitContainer.TabIndex = 0;
            // 
            // tablayoutLeftPane
            // 
            this.tablayoutLeftPane.BackColor = System.Drawing.Color.Transparent;
            this.tablayoutLeftPane.ColumnCount = 1;
            this.tablayoutLeftPane.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tablayoutLeftPane.Controls.Add(this.ksplitAccountsDepositsFrame, 0, 0);
            this.tablayoutLeftPane.Controls.Add(this.kchkbtnLocalAccounts, 0, 1);
            this.tablayoutLeftPane.Controls.Add(this.kchkbtnNetworkAccounts, 0, 2);
            this.tablayoutLeftPane.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablayoutLeftPane.Location = new System.Drawing.Point(3, 3);
            this.tablayoutLeftPane.Margin = new System.Windows.Forms.Padding(0);
            this.tablayoutLeftPane.Name = "tablayoutLeftPane";
            this.tablayoutLeftPane.RowCount = 3;
            this.tablayoutLeftPane.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tablayoutLeftPane.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tablayoutLeftPane.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tablayoutLeftPane.Size = new System.Drawing.Size(224, 614);
            this.tablayoutLeftPane.TabIndex = 4;
            // 
            // ksplitAccountsDepositsFrame
            // 
            this.ksplitAccountsDepositsFrame.Cursor = System.Windows.Forms.Cursors.Default;
            this.ksplitAccountsDepositsFrame.DirtyPaletteCounter = 212;
            this.ksplitAccountsDepositsFrame.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ksplitAccountsDepositsFrame.Location = new System.Drawing.Point(0, 0);
            this.ksplitAccountsDepositsFrame.Margin = new System.Windows.Forms.Padding(0);
            this.ksplitAccountsDepositsFrame.Name = "ksplitAccountsDepositsFrame";
            this.ksplitAccountsDepositsFrame.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // ksplitAccountsDepositsFrame.Panel1
            // 
            this.ksplitAccountsDepositsFrame.Panel1.Controls.Add(this.khgDepositAccounts);
            this.ksplitAccountsDepositsFrame.Panel1MinSize = 150;
            // 
            // ksplitAccountsDepositsFrame.Panel2
            // 
            this.ksplitAccountsDepositsFrame.Panel2.Controls.Add(this.khgDepositSlips);
            this.ksplitAccountsDepositsFrame.Panel2MinSize = 150;
            this.ksplitAccountsDepositsFrame.SeparatorStyle = ComponentFactory.Krypton.Toolkit.SeparatorStyle.HighProfile;
            this.ksplitAccountsDepositsFrame.Size = new System.Drawing.Size(224, 514);
            this.ksplitAccountsDepositsFrame.SplitterDistance = 213;
            this.ksplitAccountsDepositsFrame.TabIndex = 2;
            // 
            // khgDepositAccounts
            // 
            this.khgDepositAccounts.DirtyPaletteCounter = 213;
            this.khgDepositAccounts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.khgDepositAccounts.HeaderVisibleSecondary = false;
            this.khgDepositAccounts.Location = new System.Drawing.Point(0, 0);
            this.khgDepositAccounts.Name = "khgDepositAccounts";
            // 
            // khgDepositAccounts.Panel
            // 
            this.khgDepositAccounts.Panel.Controls.Add(this.tableLayoutPanel1);
            this.khgDepositAccounts.Size = new System.Drawing.Size(224, 213);
            this.khgDepositAccounts.TabIndex = 0;
            this.khgDepositAccounts.Text = "Local Accounts";
            this.khgDepositAccounts.ValuesPrimary.Description = "";
            this.khgDepositAccounts.ValuesPrimary.Heading = "Local Accounts";
            this.khgDepositAccounts.ValuesPrimary.Image = ((System.Drawing.Image)(resources.GetObject("khgDepositAccounts.ValuesPrimary.Image")));
            this.khgDepositAccounts.ValuesSecondary.Description = "";
            this.khgDepositAccounts.ValuesSecondary.Heading = "Description";
            this.khgDepositAccounts.ValuesSecondary.Image = null;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.flowAccounts, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lstDepositAccounts, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(222, 182);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // flowAccounts
            // 
            this.flowAccounts.Controls.Add(this.kmdAddNewDepositAccount);
            this.flowAccounts.Controls.Add(this.kmdRemoveDepositAccount);
            this.flowAccounts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowAccounts.Location = new System.Drawing.Point(3, 147);
            this.flowAccounts.Name = "flowAccounts";
            this.flowAccounts.Size = new System.Drawing.Size(216, 32);
            this.flowAccounts.TabIndex = 0;
            // 
            // kmdAddNewDepositAccount
            // 
            this.kmdAddNewDepositAccount.DirtyPaletteCounter = 213;
            this.kmdAddNewDepositAccount.Location = new System.Drawing.Point(3, 3);
            this.kmdAddNewDepositAccount.Name = "kmdAddNewDepositAccount";
            this.kmdAddNewDepositAccount.Size = new System.Drawing.Size(90, 25);
            this.kmdAddNewDepositAccount.TabIndex = 0;
            this.kmdAddNewDepositAccount.Text = "New Account";
            this.kmdAddNewDepositAccount.Values.ExtraText = "";
            this.kmdAddNewDepositAccount.Values.Image = null;
            this.kmdAddNewDepositAccount.Values.ImageStates.ImageCheckedNormal = null;
            this.kmdAddNewDepositAccount.Values.ImageStates.ImageCheckedPressed = null;
            this.kmdAddNewDepositAccount.Values.ImageStates.ImageCheckedTracking = null;
            this.kmdAddNewDepositAccount.Values.Text = "New Account";
            this.kmdAddNewDepositAccount.Click += new System.EventHandler(this.kmdAddNewDepositAccount_Click);
            // 
            // kmdRemoveDepositAccount
            // 
            this.kmdRemoveDepositAccount.DirtyPaletteCounter = 213;
            this.kmdRemoveDepositAccount.Location = new System.Drawing.Point(99, 3);
            this.kmdRemoveDepositAccount.Name = "kmdRemoveDepositAccount";
            this.kmdRemoveDepositAccount.Size = new System.Drawing.Size(109, 25);
            this.kmdRemoveDepositAccount.TabIndex = 1;
            this.kmdRemoveDepositAccount.Text = "Remove Account";
            this.kmdRemoveDepositAccount.Values.ExtraText = "";
            this.kmdRemoveDepositAccount.Values.Image = null;
            this.kmdRemoveDepositAccount.Values.ImageStates.ImageCheckedNormal = null;
            this.kmdRemoveDepositAccount.Values.ImageStates.ImageCheckedPressed = null;
            this.kmdRemoveDepositAccount.Values.ImageStates.ImageCheckedTracking = null;
            this.kmdRemoveDepositAccount.Values.Text = "Remove Account";
            this.kmdRemoveDepositAccount.Click += new System.EventHandler(this.kmdRemoveDepositAccount_Click);
            // 
            // lstDepositAccounts
            // 
            this.lstDepositAccounts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstDepositAccounts.FormattingEnabled = true;
            this.lstDepositAccounts.HorizontalScrollbar = true;
            this.lstDepositAccounts.Items.AddRange(new object[] {
            "Local Sam's Account",
            "Local Mom's Account",
            "Local One Big Corporate Account"});
            this.lstDepositAccounts.Location = new System.Drawing.Point(3, 3);
            this.lstDepositAccounts.Name = "lstDepositAccounts";
            this.lstDepositAccounts.Size = new System.Drawing.Size(216, 134);
            this.lstDepositAccounts.TabIndex = 6;
            this.lstDepositAccounts.ContextMenuStrip = this.ctxAccounts;
            this.lstDepositAccounts.Click += new System.EventHandler(this.lstDepositAccounts_Click);
            // 
            // khgDepositSlips
            // 
            this.khgDepositSlips.DirtyPaletteCounter = 212;
            this.khgDepositSlips.Dock = System.Windows.Forms.DockStyle.Fill;
            this.khgDepositSlips.HeaderVisibleSecondary = false;
            this.khgDepositSlips.Location = new System.Drawing.Point(0, 0);
            this.khgDepositSlips.Name = "khgDepositSlips";
            // 
            // khgDepositSlips.Panel
            // 
            this.khgDepositSlips.Panel.Controls.Add(this.tableLayoutPanel2);
            this.khgDepositSlips.Size = new System.Drawing.Size(224, 296);
            this.khgDepositSlips.TabIndex = 0;
            this.khgDepositSlips.Text = "Deposit Slips";
            this.khgDepositSlips.ValuesPrimary.Description = "";
            this.khgDepositSlips.ValuesPrimary.Heading = "Deposit Slips";
            this.khgDepositSlips.ValuesPrimary.Image = ((System.Drawing.Image)(resources.GetObject("khgDepositSlips.ValuesPrimary.Image")));
            this.khgDepositSlips.ValuesSecondary.Description = "";
            this.khgDepositSlips.ValuesSecondary.Heading = " ";
            this.khgDepositSlips.ValuesSecondary.Image = null;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.lstDepositSlips, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.flowDepositSlips, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel3, 0, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(222, 265);
            this.tableLayoutPanel2.TabIndex = 1;
            // 
            // lstDepositSlips
            // 
            this.lstDepositSlips.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstDepositSlips.FormattingEnabled = true;
            this.lstDepositSlips.HorizontalScrollbar = true;
            this.lstDepositSlips.Items.AddRange(new object[] {
            "Local West Hills Deposit",
            "Local Glendale Deposit",
            "Local Some Other Deposit"});
            this.lstDepositSlips.Location = new System.Drawing.Point(3, 3);
            this.lstDepositSlips.Name = "lstDepositSlips";
            this.lstDepositSlips.Size = new System.Drawing.Size(216, 186);
            this.lstDepositSlips.TabIndex = 7;
            this.lstDepositSlips.ContextMenuStrip = this.ctxDepositSlips;
            this.lstDepositSlips.Click += new System.EventHandler(this.lstDepositSlips_Click);
            // 
            // flowDepositSlips
            // 
            this.flowDepositSlips.Controls.Add(this.kmdAddNewDepositSlip);
            this.flowDepositSlips.Controls.Add(this.kmdRemoveDepositSlip);
            this.flowDepositSlips.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowDepositSlips.Location = new System.Drawing.Point(3, 230);
            this.flowDepositSlips.Name = "flowDepositSlips";
            this.flowDepositSlips.Size = new System.Drawing.Size(216, 32);
            this.flowDepositSlips.TabIndex = 0;
            // 
            // kmdAddNewDepositSlip
            // 
            this.kmdAddNewDepositSlip.DirtyPaletteCounter = 212;
            this.kmdAddNewDepositSlip.Location = new System.Drawing.Point(3, 3);
            this.kmdAddNewDepositSlip.Name = "kmdAddNewDepositSlip";
            this.kmdAddNewDepositSlip.Size = new System.Drawing.Size(90, 25);
            this.kmdAddNewDepositSlip.TabIndex = 0;
            this.kmdAddNewDepositSlip.Text = "New Deposit";
            this.kmdAddNewDepositSlip.Values.ExtraText = "";
            this.kmdAddNewDepositSlip.Values.Image = null;
            this.kmdAddNewDepositSlip.Values.ImageStates.ImageCheckedNormal = null;
            this.kmdAddNewDepositSlip.Values.ImageStates.ImageCheckedPressed = null;
            this.kmdAddNewDepositSlip.Values.ImageStates.ImageCheckedTracking = null;
            this.kmdAddNewDepositSlip.Values.Text = "New Deposit";
            this.kmdAddNewDepositSlip.Click += new System.EventHandler(this.kmdAddNewDepositSlip_Click);
            // 
            // kmdRemoveDepositSlip
            // 
            this.kmdRemoveDepositSlip.DirtyPaletteCounter = 212;
            this.kmdRemoveDepositSlip.Location = new System.Drawing.Point(99, 3);
            this.kmdRemoveDepositSlip.Name = "kmdRemoveDepositSlip";
            this.kmdRemoveDepositSlip.Size = new System.Drawing.Size(109, 25);
            this.kmdRemoveDepositSlip.TabIndex = 1;
            this.kmdRemoveDepositSlip.Text = "Remove Deposit";
            this.kmdRemoveDepositSlip.Values.ExtraText = "";
            this.kmdRemoveDepositSlip.Values.Image = null;
            this.kmdRemoveDepositSlip.Values.ImageStates.ImageCheckedNormal = null;
            this.kmdRemoveDepositSlip.Values.ImageStates.ImageCheckedPressed = null;
            this.kmdRemoveDepositSlip.Values.ImageStates.ImageCheckedTracking = null;
            this.kmdRemoveDepositSlip.Values.Text = "Remove Deposit";
            this.kmdRemoveDepositSlip.Click += new System.EventHandler(this.kmdRemoveDepositSlip_Click);
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 52F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.txtSearch, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.lblSearch, 0, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 197);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(216, 27);
            this.tableLayoutPanel3.TabIndex = 2;
            // 
            // txtSearch
            // 
            this.txtSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSearch.Location = new System.Drawing.Point(55, 3);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(158, 20);
            this.txtSearch.TabIndex = 0;
            this.txtSearch.TextChanged += new System.EventHandler(this.txtFilter_TextChanged);
            // 
            // lblSearch
            // 
            this.lblSearch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSearch.Location = new System.Drawing.Point(3, 2);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size(46, 23);
            this.lblSearch.TabIndex = 1;
            this.lblSearch.Text = "Search:";
            this.lblSearch.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // kchkbtnLocalAccounts
            // 
            this.kchkbtnLocalAccounts.Checked = true;
            this.kchkbtnLocalAccounts.DirtyPaletteCounter = 43;
            this.kchkbtnLocalAccounts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kchkbtnLocalAccounts.Location = new System.Drawing.Point(3, 517);
            this.kchkbtnLocalAccounts.Name = "kchkbtnLocalAccounts";
            this.kchkbtnLocalAccounts.Size = new System.Drawing.Size(218, 44);
            this.kchkbtnLocalAccounts.TabIndex = 3;
            this.kchkbtnLocalAccounts.Text = "Local Accounts";
            this.kchkbtnLocalAccounts.Values.ExtraText = "";
            this.kchkbtnLocalAccounts.Values.Image = ((System.Drawing.Image)(resources.GetObject("kchkbtnLocalAccounts.Values.Image")));
            this.kchkbtnLocalAccounts.Values.Text = "Local Accounts";
            // 
            // kchkbtnNetworkAccounts
            // 
            this.kchkbtnNetworkAccounts.DirtyPaletteCounter = 44;
            this.kchkbtnNetworkAccounts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kchkbtnNetworkAccounts.Location = new System.Drawing.Point(3, 567);
            this.kchkbtnNetworkAccounts.Name = "kchkbtnNetworkAccounts";
            this.kchkbtnNetworkAccounts.Size = new System.Drawing.Size(218, 44);
            this.kchkbtnNetworkAccounts.TabIndex = 3;
            this.kchkbtnNetworkAccounts.Text = "Network Accounts";
            this.kchkbtnNetworkAccounts.Values.ExtraText = "";
            this.kchkbtnNetworkAccounts.Values.Image = ((System.Drawing.Image)(resources.GetObject("kchkbtnNetworkAccounts.Values.Image")));
            this.kchkbtnNetworkAccounts.Values.Text = "Network Accounts";
            // 
            // lnkHelper
            // 
            this.lnkHelper.BackColor = System.Drawing.Color.Transparent;
            this.lnkHelper.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lnkHelper.Location = new System.Drawing.Point(3, 3);
            this.lnkHelper.Name = "lnkHelper";
            this.lnkHelper.Size = new System.Drawing.Size(630, 614);
            this.lnkHelper.TabIndex = 0;
            this.lnkHelper.TabStop = true;
            this.lnkHelper.Text = "You don't have any accounts!  Click here to create a new bank account.";
            this.lnkHelper.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lnkHelper.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkHelper_LinkClicked);
            // 
            // imgList
            // 
            this.imgList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgList.ImageStream")));
            this.imgList.TransparentColor = System.Drawing.Color.Transparent;
            this.imgList.Images.SetKeyName(0, "DepositSlips");
            this.imgList.Images.SetKeyName(1, "AccountAdd");
            this.imgList.Images.SetKeyName(2, "AccountDelete");
            this.imgList.Images.SetKeyName(3, "DepositSlipAdd");
            this.imgList.Images.SetKeyName(4, "DepositSlipDelete");
            this.imgList.Images.SetKeyName(5, "DepositSlip");
            this.imgList.Images.SetKeyName(6, "Accounts");
            this.imgList.Images.SetKeyName(7, "Account");
            // 
            // ctxDepositEdit
            // 
            this.ctxDepositEdit.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.removeDepositSlipToolStripMenuItem});
            this.ctxDepositEdit.Name = "ctxDepositEdit";
            this.ctxDepositEdit.Size = new System.Drawing.Size(183, 26);
            // 
            // removeDepositSlipToolStripMenuItem
            // 
            this.removeDepositSlipToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("removeDepositSlipToolStripMenuItem.Image")));
            this.removeDepositSlipToolStripMenuItem.Name = "removeDepositSlipToolStripMenuItem";
            this.removeDepositSlipToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.removeDepositSlipToolStripMenuItem.Text = "Remove Deposit Slip";
            // 
            // ctxAccountEdit
            // 
            this.ctxAccountEdit.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.removeAccountToolStripMenuItem});
            this.ctxAccountEdit.Name = "ctxAccountEdit";
            this.ctxAccountEdit.Size = new System.Drawing.Size(167, 26);
            // 
            // removeAccountToolStripMenuItem
            // 
            this.removeAccountToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("removeAccountToolStripMenuItem.Image")));
            this.removeAccountToolStripMenuItem.Name = "removeAccountToolStripMenuItem";
            this.removeAccountToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.removeAccountToolStripMenuItem.Text = "Remove Account";
            // 
            // displayAccountsBindingSource
            // 
            this.displayAccountsBindingSource.AllowNew = false;
            this.displayAccountsBindingSource.CurrentChanged += new System.EventHandler(this.displayAccountsBindingSource_CurrentChanged);
            // 
            // displayDepositSlipsBindingSource
            // 
            this.displayDepositSlipsBindingSource.AllowNew = false;
            this.displayDepositSlipsBindingSource.CurrentChanged += new System.EventHandler(this.displayDepositSlipsBindingSource_CurrentChanged);
            // 
            // kchksetLocalNetworkCheckSet
            // 
            this.kchksetLocalNetworkCheckSet.CheckButtons.Add(this.kchkbtnLocalAccounts);
            this.kchksetLocalNetworkCheckSet.CheckButtons.Add(this.kchkbtnNetworkAccounts);
            this.kchksetLocalNetworkCheckSet.CheckedButton = this.kchkbtnLocalAccounts;
            this.kchksetLocalNetworkCheckSet.CheckedButtonChanged += new System.EventHandler(this.kchksetLocalNetworkCheckSet_CheckedButtonChanged);
            // 
            // depositSlipEditorControl1
            // 
            this.depositSlipEditorControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.depositSlipEditorControl1.Location = new System.Drawing.Point(3, 3);
            this.depositSlipEditorControl1.Name = "depositSlipEditorControl1";
            this.depositSlipEditorControl1.Size = new System.Drawing.Size(630, 614);
            this.depositSlipEditorControl1.TabIndex = 5;
            this.depositSlipEditorControl1.OnUpdate += new GenericEventHandler<DepositSlipEditorControl>(this.depositSlipEditorControl1_OnUpdate);
            // 
            // accountEditorControl1
            // 
            this.accountEditorControl1.BackColor = System.Drawing.Color.Transparent;
            this.accountEditorControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.accountEditorControl1.Location = new System.Drawing.Point(3, 3);
            this.accountEditorControl1.Name = "accountEditorControl1";
            this.accountEditorControl1.Size = new System.Drawing.Size(630, 614);
            this.accountEditorControl1.TabIndex = 2;
            this.accountEditorControl1.OnUpdate += new GenericEventHandler<AccountEditorControl, ProviderLib.BusinessLogicLayerV2.DepositAccount>(this.accountEditorControl1_OnUpdate);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(871, 669);
            this.Controls.Add(this.kryptonPanel1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DepositWiz™ - © 2008 PelvoDor";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmMain_FormClosed);
            this.Shown += new System.EventHandler(this.frmMain_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.ctxAccounts.ResumeLayout(false);
            this.ctxDepositSlips.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mainHorzSplitContainer.Panel1)).EndInit();
            this.mainHorzSplitContainer.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mainHorzSplitContainer.Panel2)).EndInit();
            this.mainHorzSplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mainHorzSplitContainer)).EndInit();
            this.mainHorzSplitContainer.ResumeLayout(false);
            this.tablayoutLeftPane.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ksplitAccountsDepositsFrame.Panel1)).EndInit();
            this.ksplitAccountsDepositsFrame.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ksplitAccountsDepositsFrame.Panel2)).EndInit();
            this.ksplitAccountsDepositsFrame.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ksplitAccountsDepositsFrame)).EndInit();
            this.ksplitAccountsDepositsFrame.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.khgDepositAccounts.Panel)).EndInit();
            this.khgDepositAccounts.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.khgDepositAccounts)).EndInit();
            this.khgDepositAccounts.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.flowAccounts.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kmdAddNewDepositAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kmdRemoveDepositAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.khgDepositSlips.Panel)).EndInit();
            this.khgDepositSlips.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.khgDepositSlips)).EndInit();
            this.khgDepositSlips.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.flowDepositSlips.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kmdAddNewDepositSlip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kmdRemoveDepositSlip)).EndInit();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kchkbtnLocalAccounts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kchkbtnNetworkAccounts)).EndInit();
            this.ctxDepositEdit.ResumeLayout(false);
            this.ctxAccountEdit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.displayAccountsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.displayDepositSlipsBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonManager kryptonManager;
        private ComponentFactory.Krypton.Toolkit.KryptonPalette kryptonPalette;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton saveToolStripButton;
        private System.Windows.Forms.ToolStripButton printToolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newDepositSlipToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem printDepositSlipToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem previewDepositSlipToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem userGuideToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonSplitContainer mainHorzSplitContainer;
        private System.Windows.Forms.ContextMenuStrip ctxAccounts;
        private System.Windows.Forms.ToolStripMenuItem ctxAddAccount;
        private System.Windows.Forms.ContextMenuStrip ctxDepositSlips;
        private System.Windows.Forms.ToolStripMenuItem ctxiAddNewDepositSlip;
        private System.Windows.Forms.LinkLabel lnkHelper;
        private AccountEditorControl accountEditorControl1;
        private DepositSlipEditorControl depositSlipEditorControl1;
        private System.Windows.Forms.ToolStripMenuItem enterRegistrationCodeToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem buyDepositWizToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton printPreviewToolStrip;
        private System.Windows.Forms.ToolStripMenuItem setupNewDepositAccountToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton buyDepositWizToolStripButton;
        private System.Windows.Forms.ContextMenuStrip ctxDepositEdit;
        private System.Windows.Forms.ToolStripMenuItem removeDepositSlipToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip ctxAccountEdit;
        private System.Windows.Forms.ToolStripMenuItem removeAccountToolStripMenuItem;
        private System.Windows.Forms.ImageList imgList;
        private System.Windows.Forms.ToolStripMenuItem fastFillToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fastFillSetupToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem visitPelvoDorsWebsiteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem emailSupportToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripButton refreshToolStripButton;
        private System.Windows.Forms.ToolStripMenuItem exportDepositWizToolStripMenuItem;
        private System.Windows.Forms.BindingSource displayAccountsBindingSource;
        private System.Windows.Forms.BindingSource displayDepositSlipsBindingSource;
        private ComponentFactory.Krypton.Toolkit.KryptonSplitContainer ksplitAccountsDepositsFrame;
        private ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup khgDepositAccounts;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowAccounts;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kmdAddNewDepositAccount;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kmdRemoveDepositAccount;
        private System.Windows.Forms.ListBox lstDepositAccounts;
        private ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup khgDepositSlips;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.ListBox lstDepositSlips;
        private System.Windows.Forms.FlowLayoutPanel flowDepositSlips;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kmdAddNewDepositSlip;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kmdRemoveDepositSlip;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.TextBox txtSearch;
        private System.Windows.Forms.Label lblSearch;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckSet kchksetLocalNetworkCheckSet;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton kchkbtnNetworkAccounts;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton kchkbtnLocalAccounts;
        private System.Windows.Forms.TableLayoutPanel tablayoutLeftPane;
    }
}
