using System;
using System.ComponentModel;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using ProviderLib.BusinessLogicLayerV2;
using Microsoft;
using System.Runtime.CompilerServices;

namespace DepositWiz
{
    public partial class AccountEditorControl : UserControl
    {
        private IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                try
                {
                    components.Dispose();
                }
                catch
                {
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Label label1;
            Label accountNameLabel;
            Label label2;
            Label address1Label;
            Label label3;
            Label zipCodeLabel;
            Label label4;
            Label stateLabel;
            Label label5;
            Label address2Label;
            Label label6;
            Label cityLabel;
            Label bankNameLabel;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccountEditorControl));
            headerGroup = new KryptonHeaderGroup();
            bindingNavigator1 = new BindingNavigator(components);
            depositAccountsBindingSource = new BindingSource(components);
            bindingNavigatorCountItem = new ToolStripLabel();
            bindingNavigatorMoveFirstItem = new ToolStripButton();
            bindingNavigatorMovePreviousItem = new ToolStripButton();
            bindingNavigatorSeparator = new ToolStripSeparator();
            bindingNavigatorPositionItem = new ToolStripTextBox();
            bindingNavigatorSeparator1 = new ToolStripSeparator();
            bindingNavigatorMoveNextItem = new ToolStripButton();
            bindingNavigatorMoveLastItem = new ToolStripButton();
            bindingNavigatorSeparator2 = new ToolStripSeparator();
            kryptonGroup2 = new KryptonGroup();
            groupBox3 = new GroupBox();
            grpNumbersAndSymbols = new GroupBox();
            kmdNumA = new KryptonButton();
            kmdClear = new KryptonButton();
            kmdNum1 = new KryptonButton();
            kmdNumB = new KryptonButton();
            kmdNum2 = new KryptonButton();
            kmdNumC = new KryptonButton();
            kmdNum9 = new KryptonButton();
            kmdNumSpace = new KryptonButton();
            kmdNum3 = new KryptonButton();
            kmdNumD = new KryptonButton();
            kmdNum0 = new KryptonButton();
            kmdNum8 = new KryptonButton();
            kmdNum4 = new KryptonButton();
            kmdNum7 = new KryptonButton();
            kmdNum5 = new KryptonButton();
            kmdNum6 = new KryptonButton();
            radSavings = new RadioButton();
            txtMICRSample = new TextBox();
            radChecking = new RadioButton();
            groupBox2 = new GroupBox();
            PersonalZipTextBox = new MaskedTextBox();
            personalNameTextBox = new TextBox();
            personalAddress2TextBox = new TextBox();
            personalAddress1TextBox = new TextBox();
            personalCityTextBox = new TextBox();
            personalStateTextBox = new TextBox();
            groupBox1 = new GroupBox();
            zipCodeTextBox = new MaskedTextBox();
            bankNameTextBox = new TextBox();
            address2TextBox = new TextBox();
            address1TextBox = new TextBox();
            cityTextBox = new TextBox();
            stateTextBox = new TextBox();
            accountNameTextBox = new TextBox();
            flowLayoutPanel1 = new FlowLayoutPanel();
            kmdUpdate = new KryptonButton();
            errorProvider1 = new ErrorProvider(components);
            label1 = new Label();
            accountNameLabel = new Label();
            label2 = new Label();
            address1Label = new Label();
            label3 = new Label();
            zipCodeLabel = new Label();
            label4 = new Label();
            stateLabel = new Label();
            label5 = new Label();
            address2Label = new Label();
            label6 = new Label();
            cityLabel = new Label();
            bankNameLabel = new Label();
            ((System.ComponentModel.ISupportInitialize)headerGroup).BeginInit();
            ((System.ComponentModel.ISupportInitialize)headerGroup.Panel).BeginInit();
            headerGroup.Panel.SuspendLayout();
            headerGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)bindingNavigator1).BeginInit();
            bindingNavigator1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)depositAccountsBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)kryptonGroup2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)kryptonGroup2.Panel).BeginInit();
            kryptonGroup2.Panel.SuspendLayout();
            kryptonGroup2.SuspendLayout();
            groupBox3.SuspendLayout();
            grpNumbersAndSymbols.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)kmdNumA).BeginInit();
            ((System.ComponentModel.ISupportInitialize)kmdClear).BeginInit();
            ((System.ComponentModel.ISupportInitialize)kmdNum1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)kmdNumB).BeginInit();
            ((System.ComponentModel.ISupportInitialize)kmdNum2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)kmdNumC).BeginInit();
            ((System.ComponentModel.ISupportInitialize)kmdNum9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)kmdNumSpace).BeginInit();
            ((System.ComponentModel.ISupportInitialize)kmdNum3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)kmdNumD).BeginInit();
            ((System.ComponentModel.ISupportInitialize)kmdNum0).BeginInit();
            ((System.ComponentModel.ISupportInitialize)kmdNum8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)kmdNum4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)kmdNum7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)kmdNum5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)kmdNum6).BeginInit();
            groupBox2.SuspendLayout();
            groupBox1.SuspendLayout();
            flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)kmdUpdate).BeginInit();
            ((System.ComponentModel.ISupportInitialize)errorProvider1).BeginInit();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(12, 24);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(38, 13);
            label1.TabIndex = 17;
            label1.Text = "Name:";
            // 
            // accountNameLabel
            // 
            accountNameLabel.AutoSize = true;
            accountNameLabel.BackColor = System.Drawing.Color.Transparent;
            accountNameLabel.Location = new System.Drawing.Point(110, 13);
            accountNameLabel.Name = "accountNameLabel";
            accountNameLabel.Size = new System.Drawing.Size(81, 13);
            accountNameLabel.TabIndex = 5;
            accountNameLabel.Text = "Account Name:";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(12, 50);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(54, 13);
            label2.TabIndex = 7;
            label2.Text = "Address1:";
            // 
            // address1Label
            // 
            address1Label.AutoSize = true;
            address1Label.Location = new System.Drawing.Point(19, 50);
            address1Label.Name = "address1Label";
            address1Label.Size = new System.Drawing.Size(54, 13);
            address1Label.TabIndex = 7;
            address1Label.Text = "Address1:";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(12, 154);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(53, 13);
            label3.TabIndex = 15;
            label3.Text = "Zip Code:";
            // 
            // zipCodeLabel
            // 
            zipCodeLabel.AutoSize = true;
            zipCodeLabel.Location = new System.Drawing.Point(19, 154);
            zipCodeLabel.Name = "zipCodeLabel";
            zipCodeLabel.Size = new System.Drawing.Size(53, 13);
            zipCodeLabel.TabIndex = 15;
            zipCodeLabel.Text = "Zip Code:";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(12, 128);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(35, 13);
            label4.TabIndex = 13;
            label4.Text = "State:";
            // 
            // stateLabel
            // 
            stateLabel.AutoSize = true;
            stateLabel.Location = new System.Drawing.Point(19, 128);
            stateLabel.Name = "stateLabel";
            stateLabel.Size = new System.Drawing.Size(35, 13);
            stateLabel.TabIndex = 13;
            stateLabel.Text = "State:";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(12, 76);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(54, 13);
            label5.TabIndex = 9;
            label5.Text = "Address2:";
            // 
            // address2Label
            // 
            address2Label.AutoSize = true;
            address2Label.Location = new System.Drawing.Point(19, 76);
            address2Label.Name = "address2Label";
            address2Label.Size = new System.Drawing.Size(54, 13);
            address2Label.TabIndex = 9;
            address2Label.Text = "Address2:";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(12, 102);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(27, 13);
            label6.TabIndex = 11;
            label6.Text = "City:";
            // 
            // cityLabel
            // 
            cityLabel.AutoSize = true;
            cityLabel.Location = new System.Drawing.Point(19, 102);
            cityLabel.Name = "cityLabel";
            cityLabel.Size = new System.Drawing.Size(27, 13);
            cityLabel.TabIndex = 11;
            cityLabel.Text = "City:";
            // 
            // bankNameLabel
            // 
            bankNameLabel.AutoSize = true;
            bankNameLabel.Location = new System.Drawing.Point(7, 24);
            bankNameLabel.Name = "bankNameLabel";
            bankNameLabel.Size = new System.Drawing.Size(66, 13);
            bankNameLabel.TabIndex = 17;
            bankNameLabel.Text = "Bank Name:";
            // 
            // headerGroup
            // 
            this.headerGroup.DirtyPaletteCounter = 159;
            this.headerGroup.Dock = DockStyle.Fill;
            this.headerGroup.HeaderPositionSecondary = ComponentFactory.Krypton.Toolkit.VisualOrientation.Top;
            this.headerGroup.Location = new System.Drawing.Point(0, 0);
            this.headerGroup.Name = "headerGroup";
            this.headerGroup.Panel.Controls.Add(this.bindingNavigator1);
            this.headerGroup.Panel.Controls.Add(this.kryptonGroup2);
            this.headerGroup.Panel.Controls.Add(this.flowLayoutPanel1);
            this.headerGroup.Panel.Paint += new System.Windows.Forms.PaintEventHandler(this.headerGroup_Panel_Paint);
            this.headerGroup.Size = new System.Drawing.Size(543, 599);
            this.headerGroup.TabIndex = 0;
            this.headerGroup.Text = "Manage Deposit Accounts";
            this.headerGroup.ValuesPrimary.Description = "";
            this.headerGroup.ValuesPrimary.Heading = "Manage Deposit Accounts";
            this.headerGroup.ValuesPrimary.Image = ((System.Drawing.Image)(resources.GetObject("headerGroup.ValuesPrimary.Image")));
            this.headerGroup.ValuesSecondary.Description = "";
            this.headerGroup.ValuesSecondary.Heading = "Description";
            this.headerGroup.ValuesSecondary.Image = null;
            // 
            // bindingNavigator1
            // 
            this.bindingNavigator1.AddNewItem = null;
            this.bindingNavigator1.BindingSource = this.depositAccountsBindingSource;
            this.bindingNavigator1.CountItem = this.bindingNavigatorCountItem;
            this.bindingNavigator1.DeleteItem = null;
            this.bindingNavigator1.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.bindingNavigator1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorMoveFirstItem,
            this.bindingNavigatorMovePreviousItem,
            this.bindingNavigatorSeparator,
            this.bindingNavigatorPositionItem,
            this.bindingNavigatorCountItem,
            this.bindingNavigatorSeparator1,
            this.bindingNavigatorMoveNextItem,
            this.bindingNavigatorMoveLastItem,
            this.bindingNavigatorSeparator2});
            this.bindingNavigator1.Location = new System.Drawing.Point(0, 0);
            this.bindingNavigator1.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.bindingNavigator1.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavigator1.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.bindingNavigator1.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.bindingNavigator1.Name = "bindingNavigator1";
            this.bindingNavigator1.PositionItem = this.bindingNavigatorPositionItem;
            this.bindingNavigator1.Size = new System.Drawing.Size(541, 25);
            this.bindingNavigator1.TabIndex = 0;
            this.bindingNavigator1.Text = "bindingNavigator1";
            // 
            // bindingNavigatorCountItem
            // 
            this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            this.bindingNavigatorCountItem.Size = new System.Drawing.Size(33, 22);
            this.bindingNavigatorCountItem.Text = "of {0}";
            this.bindingNavigatorCountItem.ToolTipText = "Total number of items";
            // 
            // bindingNavigatorMoveFirstItem
            // 
            this.bindingNavigatorMoveFirstItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveFirstItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveFirstItem.Image")));
            this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
            this.bindingNavigatorMoveFirstItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveFirstItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveFirstItem.Text = "Move first";
            // 
            // bindingNavigatorMovePreviousItem
            // 
            this.bindingNavigatorMovePreviousItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMovePreviousItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMovePreviousItem.Image")));
            this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
            this.bindingNavigatorMovePreviousItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMovePreviousItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMovePreviousItem.Text = "Move previous";
            // 
            // bindingNavigatorSeparator
            // 
            this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            this.bindingNavigatorSeparator.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNavigatorPositionItem
            // 
            this.bindingNavigatorPositionItem.AccessibleName = "Position";
            this.bindingNavigatorPositionItem.AutoSize = false;
            this.bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
            this.bindingNavigatorPositionItem.Size = new System.Drawing.Size(50, 21);
            this.bindingNavigatorPositionItem.Text = "0";
            this.bindingNavigatorPositionItem.ToolTipText = "Current position";
            // 
            // bindingNavigatorSeparator1
            // 
            this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
            this.bindingNavigatorSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNavigatorMoveNextItem
            // 
            this.bindingNavigatorMoveNextItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveNextItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveNextItem.Image")));
            this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
            this.bindingNavigatorMoveNextItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveNextItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveNextItem.Text = "Move next";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveLastItem.Image")));
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveLastItem.Text = "Move last";
            // 
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            this.bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // kryptonGroup2
            // 
            this.kryptonGroup2.DirtyPaletteCounter = 159;
            this.kryptonGroup2.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.kryptonGroup2.GroupBorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.HeaderSecondary;
            this.kryptonGroup2.Location = new System.Drawing.Point(18, 40);
            this.kryptonGroup2.Name = "kryptonGroup2";
            this.kryptonGroup2.Panel.Controls.Add(this.groupBox3);
            this.kryptonGroup2.Panel.Controls.Add(this.groupBox2);
            this.kryptonGroup2.Panel.Controls.Add(this.groupBox1);
            this.kryptonGroup2.Panel.Controls.Add(accountNameLabel);
            this.kryptonGroup2.Panel.Controls.Add(this.accountNameTextBox);
            this.kryptonGroup2.Size = new System.Drawing.Size(465, 460);
            this.kryptonGroup2.TabIndex = 1;
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.Color.Transparent;
            this.groupBox3.Controls.Add(this.grpNumbersAndSymbols);
            this.groupBox3.Controls.Add(this.radSavings);
            this.groupBox3.Controls.Add(this.txtMICRSample);
            this.groupBox3.Controls.Add(this.radChecking);
            this.groupBox3.Location = new System.Drawing.Point(15, 36);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(431, 225);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Account Information";
            this.groupBox3.Enter += new System.EventHandler(this.groupBox3_Enter);
            // 
            // grpNumbersAndSymbols
            // 
            this.grpNumbersAndSymbols.Controls.Add(this.kmdNumA);
            this.grpNumbersAndSymbols.Controls.Add(this.kmdClear);
            this.grpNumbersAndSymbols.Controls.Add(this.kmdNum1);
            this.grpNumbersAndSymbols.Controls.Add(this.kmdNumB);
            this.grpNumbersAndSymbols.Controls.Add(this.kmdNum2);
            this.grpNumbersAndSymbols.Controls.Add(this.kmdNumC);
            this.grpNumbersAndSymbols.Controls.Add(this.kmdNum9);
            this.grpNumbersAndSymbols.Controls.Add(this.kmdNumSpace);
            this.grpNumbersAndSymbols.Controls.Add(this.kmdNum3);
            this.grpNumbersAndSymbols.Controls.Add(this.kmdNumD);
            this.grpNumbersAndSymbols.Controls.Add(this.kmdNum0);
            this.grpNumbersAndSymbols.Controls.Add(this.kmdNum8);
            this.grpNumbersAndSymbols.Controls.Add(this.kmdNum4);
            this.grpNumbersAndSymbols.Controls.Add(this.kmdNum7);
            this.grpNumbersAndSymbols.Controls.Add(this.kmdNum5);
            this.grpNumbersAndSymbols.Controls.Add(this.kmdNum6);
            this.grpNumbersAndSymbols.Location = new System.Drawing.Point(65, 73);
            this.grpNumbersAndSymbols.Name = "grpNumbersAndSymbols";
            this.grpNumbersAndSymbols.Size = new System.Drawing.Size(288, 146);
            this.grpNumbersAndSymbols.TabIndex = 7;
            this.grpNumbersAndSymbols.TabStop = false;
            this.grpNumbersAndSymbols.Text = "Enter your bank MICR Code (routing/account number):";
            // 
            // kmdNumA
            // 
            this.kmdNumA.DirtyPaletteCounter = 155;
            this.kmdNumA.Location = new System.Drawing.Point(153, 81);
            this.kmdNumA.Name = "kmdNumA";
            this.kmdNumA.Size = new System.Drawing.Size(31, 25);
            this.kmdNumA.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.kmdNumA.StateCommon.Back.Color2 = System.Drawing.Color.White;
            this.kmdNumA.TabIndex = 5;
            this.kmdNumA.Text = "A";
            this.kmdNumA.Values.ExtraText = "";
            this.kmdNumA.Values.Image = null;
            this.kmdNumA.Values.ImageStates.ImageCheckedNormal = null;
            this.kmdNumA.Values.ImageStates.ImageCheckedPressed = null;
            this.kmdNumA.Values.ImageStates.ImageCheckedTracking = null;
            this.kmdNumA.Values.Text = "A";
            this.kmdNumA.Click += new System.EventHandler(this.kmdNum_Click);
            // 
            // kmdClear
            // 
            this.kmdClear.DirtyPaletteCounter = 155;
            this.kmdClear.Location = new System.Drawing.Point(161, 30);
            this.kmdClear.Name = "kmdClear";
            this.kmdClear.Size = new System.Drawing.Size(90, 25);
            this.kmdClear.StateCommon.Back.Color1 = System.Drawing.Color.Moccasin;
            this.kmdClear.TabIndex = 6;
            this.kmdClear.Text = "Clear";
            this.kmdClear.Values.ExtraText = "";
            this.kmdClear.Values.Image = null;
            this.kmdClear.Values.ImageStates.ImageCheckedNormal = null;
            this.kmdClear.Values.ImageStates.ImageCheckedPressed = null;
            this.kmdClear.Values.ImageStates.ImageCheckedTracking = null;
            this.kmdClear.Values.Text = "Clear";
            this.kmdClear.Click += new System.EventHandler(this.kmdClear_Click);
            // 
            // kmdNum1
            // 
            this.kmdNum1.DirtyPaletteCounter = 139;
            this.kmdNum1.Location = new System.Drawing.Point(23, 19);
            this.kmdNum1.Name = "kmdNum1";
            this.kmdNum1.Size = new System.Drawing.Size(31, 25);
            this.kmdNum1.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.kmdNum1.StateCommon.Back.Color2 = System.Drawing.Color.White;
            this.kmdNum1.TabIndex = 5;
            this.kmdNum1.Text = "1";
            this.kmdNum1.Values.ExtraText = "";
            this.kmdNum1.Values.Image = null;
            this.kmdNum1.Values.ImageStates.ImageCheckedNormal = null;
            this.kmdNum1.Values.ImageStates.ImageCheckedPressed = null;
            this.kmdNum1.Values.ImageStates.ImageCheckedTracking = null;
            this.kmdNum1.Values.Text = "1";
            this.kmdNum1.Click += new System.EventHandler(this.kmdNum_Click);
            // 
            // kmdNumB
            // 
            this.kmdNumB.DirtyPaletteCounter = 155;
            this.kmdNumB.Location = new System.Drawing.Point(190, 81);
            this.kmdNumB.Name = "kmdNumB";
            this.kmdNumB.Size = new System.Drawing.Size(31, 25);
            this.kmdNumB.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.kmdNumB.StateCommon.Back.Color2 = System.Drawing.Color.White;
            this.kmdNumB.TabIndex = 5;
            this.kmdNumB.Text = "B";
            this.kmdNumB.Values.ExtraText = "";
            this.kmdNumB.Values.Image = null;
            this.kmdNumB.Values.ImageStates.ImageCheckedNormal = null;
            this.kmdNumB.Values.ImageStates.ImageCheckedPressed = null;
            this.kmdNumB.Values.ImageStates.ImageCheckedTracking = null;
            this.kmdNumB.Values.Text = "B";
            this.kmdNumB.Click += new System.EventHandler(this.kmdNum_Click);
            // 
            // kmdNum2
            // 
            this.kmdNum2.DirtyPaletteCounter = 139;
            this.kmdNum2.Location = new System.Drawing.Point(60, 19);
            this.kmdNum2.Name = "kmdNum2";
            this.kmdNum2.Size = new System.Drawing.Size(31, 25);
            this.kmdNum2.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.kmdNum2.StateCommon.Back.Color2 = System.Drawing.Color.White;
            this.kmdNum2.TabIndex = 5;
            this.kmdNum2.Text = "2";
            this.kmdNum2.Values.ExtraText = "";
            this.kmdNum2.Values.Image = null;
            this.kmdNum2.Values.ImageStates.ImageCheckedNormal = null;
            this.kmdNum2.Values.ImageStates.ImageCheckedPressed = null;
            this.kmdNum2.Values.ImageStates.ImageCheckedTracking = null;
            this.kmdNum2.Values.Text = "2";
            this.kmdNum2.Click += new System.EventHandler(this.kmdNum_Click);
            // 
            // kmdNumC
            // 
            this.kmdNumC.DirtyPaletteCounter = 155;
            this.kmdNumC.Location = new System.Drawing.Point(227, 81);
            this.kmdNumC.Name = "kmdNumC";
            this.kmdNumC.Size = new System.Drawing.Size(31, 25);
            this.kmdNumC.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.kmdNumC.StateCommon.Back.Color2 = System.Drawing.Color.White;
            this.kmdNumC.TabIndex = 5;
            this.kmdNumC.Text = "C";
            this.kmdNumC.Values.ExtraText = "";
            this.kmdNumC.Values.Image = null;
            this.kmdNumC.Values.ImageStates.ImageCheckedNormal = null;
            this.kmdNumC.Values.ImageStates.ImageCheckedPressed = null;
            this.kmdNumC.Values.ImageStates.ImageCheckedTracking = null;
            this.kmdNumC.Values.Text = "C";
            this.kmdNumC.Click += new System.EventHandler(this.kmdNum_Click);
            // 
            // kmdNum9
            // 
            this.kmdNum9.DirtyPaletteCounter = 139;
            this.kmdNum9.Location = new System.Drawing.Point(97, 81);
            this.kmdNum9.Name = "kmdNum9";
            this.kmdNum9.Size = new System.Drawing.Size(31, 25);
            this.kmdNum9.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.kmdNum9.StateCommon.Back.Color2 = System.Drawing.Color.White;
            this.kmdNum9.TabIndex = 5;
            this.kmdNum9.Text = "9";
            this.kmdNum9.Values.ExtraText = "";
            this.kmdNum9.Values.Image = null;
            this.kmdNum9.Values.ImageStates.ImageCheckedNormal = null;
            this.kmdNum9.Values.ImageStates.ImageCheckedPressed = null;
            this.kmdNum9.Values.ImageStates.ImageCheckedTracking = null;
            this.kmdNum9.Values.Text = "9";
            this.kmdNum9.Click += new System.EventHandler(this.kmdNum_Click);
            // 
            // kmdNumSpace
            // 
            this.kmdNumSpace.DirtyPaletteCounter = 155;
            this.kmdNumSpace.Location = new System.Drawing.Point(190, 112);
            this.kmdNumSpace.Name = "kmdNumSpace";
            this.kmdNumSpace.Size = new System.Drawing.Size(68, 25);
            this.kmdNumSpace.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.kmdNumSpace.StateCommon.Back.Color2 = System.Drawing.Color.White;
            this.kmdNumSpace.TabIndex = 5;
            this.kmdNumSpace.Text = "SPACE";
            this.kmdNumSpace.Values.ExtraText = "";
            this.kmdNumSpace.Values.Image = null;
            this.kmdNumSpace.Values.ImageStates.ImageCheckedNormal = null;
            this.kmdNumSpace.Values.ImageStates.ImageCheckedPressed = null;
            this.kmdNumSpace.Values.ImageStates.ImageCheckedTracking = null;
            this.kmdNumSpace.Values.Text = "SPACE";
            this.kmdNumSpace.Click += new System.EventHandler(this.kmdNum_Click);
            // 
            // kmdNum3
            // 
            this.kmdNum3.DirtyPaletteCounter = 139;
            this.kmdNum3.Location = new System.Drawing.Point(97, 19);
            this.kmdNum3.Name = "kmdNum3";
            this.kmdNum3.Size = new System.Drawing.Size(31, 25);
            this.kmdNum3.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.kmdNum3.StateCommon.Back.Color2 = System.Drawing.Color.White;
            this.kmdNum3.TabIndex = 5;
            this.kmdNum3.Text = "3";
            this.kmdNum3.Values.ExtraText = "";
            this.kmdNum3.Values.Image = null;
            this.kmdNum3.Values.ImageStates.ImageCheckedNormal = null;
            this.kmdNum3.Values.ImageStates.ImageCheckedPressed = null;
            this.kmdNum3.Values.ImageStates.ImageCheckedTracking = null;
            this.kmdNum3.Values.Text = "3";
            this.kmdNum3.Click += new System.EventHandler(this.kmdNum_Click);
            // 
            // kmdNumD
            // 
            this.kmdNumD.DirtyPaletteCounter = 155;
            this.kmdNumD.Location = new System.Drawing.Point(153, 112);
            this.kmdNumD.Name = "kmdNumD";
            this.kmdNumD.Size = new System.Drawing.Size(31, 25);
            this.kmdNumD.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.kmdNumD.StateCommon.Back.Color2 = System.Drawing.Color.White;
            this.kmdNumD.TabIndex = 5;
            this.kmdNumD.Text = "D";
            this.kmdNumD.Values.ExtraText = "";
            this.kmdNumD.Values.Image = null;
            this.kmdNumD.Values.ImageStates.ImageCheckedNormal = null;
            this.kmdNumD.Values.ImageStates.ImageCheckedPressed = null;
            this.kmdNumD.Values.ImageStates.ImageCheckedTracking = null;
            this.kmdNumD.Values.Text = "D";
            this.kmdNumD.Click += new System.EventHandler(this.kmdNum_Click);
            // 
            // kmdNum0
            // 
            this.kmdNum0.DirtyPaletteCounter = 139;
            this.kmdNum0.Location = new System.Drawing.Point(23, 112);
            this.kmdNum0.Name = "kmdNum0";
            this.kmdNum0.Size = new System.Drawing.Size(105, 25);
            this.kmdNum0.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.kmdNum0.StateCommon.Back.Color2 = System.Drawing.Color.White;
            this.kmdNum0.TabIndex = 5;
            this.kmdNum0.Text = "0";
            this.kmdNum0.Values.ExtraText = "";
            this.kmdNum0.Values.Image = null;
            this.kmdNum0.Values.ImageStates.ImageCheckedNormal = null;
            this.kmdNum0.Values.ImageStates.ImageCheckedPressed = null;
            this.kmdNum0.Values.ImageStates.ImageCheckedTracking = null;
            this.kmdNum0.Values.Text = "0";
            this.kmdNum0.Click += new System.EventHandler(this.kmdNum_Click);
            // 
            // kmdNum8
            // 
            this.kmdNum8.DirtyPaletteCounter = 139;
            this.kmdNum8.Location = new System.Drawing.Point(60, 81);
            this.kmdNum8.Name = "kmdNum8";
            this.kmdNum8.Size = new System.Drawing.Size(31, 25);
            this.kmdNum8.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.kmdNum8.StateCommon.Back.Color2 = System.Drawing.Color.White;
            this.kmdNum8.TabIndex = 5;
            this.kmdNum8.Text = "8";
            this.kmdNum8.Values.ExtraText = "";
            this.kmdNum8.Values.Image = null;
            this.kmdNum8.Values.ImageStates.ImageCheckedNormal = null;
            this.kmdNum8.Values.ImageStates.ImageCheckedPressed = null;
            this.kmdNum8.Values.ImageStates.ImageCheckedTracking = null;
            this.kmdNum8.Values.Text = "8";
            this.kmdNum8.Click += new System.EventHandler(this.kmdNum_Click);
            // 
            // kmdNum4
            // 
            this.kmdNum4.DirtyPaletteCounter = 139;
            this.kmdNum4.Location = new System.Drawing.Point(23, 50);
            this.kmdNum4.Name = "kmdNum4";
            this.kmdNum4.Size = new System.Drawing.Size(31, 25);
            this.kmdNum4.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.kmdNum4.StateCommon.Back.Color2 = System.Drawing.Color.White;
            this.kmdNum4.TabIndex = 5;
            this.kmdNum4.Text = "4";
            this.kmdNum4.Values.ExtraText = "";
            this.kmdNum4.Values.Image = null;
            this.kmdNum4.Values.ImageStates.ImageCheckedNormal = null;
            this.kmdNum4.Values.ImageStates.ImageCheckedPressed = null;
            this.kmdNum4.Values.ImageStates.ImageCheckedTracking = null;
            this.kmdNum4.Values.Text = "4";
            this.kmdNum4.Click += new System.EventHandler(this.kmdNum_Click);
            // 
            // kmdNum7
            // 
            this.kmdNum7.DirtyPaletteCounter = 139;
            this.kmdNum7.Location = new System.Drawing.Point(22, 81);
            this.kmdNum7.Name = "kmdNum7";
            this.kmdNum7.Size = new System.Drawing.Size(31, 25);
            this.kmdNum7.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.kmdNum7.StateCommon.Back.Color2 = System.Drawing.Color.White;
            this.kmdNum7.TabIndex = 5;
            this.kmdNum7.Text = "7";
            this.kmdNum7.Values.ExtraText = "";
            this.kmdNum7.Values.Image = null;
            this.kmdNum7.Values.ImageStates.ImageCheckedNormal = null;
            this.kmdNum7.Values.ImageStates.ImageCheckedPressed = null;
            this.kmdNum7.Values.ImageStates.ImageCheckedTracking = null;
            this.kmdNum7.Values.Text = "7";
            this.kmdNum7.Click += new System.EventHandler(this.kmdNum_Click);
            // 
            // kmdNum5
            // 
            this.kmdNum5.DirtyPaletteCounter = 139;
            this.kmdNum5.Location = new System.Drawing.Point(60, 50);
            this.kmdNum5.Name = "kmdNum5";
            this.kmdNum5.Size = new System.Drawing.Size(31, 25);
            this.kmdNum5.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.kmdNum5.StateCommon.Back.Color2 = System.Drawing.Color.White;
            this.kmdNum5.TabIndex = 5;
            this.kmdNum5.Text = "5";
            this.kmdNum5.Values.ExtraText = "";
            this.kmdNum5.Values.Image = null;
            this.kmdNum5.Values.ImageStates.ImageCheckedNormal = null;
            this.kmdNum5.Values.ImageStates.ImageCheckedPressed = null;
            this.kmdNum5.Values.ImageStates.ImageCheckedTracking = null;
            this.kmdNum5.Values.Text = "5";
            this.kmdNum5.Click += new System.EventHandler(this.kmdNum_Click);
            // 
            // kmdNum6
            // 
            this.kmdNum6.DirtyPaletteCounter = 139;
            this.kmdNum6.Location = new System.Drawing.Point(97, 50);
            this.kmdNum6.Name = "kmdNum6";
            this.kmdNum6.Size = new System.Drawing.Size(31, 25);
            this.kmdNum6.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.kmdNum6.StateCommon.Back.Color2 = System.Drawing.Color.White;
            this.kmdNum6.TabIndex = 5;
            this.kmdNum6.Text = "6";
            this.kmdNum6.Values.ExtraText = "";
            this.kmdNum6.Values.Image = null;
            this.kmdNum6.Values.ImageStates.ImageCheckedNormal = null;
            this.kmdNum6.Values.ImageStates.ImageCheckedPressed = null;
            this.kmdNum6.Values.ImageStates.ImageCheckedTracking = null;
            this.kmdNum6.Values.Text = "6";
            this.kmdNum6.Click += new System.EventHandler(this.kmdNum_Click);
            // 
            // radSavings
            // 
            this.radSavings.AutoSize = true;
            this.radSavings.BackColor = System.Drawing.Color.Transparent;
            this.radSavings.Location = new System.Drawing.Point(224, 19);
            this.radSavings.Name = "radSavings";
            this.radSavings.Size = new System.Drawing.Size(63, 17);
            this.radSavings.TabIndex = 1;
            this.radSavings.TabStop = true;
            this.radSavings.Text = "Savings";
            this.radSavings.UseVisualStyleBackColor = false;
            // 
            // txtMICRSample
            // 
            this.txtMICRSample.BackColor = System.Drawing.SystemColors.Info;
            this.txtMICRSample.Location = new System.Drawing.Point(65, 44);
            this.txtMICRSample.Name = "txtMICRSample";
            this.txtMICRSample.Size = new System.Drawing.Size(288, 20);
            this.txtMICRSample.TabIndex = 4;
            this.txtMICRSample.Text = "A111111111A 22222222C";
            this.txtMICRSample.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMICRSample_KeyPress);
            // 
            // radChecking
            // 
            this.radChecking.AutoSize = true;
            this.radChecking.BackColor = System.Drawing.Color.Transparent;
            this.radChecking.Location = new System.Drawing.Point(133, 19);
            this.radChecking.Name = "radChecking";
            this.radChecking.Size = new System.Drawing.Size(70, 17);
            this.radChecking.TabIndex = 0;
            this.radChecking.TabStop = true;
            this.radChecking.Text = "Checking";
            this.radChecking.UseVisualStyleBackColor = false;
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.PersonalZipTextBox);
            this.groupBox2.Controls.Add(label1);
            this.groupBox2.Controls.Add(label2);
            this.groupBox2.Controls.Add(this.personalNameTextBox);
            this.groupBox2.Controls.Add(this.personalAddress2TextBox);
            this.groupBox2.Controls.Add(this.personalAddress1TextBox);
            this.groupBox2.Controls.Add(label3);
            this.groupBox2.Controls.Add(label4);
            this.groupBox2.Controls.Add(label5);
            this.groupBox2.Controls.Add(this.personalCityTextBox);
            this.groupBox2.Controls.Add(this.personalStateTextBox);
            this.groupBox2.Controls.Add(label6);
            this.groupBox2.Location = new System.Drawing.Point(15, 267);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(207, 184);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "My Information";
            // 
            // PersonalZipTextBox
            // 
            this.PersonalZipTextBox.Location = new System.Drawing.Point(71, 151);
            this.PersonalZipTextBox.Mask = "CCCCCCCCCC";
            this.PersonalZipTextBox.Name = "PersonalZipTextBox";
            this.PersonalZipTextBox.PromptChar = ' ';
            this.PersonalZipTextBox.Size = new System.Drawing.Size(69, 20);
            this.PersonalZipTextBox.TabIndex = 5;
            this.PersonalZipTextBox.Enter += new System.EventHandler(this.txtBankZip_Enter);
            this.PersonalZipTextBox.Click += new System.EventHandler(this.PersonalZipTextBox_Click);
            // 
            // personalNameTextBox
            // 
            this.personalNameTextBox.Location = new System.Drawing.Point(72, 21);
            this.personalNameTextBox.Name = "personalNameTextBox";
            this.personalNameTextBox.Size = new System.Drawing.Size(100, 20);
            this.personalNameTextBox.TabIndex = 0;
            this.personalNameTextBox.Enter += new System.EventHandler(this.txtBankName_Enter);
            this.personalNameTextBox.TextChanged += new System.EventHandler(this.TextFieldChanged);
            // 
            // personalAddress2TextBox
            // 
            this.personalAddress2TextBox.Location = new System.Drawing.Point(72, 73);
            this.personalAddress2TextBox.Name = "personalAddress2TextBox";
            this.personalAddress2TextBox.Size = new System.Drawing.Size(100, 20);
            this.personalAddress2TextBox.TabIndex = 2;
            this.personalAddress2TextBox.Enter += new System.EventHandler(this.txtBankAddress_Enter);
            this.personalAddress2TextBox.TextChanged += new System.EventHandler(this.TextFieldChanged);
            // 
            // personalAddress1TextBox
            // 
            this.personalAddress1TextBox.Location = new System.Drawing.Point(72, 47);
            this.personalAddress1TextBox.Name = "personalAddress1TextBox";
            this.personalAddress1TextBox.Size = new System.Drawing.Size(100, 20);
            this.personalAddress1TextBox.TabIndex = 1;
            this.personalAddress1TextBox.Enter += new System.EventHandler(this.txtBankAddress_Enter);
            this.personalAddress1TextBox.TextChanged += new System.EventHandler(this.TextFieldChanged);
            // 
            // personalCityTextBox
            // 
            this.personalCityTextBox.Location = new System.Drawing.Point(72, 99);
            this.personalCityTextBox.Name = "personalCityTextBox";
            this.personalCityTextBox.Size = new System.Drawing.Size(100, 20);
            this.personalCityTextBox.TabIndex = 3;
            this.personalCityTextBox.Enter += new System.EventHandler(this.txtBankZip_Enter);
            this.personalCityTextBox.TextChanged += new System.EventHandler(this.TextFieldChanged);
            // 
            // personalStateTextBox
            // 
            this.personalStateTextBox.Location = new System.Drawing.Point(72, 125);
            this.personalStateTextBox.MaxLength = 2;
            this.personalStateTextBox.Name = "personalStateTextBox";
            this.personalStateTextBox.Size = new System.Drawing.Size(30, 20);
            this.personalStateTextBox.TabIndex = 4;
            this.personalStateTextBox.Enter += new System.EventHandler(this.txtBankState_Enter);
            this.personalStateTextBox.TextChanged += new System.EventHandler(this.TextFieldChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.zipCodeTextBox);
            this.groupBox1.Controls.Add(bankNameLabel);
            this.groupBox1.Controls.Add(address1Label);
            this.groupBox1.Controls.Add(this.bankNameTextBox);
            this.groupBox1.Controls.Add(this.address2TextBox);
            this.groupBox1.Controls.Add(this.address1TextBox);
            this.groupBox1.Controls.Add(zipCodeLabel);
            this.groupBox1.Controls.Add(stateLabel);
            this.groupBox1.Controls.Add(address2Label);
            this.groupBox1.Controls.Add(this.cityTextBox);
            this.groupBox1.Controls.Add(this.stateTextBox);
            this.groupBox1.Controls.Add(cityLabel);
            this.groupBox1.Location = new System.Drawing.Point(239, 267);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(207, 184);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Bank Information";
            // 
            // zipCodeTextBox
            // 
            this.zipCodeTextBox.Location = new System.Drawing.Point(78, 151);
            this.zipCodeTextBox.Mask = "CCCCCCCCCC";
            this.zipCodeTextBox.Name = "zipCodeTextBox";
            this.zipCodeTextBox.PromptChar = ' ';
            this.zipCodeTextBox.Size = new System.Drawing.Size(69, 20);
            this.zipCodeTextBox.TabIndex = 5;
            this.zipCodeTextBox.Enter += new System.EventHandler(this.txtBankZip_Enter);
            // 
            // bankNameTextBox
            // 
            this.bankNameTextBox.Location = new System.Drawing.Point(79, 21);
            this.bankNameTextBox.Name = "bankNameTextBox";
            this.bankNameTextBox.Size = new System.Drawing.Size(100, 20);
            this.bankNameTextBox.TabIndex = 0;
            this.bankNameTextBox.Enter += new System.EventHandler(this.txtBankName_Enter);
            this.bankNameTextBox.TextChanged += new System.EventHandler(this.TextFieldChanged);
            // 
            // address2TextBox
            // 
            this.address2TextBox.Location = new System.Drawing.Point(79, 73);
            this.address2TextBox.Name = "address2TextBox";
            this.address2TextBox.Size = new System.Drawing.Size(100, 20);
            this.address2TextBox.TabIndex = 2;
            this.address2TextBox.Enter += new System.EventHandler(this.txtBankAddress_Enter);
            this.address2TextBox.TextChanged += new System.EventHandler(this.TextFieldChanged);
            // 
            // address1TextBox
            // 
            this.address1TextBox.Location = new System.Drawing.Point(79, 47);
            this.address1TextBox.Name = "address1TextBox";
            this.address1TextBox.Size = new System.Drawing.Size(100, 20);
            this.address1TextBox.TabIndex = 1;
            this.address1TextBox.Enter += new System.EventHandler(this.txtBankAddress_Enter);
            this.address1TextBox.TextChanged += new System.EventHandler(this.TextFieldChanged);
            // 
            // cityTextBox
            // 
            this.cityTextBox.Location = new System.Drawing.Point(79, 99);
            this.cityTextBox.Name = "cityTextBox";
            this.cityTextBox.Size = new System.Drawing.Size(100, 20);
            this.cityTextBox.TabIndex = 3;
            this.cityTextBox.Enter += new System.EventHandler(this.txtBankZip_Enter);
            this.cityTextBox.TextChanged += new System.EventHandler(this.TextFieldChanged);
            // 
            // stateTextBox
            // 
            this.stateTextBox.Location = new System.Drawing.Point(79, 125);
            this.stateTextBox.MaxLength = 2;
            this.stateTextBox.Name = "stateTextBox";
            this.stateTextBox.Size = new System.Drawing.Size(30, 20);
            this.stateTextBox.TabIndex = 4;
            this.stateTextBox.Enter += new System.EventHandler(this.txtBankState_Enter);
            this.stateTextBox.TextChanged += new System.EventHandler(this.TextFieldChanged);
            // 
            // accountNameTextBox
            // 
            this.accountNameTextBox.Location = new System.Drawing.Point(208, 10);
            this.accountNameTextBox.Name = "accountNameTextBox";
            this.accountNameTextBox.Size = new System.Drawing.Size(168, 20);
            this.accountNameTextBox.TabIndex = 0;
            this.accountNameTextBox.Enter += new System.EventHandler(this.txtAccountName_Enter);
            this.accountNameTextBox.TextChanged += new System.EventHandler(this.TextFieldChanged);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel1.Controls.Add(this.kmdUpdate);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 516);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(541, 33);
            this.flowLayoutPanel1.TabIndex = 2;
            // 
            // kmdUpdate
            // 
            this.kmdUpdate.DirtyPaletteCounter = 139;
            this.kmdUpdate.Enabled = false;
            this.kmdUpdate.Location = new System.Drawing.Point(448, 3);
            this.kmdUpdate.Name = "kmdUpdate";
            this.kmdUpdate.Size = new System.Drawing.Size(90, 25);
            this.kmdUpdate.TabIndex = 0;
            this.kmdUpdate.Text = "Update";
            this.kmdUpdate.Values.ExtraText = "";
            this.kmdUpdate.Values.Image = null;
            this.kmdUpdate.Values.ImageStates.ImageCheckedNormal = null;
            this.kmdUpdate.Values.ImageStates.ImageCheckedPressed = null;
            this.kmdUpdate.Values.ImageStates.ImageCheckedTracking = null;
            this.kmdUpdate.Values.Text = "Update";
            this.kmdUpdate.Click += new System.EventHandler(this.kmdUpdate_Click);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // AccountEditorControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.headerGroup);
            this.Name = "AccountEditorControl";
            this.Size = new System.Drawing.Size(543, 599);
            this.Load += new System.EventHandler(this.AccountEditorControl_Load);
            ((System.ComponentModel.ISupportInitialize)headerGroup.Panel).EndInit();
            headerGroup.Panel.ResumeLayout(false);
            headerGroup.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)headerGroup).EndInit();
            headerGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)bindingNavigator1).EndInit();
            bindingNavigator1.ResumeLayout(false);
            bindingNavigator1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)depositAccountsBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)kryptonGroup2.Panel).EndInit();
            kryptonGroup2.Panel.ResumeLayout(false);
            kryptonGroup2.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)kryptonGroup2).EndInit();
            kryptonGroup2.ResumeLayout(false);
            groupBox3.ResumeLayout(false);
            groupBox3.PerformLayout();
            grpNumbersAndSymbols.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)kmdNumA).EndInit();
            ((System.ComponentModel.ISupportInitialize)kmdClear).EndInit();
            ((System.ComponentModel.ISupportInitialize)kmdNum1).EndInit();
            ((System.ComponentModel.ISupportInitialize)kmdNumB).EndInit();
            ((System.ComponentModel.ISupportInitialize)kmdNum2).EndInit();
            ((System.ComponentModel.ISupportInitialize)kmdNumC).EndInit();
            ((System.ComponentModel.ISupportInitialize)kmdNum9).EndInit();
            ((System.ComponentModel.ISupportInitialize)kmdNumSpace).EndInit();
            ((System.ComponentModel.ISupportInitialize)kmdNum3).EndInit();
            ((System.ComponentModel.ISupportInitialize)kmdNumD).EndInit();
            ((System.ComponentModel.ISupportInitialize)kmdNum0).EndInit();
            ((System.ComponentModel.ISupportInitialize)kmdNum8).EndInit();
            ((System.ComponentModel.ISupportInitialize)kmdNum4).EndInit();
            ((System.ComponentModel.ISupportInitialize)kmdNum7).EndInit();
            ((System.ComponentModel.ISupportInitialize)kmdNum5).EndInit();
            ((System.ComponentModel.ISupportInitialize)kmdNum6).EndInit();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            flowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)kmdUpdate).EndInit();
            ((System.ComponentModel.ISupportInitialize)errorProvider1).EndInit();
            ResumeLayout(false);

        }

        private KryptonHeaderGroup headerGroup;
        private KryptonButton kmdUpdate;
        private FlowLayoutPanel flowLayoutPanel1;
        private KryptonGroup kryptonGroup2;
        private TextBox address1TextBox;
        private TextBox address2TextBox;
        private TextBox cityTextBox;
        private TextBox stateTextBox;
        private TextBox accountNameTextBox;
        private GroupBox groupBox1;
        private TextBox bankNameTextBox;
        private BindingNavigator bindingNavigator1;
        private ToolStripLabel bindingNavigatorCountItem;
        private ToolStripButton bindingNavigatorMoveFirstItem;
        private ToolStripButton bindingNavigatorMovePreviousItem;
        private ToolStripSeparator bindingNavigatorSeparator;
        private ToolStripTextBox bindingNavigatorPositionItem;
        private ToolStripSeparator bindingNavigatorSeparator1;
        private ToolStripButton bindingNavigatorMoveNextItem;
        private ToolStripButton bindingNavigatorMoveLastItem;
        private ToolStripSeparator bindingNavigatorSeparator2;
        private BindingSource depositAccountsBindingSource;
        private MaskedTextBox zipCodeTextBox;
        private GroupBox groupBox2;
        private MaskedTextBox PersonalZipTextBox;
        private TextBox personalNameTextBox;
        private TextBox personalAddress2TextBox;
        private TextBox personalAddress1TextBox;
        private TextBox personalCityTextBox;
        private TextBox personalStateTextBox;
        private ErrorProvider errorProvider1;
        private RadioButton radChecking;
        private RadioButton radSavings;
        private GroupBox groupBox3;
        private KryptonButton kmdNum1;
        private KryptonButton kmdNumA;
        private KryptonButton kmdNumB;
        private KryptonButton kmdNumC;
        private KryptonButton kmdNumD;
        private GroupBox grpNumbersAndSymbols;
        private KryptonButton kmdNum2;
        private KryptonButton kmdNum9;
        private KryptonButton kmdNum3;
        private KryptonButton kmdNum8;
        private KryptonButton kmdNum4;
        private KryptonButton kmdNum7;
        private KryptonButton kmdNum5;
        private KryptonButton kmdNum6;
        private KryptonButton kmdClear;
        private KryptonButton kmdNumSpace;
        private KryptonButton kmdNum0;
        private TextBox txtMICRSample;




        private GenericEventHandler<AccountEditorControl, DepositAccount> onUpdate;
        public event GenericEventHandler<AccountEditorControl, DepositAccount> OnUpdate
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                onUpdate = (GenericEventHandler<AccountEditorControl, DepositAccount>)Delegate.Combine(onUpdate, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                onUpdate = (GenericEventHandler<AccountEditorControl, DepositAccount>)Delegate.Remove(onUpdate, value);
            }
        }


    }
}
