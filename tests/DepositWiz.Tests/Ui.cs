using System;
using System.Reflection;
using System.Windows.Forms;

namespace DepositWiz.Tests
{
    /// <summary>
    /// Reaches the controls and handlers of the program's windows, as a user's clicks would.
    /// </summary>
    static class Ui
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        public static T Get<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, Any).GetValue(owner);
        }

        public static void Click(object owner, string control)
        {
            object item = owner.GetType().GetField(control, Any).GetValue(owner);
            if (item is ToolStripItem)
                ((ToolStripItem)item).PerformClick();
            else
                ((Button)item).PerformClick();
        }

        public static object Call(object owner, string method, params object[] args)
        {
            return owner.GetType().GetMethod(method, Any).Invoke(owner, args);
        }

        /// <summary>Maps the model with the configuration Program.Main builds from the settings.</summary>
        public static void InitializeActiveRecordAsProgram()
        {
            MethodInfo configure = typeof(frmMain).Assembly.GetType("DepositWiz.Program")
                .GetMethod("GetInPlaceActiveRecordConfigration", BindingFlags.Static | BindingFlags.NonPublic);
            Castle.ActiveRecord.ActiveRecordStarter.Initialize(Assembly.Load("ProviderLib"),
                (Castle.ActiveRecord.Framework.IConfigurationSource)configure.Invoke(null, null));
        }

        /// <summary>Shows the main window as Program.Main does after the trial window.</summary>
        public static frmMain ShowMain()
        {
            frmMain main = new frmMain();
            main.Show();
            Application.DoEvents();
            return main;
        }

        /// <summary>Closes the main window without its save question and without ending the run.</summary>
        public static void CloseQuietly(frmMain main)
        {
            main.FormClosing -= (FormClosingEventHandler)Delegate.CreateDelegate(typeof(FormClosingEventHandler), main, "frmMain_FormClosing");
            main.FormClosed -= (FormClosedEventHandler)Delegate.CreateDelegate(typeof(FormClosedEventHandler), main, "frmMain_FormClosed");
            Get<Form>(main, "fastFillWindow").Dispose();
            main.Close();
            main.Dispose();
        }
    }
}
