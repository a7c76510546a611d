/*
 * Binds one DepositSlip to header fields and an item grid and writes each edit back to the slip as
 * it happens. EditDepositSlip and RefreshControlBindings load the slip under the loading flag; the
 * change handlers then copy fields into the slip, and the list and cell events recompute the
 * totals line. Update commits pending grid edits, saves through DepositAccountBLL and raises
 * OnUpdate. Print and preview run GetPrintError first and show its message instead of printing.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using DepositWiz.Definitions;
using DepositWiz.Util;
using ProviderLib;
using ProviderLib.BusinessLogicLayerV2;

namespace DepositWiz
{
    /// <summary>
    /// Edits one deposit slip: its name, date, cash received back and items, with the slip's sums.
    /// Prints and previews the slip's deposit ticket.
    /// </summary>
    public partial class DepositSlipEditorControl : UserControl
    {
        /// <summary>
        /// The slip being edited; null means nothing is open, which disables the panel and makes
        /// every handler do nothing.
        /// </summary>
        private DepositSlip depositSlip;
        /// <summary>
        /// True while RefreshControlBindings writes into the controls, so their change handlers
        /// don't copy the loaded values back into the slip or raise OnUpdate.
        /// </summary>
        private bool loading;

        public DepositSlipEditorControl()
        {
            InitializeComponent();
            GuiHelper.ShowTransactionTypes(grdDepositItems, colTransactionType);
            // Any add, remove or reset in the bound item list recomputes the totals.
            depositItemsBindingSource.ListChanged += depositItemsBindingSource_ListChanged;
        }

        private GenericEventHandler<DepositSlipEditorControl> onUpdate;
        public event GenericEventHandler<DepositSlipEditorControl> OnUpdate
        {
            add { onUpdate = (GenericEventHandler<DepositSlipEditorControl>)Delegate.Combine(onUpdate, value); }
            remove { onUpdate = (GenericEventHandler<DepositSlipEditorControl>)Delegate.Remove(onUpdate, value); }
        }

        public void EditDepositSlip(DepositSlip ds)
        {
            depositSlip = ds;
            RefreshControlBindings();
        }

        /// <summary>
        /// Reads the slip again into the fields, the item grid, the sums and the fast-fill list.
        /// </summary>
        public void RefreshControlBindings()
        {
            loading = true;
            bool hasSlip = depositSlip != null;
            headerGroup.Panel.Enabled = hasSlip;
            txtDepositName.Text = hasSlip ? depositSlip.DepositName : "";
            dtpDate.Value = hasSlip ? depositSlip.Date : DateTime.Today;
            // NumericUpDown rejects values outside its range, so the value is clamped for display
            // only: -5 shows as 0 and 12,000,000 as 9,999,999, while the slip and totals keep the
            // real value.
            numLessCashReceived.Value = hasSlip ? Math.Min(numLessCashReceived.Maximum, Math.Max(0m, depositSlip.LessCashReceived)) : 0m;
            // With no slip the source gets the item type, so the grid keeps its bound columns but
            // shows no rows.
            depositItemsBindingSource.DataSource = hasSlip ? (object)depositSlip.DepositItemsBindingList : typeof(DepositItem);
            depositItemsBindingSource.ResetBindings(false);
            cboFastFill.DataSource = GetFastFillEntries();
            cboFastFill.DisplayMember = "Name";
            loading = false;
            UpdateTotals();
        }

        /// <summary>
        /// The fast-fill list of the store that frmMain shows: local or network, by the selected page.
        /// </summary>
        private BindingList<FastFillEntry> GetFastFillEntries()
        {
            // Falls back to the local list when no main window exists. The network list can be
            // null, as frmFastFill checks, and the combo then shows no entries.
            if (frmMain.Instance == null || frmMain.Instance.IsLocalPageSelected())
            {
                return FastFillBLL.Instance.LocalFastFillEntries;
            }
            return FastFillBLL.Instance.NetworkFastFillEntries;
        }

        private void UpdateTotals()
        {
            if (depositSlip == null)
            {
                lblTotals.Text = "";
                return;
            }
            lblTotals.Text = string.Format("Cash: {0:N2}   Checks: {1:N2}   Subtotal: {2:N2}   Less Cash Received: {3:N2}   Net Deposit: {4:N2}",
                depositSlip.GetTotalDepositingCash(), depositSlip.GetTotalDepositingChecks(), depositSlip.GetSubTotal(),
                depositSlip.LessCashReceived, depositSlip.GetTotalDepositingAmount());
        }

        /// <summary>
        /// Returns why the current slip can't be printed, or null when it can.
        /// </summary>
        public string GetPrintError()
        {
            if (depositSlip == null)
            {
                return "Please select or create a deposit slip to print first.";
            }

            // The slip is checked first, then its items in list order, and only the first error
            // found is returned.
            string error = depositSlip.ValidateDepositSlip();
            if (error != null)
            {
                return error;
            }

            foreach (DepositItem item in depositSlip.DepositItems)
            {
                error = item.CheckDepositItemPrereqs();
                if (error != null)
                {
                    return "Please correct the deposit item '" + item.Name + "' before printing: " + error;
                }
            }
            return null;
        }

        public void PrintPreviewCurrentDepositSlip()
        {
            string error = GetPrintError();
            if (error != null)
            {
                MessageBox.Show(error, "Print Preview", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            PrintingTemplates.PrintPreview(depositSlip, FindForm());
        }

        public void PrintCurrentDepositSlip()
        {
            string error = GetPrintError();
            if (error != null)
            {
                MessageBox.Show(error, "Print", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            PrintingTemplates.Print(depositSlip, FindForm());
        }

        private void depositItemsBindingSource_ListChanged(object sender, ListChangedEventArgs e)
        {
            UpdateTotals();
        }

        private void txtDepositName_TextChanged(object sender, EventArgs e)
        {
            if (loading || depositSlip == null)
                return;
            depositSlip.DepositName = txtDepositName.Text;
            // Among the field edits only a name change raises OnUpdate; date and cash-received
            // changes are just stored in the slip.
            EventsHelper.FireSync(onUpdate, this);
        }

        private void dtpDate_ValueChanged(object sender, EventArgs e)
        {
            if (loading || depositSlip == null)
                return;
            depositSlip.Date = dtpDate.Value;
        }

        private void numLessCashReceived_ValueChanged(object sender, EventArgs e)
        {
            if (loading || depositSlip == null)
                return;
            depositSlip.LessCashReceived = numLessCashReceived.Value;
            // Cash received back feeds the net deposit, so the totals are refreshed here; item
            // changes refresh them through ListChanged.
            UpdateTotals();
        }

        private void kmdAddItem_Click(object sender, EventArgs e)
        {
            if (depositSlip == null)
                return;
            DepositItem item = DepositAccountBLL.Instance.CreateNewDepositItem(depositSlip);
            depositItemsBindingSource.Position = depositItemsBindingSource.IndexOf(item);
        }

        private void kmdRemoveItem_Click(object sender, EventArgs e)
        {
            DepositItem item = depositItemsBindingSource.Current as DepositItem;
            if (depositSlip == null || item == null)
            {
                MessageBox.Show("Please select a deposit item to remove first.");
                return;
            }
            // Removing from the slip's own list raises ListChanged through the binding source,
            // which drops the row and updates the totals.
            depositSlip.DepositItemsBindingList.Remove(item);
        }

        /// <summary>
        /// Adds a deposit item filled from the chosen fast-fill entry.
        /// </summary>
        private void kmdFastFill_Click(object sender, EventArgs e)
        {
            FastFillEntry entry = cboFastFill.SelectedItem as FastFillEntry;
            if (depositSlip == null || entry == null)
            {
                MessageBox.Show("Please choose a fast fill entry first.  Fast fill entries are set up in the Fast Fill menu.");
                return;
            }
            DepositItem item = DepositAccountBLL.Instance.CreateNewDepositItem(depositSlip);
            item.TransactionType = entry.TransactionType;
            item.Name = entry.Name;
            item.Amount = entry.Amount;
            // The fields are set after the item is already in the list, so the bindings are reset
            // to make the grid show them.
            depositItemsBindingSource.ResetBindings(false);
        }

        private void kmdUpdate_Click(object sender, EventArgs e)
        {
            if (depositSlip == null)
                return;
            // Both EndEdit calls must come before Save: the grid's pushes the value still being
            // typed into its item, and the source's commits that item. Without them the last cell
            // edit would not be saved.
            grdDepositItems.EndEdit();
            depositItemsBindingSource.EndEdit();
            DepositAccountBLL.Instance.Save(depositSlip);
            EventsHelper.FireSync(onUpdate, this);
        }

        private void grdDepositItems_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            UpdateTotals();
            // Repainting reruns CellFormatting for every cell, since one edit can change the
            // errors shown on other cells of the row.
            grdDepositItems.Invalidate();
        }

        /// <summary>
        /// Shows each item's validation error on its cell.
        /// </summary>
        private void grdDepositItems_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.RowIndex >= depositItemsBindingSource.Count)
                return;
            IDataErrorInfo item = depositItemsBindingSource[e.RowIndex] as IDataErrorInfo;
            // For the Amount column the item is asked for item["Amount"]; a null answer clears the
            // cell's error.
            string property = grdDepositItems.Columns[e.ColumnIndex].DataPropertyName;
            string error = item == null ? null : item[property];
            DataGridViewCell cell = grdDepositItems.Rows[e.RowIndex].Cells[e.ColumnIndex];
            // Setting ErrorText repaints the cell and so raises CellFormatting again; assigning
            // only on a change stops that cycle.
            if (cell.ErrorText != (error ?? ""))
            {
                cell.ErrorText = error ?? "";
            }
        }

        private void grdDepositItems_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // A value the column can't convert, such as letters typed into Amount, raises no
            // exception or dialog here.
            e.ThrowException = false;
        }
    }
}
