/*
 * Edits a device's theme through registry values and by patching bytes in a file under \Windows.
 * Colours live in the themecolor table, one row per item holding red, green, blue and an on flag:
 * readregistry fills it, comboBox8 and its editors change it, and myTheme writes it back. The home
 * text, its font size and the font colour are found by scanning the file for labels stored as
 * two-byte characters, then read or written at fixed distances after those labels. Softkey edits
 * are cached per side in the leftsoft and rightsoft fields, so switching comboBox6 keeps changes
 * that have not been written. The bar images are rebuilt from original paths that WM65registry
 * saves on the first run; setregistry ends that first run by clearing Firstime.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;

namespace IxsaBex {
    public partial class Form1:Form {
        /// <summary>
        /// Writes every flagged row of themecolor back to the registry. Rows 0-6 go under the
        /// current user's Today\Max key and row 7 under the local machine's Color key, each as four
        /// bytes (red, green, blue, 0). Rows 8 and 9 go under the TaskManager key as packed DWORDs.
        /// The method then selects the Max skin and stores the chosen hue.
        /// </summary>
        private void myTheme() {
            byte myred;
            byte mygreen;
            byte myblue;

            // Protect Saturation
            Microsoft.Win32.RegistryKey Key0 = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(
              "Software\\Microsoft\\Color", true
                );
            // Indexes 0-6 name values in Today\Max and index 7 names the value in the Color key.
            // Rows 8 and 9 are written under their own names further down, so this array has 8
            // entries while readregistry's has 10.
            string[] colorname = new string[8] { "Color_TitleFlatCenter", "Color_SoftkeyFlatCenter", "Color_CaptionFlat", "Color_Highlight", "Color_CommandBarText_Highlight", "Color_CommandBarText", "Color_NavBarText_Highlight", "9" };

            Int32 myhue = Convert.ToInt16(numericUpDown1.Value);
            Int32 storedhue = (Int32)Key0.GetValue("BaseHue");
            // When the chosen hue equals the stored one, BaseHue is first set to 1024. The later
            // write of the chosen hue then changes the value instead of rewriting the same number.
            if (myhue == storedhue) {
                Key0.SetValue("BaseHue", 1024, Microsoft.Win32.RegistryValueKind.DWord);
            }

            Key0.Close();
            Key0 = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(
            "Software\\Microsoft\\Today\\Max", true
              );

            // The Max key may not exist yet. It is created under Today and then reopened for
            // writing, because the key that CreateSubKey returns is not kept.
            if (Key0 == null) {
                Key0 = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(
                "Software\\Microsoft\\Today", true
                  );
                Key0.CreateSubKey("Max");
                Key0.Close();
                Key0 = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(
                "Software\\Microsoft\\Today\\Max", true
                  );
            }

            // All eight colour values are cleared first, so a row whose flag is 0 ends up with no
            // stored value rather than its old colour. At k = 7 the loop switches to the Color
            // key, and DeleteValue with false ignores values that are already absent.
            for (int k = 0; k < 8; k++) {
                if (k == 7) {
                    Key0.Close();
                    Key0 = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(
                    "Software\\Microsoft\\Color", true
                        );
                }
                Key0.DeleteValue(colorname[k], false);
            }
            Key0.Close();
            Key0 = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(
              "Software\\Microsoft\\Today\\Max", true
                );
            // Only rows with flag 1 are written back. Convert.ToByte throws for a channel outside
            // 0-255.
            for (int i = 0; i < 7; i++) {
                if (themecolor[i, 3] == 1) {
                    myred = Convert.ToByte(themecolor[i, 0]);
                    mygreen = Convert.ToByte(themecolor[i, 1]);
                    myblue = Convert.ToByte(themecolor[i, 2]);
                    Key0.SetValue(colorname[i], new byte[4] { myred, mygreen, myblue, 0x00 }, Microsoft.Win32.RegistryValueKind.Binary);
                }
            }
            Key0.Close();
            Key0 = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(
            "Software\\Microsoft\\Today", true
              );
            // readregistry checks for this skin name before it loads these colours on a later run.
            Key0.SetValue("Skin", "Max", Microsoft.Win32.RegistryValueKind.String);
            Key0.Close();
            Key0 = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(
            "Software\\Microsoft\\Color", true
              );
            // Key0 is left on the Color key, so the title colour below goes to the same key as
            // BaseHue.
            myhue = Convert.ToInt16(numericUpDown1.Value);
            Key0.SetValue("BaseHue", myhue, Microsoft.Win32.RegistryValueKind.DWord);
            MessageBox.Show("Activated Successfully");

            // change title color
            if (themecolor[7, 3] == 1) {
                myred = Convert.ToByte(themecolor[7, 0]);
                mygreen = Convert.ToByte(themecolor[7, 1]);
                myblue = Convert.ToByte(themecolor[7, 2]);
                Key0.SetValue(colorname[7], new byte[4] { myred, mygreen, myblue, 0x00 }, Microsoft.Win32.RegistryValueKind.Binary);
            }

            // task bar
            Key0.Close();
            Key0 = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(
            "Software\\HTC\\TaskManager", true
              );

            int tmpval;
            if (themecolor[8, 3] == 1) {
                // Red goes in the low byte, green in the next and blue in the third. For example,
                // (10, 20, 30) gives 10 + 20*256 + 30*65536 = 1971210, which readregistry unpacks
                // back to the same three values.
                tmpval = themecolor[8, 0] + themecolor[8, 1] * 256 + themecolor[8, 2] * 256 * 256;
                // Both highlight values get the same colour; readregistry reads back only the Up
                // value.
                Key0.SetValue("ManilaCustomHlDown", tmpval, Microsoft.Win32.RegistryValueKind.DWord);
                Key0.SetValue("ManilaCustomHlUp", tmpval, Microsoft.Win32.RegistryValueKind.DWord);
            }
            if (themecolor[9, 3] == 1) {
                tmpval = themecolor[9, 0] + themecolor[9, 1] * 256 + themecolor[9, 2] * 256 * 256;
                Key0.SetValue("ManilaCustomText", tmpval, Microsoft.Win32.RegistryValueKind.DWord);
            }
            Key0.Close();
        }

        /// <summary>
        /// Finds the MyText label and overwrites the 20 characters after it with textBox2's text.
        /// It then finds the next Font Size label and overwrites one byte after it with
        /// numericUpDown8's value.
        /// </summary>
        private void myPText_Click(object sender, EventArgs e) {
            // Write My Selection
            int nextbyte;
            Stream fs;

            string manilafile = "\\Windows\\1c684cd8_manila";
            FileInfo fileATTR = new FileInfo(manilafile);

            try {
                // Setting the attributes to Normal clears read-only so the file can be opened for
                // writing. A missing or locked file fails here and ends the click.
                fileATTR.Attributes = FileAttributes.Normal;
            } catch {
                MessageBox.Show("File cannot be updated.");
                return;
            }

            int mylength;
            string tbstr = textBox2.Text;
            string spacestr = "";
            // Pads the text on the left to exactly 20 characters, so "Hi" becomes 18 spaces
            // followed by "Hi". Longer text is kept whole, and only its first 20 characters are
            // written below.
            mylength = 20 - tbstr.Length;
            if (tbstr.Length < 20) {
                for (int i = 0; i < mylength; i++) {
                    spacestr += " ";
                }
                tbstr = spacestr + tbstr;
            }
            char[] titlechars = tbstr.ToCharArray();
            String str = "";

            try {
                fs = System.IO.File.Open(manilafile, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite);
                // The first byte is read and dropped, so the scan starts at the file's second
                // byte.
                nextbyte = fs.ReadByte();
            } catch {
                MessageBox.Show("File cannot be updated.");
                return;
            }
            // The outer scan tests every byte. Once an M is found, the label is read as two-byte
            // characters: one byte is skipped and the next kept, five times. So M, y, T, e, x, t
            // with a byte between each letter builds "MyText".
            do {
                nextbyte = fs.ReadByte();
                // End of file (-1) becomes a character that matches no label, so the scan ends at
                // the loop's test.
                char c = (char)nextbyte;
                str = Convert.ToString(c);
                if (str == "M") {
                    for (int j = 0; j < 5; j++) {
                        fs.ReadByte();
                        nextbyte = fs.ReadByte();
                        c = (char)nextbyte;
                        str += Convert.ToString(c);
                    }
                    // A near match such as "Mxxxxx" falls through, and the scan carries on 10
                    // bytes further along; bytes used by the failed check are not scanned again.
                    if (str == "MyText") {
                        // skip
                        for (int k = 0; k < 211; k++) {
                            fs.ReadByte();
                        }
                        // Each of the 20 characters is written as its low byte followed by 0x00,
                        // the same two-byte form the labels use. A character above 255 makes
                        // Convert.ToByte throw.
                        for (int k = 0; k < 20; k++) {
                            byte tempchar = Convert.ToByte(titlechars[k]);
                            fs.WriteByte(tempchar);
                            fs.WriteByte(0x00);
                        }
                        // The text is written before Font Size is sought. If no label follows
                        // within the 300 steps, the new text stays in the file, the outer scan
                        // resumes, and the click can still end with the failure message.
                        fs.ReadByte();
                        // font size
                        for (int a = 0; a < 300; a++) {
                            fs.ReadByte();
                            nextbyte = fs.ReadByte();
                            c = (char)nextbyte;
                            str = Convert.ToString(c);
                            if (str == "F") {
                                for (int j = 0; j < 8; j++) {
                                    fs.ReadByte();
                                    nextbyte = fs.ReadByte();
                                    c = (char)nextbyte;
                                    str += Convert.ToString(c);
                                }
                                if (str == "Font Size") {
                                    // skip
                                    for (int k = 0; k < 15; k++) {
                                        fs.ReadByte();
                                    }
                                    // The byte 15 bytes past the label is replaced with
                                    // numericUpDown8's value, which must be 0-255 for
                                    // Convert.ToByte.
                                    byte tempbyte = Convert.ToByte(numericUpDown8.Value);
                                    fs.WriteByte(tempbyte);
                                    fs.Close();
                                    MessageBox.Show("Successfully changed");
                                    // Returns at the first success, so only the first MyText
                                    // followed by a Font Size label is changed.
                                    return;
                                }

                            }
                        }
                    }

                }
            }
            while (nextbyte != -1);
            fs.Close();
            // Reached only when the scan hits end of file without completing both labels.
            MessageBox.Show("File cannot be updated.");
        }

        /// <summary>
        /// Reads back what myPText_Click writes, using the same scan and offsets. The 20 characters
        /// after MyText go to textBox2, and the byte after Font Size goes to numericUpDown8.
        /// </summary>
        private void myPRead_Click(object sender, EventArgs e) {
            int nextbyte;
            Stream fs;

            string manilafile = "\\Windows\\1c684cd8_manila";
            FileInfo fileATTR = new FileInfo(manilafile);

            try {
                fileATTR.Attributes = FileAttributes.Normal;
            } catch {
                MessageBox.Show("File cannot be read.");
                return;
            }

            string str;

            try {
                fs = System.IO.File.Open(manilafile, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite);
                nextbyte = fs.ReadByte();
            } catch {
                MessageBox.Show("File cannot be read.");
                return;
            }
            do {
                nextbyte = fs.ReadByte();
                char c = (char)nextbyte;
                str = Convert.ToString(c);
                if (str == "M") {
                    for (int j = 0; j < 5; j++) {
                        fs.ReadByte();
                        nextbyte = fs.ReadByte();
                        c = (char)nextbyte;
                        str += Convert.ToString(c);
                    }
                    if (str == "MyText") {
                        // skip
                        for (int k = 0; k < 211; k++) {
                            fs.ReadByte();
                        }
                        char[] tempchar = new char[20];
                        string filec = "";
                        for (int k = 0; k < 20; k++) {
                            // Each character is the low byte of a two-byte pair and the high byte
                            // is skipped, so characters above 255 are not rebuilt.
                            tempchar[k] = (char)fs.ReadByte();
                            fs.ReadByte();
                            filec += Convert.ToString(tempchar[k]);
                        }
                        // Trim removes the left padding that myPText_Click adds, and any trailing
                        // spaces as well.
                        textBox2.Text = filec.Trim();
                        fs.ReadByte();
                        // font size
                        for (int a = 0; a < 300; a++) {
                            fs.ReadByte();
                            nextbyte = fs.ReadByte();
                            c = (char)nextbyte;
                            str = Convert.ToString(c);
                            if (str == "F") {
                                for (int j = 0; j < 8; j++) {
                                    fs.ReadByte();
                                    nextbyte = fs.ReadByte();
                                    c = (char)nextbyte;
                                    str += Convert.ToString(c);
                                }
                                if (str == "Font Size") {
                                    // skip
                                    for (int k = 0; k < 15; k++) {
                                        fs.ReadByte();
                                    }
                                    numericUpDown8.Value = fs.ReadByte();
                                    fs.Close();
                                    return;
                                }

                            }
                        }
                    }

                }
            }
            while (nextbyte != -1);
            fs.Close();
            MessageBox.Show("File cannot be read.");
        }

        private void numericUpDown1_ValueChanged(object sender, System.EventArgs e) {
            // Maps the hue to an x position of 460 * value / 513 at a fixed y of 146. A value of
            // 256 gives about 229.5, which the int cast cuts to 229.
            int movepoint = (int)(460 * (numericUpDown1.Value / 513));
            myPointer.Location = new Point(movepoint, 146);
        }

        /// <summary>
        /// Each of the three channel handlers repaints the preview from all three editors but
        /// stores only its own channel into the selected row. This matters when comboBox8 loads a
        /// new row one editor at a time: storing all three here would copy the previous row's green
        /// and blue into the new row.
        /// </summary>
        private void numericUpDown2_ValueChanged(object sender, System.EventArgs e) {
            int myred = Convert.ToInt16(this.numericUpDown2.Value);
            int mygreen = Convert.ToInt16(this.numericUpDown3.Value);
            int myblue = Convert.ToInt16(this.numericUpDown4.Value);
            this.myTaskColor.BackColor = System.Drawing.Color.FromArgb(myred, mygreen, myblue);
            this.themecolor[this.comboBox8.SelectedIndex, 0] = myred;
        }

        private void numericUpDown3_ValueChanged(object sender, System.EventArgs e) {
            int myred = Convert.ToInt16(this.numericUpDown2.Value);
            int mygreen = Convert.ToInt16(this.numericUpDown3.Value);
            int myblue = Convert.ToInt16(this.numericUpDown4.Value);
            this.myTaskColor.BackColor = System.Drawing.Color.FromArgb(myred, mygreen, myblue);
            this.themecolor[this.comboBox8.SelectedIndex, 1] = mygreen;
        }

        private void numericUpDown4_ValueChanged(object sender, System.EventArgs e) {
            int myred = Convert.ToInt16(this.numericUpDown2.Value);
            int mygreen = Convert.ToInt16(this.numericUpDown3.Value);
            int myblue = Convert.ToInt16(this.numericUpDown4.Value);
            this.myTaskColor.BackColor = System.Drawing.Color.FromArgb(myred, mygreen, myblue);
            this.themecolor[this.comboBox8.SelectedIndex, 2] = myblue;
        }

        /// <summary>
        /// Sets the row's flag, which decides whether myTheme writes the row back or leaves its
        /// value deleted.
        /// </summary>
        private void checkBox4_CheckStateChanged(object sender, System.EventArgs e) {
            if (this.checkBox4.Checked) {
                this.themecolor[this.comboBox8.SelectedIndex, 3] = 1;
            } else {
                this.themecolor[this.comboBox8.SelectedIndex, 3] = 0;
            }
        }

        private void myColorActivate_Click(object sender, System.EventArgs e) {
            this.myTheme();
        }

        /// <summary>
        /// The font colour editors only repaint their preview; myFontActivate_Click reads the
        /// editors directly when writing.
        /// </summary>
        private void numericUpDown9_ValueChanged(object sender, System.EventArgs e) {
            int myred = Convert.ToInt16(this.numericUpDown9.Value);
            int mygreen = Convert.ToInt16(this.numericUpDown10.Value);
            int myblue = Convert.ToInt16(this.numericUpDown11.Value);
            this.myFontColor.BackColor = System.Drawing.Color.FromArgb(myred, mygreen, myblue);
        }

        private void numericUpDown10_ValueChanged(object sender, System.EventArgs e) {
            int myred = Convert.ToInt16(this.numericUpDown9.Value);
            int mygreen = Convert.ToInt16(this.numericUpDown10.Value);
            int myblue = Convert.ToInt16(this.numericUpDown11.Value);
            this.myFontColor.BackColor = System.Drawing.Color.FromArgb(myred, mygreen, myblue);
        }

        private void numericUpDown11_ValueChanged(object sender, System.EventArgs e) {
            int myred = Convert.ToInt16(this.numericUpDown9.Value);
            int mygreen = Convert.ToInt16(this.numericUpDown10.Value);
            int myblue = Convert.ToInt16(this.numericUpDown11.Value);
            this.myFontColor.BackColor = System.Drawing.Color.FromArgb(myred, mygreen, myblue);
        }

        private void startmenu_classic_CheckedChanged(object sender, EventArgs e) {
            // setregistry sets Checked while both buttons are disabled (for good when it fails).
            // This guard keeps that change from writing to the registry. The button being
            // unchecked by the switch does nothing either.
            if (!startmenu_classic.Enabled || !startmenu_classic.Checked) return;
            // Writes 0 to the start-menu switch and to the two current-user values. It then calls
            // FileCopy with Settings\Classic first and Windows second, the reverse of the
            // first-run copy in setregistry.
            RegistryKey Key5 = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(
                            "Software\\HTC\\EnlargeMenu", true
                                );
            Key5.SetValue("EnableManilaStartMenu", 0, RegistryValueKind.DWord);
            Key5 = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(
            "Software\\HTC\\Manila", true
                );
            Key5.SetValue("Manila://programs.page.hidden", 0, RegistryValueKind.DWord);
            Key5.SetValue("EnableStartMenu", 0, RegistryValueKind.DWord);
            string startpath = rootpath + "\\Settings\\Classic";

            FileCopy(startpath, @"Windows", @"*.*", false, this.progressBar3);
            // The progress bar is reset once the copy returns.
            this.progressBar3.Value = 0;
        }

        private void startmenu_custom_CheckedChanged(object sender, EventArgs e) {
            // Same guard and steps as the classic handler, but with 1 and Settings\Custom.
            if (!startmenu_custom.Enabled || !startmenu_custom.Checked) return;
            RegistryKey Key5 = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(
              "Software\\HTC\\EnlargeMenu", true
                );
            Key5.SetValue("EnableManilaStartMenu", 1, RegistryValueKind.DWord);
            Key5 = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(
            "Software\\HTC\\Manila", true
                );
            Key5.SetValue("Manila://programs.page.hidden", 1, RegistryValueKind.DWord);
            Key5.SetValue("EnableStartMenu", 1, RegistryValueKind.DWord);
            string startpath = rootpath + "\\Settings\\Custom";

            FileCopy(startpath, "Windows", "*.*", false, this.progressBar3);
            this.progressBar3.Value = 0;
        }

        /// <summary>
        /// On the first run, saves the current TaskBar and SoftKeyBar image paths into Today\Max as
        /// WM6.5path1 and WM6.5path2. wm65bar takes its size from these originals and
        /// myWM65Reset_Click restores them. setregistry sets Firstime to 0, so nothing is saved if
        /// it runs before this method.
        /// </summary>
        private void WM65registry() {
            RegistryKey Key5 = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(
            @"Software\Microsoft\Today\Max", true
                );

            try {
                RegistryKey Key6 = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(
                @"Software\Microsoft\Today\TaskBar", true
                    );
                // The cast throws when Firstime is missing, and a missing TaskBar key leaves Key6
                // null. In either case the catch disables every bar control, since converting
                // reads the saved paths.
                if ((int)Key5.GetValue("Firstime") == 1) {
                    Key5.SetValue("WM6.5path1", (string)Key6.GetValue("TaskBarThemeImage"), Microsoft.Win32.RegistryValueKind.String);
                    Key6.Close();
                    Key6 = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(
                    @"Software\Microsoft\Today\SoftKeyBar", true
                        );
                    Key5.SetValue("WM6.5path2", (string)Key6.GetValue("SoftKeyBarThemeImage"), Microsoft.Win32.RegistryValueKind.String);
                }
                // Closes whichever key Key6 holds: SoftKeyBar after a first run, TaskBar
                // otherwise.
                Key6.Close();
            } catch {
                myWM65Convert.Enabled = false;
                myWM65Reset.Enabled = false;
                comboBox10.Enabled = false;
                comboBox11.Enabled = false;
                comboBox12.Enabled = false;
                checkBox7.Enabled = false;
                checkBox8.Enabled = false;
                checkBox9.Enabled = false;
            }

            Key5.Close();
        }

        /// <summary>
        /// Shows the stored start-menu style in the two buttons. On the first run it also deletes
        /// Settings\Registry.txt, copies the start-menu file into the folder of the style in use,
        /// clears Firstime and empties the custom texture value under TaskManager.
        /// </summary>
        private void setregistry() {
            string filename;
            // Start Menu
            Microsoft.Win32.RegistryKey Key5 = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(
              @"Software\HTC\EnlargeMenu", false
                );
            try {
                // A missing start-menu value makes this cast throw, and the catch then shows
                // classic with both buttons disabled.
                int mystartmenu = (int)Key5.GetValue("EnableManilaStartMenu");
                // Showing the stored style switches nothing: the first run below captures the
                // phone's own file, not the style's.
                startmenu_classic.Enabled = startmenu_custom.Enabled = false;
                if (mystartmenu == 0) {
                    startmenu_classic.Checked = true;
                } else {
                    startmenu_custom.Checked = true;
                }
                startmenu_classic.Enabled = startmenu_custom.Enabled = true;

                // Firstfime
                Key5.Close();
                Key5 = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(
                @"Software\Microsoft\Today\Max", true
                    );
                // Convert.ToInt16 turns a missing Firstime into 0, so an absent value counts as
                // not the first run, unlike the start-menu cast above.
                int firsttime = System.Convert.ToInt16(Key5.GetValue("Firstime"));
                if (firsttime == 1) {
                    filename = rootpath + "\\Settings\\Registry.txt";
                    if (File.Exists(filename)) File.Delete(filename);
                    // Any stored style other than 0 is treated as custom.
                    if (mystartmenu == 0) {
                        string startpath = rootpath + "\\Settings\\Classic";

                        FileCopy("Windows", startpath, @"22bb3b19_manila", false, this.progressBar3);
                        this.progressBar3.Value = 0;
                    } else {
                        string startpath = rootpath + "\\Settings\\Custom";

                        FileCopy("Windows", startpath, @"22bb3b19_manila", false, this.progressBar3);
                        this.progressBar3.Value = 0;
                    }
                    // Clearing Firstime makes every later run skip this block, and WM65registry's
                    // save as well.
                    Key5.SetValue("Firstime", 0, Microsoft.Win32.RegistryValueKind.DWord);
                    Key5.Close();
                    Key5 = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(
                    "Software\\HTC\\TaskManager", true
                      );
                    Key5.SetValue("ManilaCustomTexture", "", Microsoft.Win32.RegistryValueKind.String);
                }

                Key5.Close();
            } catch {
                startmenu_classic.Enabled = false;
                startmenu_custom.Enabled = false;
                this.startmenu_classic.Checked = true;
            }
        }

        /// <summary>
        /// Fills themecolor from the registry only when the Max skin is selected; otherwise the
        /// table keeps what it already held. Rows 0-6 come from Today\Max, row 7 from the Color
        /// key, and rows 8 and 9 from TaskManager. A row whose value is missing becomes white with
        /// flag 0.
        /// </summary>
        private void readregistry() {
            byte[] colorbytes = null;

            string[] colorname = new string[10] { "Color_TitleFlatCenter", "Color_SoftkeyFlatCenter", "Color_CaptionFlat", "Color_Highlight", "Color_CommandBarText_Highlight", "Color_CommandBarText", "Color_NavBarText_Highlight", "9", "ManilaCustomHlUp", "ManilaCustomText" };

            Microsoft.Win32.RegistryKey Key2 = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(
             "Software\\Microsoft\\Today", true
             );
            string currentskin = System.Convert.ToString(Key2.GetValue("Skin"));
            Key2.Close();
            // Convert.ToString turns a missing Skin into an empty string, which also returns here.
            if (currentskin != "Max") return;
            Key2 = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(
                "Software\\Microsoft\\Today\\Max", false
                );

            for (int i = 0; i < 10; i++) {
                if (i == 7) {
                    Key2.Close();
                    Key2 = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(
                "Software\\Microsoft\\Color\\", false
                );
                }
                // Manila Task Bar
                if (i > 7) {
                    Key2.Close();
                    Key2 = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(
                        "Software\\HTC\\TaskManager\\", false
                        );
                }

                if (i <= 7) {
                    // Each binary value holds red, green and blue in its first three bytes, as
                    // myTheme writes them; the fourth byte is not read.
                    colorbytes = (byte[])Key2.GetValue(colorname[i]);

                    if (colorbytes != null) {
                        for (int j = 0; j < 3; j++) {
                            themecolor[i, j] = colorbytes[j];
                        }
                        themecolor[i, 3] = 1;
                    } else {
                        for (int j = 0; j < 3; j++) {
                            themecolor[i, j] = 255;
                        }
                        themecolor[i, 3] = 0;
                    }
                } else {
                    try {
                        // Unpacks the DWORD that myTheme packs. For 1971210: blue = 1971210/65536
                        // = 30, green = 7700 - 30*256 = 20, and red = 1971210 - 1966080 - 5120 =
                        // 10. A missing value makes the cast throw, and the catch turns the row
                        // into white with flag 0.
                        int totalcolor = (int)Key2.GetValue(colorname[i]);
                        themecolor[i, 2] = totalcolor / 256 / 256;
                        themecolor[i, 1] = totalcolor / 256 - themecolor[i, 2] * 256;
                        themecolor[i, 0] = totalcolor - themecolor[i, 2] * 256 * 256 - themecolor[i, 1] * 256;
                        themecolor[i, 3] = 1;
                    } catch {
                        for (int j = 0; j < 3; j++) {
                            themecolor[i, j] = 255;
                        }
                        themecolor[i, 3] = 0;
                    }
                }
            }
            Key2.Close();
        }

        /// <summary>
        /// Loads the chosen row into the editors, enabling them the first time they are found
        /// disabled. Each Value assignment fires that editor's handler, which stores the same value
        /// back into the row, so loading leaves the row unchanged; setting Checked likewise
        /// rewrites the same flag.
        /// </summary>
        private void comboBox8_SelectedIndexChanged(object sender, System.EventArgs e) {
            if (numericUpDown2.Enabled == false) {
                this.numericUpDown2.Enabled = true;
                this.numericUpDown3.Enabled = true;
                this.numericUpDown4.Enabled = true;
                this.checkBox4.Enabled = true;
            }
            this.numericUpDown2.Value = this.themecolor[this.comboBox8.SelectedIndex, 0];
            this.numericUpDown3.Value = this.themecolor[this.comboBox8.SelectedIndex, 1];
            this.numericUpDown4.Value = this.themecolor[this.comboBox8.SelectedIndex, 2];
            if (this.themecolor[this.comboBox8.SelectedIndex, 3] == 1) {
                this.checkBox4.Checked = true;
            } else {
                this.checkBox4.Checked = false;
            }
            // The preview is set again from the row, because each editor's handler painted it
            // while the other editors still held the previous row.
            this.myTaskColor.BackColor =
              Color.FromArgb(
              themecolor[comboBox8.SelectedIndex, 0],
              themecolor[comboBox8.SelectedIndex, 1],
              themecolor[comboBox8.SelectedIndex, 2]);
        }

        /// <summary>
        /// Scans byte by byte for the first Font Size label, skips 67 bytes after it, and reads the
        /// next three bytes into numericUpDown9, 10 and 11, the red, green and blue of the font
        /// preview. If end of file comes first, it closes the file without a message.
        /// </summary>
        private void myFontRead_Click(object sender, System.EventArgs e) {
            int nextbyte;
            Stream fs;

            string manilafile = "\\Windows\\1c684cd8_manila";
            FileInfo fileATTR = new FileInfo(manilafile);

            try {
                fileATTR.Attributes = FileAttributes.Normal;
            } catch {
                MessageBox.Show("File cannot be read.");
                return;
            }
            string str = "";

            fs = System.IO.File.Open(manilafile, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite);

            nextbyte = fs.ReadByte();
            // An empty file ends here with the failure message.
            if (nextbyte == -1) {
                fs.Close();
                MessageBox.Show("File cannot be read.");
                return;
            }
            do {
                nextbyte = fs.ReadByte();
                if (nextbyte == -1) {
                    break;
                }
                // The break above keeps -1 away from Convert.ToChar, which throws on negative
                // values.
                char c = Convert.ToChar(nextbyte);
                str = Convert.ToString(c);
                if (str == "F") {
                    for (int j = 0; j < 8; j++) {
                        fs.ReadByte();
                        nextbyte = fs.ReadByte();
                        c = (char)nextbyte;
                        str += Convert.ToString(c);
                    }
                    if (str == "Font Size") {
                        // skip
                        for (int k = 0; k < 67; k++) {
                            fs.ReadByte();
                        }
                        numericUpDown9.Value = fs.ReadByte();
                        numericUpDown10.Value = fs.ReadByte();
                        numericUpDown11.Value = fs.ReadByte();
                        fs.Close();
                        return;
                    }
                }
            }
            while (nextbyte != -1);
            fs.Close();
        }

        /// <summary>
        /// Uses the same scan as myFontRead_Click, but writes the three colour bytes after every
        /// Font Size label in the file rather than stopping at the first. It reports failure only
        /// when no label was found.
        /// </summary>
        private void myFontActivate_Click(object sender, System.EventArgs e) {
            int nextbyte;
            Stream fs;

            string manilafile = "\\Windows\\1c684cd8_manila";
            FileInfo fileATTR = new FileInfo(manilafile);

            try {
                fileATTR.Attributes = FileAttributes.Normal;
            } catch {
                MessageBox.Show("File cannot be read.");
                return;
            }

            string str = "";

            fs = System.IO.File.Open(manilafile, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite);

            nextbyte = fs.ReadByte();
            byte mybyte;
            bool written = false;
            if (nextbyte == -1) {
                fs.Close();
                MessageBox.Show("File cannot be read.");
                return;
            }

            do {
                nextbyte = fs.ReadByte();
                if (nextbyte == -1) {
                    break;
                }
                char c = Convert.ToChar(nextbyte);
                str = Convert.ToString(c);
                if (str == "F") {
                    for (int j = 0; j < 8; j++) {
                        fs.ReadByte();
                        nextbyte = fs.ReadByte();
                        c = (char)nextbyte;
                        str += Convert.ToString(c);
                    }
                    if (str == "Font Size") {
                        // skip
                        for (int k = 0; k < 67; k++) {
                            fs.ReadByte();
                        }
                        // These writes replace the three bytes that myFontRead_Click reads, and
                        // the scan then continues after them.
                        mybyte = Convert.ToByte(numericUpDown9.Value);
                        fs.WriteByte(mybyte);
                        mybyte = Convert.ToByte(numericUpDown10.Value);
                        fs.WriteByte(mybyte);
                        mybyte = Convert.ToByte(numericUpDown11.Value);
                        fs.WriteByte(mybyte);
                        written = true;
                    }
                }
            }
            while (nextbyte != -1);
            fs.Close();
            // Without a "Font Size" label nothing was written.
            MessageBox.Show(written ? "Today Refresh to activate text color" : "File cannot be updated.");
        }

        /// <summary>
        /// Switches the softkey editor between the two sides; index 0 uses the left values and
        /// index 1 the right values. Since there are only two sides, the boxes hold the other
        /// side's edits when this runs. Those edits are saved into the other side's fields, and
        /// this side's saved choice, name and arguments are put back.
        /// </summary>
        private void comboBox6_SelectedIndexChanged(object sender, System.EventArgs e) {
            // Returns when the side has not changed, so a repeated event does not save one side's
            // boxes into the other side's fields.
            if (this.mysoftindex == this.comboBox6.SelectedIndex) {
                return;
            }
            mysoftindex = comboBox6.SelectedIndex;
            // The program list is built once, on the first switch.
            if (this.comboBox7.Items.Count == 0) {
                programsearch(@"\Windows\Start Menu\Programs", true);

                //swap to acsending
                string[] tempprog = new string[comboBox7.Items.Count];
                // Each name is read back through Text one selection at a time; every selection
                // fires comboBox7's handler and so displaysoftkey. The list is then rebuilt
                // sorted, with duplicates kept.
                for (int z = 0; z < comboBox7.Items.Count; z++) {
                    comboBox7.SelectedIndex = z;
                    tempprog[z] = comboBox7.Text;
                }
                this.comboBox7.Items.Clear();

                // Index 0, "Current", stands for the path already in the registry. Every other
                // index is a program whose .lnk path mySettingAct_Click looks up.
                this.comboBox7.Items.Add("Current");
                IEnumerable<string> sortquery =
                    from word in tempprog
                    orderby word
                    select word;
                foreach (string str in sortquery) {
                    this.comboBox7.Items.Add(str);
                }
            }
            this.mySettingAct.Enabled = true;
            this.comboBox7.Enabled = true;
            if (this.comboBox6.SelectedIndex == 0) {
                this.rightsoft = this.comboBox7.SelectedIndex;
                // A side with no selection yet (index -1, as right after the list is rebuilt) is
                // stored as 0. If the other side also has none, index 0 is selected, so the boxes
                // show the registry values.
                if (this.rightsoft < 0) {
                    this.rightsoft = 0;
                    if (this.leftsoft <= 0) {
                        this.leftsoft = 0;
                        this.comboBox7.SelectedIndex = this.leftsoft;
                    }
                } else {
                    this.rightsoftkey = this.textBox6.Text;
                    this.rightsoftarg = this.textBox7.Text;
                    this.rightsoftpath = this.textBox8.Text;

                    // Selecting the stored index fires displaysoftkey before the saved name and
                    // arguments are put back. The path box is not restored from its field.
                    this.comboBox7.SelectedIndex = this.leftsoft;
                    this.textBox6.Text = this.leftsoftkey;
                    this.textBox7.Text = this.leftsoftarg;
                }
            } else {
                this.leftsoft = this.comboBox7.SelectedIndex;
                if (this.leftsoft < 0) {
                    this.leftsoft = 0;
                    if (this.rightsoft <= 0) {
                        this.rightsoft = 0;
                        this.comboBox7.SelectedIndex = this.rightsoft;
                    }
                } else {
                    this.leftsoftkey = this.textBox6.Text;
                    this.leftsoftarg = this.textBox7.Text;
                    this.leftsoftpath = this.textBox8.Text;

                    this.comboBox7.SelectedIndex = this.rightsoft;
                    this.textBox6.Text = this.rightsoftkey;
                    this.textBox7.Text = this.rightsoftarg;
                }
            }
            // For "Current", this reloads all three boxes from the registry after the restore
            // above.
            if (this.comboBox7.SelectedIndex == 0) {
                displaysoftkey();
            }

        }

        private void comboBox7_SelectedIndexChanged(object sender, System.EventArgs e) {
            displaysoftkey();
        }

        /// <summary>
        /// For "Current", fills the three boxes from the left (comboBox6 index 0) or right values
        /// and enables the path box. For a program the path box is disabled, because
        /// mySettingAct_Click takes the path from the program's .lnk. Missing values show as empty
        /// strings through Convert.ToString.
        /// </summary>
        private void displaysoftkey() {
            RegistryKey Key2 = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(
              "Software\\HTC\\Manila", true
              );
            if (this.comboBox7.SelectedIndex == 0) {
                this.textBox8.Enabled = true;
                if (this.comboBox6.SelectedIndex == 0) {
                    this.textBox6.Text = Convert.ToString(Key2.GetValue("HomeLSKText"));
                    this.textBox7.Text = Convert.ToString(Key2.GetValue("HomeLSKArguments"));
                    this.textBox8.Text = Convert.ToString(Key2.GetValue("HomeLSKPath"));
                } else {
                    this.textBox6.Text = Convert.ToString(Key2.GetValue("HomeRSKText"));
                    this.textBox7.Text = Convert.ToString(Key2.GetValue("HomeRSKArguments"));
                    this.textBox8.Text = Convert.ToString(Key2.GetValue("HomeRSKPath"));
                }
            } else {
                this.textBox8.Enabled = false;
            }
            Key2.Close();
        }

        /// <summary>
        /// Seeds the per-side cache from the registry, so switching sides before any edit restores
        /// the stored names, arguments and paths.
        /// </summary>
        private void initsoftkey() {
            RegistryKey Key2 = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(
              "Software\\HTC\\Manila", true
              );
            this.leftsoftkey = Convert.ToString(Key2.GetValue("HomeLSKText"));
            this.leftsoftarg = Convert.ToString(Key2.GetValue("HomeLSKArguments"));
            this.leftsoftpath = Convert.ToString(Key2.GetValue("HomeLSKPath"));
            this.rightsoftkey = Convert.ToString(Key2.GetValue("HomeRSKText"));
            this.rightsoftarg = Convert.ToString(Key2.GetValue("HomeRSKArguments"));
            this.rightsoftpath = Convert.ToString(Key2.GetValue("HomeRSKPath"));
            Key2.Close();

        }

        /// <summary>
        /// Adds to comboBox7 the name of every .lnk file under srcdir, skipping one named icon, and
        /// recurses into each subfolder when recursive is set. A folder whose subfolders cannot be
        /// listed adds none of its own files either, since the return comes before GetFiles. A name
        /// found in two folders is added twice.
        /// </summary>
        void programsearch(string srcdir, bool recursive) {
            DirectoryInfo di;
            try {
                di = new DirectoryInfo(srcdir);
            }
            catch
            {
                return;
            }

            DirectoryInfo[] diA;
            try {
                diA = di.GetDirectories();
            }
            catch
            {
                return;
            }

            FileInfo[] fi = di.GetFiles("*.lnk");

            string tempstr;
            int getdot;
            foreach (FileInfo f in fi) {
                // Cuts the last four characters, so "Notes.lnk" becomes "Notes".
                getdot = f.Name.Length - 4;
                tempstr = f.Name.Remove(getdot, 4);
                if (tempstr != "icon") {
                    this.comboBox7.Items.Add(tempstr);
                }
            }

            foreach (DirectoryInfo d in diA) {
                if (recursive) {
                    this.programsearch(d.FullName, true);
                }
            }
            diA = null;
            di = null;
        }

        private void comboBox10_SelectedIndexChanged(object sender, System.EventArgs e) {
            // Each bar option control passes its index or checked state to setmaxvalue under its
            // own flag name.
            this.setmaxvalue("WM6.5flag1", this.comboBox10.SelectedIndex);
        }

        private void comboBox11_SelectedIndexChanged(object sender, System.EventArgs e) {
            this.setmaxvalue("WM6.5flag2", this.comboBox11.SelectedIndex);
            // The colour is chosen for Solid Color only, the pattern for Special Pattern only.
            this.panel2.Enabled = this.comboBox11.SelectedIndex == 1;
            this.comboBox12.Enabled = this.comboBox11.SelectedIndex == 2;
        }

        private void comboBox12_SelectedIndexChanged(object sender, System.EventArgs e) {
            this.setmaxvalue("WM6.5flag6", this.comboBox12.SelectedIndex);
        }

        private void checkBox7_CheckStateChanged(object sender, System.EventArgs e) {
            this.setmaxvalue("WM6.5flag3", this.checkBox7.Checked ? 1 : 0);
        }

        private void checkBox8_CheckStateChanged(object sender, System.EventArgs e) {
            this.setmaxvalue("WM6.5flag4", this.checkBox8.Checked ? 1 : 0);
        }

        private void checkBox9_CheckStateChanged(object sender, System.EventArgs e) {
            this.setmaxvalue("WM6.5flag5", this.checkBox9.Checked ? 1 : 0);
        }

        private void numericUpDown6_ValueChanged(object sender, System.EventArgs e) {
            // The three colour editors repaint the solid-colour preview through wm65color.
            this.myWM65color.BackColor = this.wm65color();
        }

        private void numericUpDown7_ValueChanged(object sender, System.EventArgs e) {
            this.myWM65color.BackColor = this.wm65color();
        }

        private void numericUpDown12_ValueChanged(object sender, System.EventArgs e) {
            this.myWM65color.BackColor = this.wm65color();
        }

        /// <summary>
        /// The solid bar colour: red from numericUpDown12, green from numericUpDown7 and blue from
        /// numericUpDown6.
        /// </summary>
        private Color wm65color() {
            return Color.FromArgb(Convert.ToInt16(this.numericUpDown12.Value), Convert.ToInt16(this.numericUpDown7.Value), Convert.ToInt16(this.numericUpDown6.Value));
        }

        /// <summary>
        /// Makes the TaskBar (comboBox10 index 0), the SoftKeyBar (1) or both (2) bar images from
        /// the home wallpaper, a solid colour or a pattern, each the size of the original bar saved
        /// at first run, and points the theme at them.
        /// </summary>
        private void myWM65Convert_Click(object sender, System.EventArgs e) {
            RegistryKey Key5 = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(
            @"Software\HTC\Manila", false
                );
            string wallpaper = Convert.ToString(Key5.GetValue("HomeBackgroundPath"));
            Key5.Close();
            Key5 = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(
            @"Software\Microsoft\Today\Max", false
                );
            // These two tests make index 2 build both bars, each from its own original saved by
            // WM65registry.
            if (this.comboBox10.SelectedIndex != 1) {
                this.wm65bar((string)Key5.GetValue("WM6.5path1"), wallpaper, true, @"Software\Microsoft\Today\TaskBar", "TaskBarThemeImage");
            }
            if (this.comboBox10.SelectedIndex != 0) {
                this.wm65bar((string)Key5.GetValue("WM6.5path2"), wallpaper, false, @"Software\Microsoft\Today\SoftKeyBar", "SoftKeyBarThemeImage");
            }
            Key5.Close();

            // With checkBox9 on, the Today wallpaper is pointed at the same image the bars were
            // cut from.
            if (this.checkBox9.Checked) {
                Key5 = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(
                @"Software\Microsoft\Today", true
                    );
                Key5.SetValue("Wall", wallpaper, Microsoft.Win32.RegistryValueKind.String);
                Key5.Close();
            }
            // With checkBox7 on, mySoftReset_Click runs instead of the refresh message.
            if (this.checkBox7.Checked) {
                this.mySoftReset_Click(sender, e);
                return;
            }
            MessageBox.Show("Today Refresh to activate theme.");
        }

        /// <summary>
        /// Draws one bar the size of the original image: the top (TaskBar) or bottom strip of the
        /// wallpaper, the solid colour, or the pattern over that strip at numericUpDown13's alpha.
        /// It is saved as a PNG in the program folder, named after the registry value it is
        /// written to.
        /// </summary>
        private void wm65bar(string original, string wallpaper, bool top, string keyname, string valuename) {
            Size barsize;
            // System.Drawing opens paths itself, so every image goes through a stream.
            using (Stream fs = File.OpenRead(original))
            using (Image myimage = Image.FromStream(fs)) {
                // Only the original's size is used here, and the original file is only read, so
                // myWM65Reset_Click can still return to it.
                barsize = myimage.Size;
            }
            Rectangle barrect = new Rectangle(new Point(0, 0), barsize);
            Bitmap mybar = new Bitmap(barsize.Width, barsize.Height);
            Graphics g = Graphics.FromImage(mybar);
            if (this.comboBox11.SelectedIndex == 1) {
                g.Clear(this.wm65color());
            } else {
                using (Stream fs = File.OpenRead(wallpaper))
                using (Image myimage = Image.FromStream(fs)) {
                    // The strip spans the full wallpaper width, scaled to the bar width, taken
                    // from the top or the bottom. A 480x800 wallpaper and a 36-pixel-high bottom
                    // bar give y = 764.
                    int y = top ? 0 : myimage.Height - barsize.Height;
                    g.DrawImage(myimage, barrect, new Rectangle(0, y, myimage.Width, barsize.Height), GraphicsUnit.Pixel);
                }
                if (this.comboBox11.SelectedIndex == 2) {
                    ColorMatrix mymatrix = new ColorMatrix();
                    // Matrix33 scales each pixel's alpha; a value of 128 gives 128 / 255, about
                    // 0.5, so the pattern is about half blended over the strip. The pattern is
                    // stretched over the whole bar.
                    mymatrix.Matrix33 = (float)this.numericUpDown13.Value / 255;
                    ImageAttributes myattr = new ImageAttributes();
                    myattr.SetColorMatrix(mymatrix);
                    // The pattern is drawn from a 32-bit copy, so that the alpha blends whatever the
                    // file's own pixel format.
                    using (Stream fs = File.OpenRead("\\Windows\\IxsaBex\\" + this.comboBox12.Text))
                    using (Image myfile = Image.FromStream(fs))
                    using (Bitmap mypattern = new Bitmap(myfile)) {
                        g.DrawImage(mypattern, barrect, 0, 0, mypattern.Width, mypattern.Height, GraphicsUnit.Pixel, myattr);
                    }
                }
            }
            g.Dispose();

            // File.Create replaces the previous image of the same name, so each conversion
            // overwrites the last one.
            string target = rootpath + "\\" + valuename + ".png";
            using (Stream fs = File.Create(target)) {
                mybar.Save(fs, ImageFormat.Png);
            }
            mybar.Dispose();
            // The theme value is pointed at the new file only after the file is saved.
            RegistryKey Key6 = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(keyname, true);
            Key6.SetValue(valuename, target, Microsoft.Win32.RegistryValueKind.String);
            Key6.Close();
        }

        private void myWM65Reset_Click(object sender, System.EventArgs e) {
            // Back to the bar images saved at first run
            RegistryKey Key5 = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(
            @"Software\Microsoft\Today\Max", false
                );
            RegistryKey Key6 = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(
            @"Software\Microsoft\Today\TaskBar", true
                );
            // Both saved paths are copied back, whichever bars were converted.
            Key6.SetValue("TaskBarThemeImage", (string)Key5.GetValue("WM6.5path1"), Microsoft.Win32.RegistryValueKind.String);
            Key6.Close();
            Key6 = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(
            @"Software\Microsoft\Today\SoftKeyBar", true
                );
            Key6.SetValue("SoftKeyBarThemeImage", (string)Key5.GetValue("WM6.5path2"), Microsoft.Win32.RegistryValueKind.String);
            Key6.Close();
            Key5.Close();
            MessageBox.Show("Today Refresh to activate theme.");
        }

        /// <summary>
        /// Writes the chosen softkey's name, arguments and path: the edited path for "Current",
        /// else the full path of the program's .lnk.
        /// </summary>
        private void mySettingAct_Click(object sender, System.EventArgs e) {
            // For "Current", the edited path box is used as typed.
            string mypath = this.textBox8.Text;
            if (this.comboBox7.SelectedIndex != 0) {
                // When no .lnk of that name exists, programpath returns an empty string, and that
                // empty path is written.
                mypath = this.programpath(@"\Windows\Start Menu\Programs", this.comboBox7.Text);
            }
            string myprefix = (this.comboBox6.SelectedIndex == 0) ? "HomeLSK" : "HomeRSK";
            RegistryKey Key2 = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(
              "Software\\HTC\\Manila", true
              );
            Key2.SetValue(myprefix + "Text", this.textBox6.Text, RegistryValueKind.String);
            Key2.SetValue(myprefix + "Arguments", this.textBox7.Text, RegistryValueKind.String);
            Key2.SetValue(myprefix + "Path", mypath, RegistryValueKind.String);
            Key2.Close();

            // The cache is updated too, so a later side switch restores what was just written.
            if (this.comboBox6.SelectedIndex == 0) {
                this.leftsoft = this.comboBox7.SelectedIndex;
                this.leftsoftkey = this.textBox6.Text;
                this.leftsoftarg = this.textBox7.Text;
                this.leftsoftpath = mypath;
            } else {
                this.rightsoft = this.comboBox7.SelectedIndex;
                this.rightsoftkey = this.textBox6.Text;
                this.rightsoftarg = this.textBox7.Text;
                this.rightsoftpath = mypath;
            }
            MessageBox.Show("Activated Successfully");
        }

        /// <summary>
        /// The path of name.lnk under srcdir, searched as programsearch lists the programs; "" when
        /// there is none.
        /// </summary>
        string programpath(string srcdir, string name) {
            // Checks the folder itself before its subfolders, depth first, so when two folders
            // hold the same name the first one found wins. Unlike programsearch, this does not
            // exclude the name icon.
            if (File.Exists(srcdir + "\\" + name + ".lnk")) {
                return srcdir + "\\" + name + ".lnk";
            }
            foreach (DirectoryInfo d in new DirectoryInfo(srcdir).GetDirectories()) {
                string found = this.programpath(srcdir + "\\" + d.Name, name);
                if (found != "") {
                    return found;
                }
            }
            return "";
        }
    }
}
