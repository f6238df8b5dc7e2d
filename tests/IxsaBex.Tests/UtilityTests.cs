/*
 * Drives the Utility tab's backup, restore and cleanup buttons and the Taskbar tab's icon sets.
 * Each test checks which files are left in the phone's /Windows folder or in the backup folder.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace IxsaBex.Tests
{
    /// <summary>The Utility and Taskbar tabs.</summary>
    public class UtilityTests
    {
        /// <summary>
        /// Ordinal order puts upper case first, so "HomeBackground.img" sorts before "battery.bmp",
        /// and the expected arrays are written in that order.
        /// </summary>
        static string[] WindowsFiles() => Directory.GetFiles("/Windows").Select(Path.GetFileName).OrderBy(n => n, System.StringComparer.Ordinal).ToArray();

        /// <summary>
        /// Builds Battery with the sets Green and Red and Signal with the set Bars, and puts
        /// deployed icons of both kinds in /Windows so the cleanup tests can see which buttons
        /// delete them.
        /// </summary>
        static void MakeTaskbarIcons()
        {
            Phone.Reset();
            Phone.Write(Phone.P("Taskbar/Battery/Green/battery.bmp"), "green");
            Phone.Write(Phone.P("Taskbar/Battery/Red/battery.bmp"), "red");
            Phone.Write(Phone.P("Taskbar/Signal/Bars/signal.bmp"), "bars");
            Phone.Write("/Windows/battery.bmp", "deployed");
            Phone.Write("/Windows/signal.bmp", "deployed");
        }

        [Fact]
        public void BackupCopiesManilaFilesAndTickedPngFilesAndRestoreCopiesThemBack()
        {
            Phone.Reset();
            using (Editor editor = new Editor())
            {
                // textBox3 already holds a backup folder. Without checkBox2, Backup copies only
                // the _manila files; with it ticked, the .png files are copied too.
                string backup = editor.Get<TextBox>("textBox3").Text;
                editor.Click("myBackupT");
                Assert.Equal(new[] { "1c684cd8_manila", "22bb3b19_manila" }, Directory.GetFiles(backup).Select(Path.GetFileName).OrderBy(n => n));

                editor.Tick("checkBox2", true);
                editor.Click("myBackupT");
                Assert.Equal(new[] { "1c684cd8_manila", "22bb3b19_manila", "SoftKeyBar.png", "TaskBar.png" }, Directory.GetFiles(backup).Select(Path.GetFileName).OrderBy(n => n));
                Assert.False(editor.Get<Label>("label8").Visible);

                byte[] taskbar = File.ReadAllBytes("/Windows/TaskBar.png");
                File.WriteAllText("/Windows/22bb3b19_manila", "changed");
                File.Delete("/Windows/TaskBar.png");
                // Restore is expected to bring back both the changed manila file and the deleted
                // PNG from the backup.
                editor.Click("myRestoreT");
                Assert.Equal(File.ReadAllText(backup + "/22bb3b19_manila"), File.ReadAllText("/Windows/22bb3b19_manila"));
                Assert.Equal(taskbar, File.ReadAllBytes("/Windows/TaskBar.png"));
            }
        }

        [Fact]
        public void RestoreFromAMissingFolderSaysSoAndChangesNothing()
        {
            Phone.Reset();
            using (Editor editor = new Editor())
            {
                string[] before = WindowsFiles();
                // A folder that does not exist gives one message, and /Windows is compared name by
                // name to show nothing changed.
                editor.Get<TextBox>("textBox3").Text = Phone.P("NoBackup");
                editor.Click("myRestoreT");
                Assert.Equal(new[] { "Backup folder does not exist." }, editor.Messages);
                Assert.Equal(before, WindowsFiles());
            }
        }

        [Fact]
        public void FullRestoreDeletesManilaPngAndTaskbarIconFiles()
        {
            MakeTaskbarIcons();
            using (Editor editor = new Editor())
            {
                // A full restore is expected to leave only the two files that are neither manila,
                // PNG nor taskbar icons.
                editor.Click("myRestoreO");
                Assert.Equal(new[] { "HomeBackground.img", "wceload.exe" }, WindowsFiles());
            }
        }

        [Fact]
        public void FastRestoreDeletesManilaAndPngFilesButLeavesTaskbarIcons()
        {
            MakeTaskbarIcons();
            using (Editor editor = new Editor())
            {
                // A fast restore removes the same manila and PNG files but leaves both .bmp icons.
                editor.Click("myFastRestoreO");
                Assert.Equal(new[] { "HomeBackground.img", "battery.bmp", "signal.bmp", "wceload.exe" }, WindowsFiles());
            }
        }

        [Fact]
        public void TaskbarDeploysTheChosenIconSetAndResetDeletesTheCategorysIcons()
        {
            MakeTaskbarIcons();
            // battery.bmp is removed first, so a Deploy on "No Change" can be seen to copy
            // nothing.
            File.Delete("/Windows/battery.bmp");
            using (Editor editor = new Editor())
            {
                Assert.Equal(new[] { "Battery", "Signal" }, editor.Get<ComboBox>("comboBox9").Items.Cast<string>());
                ListBox items = editor.Get<ListBox>("listBox2");
                Assert.Equal(new[] { "No Change", "Green", "Red" }, items.Items.Cast<string>());

                editor.Click("myTaskDeploy");
                Assert.False(File.Exists("/Windows/battery.bmp"));
                Assert.Equal(new[] { "No changes have been made." }, editor.Messages);

                // Index 2 is Red, because "No Change" is listed first.
                items.SelectedIndex = 2;
                editor.Click("myTaskDeploy");
                Assert.Equal("red", File.ReadAllText("/Windows/battery.bmp"));

                // Reset deletes the shown category's icon only; the Signal icon stays.
                editor.Click("myTaskReset");
                Assert.False(File.Exists("/Windows/battery.bmp"));
                Assert.True(File.Exists("/Windows/signal.bmp"));
            }
        }

        [Fact]
        public void TaskbarIsDisabledWithoutIconSets()
        {
            // Without a Taskbar folder there is no icon set, and the category list and both
            // buttons are expected to be disabled.
            Phone.Reset();
            using (Editor editor = new Editor())
            {
                Assert.False(editor.Get<ComboBox>("comboBox9").Enabled);
                Assert.False(editor.Get<Button>("myTaskDeploy").Enabled);
                Assert.False(editor.Get<Button>("myTaskReset").Enabled);
            }
        }
    }
}
