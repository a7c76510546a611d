/*
 * An options dialog that loads print and networking settings from the shared
 * SystemSettings.Instance into its controls on Load and writes them back on Save. The print
 * settings are only assigned when Save is clicked, but the network connection string is changed on
 * the shared settings as soon as networking is unticked or a server is picked; Cancel restores
 * just that string. Save checks the chosen server through NetworkHelper before storing networking
 * as on, and exits the application if the networking setup changed since Load.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ProviderLib;
using ComponentFactory.Krypton.Toolkit;
using ComponentFactory.Krypton.Navigator;

namespace DepositWiz
{
    /// <summary>
    /// Options dialog for the print layout, the extended ticket, the bank-code font size and the
    /// network server settings. It reads and writes SystemSettings.Instance.
    /// </summary>
    public class frmOptions : Form
    {

        /// <summary>
        /// The networking flag as read at Load; Save compares the new flag with it to decide
        /// whether a restart is needed.
        /// </summary>
        bool oldNetworkSetting;
        /// <summary>
        /// The connection string as read at Load; Cancel writes it back, and Save compares against
        /// it.
        /// </summary>
        string oldNetworkString = "";

        /// <summary>
        /// Holds imageList1, which is the only component created with this container, so Dispose
        /// releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private KryptonButton kmdSave;
        private KryptonButton kmdCancel;
        private System.Windows.Forms.RadioButton radDefaultPrintLayout;
        private System.Windows.Forms.RadioButton radIntuitPrintLayout;
        private System.Windows.Forms.CheckBox chkPrintExtendedTicket;
        private KryptonNavigator kryptonNavigator1;
        private KryptonPage knpagePrintLayout;
        private KryptonPage knpageNetworking;
        private System.Windows.Forms.CheckBox chkUseNetworking;
        private System.Windows.Forms.GroupBox grpServerConfig;
        private KryptonButton kmdFindServers;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.PictureBox picConnStatus;
        /// <summary>
        /// Filled from the resource stream; its two images are keyed "ConnectionActive" and
        /// "ConnectionError" in InitializeComponent.
        /// </summary>
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// The range is 12 to 20 with one decimal place, starting at 12.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numMicrFontSize;
        private System.Windows.Forms.GroupBox groupBox1;


        public frmOptions()
        {
            InitializeComponent();

        }

        /// <summary>
        /// Disposes the component container only when called with disposing true; base.Dispose
        /// handles the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a two-row table with the navigator above a right-to-left button strip, so Save,
        /// added first, sits rightmost. ControlBox is false, so the dialog has no title-bar close
        /// button and is normally left through Save or Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOptions));
            this.kmdSave = new KryptonButton();
            this.kmdCancel = new KryptonButton();
            this.kryptonNavigator1 = new KryptonNavigator();
            this.knpagePrintLayout = new KryptonPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.numMicrFontSize = new System.Windows.Forms.NumericUpDown();
            this.chkPrintExtendedTicket = new System.Windows.Forms.CheckBox();
            this.radIntuitPrintLayout = new System.Windows.Forms.RadioButton();
            this.radDefaultPrintLayout = new System.Windows.Forms.RadioButton();
            this.knpageNetworking = new KryptonPage();
            this.grpServerConfig = new System.Windows.Forms.GroupBox();
            this.picConnStatus = new System.Windows.Forms.PictureBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.kmdFindServers = new KryptonButton();
            this.chkUseNetworking = new System.Windows.Forms.CheckBox();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.kmdSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kmdCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonNavigator1)).BeginInit();
            this.kryptonNavigator1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.knpagePrintLayout)).BeginInit();
            this.knpagePrintLayout.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numMicrFontSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.knpageNetworking)).BeginInit();
            this.knpageNetworking.SuspendLayout();
            this.grpServerConfig.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picConnStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kmdFindServers)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // kmdSave
            // 
            this.kmdSave.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.kmdSave.DirtyPaletteCounter = 17;
            this.kmdSave.Location = new System.Drawing.Point(303, 3);
            this.kmdSave.Name = "kmdSave";
            this.kmdSave.Size = new System.Drawing.Size(90, 25);
            this.kmdSave.TabIndex = 0;
            this.kmdSave.Text = "Save";
            this.kmdSave.Values.ExtraText = "";
            this.kmdSave.Values.Image = null;
            this.kmdSave.Values.ImageStates.ImageCheckedNormal = null;
            this.kmdSave.Values.ImageStates.ImageCheckedPressed = null;
            this.kmdSave.Values.ImageStates.ImageCheckedTracking = null;
            this.kmdSave.Values.Text = "Save";
            this.kmdSave.Click += new System.EventHandler(this.kmdSave_Click);
            // 
            // kmdCancel
            // 
            this.kmdCancel.DirtyPaletteCounter = 21;
            this.kmdCancel.Location = new System.Drawing.Point(207, 3);
            this.kmdCancel.Name = "kmdCancel";
            this.kmdCancel.Size = new System.Drawing.Size(90, 25);
            this.kmdCancel.TabIndex = 1;
            this.kmdCancel.Text = "Cancel";
            this.kmdCancel.Values.ExtraText = "";
            this.kmdCancel.Values.Image = null;
            this.kmdCancel.Values.ImageStates.ImageCheckedNormal = null;
            this.kmdCancel.Values.ImageStates.ImageCheckedPressed = null;
            this.kmdCancel.Values.ImageStates.ImageCheckedTracking = null;
            this.kmdCancel.Values.Text = "Cancel";
            this.kmdCancel.Click += new System.EventHandler(this.kmdCancel_Click);
            // 
            // kryptonNavigator1
            // 
            this.kryptonNavigator1.Bar.ItemAlignment = RelativePositionAlign.Center;
            this.kryptonNavigator1.Bar.ItemMinimumSize = new System.Drawing.Size(100, 25);
            this.kryptonNavigator1.Button.ButtonDisplayLogic = ButtonDisplayLogic.None;
            this.kryptonNavigator1.Button.CloseButton.ExtraText = "";
            this.kryptonNavigator1.Button.CloseButton.Image = null;
            this.kryptonNavigator1.Button.CloseButton.Text = "";
            this.kryptonNavigator1.Button.CloseButton.UniqueName = "09BAC056978546E509BAC056978546E5";
            this.kryptonNavigator1.Button.CloseButtonAction = CloseButtonAction.None;
            this.kryptonNavigator1.Button.CloseButtonDisplay = ButtonDisplay.Hide;
            this.kryptonNavigator1.Button.ContextButton.ExtraText = "";
            this.kryptonNavigator1.Button.ContextButton.Image = null;
            this.kryptonNavigator1.Button.ContextButton.Text = "";
            this.kryptonNavigator1.Button.ContextButton.UniqueName = "965B85B190034E5A965B85B190034E5A";
            this.kryptonNavigator1.Button.NextButton.ExtraText = "";
            this.kryptonNavigator1.Button.NextButton.Image = null;
            this.kryptonNavigator1.Button.NextButton.Text = "";
            this.kryptonNavigator1.Button.NextButton.UniqueName = "50E123FB8D9C4ED150E123FB8D9C4ED1";
            this.kryptonNavigator1.Button.PreviousButton.ExtraText = "";
            this.kryptonNavigator1.Button.PreviousButton.Image = null;
            this.kryptonNavigator1.Button.PreviousButton.Text = "";
            this.kryptonNavigator1.Button.PreviousButton.UniqueName = "ACE718978AC84F53ACE718978AC84F53";
            this.kryptonNavigator1.DirtyPaletteCounter = 5;
            this.kryptonNavigator1.Header.HeaderValuesPrimary.Description = "";
            this.kryptonNavigator1.Header.HeaderValuesPrimary.Heading = "(Empty)";
            this.kryptonNavigator1.Header.HeaderValuesPrimary.Image = null;
            this.kryptonNavigator1.Header.HeaderValuesSecondary.Description = "";
            this.kryptonNavigator1.Header.HeaderValuesSecondary.Heading = " ";
            this.kryptonNavigator1.Header.HeaderValuesSecondary.Image = null;
            this.kryptonNavigator1.Location = new System.Drawing.Point(3, 3);
            this.kryptonNavigator1.Name = "kryptonNavigator1";
            this.kryptonNavigator1.NavigatorMode = NavigatorMode.BarRibbonTabGroup;
            this.kryptonNavigator1.Pages.Add(this.knpagePrintLayout);
            this.kryptonNavigator1.Pages.Add(this.knpageNetworking);
            this.kryptonNavigator1.SelectedIndex = 0;
            this.kryptonNavigator1.Size = new System.Drawing.Size(396, 275);
            this.kryptonNavigator1.TabIndex = 3;
            this.kryptonNavigator1.Text = "kryptonNavigator1";
            // 
            // knpagePrintLayout
            // 
            this.knpagePrintLayout.Controls.Add(this.groupBox1);
            this.knpagePrintLayout.Controls.Add(this.chkPrintExtendedTicket);
            this.knpagePrintLayout.Controls.Add(this.radIntuitPrintLayout);
            this.knpagePrintLayout.Controls.Add(this.radDefaultPrintLayout);
            this.knpagePrintLayout.ImageSmall = ((System.Drawing.Image)(resources.GetObject("knpagePrintLayout.ImageSmall")));
            this.knpagePrintLayout.MinimumSize = new System.Drawing.Size(50, 50);
            this.knpagePrintLayout.Name = "knpagePrintLayout";
            this.knpagePrintLayout.Padding = new System.Windows.Forms.Padding(5);
            this.knpagePrintLayout.Size = new System.Drawing.Size(394, 245);
            this.knpagePrintLayout.Text = "Print Layout";
            this.knpagePrintLayout.UniqueName = "4D5C899C55EE454C4D5C899C55EE454C";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.numMicrFontSize);
            this.groupBox1.Location = new System.Drawing.Point(5, 180);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(384, 61);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Advanced Render Options";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(19, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(140, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "MICR Bank Code Font Size:";
            // 
            // numMicrFontSize
            // 
            this.numMicrFontSize.DecimalPlaces = 1;
            this.numMicrFontSize.Location = new System.Drawing.Point(165, 24);
            this.numMicrFontSize.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
            this.numMicrFontSize.Minimum = new decimal(new int[] { 12, 0, 0, 0 });
            this.numMicrFontSize.Name = "numMicrFontSize";
            this.numMicrFontSize.Size = new System.Drawing.Size(64, 20);
            this.numMicrFontSize.TabIndex = 3;
            this.numMicrFontSize.Value = new decimal(new int[] { 12, 0, 0, 0 });
            // 
            // chkPrintExtendedTicket
            // 
            this.chkPrintExtendedTicket.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkPrintExtendedTicket.Location = new System.Drawing.Point(5, 104);
            this.chkPrintExtendedTicket.Name = "chkPrintExtendedTicket";
            this.chkPrintExtendedTicket.Size = new System.Drawing.Size(384, 78);
            this.chkPrintExtendedTicket.TabIndex = 2;
            this.chkPrintExtendedTicket.Text = "Include listing check number and amount for each check with final deposit ticket.  (Use this option if your bank requires you to list individual check numbers and amounts with your deposit ticket).";
            this.chkPrintExtendedTicket.UseVisualStyleBackColor = true;
            // 
            // radIntuitPrintLayout
            // 
            this.radIntuitPrintLayout.Dock = System.Windows.Forms.DockStyle.Top;
            this.radIntuitPrintLayout.Location = new System.Drawing.Point(5, 52);
            this.radIntuitPrintLayout.Name = "radIntuitPrintLayout";
            this.radIntuitPrintLayout.Size = new System.Drawing.Size(384, 52);
            this.radIntuitPrintLayout.TabIndex = 1;
            this.radIntuitPrintLayout.TabStop = true;
            this.radIntuitPrintLayout.Text = "Compatibility mode - Use this option if you are having trouble printing on a black and white printer.";
            this.radIntuitPrintLayout.UseVisualStyleBackColor = true;
            // 
            // radDefaultPrintLayout
            // 
            this.radDefaultPrintLayout.Dock = System.Windows.Forms.DockStyle.Top;
            this.radDefaultPrintLayout.Location = new System.Drawing.Point(5, 5);
            this.radDefaultPrintLayout.Name = "radDefaultPrintLayout";
            this.radDefaultPrintLayout.Size = new System.Drawing.Size(384, 47);
            this.radDefaultPrintLayout.TabIndex = 0;
            this.radDefaultPrintLayout.TabStop = true;
            this.radDefaultPrintLayout.Text = "Default - (Recommended) - Use this option if you are printing with a color printer.";
            this.radDefaultPrintLayout.UseVisualStyleBackColor = true;
            // 
            // knpageNetworking
            // 
            this.knpageNetworking.Controls.Add(this.grpServerConfig);
            this.knpageNetworking.Controls.Add(this.chkUseNetworking);
            this.knpageNetworking.ImageSmall = ((System.Drawing.Image)(resources.GetObject("knpageNetworking.ImageSmall")));
            this.knpageNetworking.MinimumSize = new System.Drawing.Size(50, 50);
            this.knpageNetworking.Name = "knpageNetworking";
            this.knpageNetworking.Padding = new System.Windows.Forms.Padding(5);
            this.knpageNetworking.Size = new System.Drawing.Size(394, 211);
            this.knpageNetworking.Text = "Networking";
            this.knpageNetworking.UniqueName = "67779341B53D466567779341B53D4665";
            // 
            // grpServerConfig
            // 
            this.grpServerConfig.Controls.Add(this.picConnStatus);
            this.grpServerConfig.Controls.Add(this.lblStatus);
            this.grpServerConfig.Controls.Add(this.kmdFindServers);
            this.grpServerConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpServerConfig.Location = new System.Drawing.Point(5, 57);
            this.grpServerConfig.Name = "grpServerConfig";
            this.grpServerConfig.Size = new System.Drawing.Size(384, 149);
            this.grpServerConfig.TabIndex = 1;
            this.grpServerConfig.TabStop = false;
            this.grpServerConfig.Text = "DepositWiz Server Configuration";
            // 
            // picConnStatus
            // 
            this.picConnStatus.Image = ((System.Drawing.Image)(resources.GetObject("picConnStatus.Image")));
            this.picConnStatus.InitialImage = ((System.Drawing.Image)(resources.GetObject("picConnStatus.InitialImage")));
            this.picConnStatus.Location = new System.Drawing.Point(346, 15);
            this.picConnStatus.Name = "picConnStatus";
            this.picConnStatus.Size = new System.Drawing.Size(32, 32);
            this.picConnStatus.TabIndex = 2;
            this.picConnStatus.TabStop = false;
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(6, 54);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(372, 92);
            this.lblStatus.TabIndex = 1;
            this.lblStatus.Text = "Not Connected";
            // 
            // kmdFindServers
            // 
            this.kmdFindServers.DirtyPaletteCounter = 5;
            this.kmdFindServers.Location = new System.Drawing.Point(9, 15);
            this.kmdFindServers.Name = "kmdFindServers";
            this.kmdFindServers.Size = new System.Drawing.Size(184, 28);
            this.kmdFindServers.TabIndex = 0;
            this.kmdFindServers.Text = "Find Servers";
            this.kmdFindServers.Values.ExtraText = "";
            this.kmdFindServers.Values.Image = null;
            this.kmdFindServers.Values.ImageStates.ImageCheckedNormal = null;
            this.kmdFindServers.Values.ImageStates.ImageCheckedPressed = null;
            this.kmdFindServers.Values.ImageStates.ImageCheckedTracking = null;
            this.kmdFindServers.Values.Text = "Find Servers";
            this.kmdFindServers.Click += new System.EventHandler(this.kmdFindServers_Click);
            // 
            // chkUseNetworking
            // 
            this.chkUseNetworking.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkUseNetworking.Location = new System.Drawing.Point(5, 5);
            this.chkUseNetworking.Name = "chkUseNetworking";
            this.chkUseNetworking.Size = new System.Drawing.Size(384, 52);
            this.chkUseNetworking.TabIndex = 0;
            this.chkUseNetworking.Text = "Enable Networking Mode - Select this option to use DepositWiz over a network with several computers sharing the same account and deposit slip information.";
            this.chkUseNetworking.UseVisualStyleBackColor = true;
            this.chkUseNetworking.CheckedChanged += new System.EventHandler(this.chkUseNetworking_CheckedChanged);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "ConnectionActive");
            this.imageList1.Images.SetKeyName(1, "ConnectionError");
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.kryptonNavigator1, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(402, 324);
            this.tableLayoutPanel1.TabIndex = 4;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.kmdSave);
            this.flowLayoutPanel1.Controls.Add(this.kmdCancel);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 289);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(396, 32);
            this.flowLayoutPanel1.TabIndex = 4;
            // 
            // frmOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(402, 324);
            this.ControlBox = false;
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmOptions";
            this.Text = "Options";
            this.Load += new System.EventHandler(this.frmOptions_Load);
            ((System.ComponentModel.ISupportInitialize)(this.kmdSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kmdCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonNavigator1)).EndInit();
            this.kryptonNavigator1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.knpagePrintLayout)).EndInit();
            this.knpagePrintLayout.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numMicrFontSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.knpageNetworking)).EndInit();
            this.knpageNetworking.ResumeLayout(false);
            this.grpServerConfig.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picConnStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kmdFindServers)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Must run before Save or Cancel, since both rely on the values captured here.
        /// </summary>
        private void frmOptions_Load(object sender, EventArgs e)
        {
            // These values are captured before the user edits anything, so kmdSave_Click can tell
            // whether a restart is needed.
            this.oldNetworkSetting = SystemSettings.Instance.UseNetworkDataSource;
            this.oldNetworkString = SystemSettings.Instance.NetworkConnectionString;

            // If the stored template is neither Intuit nor Default, no radio button is checked.
            // Saving then leaves the template unchanged.
            if (SystemSettings.Instance.PrintingTemplate == PrintingTemplates.DepositSlipTemplate.Intuit)
            {
                radIntuitPrintLayout.Checked = true;
            }

            if (SystemSettings.Instance.PrintingTemplate == PrintingTemplates.DepositSlipTemplate.Default)
            {
                radDefaultPrintLayout.Checked = true;
            }

            chkPrintExtendedTicket.Checked = SystemSettings.Instance.PrintExtendedTicket;
            // NumericUpDown throws if the value falls outside its range, so the stored size must
            // lie between 12 and 20.
            numMicrFontSize.Value = Convert.ToDecimal( SystemSettings.Instance.MicrFontSize );

            // The box starts unchecked, so this raises CheckedChanged only when networking is
            // stored as on, and that path does not clear the connection string.
            chkUseNetworking.Checked = SystemSettings.Instance.UseNetworkDataSource;
            // Needed for the off case, where no CheckedChanged event fires to set the group state.
            grpServerConfig.Enabled = SystemSettings.Instance.UseNetworkDataSource;

            if (Owner != null) {
                // Centers this form over its owner. For example, owner Left 100 and Width 800 with
                // form Width 408 gives 100 + 400 - 204 = 296.
                Left = Owner.Left + Owner.Width / 2 - Width / 2;
                Top = Owner.Top + Owner.Height / 2 - Height / 2;
            }

            // The dialog always opens on the print layout page.
            kryptonNavigator1.SelectedPage = knpagePrintLayout;

            // The server is only checked when networking is on. Otherwise the label keeps "Not
            // Connected".
            if (SystemSettings.Instance.UseNetworkDataSource)
            {
                CheckNetworkServerConnection();
            }

        }

        private void kmdSave_Click(object sender, EventArgs e)
        {

            // If neither radio button is checked, neither assignment runs and the stored template
            // stays as it was.
            if (radDefaultPrintLayout.Checked)
            {
                SystemSettings.Instance.PrintingTemplate = PrintingTemplates.DepositSlipTemplate.Default;
            }

            if (radIntuitPrintLayout.Checked)
            {
                SystemSettings.Instance.PrintingTemplate = PrintingTemplates.DepositSlipTemplate.Intuit;
            }

            SystemSettings.Instance.PrintExtendedTicket = chkPrintExtendedTicket.Checked;
            // The value has one decimal place, so 12.5 is stored as 12.5f.
            SystemSettings.Instance.MicrFontSize = Convert.ToSingle( numMicrFontSize.Value );

            // Both server checks use the string already on SystemSettings, set by the server
            // picker or kept from Load.
            if (chkUseNetworking.Checked)
            {
                // if choosing to use networking, make sure the system is still connected to the server
                if ( !NetworkHelper.VerifyConnection(SystemSettings.Instance.NetworkConnectionString) ) {
                    // do not save settings
                    chkUseNetworking.Checked = false;
                    // Unchecking the box above raises CheckedChanged, which already cleared the
                    // string and showed the error status. The return keeps the dialog open without
                    // calling SaveSettings, though the template, ticket and font size were already
                    // assigned on SystemSettings.Instance.
                    MessageBox.Show("You chose to enable DepositWiz networking, but DepositWiz could not successfully connect to the DepositWiz server.  Settings cannot be saved.");
                    SystemSettings.Instance.NetworkConnectionString = "";
                    return;
                }

                // if choosing to use networking, check to see if the Database is compatible
                if (!NetworkHelper.IsDatabaseCompatible(SystemSettings.Instance.NetworkConnectionString))
                {
                    // do not save settings
                    chkUseNetworking.Checked = false;
                    // Same path as the failed connection: the unticked box clears the string and
                    // the dialog stays open.
                    MessageBox.Show("Error:  The DepositWiz server you selected is incompatible with this copy of DepositWiz.  Please update your copy of DepositWiz on this computer or disable networking.");
                    SystemSettings.Instance.NetworkConnectionString = "";
                    return;
                }

            }
            else
            {
                // With networking off, no server string is kept.
                SystemSettings.Instance.NetworkConnectionString = "";
            }



            // Reached only after both checks pass, so a failed check never stores networking as
            // on.
            SystemSettings.Instance.UseNetworkDataSource = chkUseNetworking.Checked;
            // Persists every value assigned above in one call.
            SystemSettings.Instance.SaveSettings();

            // The app exits when networking is switched on or off, or when the connection string
            // differs from the one read at load. An unchanged setting skips the restart.
            if ((SystemSettings.Instance.UseNetworkDataSource && oldNetworkSetting == false) ||
                (SystemSettings.Instance.UseNetworkDataSource == false && oldNetworkSetting == true)
                || (oldNetworkString != SystemSettings.Instance.NetworkConnectionString)                
                )
            {
                // For example, if networking was on at Load with string A and a new server gives
                // string B, the strings differ and this runs even though the flag is unchanged.
                MessageBox.Show("Please restart DepositWiz for changes to take effect.");
                Application.Exit();
            }

            this.Close();
        }

        /// <summary>
        /// The print settings need no undo here, because only Save assigns them.
        /// </summary>
        private void kmdCancel_Click(object sender, EventArgs e)
        {
            // Unticking networking or choosing a server wrote the string at once; Cancel puts back
            // the one read at load.
            SystemSettings.Instance.NetworkConnectionString = oldNetworkString;
            this.Close();
        }

        /// <summary>
        /// Fires on user clicks and also when code sets Checked, as in Load and in the failed Save
        /// checks.
        /// </summary>
        private void chkUseNetworking_CheckedChanged(object sender, EventArgs e)
        {
            this.grpServerConfig.Enabled = chkUseNetworking.Checked;

            if (!chkUseNetworking.Checked)
            {
                // Unticking therefore shows the error icon and message rather than "Not
                // Connected".
                SetConnectedGUIStatus(false);
                // The cleared string goes straight into SystemSettings, before Save or Cancel is
                // pressed.
                SystemSettings.Instance.NetworkConnectionString = "";
            }


        }

        /// <summary>
        /// Shows the server picker as a modal dialog owned by this form; the using block disposes
        /// it after ShowDialog returns.
        /// </summary>
        private void kmdFindServers_Click(object sender, EventArgs e)
        {
            using (frmFindServers formFindServers = new frmFindServers())
            {
                this.AddOwnedForm(formFindServers);
                // Subscribed before ShowDialog so a selection made while the picker is open
                // reaches this form.
                formFindServers.NetworkServerSelected += new GenericEventHandler<frmFindServers, string>(servers_NetworkServerSelected);
                formFindServers.ShowDialog();
            }
        }

        /// <summary>
        /// Called by frmFindServers with the connection string of the chosen server.
        /// </summary>
        void servers_NetworkServerSelected(frmFindServers form, string connString)
        {
            // The chosen server is written to SystemSettings at once, and the status display is
            // refreshed against it.
            SystemSettings.Instance.NetworkConnectionString = connString;
            CheckNetworkServerConnection();
        }


        /// <summary>
        /// Maps the result of NetworkHelper.VerifyConnection on the stored string to the icon and
        /// label; Save repeats the check itself rather than reading this display.
        /// </summary>
        private void CheckNetworkServerConnection()
        {
            // check to see if connected
            if (NetworkHelper.VerifyConnection(SystemSettings.Instance.NetworkConnectionString))
            {
                SetConnectedGUIStatus(true);
            }
            else
            {
                SetConnectedGUIStatus(false);
            }

        }

        /// <summary>
        /// Sets picConnStatus and lblStatus together, so the icon and text always show the same
        /// state.
        /// </summary>
        private void SetConnectedGUIStatus(bool isConnected)
        {
            if (isConnected)
            {
                // These keys must match the names given to imageList1. An unknown key returns null
                // and clears the picture.
                picConnStatus.Image = imageList1.Images["ConnectionActive"];
                lblStatus.Text = "Successfully connected to server!";
            }
            else
            {
                picConnStatus.Image = imageList1.Images["ConnectionError"];
                lblStatus.Text = "Error connecting to server.  The server may not be on, may be blocked behind a firewall, or not setup correctly.  If you're having trouble setting up a DepositWiz server, please visit the support site at http://products.pelvodor.example/DepositWiz";
            }

        }




    }
}
