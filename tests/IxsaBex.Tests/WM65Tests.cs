/*
 * Tests drive the WM6.5, Color, Fonts and Text tabs through an Editor and then check what reached
 * the phone, either as registry values read back with Phone.Value or as bytes in a file under
 * /Windows. Each test calls Phone.Reset before opening an Editor, and several tests close one
 * Editor and open a second one to check that settings come back. Bitmaps written by a convert are
 * loaded through Image and checked by size and single pixels. Text and font settings are checked
 * at fixed byte offsets in the file.
 */
using System.Drawing;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace IxsaBex.Tests
{
    /// <summary>The WM6.5, Color, Fonts and Text tabs.</summary>
    public class WM65Tests
    {
        const string TaskBar = "Software\\Microsoft\\Today\\TaskBar";
        const string SoftKeyBar = "Software\\Microsoft\\Today\\SoftKeyBar";

        /// <summary>
        /// The bytes are copied into a MemoryStream first, so the Bitmap reads from memory and does
        /// not keep the image file open. The cast throws if Phone.Value returned something other
        /// than a string path.
        /// </summary>
        static Bitmap Image(object path) => new Bitmap(new MemoryStream(File.ReadAllBytes((string)path)));

        [Fact]
        public void WM65ChoicesAreStoredAndShownAgainByTheNextEnter()
        {
            Phone.Reset();
            using (Editor editor = new Editor())
            {
                editor.Get<ComboBox>("comboBox10").SelectedIndex = 2;
                editor.Get<ComboBox>("comboBox11").SelectedIndex = 2;
                editor.Get<ComboBox>("comboBox12").SelectedIndex = 1;
                editor.Tick("checkBox7", true);
                editor.Tick("checkBox8", true);
                editor.Tick("checkBox9", true);
            }
            // Disposing the first Editor and building a new one checks that the choices survive
            // into a fresh session.
            using (Editor editor = new Editor())
            {
                Assert.Equal(2, editor.Get<ComboBox>("comboBox10").SelectedIndex);
                Assert.Equal(2, editor.Get<ComboBox>("comboBox11").SelectedIndex);
                // Index 1 of comboBox12 is expected to show as White.png, so the stored value must
                // map back to that item.
                Assert.Equal("White.png", editor.Get<ComboBox>("comboBox12").Text);
                Assert.True(editor.Get<ComboBox>("comboBox12").Enabled);
                // With comboBox11 at index 2 the colour panel is expected to be disabled, while
                // index 1 enables it.
                Assert.False(editor.Get<Panel>("panel2").Enabled);
                Assert.True(editor.Get<CheckBox>("checkBox7").Checked);
                Assert.True(editor.Get<CheckBox>("checkBox8").Checked);
                Assert.True(editor.Get<CheckBox>("checkBox9").Checked);
            }
        }

        [Fact]
        public void ConvertWithSolidColorMakesATaskBarOfTheOriginalSizeInThatColor()
        {
            Phone.Reset();
            using (Editor editor = new Editor())
            {
                editor.Get<ComboBox>("comboBox11").SelectedIndex = 1;
                Assert.True(editor.Get<Panel>("panel2").Enabled);
                editor.Get<NumericUpDown>("numericUpDown12").Value = 10;
                editor.Get<NumericUpDown>("numericUpDown7").Value = 20;
                editor.Get<NumericUpDown>("numericUpDown6").Value = 30;
                // The colour label's BackColor must follow the three spinners straight away, in
                // red, green, blue order.
                Assert.Equal(Color.FromArgb(10, 20, 30), editor.Get<Label>("myWM65color").BackColor);
                editor.Click("myWM65Convert");

                using (Bitmap bar = Image(Phone.Value(Registry.CurrentUser, TaskBar, "TaskBarThemeImage")))
                {
                    // 240 by 26 is the expected task bar size, and it must not change when the bar
                    // is recoloured.
                    Assert.Equal(new Size(240, 26), bar.Size);
                    // A pixel away from the edges is sampled, so it checks the fill colour and not
                    // a border.
                    Assert.Equal(Color.FromArgb(10, 20, 30), bar.GetPixel(100, 10));
                }
                Assert.Equal("\\Windows\\SoftKeyBar.png", Phone.Value(Registry.CurrentUser, SoftKeyBar, "SoftKeyBarThemeImage"));
            }
        }

        [Fact]
        public void ConvertWithWallpaperForBothCutsTheTopAndBottomStrips()
        {
            Phone.Reset();
            using (Editor editor = new Editor())
            {
                editor.Get<ComboBox>("comboBox10").SelectedIndex = 2;
                editor.Tick("checkBox9", true);
                editor.Click("myWM65Convert");

                using (Bitmap bar = Image(Phone.Value(Registry.CurrentUser, TaskBar, "TaskBarThemeImage")))
                    Assert.Equal(Color.FromArgb(0, 0, 255), bar.GetPixel(100, 25));
                using (Bitmap bar = Image(Phone.Value(Registry.CurrentUser, SoftKeyBar, "SoftKeyBarThemeImage")))
                {
                    Assert.Equal(new Size(240, 36), bar.Size);
                    // y = 0 is the top row of the 36-pixel soft key bar, where the strip is
                    // expected to be red.
                    Assert.Equal(Color.FromArgb(255, 0, 0), bar.GetPixel(100, 0));
                }
                Assert.Equal("\\Windows\\HomeBackground.img", Phone.Value(Registry.CurrentUser, "Software\\Microsoft\\Today", "Wall"));
            }
        }

        [Fact]
        public void SpecialPatternBlendsThePatternAtItsAlphaAndResetRestoresTheOriginals()
        {
            Phone.Reset();
            using (Editor editor = new Editor())
            {
                editor.Get<ComboBox>("comboBox11").SelectedIndex = 2;
                editor.Get<ComboBox>("comboBox12").SelectedItem = "White.png";
                editor.Get<NumericUpDown>("numericUpDown13").Value = 128;
                editor.Click("myWM65Convert");

                using (Bitmap bar = Image(Phone.Value(Registry.CurrentUser, TaskBar, "TaskBarThemeImage")))
                {
                    // For an alpha of 128 over 255, red lands near 255 × 128 / 255 ≈ 128, so the
                    // range 120 to 136 allows for rounding. Blue can stay 255 only if both the
                    // pattern and the unblended pixel have full blue.
                    Color blended = bar.GetPixel(100, 10);
                    Assert.InRange(blended.R, 120, 136);
                    Assert.Equal(255, blended.B);
                }

                editor.Click("myWM65Reset");
                // After Reset, both registry values must point back at the PNG paths under
                // \Windows.
                Assert.Equal("\\Windows\\TaskBar.png", Phone.Value(Registry.CurrentUser, TaskBar, "TaskBarThemeImage"));
                Assert.Equal("\\Windows\\SoftKeyBar.png", Phone.Value(Registry.CurrentUser, SoftKeyBar, "SoftKeyBarThemeImage"));
            }
        }

        [Fact]
        public void ColorActivateWritesTheTickedColorsAndTheNextEnterReadsThemBack()
        {
            Phone.Reset();
            using (Editor editor = new Editor())
            {
                ComboBox rows = editor.Get<ComboBox>("comboBox8");
                // Rows 0 and 8 are ticked with different red values, row + 10, so each stored
                // value can be traced to its row.
                foreach (int row in new[] { 0, 8 })
                {
                    rows.SelectedIndex = row;
                    editor.Get<NumericUpDown>("numericUpDown2").Value = row + 10;
                    editor.Get<NumericUpDown>("numericUpDown3").Value = 20;
                    editor.Get<NumericUpDown>("numericUpDown4").Value = 30;
                    editor.Tick("checkBox4", true);
                }
                editor.Get<NumericUpDown>("numericUpDown1").Value = 100;
                editor.Click("myColorActivate");

                // Row 0 is expected to be stored as four bytes, red, green, blue and then a zero.
                Assert.Equal(new byte[] { 10, 20, 30, 0 }, Phone.Value(Registry.CurrentUser, "Software\\Microsoft\\Today\\Max", "Color_TitleFlatCenter"));
                // Color_CaptionFlat is expected to be absent, because only ticked rows are
                // written.
                Assert.Null(Phone.Value(Registry.CurrentUser, "Software\\Microsoft\\Today\\Max", "Color_CaptionFlat"));
                // Row 8 is expected as one integer with red in the low byte, green next and blue
                // above: 18 + 20 × 256 + 30 × 65536 = 1971218.
                Assert.Equal(18 + 20 * 256 + 30 * 65536, Phone.Value(Registry.CurrentUser, "Software\\HTC\\TaskManager", "ManilaCustomHlUp"));
                Assert.Equal(100, Phone.Value(Registry.LocalMachine, "Software\\Microsoft\\Color", "BaseHue"));
            }
            using (Editor editor = new Editor())
            {
                Assert.Equal(100, editor.Get<NumericUpDown>("numericUpDown1").Value);
                ComboBox rows = editor.Get<ComboBox>("comboBox8");
                foreach (int row in new[] { 0, 8 })
                {
                    rows.SelectedIndex = row;
                    Assert.Equal(row + 10, editor.Get<NumericUpDown>("numericUpDown2").Value);
                    Assert.Equal(30, editor.Get<NumericUpDown>("numericUpDown4").Value);
                    Assert.True(editor.Get<CheckBox>("checkBox4").Checked);
                }
                // Row 2 was never ticked, so reading it back must leave checkBox4 clear.
                rows.SelectedIndex = 2;
                Assert.False(editor.Get<CheckBox>("checkBox4").Checked);
            }
        }

        [Fact]
        public void FontsActivateAndReadUseTheColorBytesAfterFontSize()
        {
            Phone.Reset();
            using (Editor editor = new Editor())
            {
                editor.Get<NumericUpDown>("numericUpDown9").Value = 11;
                editor.Get<NumericUpDown>("numericUpDown10").Value = 22;
                editor.Get<NumericUpDown>("numericUpDown11").Value = 33;
                editor.Click("myFontActivate");
                byte[] manila = File.ReadAllBytes("/Windows/1c684cd8_manila");
                // The three font colour spinners are expected at offsets 380, 381 and 382 in the
                // file.
                Assert.Equal(new byte[] { 11, 22, 33 }, new[] { manila[380], manila[381], manila[382] });

                // Changing only byte 380 and then clicking Read shows that the spinners are filled
                // from the file and not left at their old values.
                manila[380] = 44;
                File.WriteAllBytes("/Windows/1c684cd8_manila", manila);
                editor.Click("myFontRead");
                Assert.Equal(44, editor.Get<NumericUpDown>("numericUpDown9").Value);
                Assert.Equal(33, editor.Get<NumericUpDown>("numericUpDown11").Value);
            }
        }

        [Fact]
        public void TextReadShowsThePhonesTitleAndActivateWritesThePaddedTitleAndFontSize()
        {
            Phone.Reset();
            using (Editor editor = new Editor())
            {
                editor.Click("myPRead");
                Assert.Equal("Today", editor.Get<TextBox>("textBox2").Text);
                Assert.Equal(20, editor.Get<NumericUpDown>("numericUpDown8").Value);

                editor.Get<TextBox>("textBox2").Text = "Home";
                editor.Get<NumericUpDown>("numericUpDown8").Value = 25;
                editor.Click("myPText");
                byte[] manila = File.ReadAllBytes("/Windows/1c684cd8_manila");
                // "Home".PadLeft(20) is 16 spaces followed by Home. In UTF-16 that is 40 bytes,
                // which must sit at offset 238.
                Assert.Equal(System.Text.Encoding.Unicode.GetBytes("Home".PadLeft(20)), manila.Skip(238).Take(40));
                // The title font size is expected at offset 328.
                Assert.Equal(25, manila[328]);

                // The box is cleared and the size changed first, so the values after Read can only
                // have come from the file.
                editor.Get<TextBox>("textBox2").Text = "";
                editor.Get<NumericUpDown>("numericUpDown8").Value = 18;
                editor.Click("myPRead");
                Assert.Equal("Home", editor.Get<TextBox>("textBox2").Text);
                Assert.Equal(25, editor.Get<NumericUpDown>("numericUpDown8").Value);
            }
        }

        [Fact]
        public void TextAndFontsOnAFileWithoutTheirLabelsSaySoAndCloseTheFile()
        {
            Phone.Reset();
            // A 512-byte file of zeros has none of the labels that the Read, Text and Font actions
            // need.
            File.WriteAllBytes("/Windows/1c684cd8_manila", new byte[512]);
            using (Editor editor = new Editor())
            {
                editor.Click("myPRead");
                editor.Click("myPText");
                editor.Click("myFontActivate");
                // Each of the three actions must report exactly one message, in click order: one
                // for the failed read and two for the failed updates.
                Assert.Equal(new[] { "File cannot be read.", "File cannot be updated.", "File cannot be updated." }, editor.Messages);
                // Opening with FileShare.None throws if any handle on the file is still open, so
                // this checks that every failed action released the file.
                using (File.Open("/Windows/1c684cd8_manila", FileMode.Open, FileAccess.ReadWrite, FileShare.None))
                {
                }
            }
        }
    }
}
