/*
 * Opens MainForm for tests after deleting its settings file, sends its message boxes into a shared
 * list, and reaches private fields and handlers through reflection. Open comes first, and Get and
 * Call act on the form it returns. Wait pumps the Windows Forms message loop so that timers and
 * work posted to the window can run before a test asserts. Messages and Answer are static and
 * shared by every test, which is why the assembly turns off parallel test runs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ralrovan.Tests
{
    /// <summary>Opens MainForm as the program shows it, with fresh settings, and reaches its controls and handlers by name.</summary>
    static class Gui
    {
        /// <summary>
        /// Directory of the assembly that holds MainForm; Open deletes the settings file found
        /// here.
        /// </summary>
        public static readonly string Folder = Path.GetDirectoryName(typeof(MainForm).Assembly.Location);

        /// <summary>Messages the window showed; answers come from Answer (Yes by default).</summary>
        public static List<string> Messages = new List<string>();
        public static DialogResult Answer = DialogResult.Yes;

        public static MainForm Open(bool freshSettings = true)
        {
            if (freshSettings)
            {
                // File.Delete does nothing when the file is absent, so the first run needs no
                // settings file.
                File.Delete(Path.Combine(Folder, "ustawienia.ini"));
            }
            Messages.Clear();
            Answer = DialogResult.Yes;
            MainForm form = new MainForm();
            // Boxes that offer only OK are answered OK; any other set of buttons gets the current
            // Answer.
            form.Komunikat = (text, buttons) => { Messages.Add(text); return buttons == MessageBoxButtons.OK ? DialogResult.OK : Answer; };
            form.Show();
            Application.DoEvents();
            // Messages shown while the window loads are dropped, so tests see only the messages
            // their own steps cause.
            Messages.Clear();
            // Both speed limits start unticked in every window a test opens.
            form.Get<CheckBox>("SettingsDownloadSpeedLimit").Checked = false;
            form.Get<CheckBox>("SettingsUploadSpeedLimit").Checked = false;
            return form;
        }

        public static T Get<T>(this MainForm form, string name)
        {
            // If no private instance field has this name, GetField returns null and GetValue
            // throws; a wrong T fails the cast.
            return (T)typeof(MainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        public static void Call(this MainForm form, string handler, EventArgs e = null, object sender = null)
        {
            // The sender defaults to the form and e to EventArgs.Empty, which fits the (object,
            // EventArgs) shape of WinForms handlers.
            typeof(MainForm).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).Invoke(form, new object[] { sender ?? form, e ?? EventArgs.Empty });
            Application.DoEvents();
        }

        /// <summary>Pumps the window's messages until the condition holds or the time runs out.</summary>
        public static bool Wait(Func<bool> condition, int seconds = 20)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!condition())
            {
                if (DateTime.Now > end) return false;
                Application.DoEvents();
                // Checks run about every 20 ms, so the default 20 seconds allows roughly a
                // thousand of them.
                System.Threading.Thread.Sleep(20);
            }
            return true;
        }
    }
}
