/*
 * Starts the desktop application. A named mutex lets only one instance run, assembly short names
 * are registered, and Castle ActiveRecord is initialized over the ProviderLib assembly with SQL
 * Server settings built in code. Settings are then loaded, the network database is checked for
 * reachability and compatibility when enabled, and the trial state is updated and saved before a
 * main or registration form is run. A custom assembly-resolve handler and a binary deserialization
 * routine, whose binder limits types to two assemblies, sit beside the startup path.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Windows.Forms;
using System.Threading;
using ProviderLib;

using DepositWiz.Definitions;
using MRG.Controls.UI;

namespace DepositWiz
{
    /// <summary>
    /// Holds startup and its helpers; being static, it has no instances.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// Names the mutex that each instance tries to create at startup.
        /// </summary>
        public const string AppGuid = "{F32F40D1-FA26-444f-9D33-1A9023E6978C}";
        
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            bool createdNew = true;
            // Owning the mutex from creation and holding it in the using block keeps it taken
            // until the chosen form's message loop ends; createdNew is false when another process
            // already created a mutex of this name.
            using (Mutex mutex = new Mutex(true, AppGuid, out createdNew))
            {
                // A second launch only shows the message and returns, leaving the first instance
                // running.
                if (!createdNew)
                {
                    MessageBox.Show("There is a copy of DepositWiz already running.");
                    return;
                }

                NetZResolver.Initialize();
                // Each call pairs a short assembly name with its full display name, after the
                // resolver was initialized above.
                NetZResolver.RegisterShortName("log4net", "log4net, Version=1.2.9.0, Culture=neutral, PublicKeyToken=b32731d11ce58905");
                NetZResolver.RegisterShortName("Castle.ActiveRecord", "Castle.ActiveRecord, Version=0.0.1.3, Culture=neutral, PublicKeyToken=407dd0808d44fbdc");
                NetZResolver.RegisterShortName("ProviderLib", "ProviderLib, Version=N.N.N.N, Culture=neutral, PublicKeyToken=null");
                NetZResolver.RegisterShortName("DepositWiz.Definitions", "DepositWiz.Definitions, Version=N.N.N.N, Culture=neutral, PublicKeyToken=null");
                NetZResolver.RegisterShortName("Nullables", "Nullables, Version=1.0.2.0, Culture=neutral, PublicKeyToken=154fdcb44c4484fc");
                NetZResolver.RegisterShortName("Nullables.NHibernate", "Nullables.NHibernate, Version=1.0.2.0, Culture=neutral, PublicKeyToken=154fdcb44c4484fc");
                NetZResolver.RegisterShortName("NHibernate.Generics", "NHibernate.Generics, Version=9.0.0.0, Culture=neutral, PublicKeyToken=null");
                
                // The loading window is shown before ActiveRecord initialization, which maps the
                // record types found in ProviderLib.
                frmLoading.ShowLoadingWindow();
                Castle.ActiveRecord.Framework.IConfigurationSource source = GetInPlaceActiveRecordConfigration();
                Castle.ActiveRecord.ActiveRecordStarter.Initialize(Assembly.Load("ProviderLib"), source);

                SystemSettings.Instance.LoadSettings();
                if (SystemSettings.Instance.UseNetworkDataSource)
                {
                    // A failed connection or version check only shows messages; startup goes on to
                    // form selection either way.
                    if (!NetworkHelper.VerifyConnection(SystemSettings.Instance.NetworkConnectionString))
                    {
                        MessageBox.Show("Connection Error: The DepositWiz Server could not be contacted.  Please check your network settings and make sure the DepositWiz server is online.", "DepositWiz Server Error", 
                            MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                    else if (!NetworkHelper.IsDatabaseCompatible(SystemSettings.Instance.NetworkConnectionString))
                    {
                        // The server's database version is fetched only on this incompatible path,
                        // for the message text.
                        Version dbVersion = NetworkHelper.GetDatabaseVersion(SystemSettings.Instance.NetworkConnectionString);
                        MessageBox.Show("Compatibility Error: The server is running database version " + dbVersion.ToString());
                        MessageBox.Show("This version of DepositWiz is incompatible with the DepositWiz server.", "DepositWiz Server Error", 
                            MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }

                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);

                SystemSettings.Instance.TrialLastDate = DateTime.Now;
                // TrialExpired is sticky: nothing here clears it once saved, so the license
                // service is asked only while the flag is still false.
                if (!SystemSettings.Instance.TrialExpired && LicenseService.IsTrialPeriodExpired())
                {
                    SystemSettings.Instance.TrialExpired = true;
                }
                SystemSettings.Instance.SaveSettings();

                // One of the three forms runs in every case, and registration wins over trial
                // state. Example: unregistered with TrialExpired false and ShowTrialWindow true
                // opens the registration form; with both false the last branch opens the main
                // form.
                if (SystemSettings.Instance.Registered)
                {
                    Application.Run(new frmMain());
                }
                else if (SystemSettings.Instance.TrialExpired || SystemSettings.Instance.ShowTrialWindow)
                {
                    Application.Run(new frmRegister());
                }
                else if (!SystemSettings.Instance.TrialExpired)
                {
                    Application.Run(new frmMain());
                }
            }
        }

        /// <summary>
        /// Builds the NHibernate properties for SQL Server in memory; adding them under
        /// ActiveRecordBase makes them the default for every record type. The connection string is
        /// whatever the settings instance holds when this is called.
        /// </summary>
        static Castle.ActiveRecord.Framework.IConfigurationSource GetInPlaceActiveRecordConfigration()
        {
            Hashtable properties = new Hashtable();
            properties.Add("hibernate.connection.driver_class", "NHibernate.Driver.SqlClientDriver");
            properties.Add("hibernate.dialect", "NHibernate.Dialect.MsSql2000Dialect");
            properties.Add("hibernate.connection.provider", "NHibernate.Connection.DriverConnectionProvider");
            properties.Add("hibernate.connection.connection_string", SystemSettings.Instance.NetworkConnectionString);
            Castle.ActiveRecord.Framework.Config.InPlaceConfigurationSource source = new Castle.ActiveRecord.Framework.Config.InPlaceConfigurationSource();
            source.Add(typeof(Castle.ActiveRecord.ActiveRecordBase), properties);
            return source;
        }

        /// <summary>
        /// Returns the settings assembly for any name without a comma, meaning a bare name with no
        /// version or culture, and null otherwise, which leaves the load unresolved; each step is
        /// reported in a message box.
        /// </summary>
        static Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
        {
            System.Diagnostics.StackTrace trace = new System.Diagnostics.StackTrace();
            MessageBox.Show("Trying to resolve: " + args.Name);
            if (!args.Name.Contains(","))
            {
                MessageBox.Show("Sending: " + SystemSettings.Instance.GetType().Assembly.ToString());
                return SystemSettings.Instance.GetType().Assembly;
            }
            MessageBox.Show(trace.ToString());
            return null;
        }

        /// <summary>
        /// Reads base64 text from a fixed file, decodes it into a memory stream and deserializes it
        /// through SettingsOnlyBinder, then breaks into the debugger.
        /// </summary>
        static void TestDeseralize()
        {
            System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bf = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
            bf.Binder = new SettingsOnlyBinder();

            System.IO.FileStream fs = new System.IO.FileStream("c:\\test.txt", System.IO.FileMode.Open);
            System.IO.StreamReader sr = new System.IO.StreamReader(fs);
            byte[] bytes = Convert.FromBase64String(sr.ReadToEnd());
            System.IO.MemoryStream ms = new System.IO.MemoryStream();
            ms.Write(bytes,0,bytes.Length);
            // Rewinding is needed because writing left the position at the end, where Deserialize
            // would find no data.
            ms.Seek(0,System.IO.SeekOrigin.Begin);

            bf.Deserialize(ms);

            System.Diagnostics.Debugger.Break();
        }

        /// <summary>
        /// Lets the formatter bind only types whose assembly full name matches the settings
        /// assembly or the core library holding Object; any other type raises
        /// SerializationException.
        /// </summary>
        sealed class SettingsOnlyBinder : System.Runtime.Serialization.SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                Assembly settingsAssembly = SystemSettings.Instance.GetType().Assembly;
                Type type = null;
                if (assemblyName == settingsAssembly.FullName || assemblyName == typeof(object).Assembly.FullName)
                {
                    // With throwOnError false, an unknown type name yields null, so a missing type
                    // in an allowed assembly is rejected by the same check as one from another
                    // assembly.
                    type = Type.GetType(typeName + ", " + assemblyName, false);
                }
                if (type == null)
                {
                    throw new System.Runtime.Serialization.SerializationException("Type not allowed: " + typeName);
                }
                return type;
            }
        }
    }
}
