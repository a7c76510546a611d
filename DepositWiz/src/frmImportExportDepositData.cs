/*
 * Export copies the in-memory account list into a List<DepositAccount> and writes it to the chosen
 * file with BinaryFormatter; each account's slips travel in its serialized depositSlips field.
 * Import reads such a file back and checks that it holds a List<DepositAccount>. It then appends
 * each account to DepositAccountBLL.Instance.DepositAccounts without writing anything to storage,
 * which is why the import message asks the user to save. The two button handlers only pick the
 * file, call these methods and report the outcome.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using ProviderLib.BusinessLogicLayerV2;

namespace DepositWiz
{
    /// <summary>
    /// Exports the local deposit accounts, with their slips and items, to a file, and imports such a
    /// file into the local accounts.
    /// </summary>
    public class frmImportExportDepositData : Form
    {
        private Label lblInformation;
        private KryptonButton kmdExport;
        private KryptonButton kmdImport;
        private KryptonButton kmdClose;

        public frmImportExportDepositData()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            lblInformation = new Label();
            kmdExport = new KryptonButton();
            kmdImport = new KryptonButton();
            kmdClose = new KryptonButton();

            lblInformation.Location = new Point(12, 12);
            lblInformation.Size = new Size(356, 48);
            lblInformation.Text = "Export saves your local deposit accounts with their deposit slips to a file.  Import adds the accounts of such a file to your local accounts.";

            kmdExport.Location = new Point(12, 68);
            kmdExport.Size = new Size(110, 28);
            kmdExport.Values.Text = "Export...";
            kmdExport.Click += new EventHandler(kmdExport_Click);
            kmdImport.Location = new Point(128, 68);
            kmdImport.Size = new Size(110, 28);
            kmdImport.Values.Text = "Import...";
            kmdImport.Click += new EventHandler(kmdImport_Click);
            kmdClose.Location = new Point(278, 68);
            kmdClose.Size = new Size(90, 28);
            kmdClose.Values.Text = "Close";
            kmdClose.Click += new EventHandler(kmdClose_Click);

            ClientSize = new Size(380, 108);
            Controls.AddRange(new Control[] { lblInformation, kmdExport, kmdImport, kmdClose });
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmImportExportDepositData";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Import/Export Deposit Data";
        }

        /// <summary>
        /// Writes the local deposit accounts to the file.
        /// </summary>
        public void ExportDepositData(string fileName)
        {
            using (FileStream stream = File.Create(fileName))
            {
                // The copy is a plain List<DepositAccount>, the exact type ImportDepositData casts
                // to, whatever collection type DepositAccounts is. File.Create replaces an
                // existing file of that name.
                new BinaryFormatter().Serialize(stream, new List<DepositAccount>(DepositAccountBLL.Instance.DepositAccounts));
            }
        }

        /// <summary>
        /// Adds the accounts of an export file to the local accounts; returns how many, or -1 when the
        /// file is not an export.
        /// </summary>
        public int ImportDepositData(string fileName)
        {
            List<DepositAccount> accounts;
            try
            {
                using (FileStream stream = File.OpenRead(fileName))
                {
                    // as yields null when the file holds some other serialized object, and that
                    // case is then reported like an unreadable file.
                    accounts = new BinaryFormatter().Deserialize(stream) as List<DepositAccount>;
                }
            }
            catch (Exception)
            {
                // A missing or unreadable file, or one BinaryFormatter cannot read, lands here and
                // becomes the -1 result.
                accounts = null;
            }

            if (accounts == null)
            {
                return -1;
            }

            // Accounts are appended as they are, so importing the same file twice adds each
            // account twice; nothing compares them with the existing ones.
            foreach (DepositAccount account in accounts)
            {
                DepositAccountBLL.Instance.DepositAccounts.Add(account);
            }
            // A valid export with no accounts returns 0, which the caller reports as a successful
            // import of zero accounts.
            return accounts.Count;
        }

        private void kmdExport_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = "DepositWiz data (*.dwz)|*.dwz|All files (*.*)|*.*";
                dialog.FileName = "DepositWizData.dwz";
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    // Exceptions from writing the file, such as a locked or read-only target, are
                    // not caught here.
                    ExportDepositData(dialog.FileName);
                    MessageBox.Show("Your local deposit accounts were exported.", "Export");
                }
            }
        }

        private void kmdImport_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = "DepositWiz data (*.dwz)|*.dwz|All files (*.*)|*.*";
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    int imported = ImportDepositData(dialog.FileName);
                    if (imported < 0)
                    {
                        MessageBox.Show("This file is not a DepositWiz export.  Nothing was imported.", "Import", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    else
                    {
                        MessageBox.Show(imported + " deposit account(s) were imported.  Save to keep them.", "Import");
                    }
                }
            }
        }

        private void kmdClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
