/*
 * A lazily created singleton. The local list is taken from SystemSettings when it is constructed.
 * The network list is loaded from the server through FastFillEntry.FindAll only when the settings
 * select a network data source, and it stays null if that is off or the load fails.
 * storedNetworkEntries remembers the entries last read or saved, so Save can delete on the server
 * whatever the user removed before saving the rest. RefreshDataStore reloads the network list into
 * the same BindingList object, so bound controls keep working.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace ProviderLib.BusinessLogicLayerV2
{
    /// <summary>
    /// The fast-fill lists: the local one kept in the settings and the network one read through
    /// ActiveRecord (null when there is no network source).
    /// </summary>
    public class FastFillBLL
    {
        private static FastFillBLL fastFillBLL;

        private BindingList<FastFillEntry> localFastFillEntries;
        private BindingList<FastFillEntry> networkFastFillEntries;
        /// <summary>
        /// Snapshot of the entries the server is known to hold; Save compares it with the network
        /// list to find removals.
        /// </summary>
        private List<FastFillEntry> storedNetworkEntries = new List<FastFillEntry>();

        public FastFillBLL()
        {
            localFastFillEntries = SystemSettings.Instance.FastFillEntries;
            // A successful load here also sets storedNetworkEntries.
            networkFastFillEntries = GetNetworkFastFillEntries();
        }

        public static FastFillBLL Instance
        {
            get
            {
                if (fastFillBLL == null)
                {
                    fastFillBLL = new FastFillBLL();
                }
                return fastFillBLL;
            }
        }

        public BindingList<FastFillEntry> LocalFastFillEntries
        {
            get { return localFastFillEntries; }
        }

        public BindingList<FastFillEntry> NetworkFastFillEntries
        {
            get { return networkFastFillEntries; }
        }

        /// <summary>
        /// Writes the local list with the settings, and each network entry to the server; entries
        /// removed from the network list are deleted there.
        /// </summary>
        public void Save()
        {
            // The local list is handed back to the settings and written with them, whether or not
            // there is a network list.
            SystemSettings.Instance.FastFillEntries = localFastFillEntries;
            SystemSettings.Instance.SaveSettings();

            if (networkFastFillEntries == null)
                return;

            // Example: the snapshot holds A, B and C and the list now holds A, C and D. B is
            // deleted, then A, C and D are saved, D as a new row. A failed delete is ignored and
            // never retried, because B is no longer in the new snapshot.
            foreach (FastFillEntry entry in storedNetworkEntries)
            {
                if (!networkFastFillEntries.Contains(entry))
                {
                    try
                    {
                        entry.Delete();
                    }
                    catch
                    { }
                }
            }
            // The snapshot is taken before the saves, so an entry whose save fails still counts as
            // stored, and removing it later leads to a delete attempt.
            storedNetworkEntries = new List<FastFillEntry>(networkFastFillEntries);

            foreach (FastFillEntry entry in networkFastFillEntries)
            {
                try
                {
                    entry.Save();
                }
                catch
                {
                    // Each failing entry gets its own message, and the loop goes on with the next
                    // one.
                    MessageBox.Show("There was an error saving the fast fill entry '" + entry.Name + "'.");
                }
            }
        }

        /// <summary>
        /// Reads the network list again from the server.
        /// </summary>
        public void RefreshDataStore()
        {
            if (networkFastFillEntries == null)
                return;

            // A failed reload returns null and leaves both the list and storedNetworkEntries as
            // they were; a successful one also replaces storedNetworkEntries.
            BindingList<FastFillEntry> reloaded = GetNetworkFastFillEntries();
            if (reloaded == null)
                return;

            // Events are off during the refill, so bound controls get one reset from ResetBindings
            // instead of one change per entry.
            networkFastFillEntries.RaiseListChangedEvents = false;
            networkFastFillEntries.Clear();
            foreach (FastFillEntry entry in reloaded)
            {
                networkFastFillEntries.Add(entry);
            }
            networkFastFillEntries.RaiseListChangedEvents = true;
            networkFastFillEntries.ResetBindings();
        }

        private BindingList<FastFillEntry> GetNetworkFastFillEntries()
        {
            // Off means null, and a null network list makes Save and RefreshDataStore skip the
            // server entirely. Once it is null it is never reloaded, since RefreshDataStore
            // returns early.
            if (!SystemSettings.Instance.UseNetworkDataSource)
                return null;

            try
            {
                storedNetworkEntries = new List<FastFillEntry>(FastFillEntry.FindAll());
                // The binding list wraps a separate copy of the snapshot, so adding or removing
                // entries in the UI does not change the snapshot that Save compares with.
                return new BindingList<FastFillEntry>(new List<FastFillEntry>(storedNetworkEntries));
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
