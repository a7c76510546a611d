/*
 * Edits deposit accounts through Windows Forms data binding. One binding source first lists the
 * accounts of DepositAccountBLL.Instance, and EditDepositAccount can later point it at a single
 * account. The MICR code is never typed directly into its text box: the keypad buttons and digit
 * key presses append to the account's MicrCode, and ReDrawMICRPreview pulls the new value back
 * into the view. Field errors come from the account's IDataErrorInfo. Saving, and each change to
 * the account name, raise OnUpdate with the current account.
 */
using System;
using System.Windows.Forms;
using ProviderLib.BusinessLogicLayerV2;
using ProviderLib;
using MRG.Controls.UI;
using Microsoft;
using System.Runtime.CompilerServices;

namespace DepositWiz
{
    public partial class AccountEditorControl : UserControl
    {
        public AccountEditorControl()
        {
            InitializeComponent();
            // Data sources, bindings and the special font are set up only at run time, so the
            // designer can open the control without loading account data.
            if (GuiHelper.NotInDesignMode)
            {
                // The data source comes first, so the bindings added next attach to a binding
                // source that already has its list. Each bound field ends up with exactly one
                // binding, at index 0, which ShowAccountErrors and BindAddressFields both read.
                AttachDataSources();
                AttachControlBindings();
                AttachExtraEvents();
                txtMICRSample.Font = SystemSettings.Instance.GetSpecialFont(12.0f);
            }
        }

        private void AttachExtraEvents()
        {
            // This is added in code on top of the designer's TextChanged handler, so an
            // account-name edit both enables Update and notifies listeners.
            accountNameTextBox.TextChanged += accountNameTextBox_TextChanged;
            accountNameTextBox.Validated += AccountField_Validated;
            bankNameTextBox.Validated += AccountField_Validated;
            txtMICRSample.Validated += AccountField_Validated;
        }

        /// <summary>
        /// Sets the error of each field that has a rule from the account's IDataErrorInfo, for a
        /// runtime whose ErrorProvider does not read it from its DataSource (Mono).
        /// </summary>
        private void ShowAccountErrors()
        {
            System.ComponentModel.IDataErrorInfo account = GetCurrentDepositAccount();
            foreach (Control field in new Control[] { accountNameTextBox, bankNameTextBox, txtMICRSample })
            {
                // BindingField is the last part of the member path, such as "AccountName" for
                // accountNameTextBox. When there is no current account, the empty string clears
                // any icon left from the previous account.
                errorProvider1.SetError(field, account == null ? "" : account[field.DataBindings[0].BindingMemberInfo.BindingField]);
            }
        }

        private void AccountField_Validated(object sender, EventArgs e)
        {
            ShowAccountErrors();
        }

        private void AttachDataSources()
        {
            // This binds to the DepositAccounts list on the shared BLL instance, which
            // bindingNavigator1 then steps through.
            depositAccountsBindingSource.DataSource = DepositAccountBLL.Instance;
            depositAccountsBindingSource.DataMember = "DepositAccounts";
            // The error provider reads its messages from the same binding source, so they follow
            // the current row.
            this.errorProvider1.DataSource = this.depositAccountsBindingSource;
        }

