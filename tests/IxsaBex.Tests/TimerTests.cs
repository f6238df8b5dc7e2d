/*
 * Drives the Timer tab, which writes Timer.ini and starts the separate Theme Changer program, and
 * also the Shake tab's saved settings. Theme Changer runs here as its own mono process from /, and
 * every check reads either what it writes to standard error or what it copies into /Windows.
 * Timer.ini holds the wallpaper folder, a schedule code, the order with the wallpaper index, and
 * then one category name and index per line pair. In Sequence order each run writes back the used
 * index plus one, wrapped by the item count. For example, Clock has two items, so 1 becomes 0,
 * while Weather has one item and stays at 0. In Random order every index stays 0.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace IxsaBex.Tests
{
    /// <summary>The Timer and Shake tabs, and Theme Changer's scheduled run.</summary>
    public class TimerTests
    {
        /// <summary>
        /// The wallpaper folder given in textBox5; it becomes the first line of Timer.ini.
        /// </summary>
        static readonly string Wallpapers = Phone.P("Wallpaper");

        /// <summary>
        /// Two wallpapers, Clock with two items and Weather with one, each holding a distinct word;
        /// the wallpaper texts begin with "w", which WaitForTheFirstRun looks for.
        /// </summary>
        static void MakeThemes()
        {
            Phone.Reset();
            Phone.Write(Phone.P("Wallpaper/a.img"), "wa");
            Phone.Write(Phone.P("Wallpaper/b.img"), "wb");
            Phone.Write(Phone.P("Components/Clock/Analog/clock.png"), "analog");
            Phone.Write(Phone.P("Components/Clock/Digital/clock.png"), "digital");
            Phone.Write(Phone.P("Components/Weather/Sun/weather.png"), "sun");
        }

        /// <summary>Runs Theme Changer as the phone's scheduler does; returns what coredll was asked.</summary>
        static string RunThemeChanger()
        {
            // The path is quoted because "Theme Changer.exe" contains a space; the working folder
            // / makes its /Windows paths match the ones the tests read.
            ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + Phone.P("Theme Changer.exe") + "\"")
            {
                WorkingDirectory = "/", UseShellExecute = false, RedirectStandardError = true
            };
            using (Process run = Process.Start(start))
            {
                // A run that does not end within 30 seconds is killed, so the test fails with a
                // message instead of hanging.
                bool ended = run.WaitForExit(30000);
                if (!ended)
                    run.Kill();
                Assert.True(ended, "Theme Changer hangs");
                return run.StandardError.ReadToEnd();
            }
        }

        /// <summary>Waits for the run that Activate starts to have changed the wallpaper and rewritten Timer.ini.</summary>
        static void WaitForTheFirstRun()
        {
            // Polls up to 200 × 100 ms, which is 20 seconds, until the phone's wallpaper holds a
            // test wallpaper and Timer.bak is gone.
            for (int i = 0; i < 200 && !(File.ReadAllText("/Windows/HomeBackground.img").StartsWith("w") && !File.Exists(Phone.P("Timer.bak"))); i++)
                Thread.Sleep(100);
        }

        static string[] Ini() => File.ReadAllLines(Phone.P("Timer.ini"));

        static Editor ActivateWithClockAndWeather(bool sequence)
        {
            Editor editor = new Editor();
            // myTimeView fills treeView3 with the component categories that can be rotated.
            editor.Click("myTimeView");
            TreeView categories = editor.Get<TreeView>("treeView3");
            Assert.Equal(new[] { "Clock", "Weather" }, categories.Nodes.Cast<TreeNode>().Select(n => n.Text));
            categories.Nodes[0].Checked = true;
            categories.Nodes[1].Checked = true;
            editor.Get<TextBox>("textBox5").Text = Wallpapers;
            // Schedule index 1 is the ten-minute code whose next run the sequence test checks.
            editor.Get<ComboBox>("comboBox5").SelectedIndex = 1;
            // Leaving radioButton2 unchecked gives Random order, as
            // RandomOrderKeepsEveryIndexAtZero shows.
            editor.Get<RadioButton>("radioButton2").Checked = sequence;
            // checkBox6 is the box the sequence test sees as autowake = 1.
            editor.Tick("checkBox6", true);
            editor.Click("myTimeActivate");
            WaitForTheFirstRun();
            // The editor is handed back still open, and each caller disposes it with using.
            return editor;
        }

        [Fact]
        public void ActivateInSequenceChangesTheThemeAndEachRunTakesTheNextItems()
        {
            MakeThemes();
            using (ActivateWithClockAndWeather(true))
            {
                Assert.Equal(new[] { Wallpapers, "1", "Sequence", "1", "Clock", "1", "Weather", "0" }, Ini());
                Assert.Equal("wa", File.ReadAllText("/Windows/HomeBackground.img"));
                Assert.Equal("analog", File.ReadAllText("/Windows/clock.png"));
                Assert.Equal("sun", File.ReadAllText("/Windows/weather.png"));
                Assert.Equal(1, Phone.Value(Registry.CurrentUser, "Software\\Microsoft\\Today\\Max", "autowake"));

                // The second run takes index 1 everywhere it exists, giving wb and Digital, and
                // wraps every index back to 0.
                string asked = RunThemeChanger();
                Assert.Equal(new[] { Wallpapers, "1", "Sequence", "0", "Clock", "0", "Weather", "0" }, Ini());
                Assert.Equal("wb", File.ReadAllText("/Windows/HomeBackground.img"));
                Assert.Equal("digital", File.ReadAllText("/Windows/clock.png"));
                Assert.Contains("SetSystemPowerState", asked);
                // Schedule code 1: the next run in 10 minutes.
                string next = Regex.Match(asked, "CeRunAppAtTime: run " + Regex.Escape(Phone.ProgramFolder + "\\Theme Changer.exe") + " at (.*)").Groups[1].Value;
                Assert.InRange((DateTime.ParseExact(next, "yyyy-MM-dd HH:mm:ss", null) - DateTime.Now).TotalMinutes, 9, 10);
            }
        }

        [Fact]
        public void RandomOrderKeepsEveryIndexAtZero()
        {
            MakeThemes();
            using (ActivateWithClockAndWeather(false))
            {
                Assert.Equal(new[] { Wallpapers, "1", "Random", "0", "Clock", "0", "Weather", "0" }, Ini());
                Assert.Equal("sun", File.ReadAllText("/Windows/weather.png"));
            }
        }

        /// <summary>
        /// After Deactivate the next Theme Changer run leaves the first run's wallpaper and
        /// schedules nothing.
        /// </summary>
        [Fact]
        public void DeactivateDeletesTimerIniSoTheNextRunChangesNothing()
        {
            MakeThemes();
            using (Editor editor = ActivateWithClockAndWeather(true))
            {
                editor.Click("myTimeDeactivate");
                Assert.False(File.Exists(Phone.P("Timer.ini")));

                string asked = RunThemeChanger();
                Assert.Equal("wa", File.ReadAllText("/Windows/HomeBackground.img"));
                Assert.DoesNotContain("CeRunAppAtTime", asked);
            }
        }

        [Fact]
        public void ThemeChangerWrapsAnIndexPastTheEndAndSkipsCacheFiles()
        {
            MakeThemes();
            File.Delete(Phone.P("Wallpaper/a.img"));
            Phone.Write(Phone.P("Wallpaper/a.cache"), "cache");
            // An index past the end starts over at the first item. With only b.img left, wallpaper
            // index 5 gives wb, and Clock index 7 gives Analog, not 7 mod 2 = 1 (Digital), so each
            // index is then written back as 0 + 1 wrapped by its count.
            Phone.Write(Phone.P("Timer.ini"), Wallpapers + "\n0\nSequence\n5\nClock\n7\n");

            RunThemeChanger();

            Assert.Equal("wb", File.ReadAllText("/Windows/HomeBackground.img"));
            Assert.Equal("analog", File.ReadAllText("/Windows/clock.png"));
            Assert.Equal(new[] { Wallpapers, "0", "Sequence", "0", "Clock", "1" }, Ini());
        }

        /// <summary>
        /// With no usable wallpaper, each run in either order still copies the components and
        /// schedules the next run, and points HomeBackgroundPath at the phone's own file.
        /// </summary>
        [Fact]
        public void ThemeChangerWithOnlyCacheWallpapersKeepsTheWallpaperAndGoesOnInEitherOrder()
        {
            MakeThemes();
            File.Delete(Phone.P("Wallpaper/a.img"));
            File.Delete(Phone.P("Wallpaper/b.img"));
            Phone.Write(Phone.P("Wallpaper/a.cache"), "cache");
            foreach (string order in new[] { "Sequence", "Random" })
            {
                Phone.Write(Phone.P("Timer.ini"), Wallpapers + "\n0\n" + order + "\n0\nClock\n0\n");
                // clock.png is deleted so its return proves that this run copied it.
                File.Delete("/Windows/clock.png");

                Assert.Contains("CeRunAppAtTime", RunThemeChanger());
                Assert.Equal("\\Windows\\HomeBackground.img", Phone.Value(Registry.CurrentUser, "Software\\HTC\\Manila", "HomeBackgroundPath"));
                Assert.True(File.Exists("/Windows/clock.png"));
            }
        }

        /// <summary>
        /// Three Editor runs check that the Shake settings are saved and that the next Enter reads
        /// them back.
        /// </summary>
        [Fact]
        public void ShakeSettingsAreStoredAsEnterReadsThemBack()
        {
            Phone.Reset();
            using (Editor editor = new Editor())
            {
                editor.Get<TrackBar>("trackBar1").Value = 15;
                editor.Get<RadioButton>("radioButton4").Checked = true;
                editor.Get<RadioButton>("radioButton6").Checked = true;
                editor.Get<TextBox>("myShakeText").Text = "\\Storage Card\\Walls";
                editor.Click("myShakeBtn");
            }
            using (Editor editor = new Editor())
            {
                Assert.Equal(15, editor.Get<TrackBar>("trackBar1").Value);
                Assert.True(editor.Get<RadioButton>("radioButton4").Checked);
                Assert.True(editor.Get<RadioButton>("radioButton6").Checked);
                Assert.Equal("\\Storage Card\\Walls", editor.Get<TextBox>("myShakeText").Text);
                // While shake is active the button reads "Deactivate" and the sensitivity and
                // folder controls are disabled.
                Assert.Equal("Deactivate", editor.Get<Button>("myShakeBtn").Text);
                Assert.False(editor.Get<TrackBar>("trackBar1").Enabled);
                Assert.False(editor.Get<Panel>("panel1").Enabled);
                editor.Click("myShakeBtn");
                editor.Get<RadioButton>("radioButton3").Checked = true;
            }
            using (Editor editor = new Editor())
            {
                // radioButton3, checked after Deactivate, is what the next Enter shows, with
                // myShakeText disabled and the controls enabled again.
                Assert.Equal("Activate", editor.Get<Button>("myShakeBtn").Text);
                Assert.True(editor.Get<TrackBar>("trackBar1").Enabled);
                Assert.True(editor.Get<RadioButton>("radioButton3").Checked);
                Assert.False(editor.Get<TextBox>("myShakeText").Enabled);
            }
        }
    }
}
