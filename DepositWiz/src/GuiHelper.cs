using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using DepositWiz.Definitions;
using DepositWiz.Util;

namespace DepositWiz
{
    public static class GuiHelper
    {
        /// <summary>
        /// False while a forms designer hosts the control.
        /// </summary>
        public static bool NotInDesignMode
        {
            get
            {
                return LicenseManager.UsageMode != LicenseUsageMode.Designtime &&
                    Process.GetCurrentProcess().ProcessName != "devenv";
            }
        }

        /// <summary>
        /// Lists the transaction types by their labels in a grid's type column, also where the cell
        /// is not being edited (Mono shows the enum's name there).
        /// </summary>
        public static void ShowTransactionTypes(DataGridView grid, DataGridViewComboBoxColumn column)
        {
            column.DataSource = StringEnum.ConvertEnumForBinding(TransactionType.Cash);
            column.DisplayMember = "DisplayText";
            column.ValueMember = "Value";
            grid.CellFormatting += (sender, e) =>
            {
                if (e.Value is TransactionType)
                {
                    e.Value = StringEnum.GetStringValue((TransactionType)e.Value);
                    e.FormattingApplied = true;
                }
            };
        }

        /// <summary>
        /// Brings the form to the front and gives it the focus.
        /// </summary>
        public static void SetForegroundWindow(Form form)
        {
            form.Activate();
            form.BringToFront();
        }
    }
}
