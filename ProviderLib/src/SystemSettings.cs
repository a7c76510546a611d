/*
 * Holds the program's settings as one shared object, created on the first read of Instance and
 * filled from the settings file at that moment. Loading copies each private field of a
 * deserialized copy into the shared object. Callers change the properties in memory only, and
 * nothing reaches the disk until SaveSettings writes the whole object back. A later LoadSettings
 * call replaces every field, the lists included, with what the file holds.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using ProviderLib.BusinessLogicLayerV2;

namespace ProviderLib
{
    /// <summary>
    /// The program's settings and local deposit store, kept with BinaryFormatter in
    /// ApplicationData\DepositWiz\settings.dat. The file is read when the instance is first created.
    /// </summary>
    [Serializable]
    public class SystemSettings
    {
        [NonSerialized]
        private static SystemSettings instance;

        /// <summary>
        /// Every instance field here is written to the file and copied back on load, so a field
        /// added to the class is stored too and must hold a serializable type, or saving throws.
        /// </summary>
        private BindingList<DepositAccount> depositAccountsV2 = new BindingList<DepositAccount>();
        private BindingList<FastFillEntry> fastFillEntries = new BindingList<FastFillEntry>();
        private bool useNetworkDataSource = false;
        private string networkConnectionString = "";
        /// <summary>
        /// Both trial dates start as the moment this object is built. Without a settings file, that
        /// moment only becomes the lasting trial start once SaveSettings writes it, so each run
        /// before then starts the trial again.
        /// </summary>
        private DateTime trialStartDate = DateTime.Now;
        private DateTime trialLastDate = DateTime.Now;
        private bool trialExpired = false;
        private bool showTrialWindow = true;
        private bool registered = false;
        private PrintingTemplates.DepositSlipTemplate printingTemplate = PrintingTemplates.DepositSlipTemplate.Default;
        private bool printExtendedTicket = false;
        private float micrFontSize = 12.0f;

        private SystemSettings() { }

        public static SystemSettings Instance
        {
            get
            {
                if (instance == null)
                {
                    // The instance is set before LoadSettings runs. If the load throws, Instance
                    // keeps an object holding the defaults, and later reads return it without
                    // trying the file again.
                    instance = new SystemSettings();
                    instance.LoadSettings();
                }
                return instance;
            }
        }

        public static string SettingsFile
        {
            get
            {
                // The path is rebuilt on every read from the current user's roaming
                // application-data folder, so loading and saving always use the same file.
                return Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "DepositWiz"), "settings.dat");
            }
        }

        public BindingList<DepositAccount> DepositAccountsV2
        {
            get { return depositAccountsV2; }
            set { depositAccountsV2 = value; }
        }

        /// <summary>
        /// The local fast-fill list.
        /// </summary>
        public BindingList<FastFillEntry> FastFillEntries
        {
            get { return fastFillEntries; }
            set { fastFillEntries = value; }
        }

        public bool UseNetworkDataSource
        {
            get { return useNetworkDataSource; }
            set { useNetworkDataSource = value; }
        }

        public string NetworkConnectionString
        {
            get { return networkConnectionString; }
            set { networkConnectionString = value; }
        }

        /// <summary>
        /// When the settings were first created: the trial runs from here.
        /// </summary>
        public DateTime TrialStartDate
        {
            get { return trialStartDate; }
        }

        public DateTime TrialLastDate
        {
            get { return trialLastDate; }
            set { trialLastDate = value; }
        }

        public bool TrialExpired
        {
            get { return trialExpired; }
            set { trialExpired = value; }
        }

        public bool ShowTrialWindow
        {
            get { return showTrialWindow; }
            set { showTrialWindow = value; }
        }

        public bool Registered
        {
            get { return registered; }
            set { registered = value; }
        }

        public PrintingTemplates.DepositSlipTemplate PrintingTemplate
        {
            get { return printingTemplate; }
            set { printingTemplate = value; }
        }

        public bool PrintExtendedTicket
        {
            get { return printExtendedTicket; }
            set { printExtendedTicket = value; }
        }

        public float MicrFontSize
        {
            get { return micrFontSize; }
            set { micrFontSize = value; }
        }

        /// <summary>
        /// The MICR (E-13B) font is missing art: a plain monospace font of that size stands in.
        /// </summary>
        public Font GetSpecialFont(float size)
        {
            // Each call returns a new Font that the caller owns and must dispose; the size
            // argument is used as given, not MicrFontSize.
            return new Font(FontFamily.GenericMonospace, size);
        }

        /// <summary>
        /// Reads the settings file into this instance; without a file the defaults stay.
        /// </summary>
        public void LoadSettings()
        {
            if (!File.Exists(SettingsFile))
            {
                return;
            }

            SystemSettings stored;
            using (FileStream stream = File.OpenRead(SettingsFile))
            {
                // BinaryFormatter builds a separate object without running the private
                // constructor. A file that cannot be read as this type throws here, before any
                // field of this instance has changed.
                stored = (SystemSettings)new BinaryFormatter().Deserialize(stream);
            }

            // Copying field by field, rather than replacing the object, keeps valid the Instance
            // reference that callers already hold. The lists come over from the stored copy, so a
            // control bound to an old BindingList no longer sees the loaded entries.
            foreach (FieldInfo field in typeof(SystemSettings).GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
            {
                field.SetValue(this, field.GetValue(stored));
            }
        }

        public void SaveSettings()
        {
            // CreateDirectory does nothing if the folder already exists, and File.Create then
            // empties any earlier file before the whole object graph is written.
            Directory.CreateDirectory(Path.GetDirectoryName(SettingsFile));
            using (FileStream stream = File.Create(SettingsFile))
            {
                new BinaryFormatter().Serialize(stream, this);
            }
        }
    }
}
