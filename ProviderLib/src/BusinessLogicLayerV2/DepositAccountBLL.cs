using System;
using System.Collections.Generic;
using DepositWiz.Definitions;
using Castle.ActiveRecord;
using System.Windows.Forms;
using Castle.ActiveRecord.Framework;
using NHibernate;
using System.ComponentModel;

namespace ProviderLib.BusinessLogicLayerV2
{
    public class DepositAccountBLL
    {
        private static DepositAccountBLL depositAcountBLL;

        private BindingList<DepositAccount> depositAccountsBindingList = null;
        private BindingList<DepositAccount> networkDepositAccountsBindingList = null;

        public DepositAccountBLL()
        {
            // Both lists are loaded once, when the instance is built. The network list stays null
            // when the network source is off or could not be read, so callers must check for null.
            depositAccountsBindingList = GetDepositAccounts();
            networkDepositAccountsBindingList = GetNetworkDepositAccounts();
        }

        public static DepositAccountBLL Instance
        {
            get
            {
                // The instance is created on first access and reused after that.
                if (depositAcountBLL == null)
                {
                    depositAcountBLL = new DepositAccountBLL();
                }
                return depositAcountBLL;
            }
        }

        public BindingList<DepositAccount> DepositAccounts
        {
            get
            {
                return depositAccountsBindingList;
            }
        }
        public BindingList<DepositAccount> NetworkDepositAccounts
        {
            get
            {
                return networkDepositAccountsBindingList;
            }
        }

        /// <summary>
        /// Saves the settings and deposit accounts to disk
        /// </summary>       
        public void Save()
        {
            // The local list goes into the settings and is written first, so local data is stored
            // even when network saving is skipped or fails.
            SystemSettings.Instance.DepositAccountsV2 = depositAccountsBindingList;
            SystemSettings.Instance.SaveSettings();

            if (SystemSettings.Instance.UseNetworkDataSource)
            {
                // Returning here skips only the network part; the settings were already written
                // above.
                if (networkDepositAccountsBindingList == null)
                    return;

                foreach (DepositAccount da in networkDepositAccountsBindingList)
                {
                    try
                    {
                        da.Save();
                    }
                    catch
                    {
                        MessageBox.Show("There was an error saving the deposit account '" + da.AccountName + "'.  Please make sure this deposit account is error free.");
                    }
                }
            }
        }

