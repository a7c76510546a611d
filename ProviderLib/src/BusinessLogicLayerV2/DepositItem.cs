/*
 * Models one deposit entry and validates each value as it is assigned. Every setter checks its
 * input, may coerce it, and records a message in a per-property error table that data binding
 * reads through IDataErrorInfo. The check date and check number rules depend on TransactionType,
 * so changing the type reruns every setter with its current value to bring the messages up to
 * date. CheckDepositItemPrereqs then reports one recorded error, or null when none remain.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Globalization;

using Castle.ActiveRecord;
using DepositWiz.Definitions;

namespace ProviderLib.BusinessLogicLayerV2
{
    [Serializable]
    public partial class DepositItem : System.ComponentModel.IDataErrorInfo
    {
        private TransactionType transactionType;

        private decimal amount = 0.0m;
        private string checkDate = System.DateTime.Today.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);
        private string name = "";
        private string checkNumber = "";

        /// <summary>
        /// Maps a property name to its current message. An empty string marks the property as
        /// valid. A name that has never been assigned has no entry, so the indexer returns null for
        /// it.
        /// </summary>
        Hashtable propErrors = new Hashtable();

        /// <summary>
        /// Passes these values through their setters so their entries exist from the start. The
        /// zero amount and the empty name begin as errors.
        /// </summary>
        public DepositItem()
        {
            // Initialize errors
            Amount = 0.0m;
            CheckNumber = "";
            Name = "";
        }

        [Property]
        public TransactionType TransactionType
        {
            get { return transactionType; }
            set
            {
                transactionType = value;
                // Reruns the setters so the messages match the new type. For example, switching to
                // Cash clears a stored check date and its error.
                FlushErrors();
            }
        }

        [Property]
        public decimal Amount
        {
            get { return amount; }
            set
            {
                // Zero and negative amounts are stored as 0 with an error. Only values above
                // 9999999 are too large, so 9999999 itself passes and 12000000 is stored as 0.
                if (value == .0m || value == 0 || value < 0)
                {
                    propErrors["Amount"] = "Deposit amount cannot be less than or equal to zero.";
                    value = .0m;
                }
                else if (value > 9999999)
                {
                    propErrors["Amount"] = "Number is too large";
                    // After a too-large value, a later type change reassigns the stored 0, so the
                    // message becomes the zero-amount one.
                    value = .0m;
                }
                else
                {
                    propErrors["Amount"] = string.Empty;
                }

                amount = value;
            }
        }

        [Property]
        public string CheckDate
        {
            get { return checkDate; }
            set
            {
                if (TransactionType == TransactionType.CheckPersonal ||
                    TransactionType == TransactionType.CheckCashier ||
                    TransactionType == TransactionType.CheckBusiness)
                {
                    if (value == null || value.Length == 0)
                    {
                        propErrors["CheckDate"] = "Check date cannot be empty.";
                        value = "";
                    }
                    // Null or empty input also fails to parse, so it ends with an empty date and
                    // the invalid-date message.
                    try
                    {
                        // This is to ensure that values entered are correct; the stored form is
                        // month first in every culture.
                        value = System.DateTime.Parse(value, CultureInfo.InvariantCulture).ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);
                    }
                    catch
                    {
                        propErrors["CheckDate"] = "Invalid check date.";
                        value = "";
                    }
                }
                else
                {
                    // Other types need no date, so an empty one is no error.
                    propErrors["CheckDate"] = string.Empty;
                }

                // Only show the date for checks
                if (TransactionType == TransactionType.Cash)
                {
                    // Cash errors were already cleared in the else branch, so a cash item always
                    // ends with no date and no date error.
                    value = "";
                }

                // A date that parsed clears the error; other non-cash types store the value as
                // given.
                if (value != "")
                {
                    propErrors["CheckDate"] = string.Empty;
                }

                checkDate = value;
            }
        }

        [Property]
        public string Name
        {
            get { return name; }
            set
            {
                if (value == null || value.Length == 0)
                {
                    propErrors["Name"] = "Name cannot be empty.";
                }
                else
                {
                    propErrors["Name"] = string.Empty;
                }
                name = value;
            }
        }

        [Property]
        public string CheckNumber
        {
            get { return checkNumber; }
            set
            {
                if (TransactionType == TransactionType.CheckPersonal ||
                    TransactionType == TransactionType.CheckCashier ||
                    TransactionType == TransactionType.CheckBusiness)
                {
                    // A missing number on a check records the error, but the value is still
                    // stored, so the getter returns whatever was assigned.
                    if (value == null || value.Length == 0)
                    {
                        propErrors["CheckNumber"] = "Check number cannot be empty.";
                        checkNumber = value;
                        return;
                    }
                }

                propErrors["CheckNumber"] = string.Empty;
                checkNumber = value;
            }
        }

        #region IDataInfoError Members

        /// <summary>
        /// Reassigns each property to itself so its setter runs against the current
        /// TransactionType. Values change only where a setter coerces them, such as a reformatted
        /// or cleared check date.
        /// </summary>
        private void FlushErrors()
        {
            // Flush all errors after a transaction type has been changed
            Amount = this.Amount;
            CheckDate = this.CheckDate;
            CheckNumber = this.CheckNumber;
            Name = this.Name;
        }

        /// <summary>
        /// Always empty, because errors are reported only per property through the indexer.
        /// </summary>
        string IDataErrorInfo.Error
        {
            get { return String.Empty; }
        }

        string IDataErrorInfo.this[string columnName]
        {
            get { return (string)propErrors[columnName]; }
        }

        /// <summary>
        /// Returns the first non-empty message met while enumerating the table, or null if all are
        /// empty. Hashtable has no fixed enumeration order, so when several errors exist, which one
        /// is returned is not set.
        /// </summary>
        public string CheckDepositItemPrereqs()
        {
            foreach (string errors in propErrors.Values)
            {
                if (errors != string.Empty)
                {
                    return errors;
                }
            }
            return null;
        }

        #endregion
    }
}
