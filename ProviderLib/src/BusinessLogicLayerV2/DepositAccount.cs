/*
 * An ActiveRecord entity whose scalar properties and two nested Address values map to columns of
 * DepositAccounts, with the slips mapped through a one-to-many on DepositAccountId. NHibernate
 * fills the private StoredDepositSlips list. The UI sees that same list through a lazily built
 * BindingList, which stamps each newly added slip with this account, and through a BindingListView
 * over it for filtering. The binding wrappers are not serialized, so a binary copy carries only
 * the slips and rebuilds the wrappers on first use.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Castle.ActiveRecord;
using Equin.ApplicationFramework;

namespace ProviderLib.BusinessLogicLayerV2
{
    /// <summary>
    /// A bank account that deposit slips are written for.
    /// </summary>
    [Serializable]
    [ActiveRecord("DepositAccounts")]
    public class DepositAccount : ActiveRecordValidationBase<DepositAccount>
    {
        private int id;
        private string accountName = "";
        private string bankName = "";
        private string micrCode = "";
        private string personalName = "";
        /// <summary>
        /// Both addresses start empty, so a new account never hands out a null address.
        /// </summary>
        private Address bankAddress = new Address();
        private Address personalAddress = new Address();
        /// <summary>
        /// New accounts are checking accounts until IsSavingsAccount or IsCheckingAccount says
        /// otherwise.
        /// </summary>
        private bool isCheckingAccount = true;
        private IList<DepositSlip> depositSlips = new List<DepositSlip>();
        /// <summary>
        /// The binding objects are left out of binary serialization. After a copy is read back they
        /// are null, and the getters below build them again over the deserialized depositSlips with
        /// a fresh ListChanged handler.
        /// </summary>
        [NonSerialized]
        private BindingList<DepositSlip> depositSlipsBindingList;
        [NonSerialized]
        private BindingListView<DepositSlip> depositSlipsBindingListView;

        [PrimaryKey]
        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        /// <summary>
        /// ValidateNonEmpty makes validation reject an empty name with this message; PersonalName
        /// below has no such rule.
        /// </summary>
        [Property, ValidateNonEmpty("Account name cannot be empty.")]
        public string AccountName
        {
            get { return accountName; }
            set { accountName = value; }
        }

        [Property, ValidateNonEmpty("Bank name cannot be empty.")]
        public string BankName
        {
            get { return bankName; }
            set { bankName = value; }
        }

        [Property, ValidateNonEmpty("MICR code cannot be empty.")]
        public string MicrCode
        {
            get { return micrCode; }
            set { micrCode = value; }
        }

        [Property]
        public string PersonalName
        {
            get { return personalName; }
            set { personalName = value; }
        }

        /// <summary>
        /// Nested with the prefix "Bank" stores the Address fields in this account's own columns
        /// under that prefix; "Personal" below does the same for the personal address.
        /// </summary>
        [Nested("Bank")]
        public Address BankAddress
        {
            // The getter never returns null: a null field, whether assigned through the setter or
            // left by a load, is first replaced by a fresh empty Address.
            get { return bankAddress ?? (bankAddress = new Address()); }
            set { bankAddress = value; }
        }

        [Nested("Personal")]
        public Address PersonalAddress
        {
            get { return personalAddress ?? (personalAddress = new Address()); }
            set { personalAddress = value; }
        }

        /// <summary>
        /// Checking and savings are one stored choice: setting either sets the other to the opposite.
        /// </summary>
        [Property]
        public bool IsCheckingAccount
        {
            get { return isCheckingAccount; }
            set { isCheckingAccount = value; }
        }

        /// <summary>
        /// Not mapped: only IsCheckingAccount is stored, and this property is its negation, so
        /// setting it to true sets IsCheckingAccount to false.
        /// </summary>
        public bool IsSavingsAccount
        {
            get { return !isCheckingAccount; }
            set { isCheckingAccount = !value; }
        }

        /// <summary>
        /// The account's slips; a slip added by Add or AddNew gets this account as its parent.
        /// </summary>
        public BindingList<DepositSlip> DepositSlipsBindingList
        {
            get
            {
                if (depositSlipsBindingList == null)
                {
                    // BindingList wraps depositSlips rather than copying it, so Add and AddNew on
                    // it change the very list NHibernate stores.
                    depositSlipsBindingList = new BindingList<DepositSlip>(depositSlips);
                    depositSlipsBindingList.ListChanged += DepositSlipsBindingList_ListChanged;
                }
                return depositSlipsBindingList;
            }
        }

        /// <summary>
        /// The filtered view of DepositSlipsBindingList that the slip list shows.
        /// </summary>
        public BindingListView<DepositSlip> DepositSlipsBindingListView
        {
            get
            {
                if (depositSlipsBindingListView == null)
                {
                    // Built over the property rather than the field, so the binding list exists
                    // before the view needs it.
                    depositSlipsBindingListView = new BindingListView<DepositSlip>(DepositSlipsBindingList);
                }
                return depositSlipsBindingListView;
            }
        }

        /// <summary>
        /// The list that NHibernate stores; the binding list and its view follow whatever list it holds.
        /// </summary>
        [HasMany(typeof(DepositSlip), ColumnKey = "DepositAccountId", Inverse = true)]
        private IList<DepositSlip> StoredDepositSlips
        {
            get { return depositSlips; }
            set
            {
                // When NHibernate assigns a new collection, the old binding list would still wrap
                // the previous one, so it is dropped and rebuilt on next access. An existing view
                // is re-pointed at the rebuilt list, so bound controls keep the same view object.
                depositSlips = value;
                depositSlipsBindingList = null;
                if (depositSlipsBindingListView != null)
                {
                    depositSlipsBindingListView.DataSource = DepositSlipsBindingList;
                }
            }
        }

        private void DepositSlipsBindingList_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemAdded)
            {
                // ItemAdded reports the new slip's position in NewIndex. With Inverse = true the
                // slip side writes DepositAccountId, so a slip without its parent set would not be
                // stored as belonging to this account.
                depositSlipsBindingList[e.NewIndex].ParentDepositAccount = this;
            }
        }
    }

    /// <summary>
    /// A postal address, stored in the columns of the account that holds it.
    /// </summary>
    [Serializable]
    public class Address
    {
        /// <summary>
        /// The empty defaults keep every address part non-null; the printed ticket skips empty
        /// street lines but always draws a city line.
        /// </summary>
        private string address1 = "";
        private string address2 = "";
        private string city = "";
        private string state = "";
        private string zipCode = "";

        [Property]
        public string Address1 { get { return address1; } set { address1 = value; } }

        [Property]
        public string Address2 { get { return address2; } set { address2 = value; } }

        [Property]
        public string City { get { return city; } set { city = value; } }

        [Property]
        public string State { get { return state; } set { state = value; } }

        [Property]
        public string ZipCode { get { return zipCode; } set { zipCode = value; } }
    }
}
