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
    /// .ci/run points HOME at a temporary folder, so the settings file lives there.
    /// </summary>
    public abstract class TestStore
    {
        protected TestStore()
        {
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
