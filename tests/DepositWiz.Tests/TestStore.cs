using System;
using System.IO;
using System.Reflection;
using ProviderLib;
using ProviderLib.BusinessLogicLayerV2;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DepositWiz.Tests
{
    /// <summary>
    /// Starts each test on a new, empty local store: no settings file and no singletons.
    /// The settings file lives in a temporary folder of the tests' own (Mono finds ApplicationData
    /// under XDG_CONFIG_HOME), never in the user's settings.
    /// </summary>
    public abstract class TestStore
    {
        static readonly string ConfigFolder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;

        static TestStore()
        {
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", ConfigFolder);
        }

        protected TestStore()
        {
            Assert.StartsWith(ConfigFolder, SystemSettings.SettingsFile);
            if (File.Exists(SystemSettings.SettingsFile))
                File.Delete(SystemSettings.SettingsFile);
            ClearSingleton(typeof(SystemSettings), "instance");
            ClearSingleton(typeof(DepositAccountBLL), "depositAcountBLL");
            ClearSingleton(typeof(FastFillBLL), "fastFillBLL");
            ClearSingleton(typeof(frmMain), "mainWindow");
        }

        static void ClearSingleton(System.Type type, string field)
        {
            type.GetField(field, BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
        }
    }
}