        public void Save(DepositAccount da)
        {
            // Network accounts are stored one by one. A local account can only be stored by
            // writing all of the settings. An account that is in neither list is silently ignored.
            if (SystemSettings.Instance.UseNetworkDataSource && this.NetworkDepositAccounts != null
                && networkDepositAccountsBindingList.Contains(da))
            {
                try
                {
                    da.Save();
                }
                catch (ValidationException ve)
                {
                    MessageBox.Show("There were some errors saving '" + da.AccountName +
                      "'.  Please make sure this deposit account does not have any errors.\r\n\r\n" +
                      "Error Details:\r\n" + string.Join("\r\n", ve.ValidationErrorMessages), "Save Error",
                      MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                catch (ActiveRecordException)
                {
                    // Unlike the branch above, this one shows the account's own validation
                    // messages rather than the exception's.
                    MessageBox.Show("There was a problem saving the deposit account '" + da.AccountName +
                      "'.  There appears to be a problem with the deposit account.  Please review the"+
                        " deposit account to ensure there are no red errors that need attention.\r\n\r\n" +
                      "Error Details:\r\n" + string.Join("\r\n", da.ValidationErrorMessages), "Save Error",
                      MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                catch (Exception e)
                {
                    MessageBox.Show("There was a problem saving the deposit account '" + da.AccountName +
                     "'.\r\n\r\n" +
                     "Error Exception:" + e.ToString());
                }
            }
            else if (depositAccountsBindingList.Contains(da))
            {
                SystemSettings.Instance.SaveSettings();
            }
        }

        public void Save(DepositSlip ds)
        {
            // Slips have no list of their own. Where a slip is saved depends on which list holds
            // its parent account, and if neither list holds it nothing is saved.
            if (SystemSettings.Instance.UseNetworkDataSource && networkDepositAccountsBindingList != null &&
              networkDepositAccountsBindingList.Contains(ds.ParentDepositAccount))
            {
                try
                {
                    ds.Save();
                }
                catch (ValidationException ve)
                {
                    MessageBox.Show("There were some errors saving '" + ds.DepositName +
                      "'.  Please make sure this deposit slip does not have any errors.\r\n\r\n" +
                      "Error Details:\r\n" + string.Join("\r\n", ve.ValidationErrorMessages), "Save Error",
                      MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                catch (ActiveRecordException e)
                {
                    // If the slip is itself invalid, only the generic message below is shown.
                    if (ds.IsValid())
                    {
                        // The slip passed validation, so the failure is blamed on the parent
                        // account and its validation messages are shown. Execution still goes on
                        // to the transient-object check.
                        if (!ds.ParentDepositAccount.IsValid())
                        {
                            MessageBox.Show("There was an error saving '" + ds.DepositName +
                              "' deposit slip.  Please go back and look for any errors in the deposit account named '" + ds.ParentDepositAccount.AccountName
                              + "' by selecting the account and looking for errors.\r\n\r\n" +
                              "Error Details:\r\n" + string.Join("\r\n", ds.ParentDepositAccount.ValidationErrorMessages), "Save Error",
                              MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                        // A TransientObjectException inside the ActiveRecordException means
                        // NHibernate met an object that is not yet stored. The parent account is
                        // then saved through Save(DepositAccount), which reports its own failures
                        // in message boxes. The slip itself is not saved again here.
                        if (e.InnerException is TransientObjectException)
                        {

                            try
                            {
                                Save(ds.ParentDepositAccount);
                            }
                            catch
                            {
                                MessageBox.Show("Unknown error while saving deposit slip '" + ds.DepositName + "'.  Please "  +
                                  "ensure the deposit account and deposit slip are error free.  Also, check to see if the DepositWiz "
                                  + "server is online.  If the problem persists, please restart DepositWiz.", "Save Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("Unknown error while saving deposit slip '" + ds.DepositName + "'.  Please " +
                            "ensure the deposit account and deposit slip are error free.  Also, check to see if the DepositWiz " 
                            + "server is online.  If the problem persists, please restart DepositWiz.", "Save Error",
                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
                catch (Exception e)
                {
                    MessageBox.Show("There was a problem saving the deposit slip '" + ds.DepositName +
                     "'.\r\n\r\n" +
                     "Error Exception:" + e.ToString());
                }
            }
            else if (depositAccountsBindingList.Contains(ds.ParentDepositAccount))
            {
                SystemSettings.Instance.SaveSettings();
            }
        }

        public DepositAccount CreateNewDepositAccount()
        {
            // AddNew puts the new account in the local list at once, but it is only written to
            // disk on the next Save.
            return DepositAccounts.AddNew();
        }

        public DepositAccount CreateNewNetworkDepositAccount()
        {
            if (NetworkDepositAccounts != null)
            {
                return NetworkDepositAccounts.AddNew();
            }
            // This is null whenever the network list is unavailable.
            return null;
        }

        public DepositSlip CreateNewDepositSlip(DepositAccount da)
        {
            if (da == null)
                throw new ArgumentNullException("da");

            return da.DepositSlipsBindingList.AddNew();
        }

        public DepositItem CreateNewDepositItem(DepositSlip ds)
        {
            return ds.DepositItemsBindingList.AddNew();
        }

        /// <summary>
        /// Generates and populates data for testing.
        /// </summary>
        public void GenerateSampleData()
        {
            // This builds 3 accounts with 5 slips each and 10 items per slip, 150 items in all.
            for (int i = 0; i < 3; i++)
            {
                DepositAccount da = new DepositAccount();
                da.AccountName = "DepositAccount" + i;
                da.MicrCode = "A550000000A 55" + i + " C";
                da.BankAddress.Address1 = i.ToString();
                da.BankAddress.Address2 = i.ToString();
                da.BankAddress.City = i.ToString();
                da.BankAddress.State = i.ToString();
                da.BankAddress.ZipCode = i.ToString();
                da.BankName = "Bank" + i;
                da.PersonalName = "Name" + i;
                da.PersonalAddress.Address1 = i.ToString();
                da.PersonalAddress.Address2 = i.ToString();
                da.PersonalAddress.City = i.ToString();
                da.PersonalAddress.State = i.ToString();
                da.PersonalAddress.ZipCode = i.ToString();

                for (int j = 0; j < 5; j++)
                {
                    DepositSlip ds = new DepositSlip();
                    ds.Date = DateTime.Now;
                    ds.DepositName = "Deposit" + j;

                    for (int k = 0; k < 10; k++)
                    {
                        DepositItem di = new DepositItem();
                        // The amounts run from 100 to 109.
                        di.Amount = 100 + k;
                        // The check date is tomorrow, stored as text in the invariant culture's
                        // month-first format.
                        di.CheckDate = (DateTime.Now.AddDays(1)).ToString(System.Globalization.CultureInfo.InvariantCulture);
                        di.CheckNumber = (1000 + k).ToString();
                        // (k % 5) + 1 cycles through the values 1 to 5: k=0 gives 1, k=4 gives 5,
                        // and k=5 gives 1 again.
                        di.TransactionType = ((TransactionType)((k % 5) + 1));
                        di.Name = "DepositItem-Name" + k;

                        ds.DepositItemsBindingList.Add(di);
                    }

                    da.DepositSlipsBindingList.Add(ds);
                }
                // Sample accounts go only into the local list, so the Save below writes them
                // through the settings.
                DepositAccounts.Add(da);
            }

            Save();
        }

        /// <summary>
        /// Delete the provided deposit account.
        /// </summary>
        /// <param name="depositAccount">Deposit Account Object to remove from bindinglist</param>
        public void DeleteAccount(DepositAccount depositAccount)
        {
            //Cleanup data in memory
            if (DepositAccounts.Contains(depositAccount))
            {
                DepositAccounts.Remove(depositAccount);
            }
            else if (this.NetworkDepositAccounts != null &&
                this.NetworkDepositAccounts.Contains(depositAccount))
            {
                // The account leaves the list only once the database has deleted it; a failed
                // delete is shown and leaves the account and its slips as they are.
                try
                {
                    depositAccount.Delete();
                }
                catch
                {
                    MessageBox.Show("There was a problem deleting the deposit account '" + depositAccount.AccountName +
                      "'.  Please make sure the DepositWiz server is online.", "Delete Error",
                      MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                NetworkDepositAccounts.Remove(depositAccount);
            }
            // The slips are cleared unless the network delete failed, even when the account was in
            // neither list.
            depositAccount.DepositSlipsBindingList.Clear();

            //deletion of local deposit data source will not update the file immediately.  Data will
            //be removed the next time the Save is called.
        }

        /// <summary>
        /// Delete the provided deposit slip.
        /// </summary>
        /// <param name="depositSlip">Deposit Slip Object to remove from the bindinglist</param>
        public void DeleteDepositSlip(DepositAccount depositAccount, DepositSlip depositSlip)
        {
            //Clean up data in memory      
            depositAccount.DepositSlipsBindingList.Remove(depositSlip);
            // The slip has already left the account's list. It is removed from the database only
            // when the account belongs to the network list.
            if (this.NetworkDepositAccounts != null &&
                this.NetworkDepositAccounts.Contains(depositAccount))
            {               
                try
                {
                    //delete deposit slip nonthelesss to cleanup bad deposit slips
                    //that may have been left behind during a client crash.
                    depositSlip.Delete();
                   
                }
                catch
                { }                
            }

            //deletion of local deposit data source will not update the file immediately.  Data will
            //be removed the next time the Save is called.
        }

        /// <summary>
        /// Only applies to the shared database model. This would cause the deposit account object to reload from the 
        /// active record transaction manager.  Meaning that if an existing deposit account
        /// is in memory with changes it would force the client code to reload from NHibernate ActiveRecord and reflect
        /// any changes from other clients.
        /// 
        /// This is an expensive method and needs to be used sparingly.
        /// </summary>
        public void RefreshDataStore()
        {
            //Only for network based datastores.if it applies to the 
            //local datastore the changes will not be save on disk.
            if (this.networkDepositAccountsBindingList == null ||
                 this.networkDepositAccountsBindingList.Count == 0)
            {
                return;
            }

            // Refresh reloads each account from the database, so any unsaved changes in these
            // objects are overwritten.
            foreach (DepositAccount da in this.networkDepositAccountsBindingList)
            {
                da.Refresh();
            }
        }

        #region Private Methods

        /// <summary>
        /// Retrieves the deposit accounts stored in the local settings.
        /// </summary>
        /// <returns></returns>
        private static BindingList<DepositAccount> GetDepositAccounts()
        {
            return SystemSettings.Instance.DepositAccountsV2;
        }

        /// <summary>
        /// Retrieves the deposit accounts from the network data source.
        /// </summary>
        /// <returns>NetworkDepositAccounts</returns>
        private static BindingList<DepositAccount> GetNetworkDepositAccounts()
        {
            BindingList<DepositAccount> networkDepositAccounts;
            if (SystemSettings.Instance.UseNetworkDataSource)
            {
                try
                {
                    // The results are copied into a List so the binding list wraps a growable
                    // collection and AddNew and Add work on it.
                    networkDepositAccounts = new BindingList<DepositAccount>(new List<DepositAccount>(DepositAccount.FindAll()));
                }
                catch (Exception)
                {
                    // Any load failure leaves the network list null, so every network feature then
                    // acts as if there were no network source.
                    networkDepositAccounts = null;
                }
            }
            else
                return null;

            return networkDepositAccounts;
        }

        #endregion
    }
}
