using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace IxsaBex.Tests
{
    /// <summary>
    /// The stand-in phone (stubs/phone.sh) with the program installed in the test folder, laid out
    /// afresh for each test; the programs' working folder is / as on the phone.
    /// </summary>
    static class Phone
    {
        public static readonly string ProgramFolder = Path.GetDirectoryName(typeof(Form1).Assembly.Location);

        public static void Reset()
        {
            Environment.CurrentDirectory = "/";
            // Mono keeps the registry keys it read in memory: deleting them through it makes the
            // script's values the ones read next.
            Registry.CurrentUser.DeleteSubKeyTree("Software\\Microsoft\\Today", false);
            Registry.CurrentUser.DeleteSubKeyTree("Software\\HTC", false);
            Registry.LocalMachine.DeleteSubKeyTree("Software\\HTC", false);
            Registry.LocalMachine.DeleteSubKeyTree("Software\\Microsoft\\Color", false);
            Registry.LocalMachine.DeleteSubKeyTree("Software\\Microsoft\\Today", false);
            string repo = ProgramFolder;
            while (!File.Exists(Path.Combine(repo, "stubs/phone.sh")))
                repo = Path.GetDirectoryName(repo);
            using (Process script = Process.Start(new ProcessStartInfo("bash", "stubs/phone.sh") { WorkingDirectory = repo, UseShellExecute = false }))
                script.WaitForExit();
            foreach (string folder in new[] { "Components", "Taskbar", "Backup", "Wallpaper" })
                if (Directory.Exists(P(folder)))
                    Directory.Delete(P(folder), true);
            File.Delete(P("Timer.ini"));
            File.Delete(P("Filelist.txt"));
            File.Delete(P("SDKCerts.cab"));
        }

        /// <summary>A path in the program folder.</summary>
        public static string P(string relative) => Path.Combine(ProgramFolder, relative);

        public static void Write(string path, string text)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, text);
        }

        public static object Value(RegistryKey root, string key, string name) => root.OpenSubKey(key).GetValue(name);

        public static void SetValue(RegistryKey root, string key, string name, object value) => root.OpenSubKey(key, true).SetValue(name, value);
    }

    /// <summary>
    /// A real Form1 on screen, driven as a user drives it; every message box is answered (OK, or
    /// Answer for a Yes/No box) and its text kept in Messages.
    /// </summary>
    sealed class Editor : IDisposable
    {
        public readonly Form1 Form = new Form1();
        public readonly List<string> Messages = new List<string>();
        public DialogResult Answer = DialogResult.Yes;
        readonly Timer answerer = new Timer { Interval = 50 };

        public Editor(bool enter = true)
        {
            answerer.Tick += delegate
            {
                List<Form> boxes = new List<Form>();
                foreach (Form open in Application.OpenForms)
                    if (open.GetType().Name == "MessageBoxForm")
                        boxes.Add(open);
                foreach (Form box in boxes)
                {
                    Messages.Add((string)Field(box, "msgbox_text"));
                    box.DialogResult = (MessageBoxButtons)Field(box, "msgbox_buttons") == MessageBoxButtons.YesNo ? Answer : DialogResult.OK;
                }
            };
            answerer.Start();
            Form.Show();
            Application.DoEvents();
            if (enter)
                Click("myenter");
        }

        static object Field(object owner, string name) =>
            owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);

        public T Get<T>(string name) => (T)Field(Form, name);

        /// <summary>Opens the button's tab and clicks it.</summary>
        public void Click(string button)
        {
            Button target = Get<Button>(button);
            for (Control c = target; c != null; c = c.Parent)
                if (c is TabPage)
                    Get<TabControl>("tabControl1").SelectedTab = (TabPage)c;
            Application.DoEvents();
            target.PerformClick();
            Application.DoEvents();
        }

        /// <summary>Ticks or unticks a check box as a click does.</summary>
        public void Tick(string checkBox, bool on) => Get<CheckBox>(checkBox).CheckState = on ? CheckState.Checked : CheckState.Unchecked;

        /// <summary>Clicks a control that is not a button.</summary>
        public void Press(string control) =>
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Get<Control>(control), new object[] { EventArgs.Empty });

        public void Dispose()
        {
            answerer.Dispose();
            Form.Dispose();
        }
    }
}