        private void AttachControlBindings()
        {
            // The final true turns on formatting for each binding. The nested paths, such as
            // BankAddress.City, are later rebound straight to the account by BindAddressFields.
            address2TextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.depositAccountsBindingSource, "BankAddress.Address2", true));
            address1TextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.depositAccountsBindingSource, "BankAddress.Address1", true));
            zipCodeTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.depositAccountsBindingSource, "BankAddress.ZipCode", true));
            cityTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.depositAccountsBindingSource, "BankAddress.City", true));
            stateTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.depositAccountsBindingSource, "BankAddress.State", true));
            accountNameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.depositAccountsBindingSource, "AccountName", true));
            bankNameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.depositAccountsBindingSource, "BankName", true));
            txtMICRSample.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.depositAccountsBindingSource, "MicrCode", true));
            personalNameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.depositAccountsBindingSource, "PersonalName", true));
            personalAddress1TextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.depositAccountsBindingSource, "PersonalAddress.Address1", true));
            personalAddress2TextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.depositAccountsBindingSource, "PersonalAddress.Address2", true));
            PersonalZipTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.depositAccountsBindingSource, "PersonalAddress.ZipCode", true));
            personalStateTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.depositAccountsBindingSource, "PersonalAddress.State", true));
            personalCityTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.depositAccountsBindingSource, "PersonalAddress.City", true));

            // Each radio button has its own boolean property, so the account decides which one
            // shows as checked.
            radChecking.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.depositAccountsBindingSource, "IsCheckingAccount", true));
            radSavings.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.depositAccountsBindingSource, "IsSavingsAccount", true));

        }

        private void txtAccountName_Enter(object sender, EventArgs e)
        {
            ChangeHeaderDiscription("Enter account name that will appear in your accounts list");
        }

        private void txtBankName_Enter(object sender, EventArgs e)
        {
            ChangeHeaderDiscription("Enter the bank name that this account is located at");
        }

        private void ChangeHeaderDiscription(string discr)
        {
            // The secondary header works as a help line: each field's Enter handler writes a hint
            // here.
            this.headerGroup.ValuesSecondary.Description = discr;
        }

        /// <summary>
        /// MicrCode is changed on the account object, not through the text box, so ResetBindings
        /// makes the bindings read the new value. The caret is then put at the end and scrolled
        /// into view so the newest character shows.
        /// </summary>
        private void ReDrawMICRPreview()
        {
            depositAccountsBindingSource.ResetBindings(false);
            txtMICRSample.SelectionLength = 0;
            txtMICRSample.SelectionStart = txtMICRSample.Text.Length;
            txtMICRSample.ScrollToCaret();
            ShowAccountErrors();
        }

        private void kmdUpdate_Click(object sender, EventArgs e)
        {
            // The account is saved first, then listeners get the same current account.
            DepositAccountBLL.Instance.Save(GetCurrentDepositAccount());
            EventsHelper.FireSync<AccountEditorControl, DepositAccount>(onUpdate, this, depositAccountsBindingSource.Current as DepositAccount);
        }

        private DepositAccount GetCurrentDepositAccount()
        {
            // This returns null if the binding source has no current item or its item is not a
            // DepositAccount.
            return depositAccountsBindingSource.Current as DepositAccount;
        }

        /// <summary>
        /// The address fields are bound to the account on every call; the binding source takes a new
        /// account only when it differs from the current one. The error provider is then pointed at
        /// the binding source again so its messages follow the new data source.
        /// </summary>
        public void EditDepositAccount(DepositAccount da)
        {
            ChangeHeaderDiscription("Edit any of the following information for your deposit account");
            BindAddressFields(da);
            // Both the reference check and the rebinding in BindAddressFields run before the data
            // source changes. Passing the account already shown only rebinds the address fields
            // and refreshes the header.
            if (this.GetCurrentDepositAccount() != da)
            {
                depositAccountsBindingSource.DataSource = da;
                this.errorProvider1.DataSource = this.depositAccountsBindingSource;
                ReDrawMICRPreview();
                // Loading a different account enables Update even though nothing has been edited
                // yet.
                kmdUpdate.Enabled = true;
            }
        }

        /// <summary>
        /// Binds the address fields to the account itself: Mono keeps a binding source's nested
        /// members (BankAddress.City) on the account it first showed. The old binding is set never
        /// to write before it is removed, since Mono's Remove leaves it attached to its text box.
        /// </summary>
        private void BindAddressFields(DepositAccount da)
        {
            foreach (Control field in new Control[] { address1TextBox, address2TextBox, cityTextBox, stateTextBox, zipCodeTextBox,
                personalAddress1TextBox, personalAddress2TextBox, personalCityTextBox, personalStateTextBox, PersonalZipTextBox })
            {
                Binding binding = field.DataBindings[0];
                binding.DataSourceUpdateMode = DataSourceUpdateMode.Never;
                field.DataBindings.Remove(binding);
                // The new binding keeps the same property and the full member path. For example,
                // cityTextBox goes from ("Text", binding source, "BankAddress.City") to ("Text",
                // da, "BankAddress.City").
                field.DataBindings.Add(new Binding(binding.PropertyName, da, binding.BindingMemberInfo.BindingMember, true));
            }
        }

        private void txtBankCity_Enter(object sender, EventArgs e)
        {
            ChangeHeaderDiscription("Enter the city this bank is located in");
        }

        private void txtBankState_Enter(object sender, EventArgs e)
        {
            ChangeHeaderDiscription("Enter the state this bank is located in");
        }

        private void txtBankZip_Enter(object sender, EventArgs e)
        {
            this.ChangeHeaderDiscription("Enter the zip code this bank is located in");
            // This checks zipCodeTextBox whichever field raised Enter. That field may be any of
            // the four that share this handler.
            if (zipCodeTextBox.Text.Length == 0)
                zipCodeTextBox.SelectionStart = 0;
        }

        private void txtBankAddress_Enter(object sender, EventArgs e)
        {
            ChangeHeaderDiscription("Enter the street address where this bank is located");
        }

        private void TextFieldChanged(object sender, EventArgs e)
        {
            // Shared by the designer's TextChanged hooks. Update starts disabled in the designer
            // and is turned on by the first edit to any bound text field.
            kmdUpdate.Enabled = true;
        }

        private void accountNameTextBox_TextChanged(object sender, EventArgs e)
        {
            // EndEdit commits the pending name to the account, so listeners receive the new name
            // on every keystroke.
            depositAccountsBindingSource.EndEdit();
            EventsHelper.FireSync<AccountEditorControl, DepositAccount>(onUpdate, this, depositAccountsBindingSource.Current as DepositAccount);
        }

        public void RefreshControlBindings()
        {
            // false means only the values are re-read; the property layout is treated as
            // unchanged.
            this.depositAccountsBindingSource.ResetBindings(false);
        }

        private void PersonalZipTextBox_Click(object sender, EventArgs e)
        {
            // The mask pads with spaces, so this puts the caret at the start of an empty box
            // rather than where the click landed.
            if (PersonalZipTextBox.Text.Length == 0)
                PersonalZipTextBox.SelectionStart = 0;
            
        }

        private void headerGroup_Panel_Paint(object sender, PaintEventArgs e)
        {

        }

        private void AccountEditorControl_Load(object sender, EventArgs e)
        {
            // Only the digit keys and A to D get the 12-point special font. SPACE and Clear keep
            // the default font.
            kmdNum0.StateCommon.Content.ShortText.Font = SystemSettings.Instance.GetSpecialFont(12.0f);
            kmdNum1.StateCommon.Content.ShortText.Font = SystemSettings.Instance.GetSpecialFont(12.0f);
            kmdNum2.StateCommon.Content.ShortText.Font = SystemSettings.Instance.GetSpecialFont(12.0f);
            kmdNum3.StateCommon.Content.ShortText.Font = SystemSettings.Instance.GetSpecialFont(12.0f);
            kmdNum4.StateCommon.Content.ShortText.Font = SystemSettings.Instance.GetSpecialFont(12.0f);
            kmdNum5.StateCommon.Content.ShortText.Font = SystemSettings.Instance.GetSpecialFont(12.0f);
            kmdNum6.StateCommon.Content.ShortText.Font = SystemSettings.Instance.GetSpecialFont(12.0f);
            kmdNum7.StateCommon.Content.ShortText.Font = SystemSettings.Instance.GetSpecialFont(12.0f);
            kmdNum8.StateCommon.Content.ShortText.Font = SystemSettings.Instance.GetSpecialFont(12.0f);
            kmdNum9.StateCommon.Content.ShortText.Font = SystemSettings.Instance.GetSpecialFont(12.0f);
            kmdNumA.StateCommon.Content.ShortText.Font = SystemSettings.Instance.GetSpecialFont(12.0f);
            kmdNumB.StateCommon.Content.ShortText.Font = SystemSettings.Instance.GetSpecialFont(12.0f);
            kmdNumC.StateCommon.Content.ShortText.Font = SystemSettings.Instance.GetSpecialFont(12.0f);
            kmdNumD.StateCommon.Content.ShortText.Font = SystemSettings.Instance.GetSpecialFont(12.0f);
        }

        private void kmdClear_Click(object sender, EventArgs e)
        {
            // This changes the account itself, not the text box, so ReDrawMICRPreview must follow
            // to show the empty code.
            GetCurrentDepositAccount().MicrCode = "";
            ReDrawMICRPreview();
            txtMICRSample.Focus();
        }

        private void kmdNum_Click(object sender, EventArgs e)
        {
            var button = sender as ComponentFactory.Krypton.Toolkit.KryptonButton;
            // The key is taken from the button's Name, not its Text. For example, "kmdNum7"
            // becomes "7" and "kmdNumA" becomes "A". "kmdNumSpace" becomes "Space", which the next
            // line turns into a single blank.
            string key = button.Name.Replace("kmdNum", "");
            if (key.ToLower().StartsWith("space"))
                GetCurrentDepositAccount().MicrCode += " ";
            else
            GetCurrentDepositAccount().MicrCode += key;
            ReDrawMICRPreview();
            txtMICRSample.Focus();
            // Focus ends on the keypad group, after the preview box has been focused first.
            grpNumbersAndSymbols.Focus();
        }

        private void groupBox3_Enter(object sender, EventArgs e)
        {

        }

        private void txtMICRSample_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Every key press is swallowed. Only '0' to '9' are appended to MicrCode, so letters,
            // spaces and Backspace typed into the box change nothing. Those go through the keypad
            // and Clear instead.
            e.Handled = true;

            if (e.KeyChar <= '9' && e.KeyChar >= '0')
            {
                GetCurrentDepositAccount().MicrCode += e.KeyChar;
            }

            // The preview is redrawn even for a rejected key, which puts the caret back at the end
            // of the code.
            ReDrawMICRPreview();

        }
    }
}
