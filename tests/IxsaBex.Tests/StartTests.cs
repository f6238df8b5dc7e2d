/*
 * Checks what the enter button, which each Editor presses on creation, does to a fresh Form1. It
 * fills the Customize lists and the start menu choice from the program folder and the phone
 * registry. On the first run it captures the start menu file and hands SDKCerts.cab to wceload,
 * and a second Enter is expected not to repeat that install. It also checks the Today refresh menu
 * command.
 */
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace IxsaBex.Tests
{
    public class StartTests
    {
        [Fact]
        public void EnterFillsTheCategoriesItemsAndStartMenuFromThePhone()
        {
            // Wallpaper is created before Clock, yet the category list is expected as Clock,
            // Wallpaper, so the program orders the folder names itself.
            Phone.Reset();
            Directory.CreateDirectory(Phone.P("Components/Wallpaper/Beach"));
            Directory.CreateDirectory(Phone.P("Components/Clock/Digital"));
            Directory.CreateDirectory(Phone.P("Components/Clock/Analog"));
            // EnableManilaStartMenu = 1 is what makes Enter check the custom start menu button.
            Phone.SetValue(Registry.LocalMachine, "Software\\HTC\\EnlargeMenu", "EnableManilaStartMenu", 1);
            string phoneFile = File.ReadAllText("/Windows/22bb3b19_manila");

            using (Editor editor = new Editor())
            {
                Assert.True(editor.Get<TabControl>("tabControl1").Visible);
                Assert.Equal(new[] { "Clock", "Wallpaper" }, editor.Get<ComboBox>("comboBox1").Items.Cast<string>());
                Assert.Equal(new[] { "No Change", "Analog", "Digital" }, editor.Get<ListBox>("listBox1").Items.Cast<string>());
                Assert.True(editor.Get<RadioButton>("startmenu_custom").Checked);
                // The first run captures the phone's start menu file into the active style.
                Assert.Equal(phoneFile, File.ReadAllText("/Windows/22bb3b19_manila"));
                Assert.Equal(phoneFile, File.ReadAllText(Phone.P("Settings/Custom/22bb3b19_manila")));
                // After the first Enter, Firstime is 0, and the later Enter runs depend on this.
                Assert.Equal(0, Phone.Value(Registry.CurrentUser, "Software\\Microsoft\\Today\\Max", "Firstime"));
            }
        }

        [Fact]
        public void TheFirstEnterHandsTheSdkCertificatesToTheCabInstaller()
        {
            Phone.Reset();
            Phone.Write(Phone.P("SDKCerts.cab"), "cab");
            // The install runs in a separate wceload process, so the log is polled for up to 100 ×
            // 100 ms, which is 10 seconds.
            using (new Editor())
            {
            }
            for (int i = 0; i < 100 && !File.Exists("/Windows/wceload.log"); i++)
                Thread.Sleep(100);
            // The cab is passed by its full program-folder path, joined with a backslash.
            Assert.Equal(new[] { "wceload: install " + Phone.ProgramFolder + "\\SDKCerts.cab" }, File.ReadAllLines("/Windows/wceload.log"));

            // The second Enter finds Firstime already cleared; after a one-second wait the log
            // must still hold the single install line.
            using (new Editor())
            {
            }
            Thread.Sleep(1000);
            Assert.Single(File.ReadAllLines("/Windows/wceload.log"));
        }

        [Fact]
        public void TRefreshReloadsTheTodayItemAfterCopyingTheV21FileWhenTicked()
        {
            Phone.Reset();
            using (Editor editor = new Editor())
            {
                // checkBox5 makes the refresh copy the v2.1 style file, and the Today item is
                // disabled first so that the refresh can be seen turning it back on.
                editor.Tick("checkBox5", true);
                Phone.SetValue(Registry.LocalMachine, "Software\\Microsoft\\Today\\Items\\TouchFLO 3D", "Enabled", 0);

                editor.Get<MenuItem>("myTRefresh").PerformClick();

                Assert.Equal(1, Phone.Value(Registry.LocalMachine, "Software\\Microsoft\\Today\\Items\\TouchFLO 3D", "Enabled"));
                Assert.Equal(File.ReadAllText(Phone.P("Settings/v2.1/22bb3b19_manila")), File.ReadAllText("/Windows/22bb3b19_manila"));
                Assert.Equal(1, Phone.Value(Registry.CurrentUser, "Software\\Microsoft\\Today\\Max", "v2.1"));
            }
        }
    }
}
