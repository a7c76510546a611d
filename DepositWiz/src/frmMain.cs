/*
 * Drives the main window, which has an account list, a slip list and a right pane that shows one
 * of three overlapping views. One account binding source is pointed at either the local or the
 * network account list of the DepositAccountBLL singleton. Each time the current account changes,
 * the slip binding source is re-pointed at that account's slip list, so the two lists stay linked.
 * Menu, toolbar, button and context-menu handlers mostly call a few shared helpers:
 * CreateNewAccount, CreateNewDepositSlip, SaveSettings and RefreshUI. Data is written to the
 * stores only on an explicit save, or when the user answers Yes to the prompt while closing.
 */
#region usings

using System;
using System.Linq;
using System.Windows.Forms;
using ProviderLib.BusinessLogicLayerV2;
using DepositWiz.Definitions;
using ProviderLib;
using System.Threading;
using DepositWiz.Util;

#endregion
namespace DepositWiz
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Created once along with the form and reused. The refresh handler rebinds this same
        /// instance, and the fast-fill menu item opens it with either the local or the network
        /// lists.
        /// </summary>
        frmFastFill fastFillWindow = new frmFastFill();

        /// <summary>
        /// All three right-pane controls are docked Fill in the same panel, so ChangeView chooses
        /// one by z-order rather than by layout.
        /// </summary>
        public enum PanelView { LinkHelper, AccountEditor, DepositSlipEditor }

        /// <summary>
        /// Set by the constructor and returned by Instance. It is null until a frmMain has been
        /// constructed, and it holds the most recently constructed one.
        /// </summary>
        static frmMain mainWindow; 
        public frmMain()
        {
            InitializeComponent();
            // Hooked here in code, next to the CurrentChanged handler wired by the designer. It is
            // hooked before the data source is attached so that the position change caused by
            // attaching already reaches it.
            displayAccountsBindingSource.PositionChanged += displayAccountsBindingSource_PositionChanged;

            // Skipped in the designer so that the business-layer singleton is not touched at
            // design time.
            if (GuiHelper.NotInDesignMode)
            {
                // Starts in local mode, matching the designer, which makes the Local Accounts
                // button the checked button of the check set.
                AttachLocalDataSource();
            }

            mainWindow = this;
        }

        #region Public Methods

        public static frmMain Instance
        {
            get { return frmMain.mainWindow; }
        }


        #endregion

        #region Private Methods

        private void AttachLocalDataSource()
        {
            // Both attach methods use the same singleton and differ only in DataMember. That
            // string must match a property name on DepositAccountBLL.
            displayAccountsBindingSource.DataSource = ProviderLib.BusinessLogicLayerV2.DepositAccountBLL.Instance;
            displayAccountsBindingSource.DataMember = "DepositAccounts";
            AttachControlBindings();
        }

        private void AttachNetworkDataSource()
        {
            displayAccountsBindingSource.DataSource = ProviderLib.BusinessLogicLayerV2.DepositAccountBLL.Instance;
            displayAccountsBindingSource.DataMember = "NetworkDepositAccounts";
            AttachControlBindings();
        }

        private void AttachNullDataSource()
        {
            // With no source the account list is empty and Current becomes null, so the
            // CurrentChanged handler also sets the slip source to null.
            displayAccountsBindingSource.DataSource = null;
            displayAccountsBindingSource.DataMember = "";
            AttachControlBindings();
        }

        private void AttachControlBindings()
        {
            // Reassigns both list DataSources and DisplayMembers every time. RefreshUI relies on
            // this to rebind after the data behind the lists has been replaced.
            this.lstDepositAccounts.DataSource = this.displayAccountsBindingSource;
            this.lstDepositAccounts.DisplayMember = "AccountName";
            
            this.lstDepositSlips.DataSource = this.displayDepositSlipsBindingSource;
            this.lstDepositSlips.DisplayMember = "DepositName";
        }

        /// <summary>
        /// Only shows and raises the requested control and never hides the others, which stay
        /// underneath. For the slip editor it sets Enabled rather than Visible.
        /// </summary>
        private void ChangeView(PanelView view)
        {
            if (view == PanelView.LinkHelper)
            {
                lnkHelper.Visible = true;
                lnkHelper.BringToFront();
            }
            else if (view == PanelView.AccountEditor)
            {
                accountEditorControl1.Visible = true;
                accountEditorControl1.BringToFront();
            }
            else if (view == PanelView.DepositSlipEditor)
            {
                depositSlipEditorControl1.Enabled = true;
                depositSlipEditorControl1.BringToFront();
            }
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            RefreshUI();

            // Runs the activation check on a separate thread that is never joined, so the check
            // runs alongside the rest of Load.
            new Thread(LicenseService.CheckProductActivationState).Start();


            if (!SystemSettings.Instance.Registered)
            {
                // If GetTrialDaysLeft returns 12, for example, the title gets " -- UNREGISTERED
                // TRIAL VERSION (12 days left)" appended.
                Text += " -- UNREGISTERED TRIAL VERSION (" + LicenseService.GetTrialDaysLeft() + " days left)";
                buyDepositWizToolStripButton.Enabled = true;
            }
            else
            {
                buyDepositWizToolStripButton.Enabled = false;
                buyDepositWizToolStripButton.Visible = false;
            }

            if (SystemSettings.Instance.UseNetworkDataSource)
            {
                // Appended after any trial text, so both suffixes can appear together.
                this.Text += " - Network Mode Enabled";
            }

            // Picks the right-pane view from how many items the two lists hold once they are
            // bound.
            CheckShowLinkHelper();

            GuiHelper.SetForegroundWindow(this);
        }



        private void RefreshUI()
        {
            AttachControlBindings();
        }

        //Refreshes only the deposit accounts list
        private void RefreshAccountsList()
        {
            // Passing false rereads the items without rereading the property schema.
            displayAccountsBindingSource.ResetBindings(false);
        }

        //Refreshes only the deposit slips
        private void RefreshDepositSlipsList()
        {
            displayDepositSlipsBindingSource.ResetBindings(false);
        }

        private void ShowLinkWizard(LinkHelper helpType)
        {
            // The Tag records which action the link should run when clicked. The text comes from
            // the StringEnum value attached to that enum member.
            lnkHelper.Tag = helpType;
            lnkHelper.Text = Util.StringEnum.GetStringValue(helpType);

            ChangeView(PanelView.LinkHelper);
        }

        //Handles the special link helper window to create things that don't exist.
        private void lnkHelper_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Tag is set only by ShowLinkWizard. With no Tag, a click clears the text and does
            // nothing else.
            if (lnkHelper.Tag == null)
            {
                lnkHelper.Text = "";
                return;
            }

            //Create a new account
            if ((LinkHelper)lnkHelper.Tag == LinkHelper.CreateAccounts)
            {
                CreateNewAccount();
            }

            //Create new deposit slip in the currently selected account
            if ((LinkHelper)lnkHelper.Tag == LinkHelper.CreateDepositSlip)
            {
                CreateNewDepositSlip();
            }

            //They want to set up networking from the options window
            if ((LinkHelper)lnkHelper.Tag == LinkHelper.EnableNetworking)
            {
                ShowOptionsWindow();
            }

        }

        private void CreateNewAccount()
        {
            DepositAccount newAccount = null;
            
            // Only the local check decides this, so any state other than local creates a network
            // account.
            if (IsLocalPageSelected())
            {
                newAccount = DepositAccountBLL.Instance.CreateNewDepositAccount();
            }
            else
            {
                newAccount = DepositAccountBLL.Instance.CreateNewNetworkDepositAccount();
            }

            // The message is shown and nothing else changes, so the current selection and view
            // stay as they were.
            if (newAccount == null)
            {
                MessageBox.Show("Error creating account.  If you're trying to use networking, try restarting this copy of DepositWiz.");
                return;
            }

            // Moving the position makes the new account current, which raises CurrentChanged and
            // opens it in the editor. The explicit edit below repeats that step.
            this.displayAccountsBindingSource.Position = this.displayAccountsBindingSource.IndexOf(newAccount);

            accountEditorControl1.EditDepositAccount(newAccount);
            ChangeView(PanelView.AccountEditor);

            RefreshUI();
        }

        //Attempts to retrieve the currently selected account and adds
        //a deposit slip to it.
        private void CreateNewDepositSlip()
        {
            // Returns early when no account is current, which happens when the list is empty or
            // the data source is null.
            if (GetCurrentDepositAccount() == null)
            {
                MessageBox.Show("First select or create a new deposit account before adding a new deposit slip.");
                return;
            }

            DepositSlip newSlip = DepositAccountBLL.Instance.CreateNewDepositSlip(GetCurrentDepositAccount());

            // The editor is given the slip before the position moves. Moving the position raises
            // the slip CurrentChanged handler, which edits whatever item sits at that position.
            depositSlipEditorControl1.EditDepositSlip(newSlip);
            displayDepositSlipsBindingSource.Position = displayDepositSlipsBindingSource.IndexOf(newSlip);
            ChangeView(PanelView.DepositSlipEditor);
            RefreshDepositSlipsList();
        }

        //Helper method for referencing the currently selected deposit account
        private DepositAccount GetCurrentDepositAccount()
        {
            return displayAccountsBindingSource.Current as DepositAccount;
        }

        //Helper method for returning the currently selected deposit slip.
        private DepositSlip GetCurrentDepositSlip()
        {
            // Slip list items may come wrapped in ObjectView by the account's binding list view or
            // may be plain DepositSlip objects. Both shapes are unwrapped, and null is returned
            // when nothing is current.
            if (displayDepositSlipsBindingSource.Current is Equin.ApplicationFramework.ObjectView<DepositSlip>)
            {

                Equin.ApplicationFramework.ObjectView<DepositSlip> viewedDepositSlip = displayDepositSlipsBindingSource.Current as Equin.ApplicationFramework.ObjectView<DepositSlip>;
                return viewedDepositSlip.Object;
            }
            else if (displayDepositSlipsBindingSource.Current is DepositSlip)
            {
                return displayDepositSlipsBindingSource.Current as DepositSlip;
            }
            else return null;
        }

        public bool IsNetworkPageSelected()
        {
            // Compares control references. Exactly one button of the check set is checked, so
            // exactly one of these two methods returns true.
            return kchksetLocalNetworkCheckSet.CheckedButton == this.kchkbtnNetworkAccounts;
        }

        public bool IsLocalPageSelected()
        {
            return kchksetLocalNetworkCheckSet.CheckedButton == kchkbtnLocalAccounts;
        }

        private void ctxAddAccount_Click(object sender, EventArgs e)
        {
            CreateNewAccount();
        }

        private void accountEditorControl1_OnUpdate(AccountEditorControl t, DepositAccount u)
        {
            // Rebinds the account list so edits such as a renamed AccountName show up in it.
            RefreshAccountsList();
        }

        //An event handler in case we'd like to do something to the form after the deposit slip
        //has been updated
        private void depositSlipEditorControl1_OnUpdate(DepositSlipEditorControl t)
        {
            RefreshDepositSlipsList();
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Application.Exit still raises FormClosing on open forms, so the save prompt appears
            // on this path as well.
            Application.Exit();
        }

        private void ctxiAddNewDepositSlip_Click(object sender, EventArgs e)
        {
            CreateNewDepositSlip();
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutBox box = new AboutBox();

            // Being owned keeps the box above the main window and closes it together with the main
            // window.
            AddOwnedForm(box);

            // Centers the box over this window. With Left 100, Width 871 and a box 300 wide: 100 +
            // 435 - 150 = 385.
            box.Left = Left + (Width / 2) - (box.Width / 2);
            box.Top = Top + (Height / 2) - (box.Height / 2);

            // Opened modeless, unlike the options and import/export dialogs, which use ShowDialog.
            box.Show();
        }

        private void printPreviewToolStrip_Click(object sender, EventArgs e)
        {
            depositSlipEditorControl1.PrintPreviewCurrentDepositSlip();
        }

        private void printToolStripButton_Click(object sender, EventArgs e)
        {
            depositSlipEditorControl1.PrintCurrentDepositSlip();
        }

        private void newDepositSlipToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CreateNewDepositSlip();
        }

        private void setupNewDepositAccountToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CreateNewAccount();
        }

        private void buyDepositWizToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ProviderLib.Utilities.LaunchPurchasingInformation();
        }

        private void buyDepositWizToolStripButton_Click(object sender, EventArgs e)
        {
            ProviderLib.Utilities.LaunchPurchasingInformation();
        }

        private void optionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowOptionsWindow();

        }

        private void ShowOptionsWindow()
        {
            frmOptions optionsForm = new frmOptions();
            AddOwnedForm(optionsForm);

            // Blocks until the options dialog closes. Nothing is rebound afterwards here, but
            // choosing the network page again re-reads the settings.
            optionsForm.ShowDialog();
        }

        private void previewDepositSlipToolStripMenuItem_Click(object sender, EventArgs e)
        {
            depositSlipEditorControl1.PrintPreviewCurrentDepositSlip();
        }

        private void printDepositSlipToolStripMenuItem_Click(object sender, EventArgs e)
        {
            depositSlipEditorControl1.PrintCurrentDepositSlip();
        }

        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only Yes or No is offered, so closing cannot be cancelled. Answering No closes
            // without saving.
            if (DialogResult.Yes == MessageBox.Show("Would you like to save before exiting?", "DepositWiz", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                SaveSettings();
            }
        }

        private void enterRegistrationCodeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmEnterSerial enterSerial = new frmEnterSerial();
            AddOwnedForm(enterSerial);

            enterSerial.Show();
        }

        private void fastFillSetupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (IsLocalPageSelected())
            {
                // Decided by the current page at click time, so local and network fast-fill lists
                // are never shown at once from here.
                fastFillWindow.ShowLocalFastFillLists();
            }
            else
            {
                fastFillWindow.ShowNetworkFastFillLists();
            }
        }

        private void frmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Ends the message loop so that other forms, such as the reused fast-fill window, do
            // not keep the process alive.
            Application.Exit();
        }

        private void emailSupportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Utilities.OpenWebsiteUrl("http://www.pelvodor.example/Main/ContactUs.aspx", "This will open the PelvoDor's website for email support.");
        }

        private void visitPelvoDorsWebsiteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Utilities.OpenWebsiteUrl("http://www.pelvodor.example", "This will open the PelvoDor Website.");
        }

        private void userGuideToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // help.chm is a relative path, resolved by the help system rather than by this code.
            Help.ShowHelp(this, "help.chm");
        }

        private void kmdAddNewDepositAccount_Click(object sender, EventArgs e)
        {
            CreateNewAccount();
        }

        private void kmdRemoveDepositAccount_Click(object sender, EventArgs e)
        {
            // Requires a selection, then asks for confirmation with Cancel as the default button.
            // The deletion also removes the account's slips.
            if (lstDepositAccounts.SelectedItems.Count == 0)
            {
                MessageBox.Show("Please select a deposit account to delete first.");
                return;
            }

            if (DialogResult.OK == MessageBox.Show("Are you sure you want to delete this deposit account?  All deposit slips associated with this account will be deleted!", "WARNING", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2))
            {
                // Deletes the binding source's current account. The list is bound to that source,
                // so the list selection and Current point to the same item.
                DepositAccountBLL.Instance.DeleteAccount(GetCurrentDepositAccount());
                RefreshUI();
            }
        }

        private void kmdAddNewDepositSlip_Click(object sender, EventArgs e)
        {
            CreateNewDepositSlip();
        }

        private void kmdRemoveDepositSlip_Click(object sender, EventArgs e)
        {

            if (lstDepositSlips.SelectedItems.Count == 0)
            {
                MessageBox.Show("Please select a deposit slip to delete first.");
                return;
            }

            // Deletes the current slip from the current account, then shows the account editor,
            // because the slip editor's slip no longer exists.
            DepositAccountBLL.Instance.DeleteDepositSlip(GetCurrentDepositAccount(), GetCurrentDepositSlip());
            ChangeView(PanelView.AccountEditor);
            RefreshDepositSlipsList();
        }

        private void txtFilter_TextChanged(object sender, EventArgs e)
        {
            if (GetCurrentDepositAccount() == null)
            {
                return;
            }
            // Case-insensitive substring match: "glen" matches "Local Glendale Deposit". The
            // filter is stored on this account's list view and is not reapplied when another
            // account becomes current.
            GetCurrentDepositAccount().DepositSlipsBindingListView.ApplyFilter(ds => ds.DepositName.ToLower().Contains(txtSearch.Text.ToLower()));
            RefreshDepositSlipsList();
        }

        private void refreshToolStripButton_Click(object sender, EventArgs e)
        {
            // Reloads both stores first, then rebinds the editors and the fast-fill window, and
            // last rebinds the two lists, so every view reads the reloaded data.
            DepositAccountBLL.Instance.RefreshDataStore();
            FastFillBLL.Instance.RefreshDataStore();
            accountEditorControl1.RefreshControlBindings();
            depositSlipEditorControl1.RefreshControlBindings();
            fastFillWindow.RefreshControlBindings();
           
            RefreshUI();
        }

        private void SaveSettings()
        {
            // Saves accounts, then fast-fill data, then system settings. Each step runs only if
            // the one before it returned normally.
            DepositAccountBLL.Instance.Save();
            FastFillBLL.Instance.Save();
            SystemSettings.Instance.SaveSettings();
        }


        private void saveToolStripButton_Click(object sender, EventArgs e)
        {
            SaveSettings();
        }

        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveSettings();
        }

        private void exportDepositWizToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmImportExportDepositData exportDepositWiz = new frmImportExportDepositData();
            AddOwnedForm(exportDepositWiz);
            exportDepositWiz.ShowDialog();
            
            // The dialog is modal, so the lists are rebound only after any import has finished.
            RefreshUI();
        }

        private void displayAccountsBindingSource_CurrentChanged(object sender, EventArgs e)
        {

            // Null when the account list is empty or has no data source. In that case the link
            // helper check picks the view instead of the editor.
            DepositAccount account = displayAccountsBindingSource.Current as DepositAccount;

            if (account != null)
            {
                //Edit the account
                this.accountEditorControl1.EditDepositAccount(account);
                this.ChangeView(PanelView.AccountEditor);

            }
            else
            {
                CheckShowLinkHelper();
            }

            // Runs in both branches, so the slip list always follows the current account and is
            // emptied when there is none. DataMember is set after DataSource and names a property
            // on DepositAccount.
            this.displayDepositSlipsBindingSource.DataSource = account;
            this.displayDepositSlipsBindingSource.DataMember = "DepositSlipsBindingListView";
        }

        /// <summary>
        /// Mono raises only PositionChanged, not CurrentChanged, when the first account arrives.
        /// </summary>
        private void displayAccountsBindingSource_PositionChanged(object sender, EventArgs e)
        {
            // Position is -1 for an empty list, so only a real item is forwarded. When both events
            // fire, the CurrentChanged logic runs twice, which repeats the same edit and view
            // change.
            if (displayAccountsBindingSource.Position >= 0 && displayAccountsBindingSource.Position < displayAccountsBindingSource.Count)
            {
                displayAccountsBindingSource_CurrentChanged(sender, e);
            }
        }

        //Edits the currently selected deposit slip.
        private void displayDepositSlipsBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            // Only ObjectView-wrapped slips open the editor here. Any other current value,
            // including null, falls through to the link helper check.
            Equin.ApplicationFramework.ObjectView<DepositSlip> selectedSlip = displayDepositSlipsBindingSource.Current as Equin.ApplicationFramework.ObjectView<DepositSlip>;

            if (selectedSlip != null)
            {
                depositSlipEditorControl1.EditDepositSlip(selectedSlip.Object);
                ChangeView(PanelView.DepositSlipEditor);
            }
            else
            {
                CheckShowLinkHelper();
            }
        }

        private void CheckShowLinkHelper()
        {
            //Check to see if there are any accounts and deposit slips on the lists
            //If not, show the matching link helper
            if (lstDepositAccounts.Items.Count == 0)
            {
                ShowLinkWizard(LinkHelper.CreateAccounts);
            }
            else if (lstDepositSlips.Items.Count == 0)
            {
                ShowLinkWizard(LinkHelper.CreateDepositSlip);
            }
            else
            {
                ChangeView(PanelView.AccountEditor);
            }
        }

        /// <summary>
        /// An empty list shows the matching helper. Otherwise the editor view is raised without
        /// changing the current item, which the binding source tracks on its own.
        /// </summary>
        private void lstDepositAccounts_Click(object sender, EventArgs e)
        {
            if (lstDepositAccounts.Items.Count == 0)
            {
                CheckShowLinkHelper();
            }
            else
            {
                ChangeView(PanelView.AccountEditor);
            }
        }

        private void lstDepositSlips_Click(object sender, EventArgs e)
        {
            if (lstDepositSlips.Items.Count == 0)
            {
                CheckShowLinkHelper();
            }
            else
            {
                ChangeView(PanelView.DepositSlipEditor);
            }
        }

        private void kchksetLocalNetworkCheckSet_CheckedButtonChanged(object sender, EventArgs e)
        {
            if (IsNetworkPageSelected())
            {
                // Networking is not configured: the UI is disabled and the link offers the options
                // window instead.
                if (!SystemSettings.Instance.UseNetworkDataSource)
                {
                    DisableUI();
                    ShowLinkWizard(LinkHelper.EnableNetworking);
                }
                else
                {
                    // Connection and database compatibility are checked in that order. Either
                    // failure leaves the network button checked with a null account source and the
                    // UI disabled.
                    if (!NetworkHelper.VerifyConnection(SystemSettings.Instance.NetworkConnectionString))
                    {
                        MessageBox.Show("Communications Error:  Could not communicate with DepositWiz network server.  The server appears to be offline.  Networking will be disabled.");
                        DisableUI();
                        return;
                    }

                    if (!NetworkHelper.IsDatabaseCompatible(SystemSettings.Instance.NetworkConnectionString))
                    {
                        Version version = NetworkHelper.GetDatabaseVersion(SystemSettings.Instance.NetworkConnectionString);
                        // The first box shows the server's version string, and the second box
                        // states the incompatibility.
                        MessageBox.Show("Compatibility Error: The server is running database version " + version.ToString());
                        MessageBox.Show("This version of DepositWiz is incompatible with the DepositWiz server.", "DepositWiz Server Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        DisableUI();
                        return;
                    }

                    // The UI is enabled before the network data source is attached, so the account
                    // list is rebound while its controls are already usable.
                    EnableUI();
                    khgDepositAccounts.Text = "Network Accounts";
                    fastFillSetupToolStripMenuItem.Text = "Network Fast Fill Setup...";

                    AttachNetworkDataSource();
                    RefreshUI();
                }
            }

            else if (IsLocalPageSelected())
            {
                // The local branch also runs CheckShowLinkHelper. The network success branch
                // leaves the view to the binding events.
                khgDepositAccounts.Text = "Local Accounts";
                fastFillSetupToolStripMenuItem.Text = "Local Fast Fill Setup...";
                EnableUI();
                AttachLocalDataSource();
                RefreshUI();
                CheckShowLinkHelper();
            }
        }

        private void DisableUI()
        {
            ToggleUI(false);
        }

        private void ToggleUI(bool enableValue)
        {
            // Disabling clears the account source first, which empties both lists. Enabling
            // attaches nothing, so callers attach a source themselves afterwards.
            if (!enableValue)
            {
                AttachNullDataSource();
            }

            // Only these four controls are toggled. Toolbar print, save and refresh stay enabled.
            this.fastFillSetupToolStripMenuItem.Enabled = enableValue;
            this.ksplitAccountsDepositsFrame.Enabled = enableValue;
            newDepositSlipToolStripMenuItem.Enabled = enableValue;
            setupNewDepositAccountToolStripMenuItem.Enabled = enableValue;
        }

        private void EnableUI()
        {
            ToggleUI(true);
        }
        #endregion

        private void frmMain_Shown(object sender, EventArgs e)
        {
            // Shown fires after the window is first displayed, so the loading window stays up
            // until the main window is visible.
            frmLoading.CloseLoadingWindow();
        }
        
    }
}
