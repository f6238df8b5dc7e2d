/*
 * Drives Form1's Customize-side tabs the way a user would, through the Editor helper, and checks
 * the files, registry values and message texts each action leaves behind. Every test starts from
 * Phone.Reset, so /Windows and the HTC and Today registry keys are laid out the same way each
 * time, and most then build a Components tree in the program folder. Controls are reached by their
 * field names with Editor.Get and buttons are pressed with Editor.Click. Every message box text is
 * appended to Editor.Messages in the order the boxes were shown, and many assertions compare that
 * whole list.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace IxsaBex.Tests
{
    /// <summary>The Customize, Capture, Editor and Settings tabs.</summary>
    public class CustomizeTests
    {
        /// <summary>
        /// Builds two categories, Clock with the items Analog and Digital and Wallpaper with the
        /// item Beach; each file holds one distinct word, so an assertion can tell which item's
        /// copy reached /Windows.
        /// </summary>
        static void MakeComponents()
        {
            Phone.Reset();
            Phone.Write(Phone.P("Components/Clock/Analog/clock.png"), "analog");
            Phone.Write(Phone.P("Components/Clock/Digital/clock.png"), "digital");
            Phone.Write(Phone.P("Components/Wallpaper/Beach/HomeBackground.img"), "beach");
        }

        [Fact]
        public void DeployCopiesTheChosenItemsOfEveryCategoryAndSetsTheWallpaperPaths()
        {
            MakeComponents();
            // A Preview.jpg in an item folder is there to be shown on screen; the assertion below
            // expects Deploy not to copy it to /Windows.
            Phone.Write(Phone.P("Components/Clock/Digital/Preview.jpg"), "not for the phone");
            using (Editor editor = new Editor())
            {
                // comboBox1 lists the categories as Clock then Wallpaper, and listBox1 puts "No
                // Change" before the items, so index 1 under Wallpaper is Beach and index 2 under
                // Clock is Digital.
                ComboBox categories = editor.Get<ComboBox>("comboBox1");
                ListBox items = editor.Get<ListBox>("listBox1");
                categories.SelectedIndex = 1;
                items.SelectedIndex = 1;
                // Switching back to Clock must keep Beach as Wallpaper's choice, because one
                // Deploy has to carry the choices of both categories.
                categories.SelectedIndex = 0;
                items.SelectedIndex = 2;

                // The Wallpaper item is deployed while Clock is on screen.
                editor.Click("myDeploy");

                Assert.Equal("digital", File.ReadAllText("/Windows/clock.png"));
                Assert.Equal("beach", File.ReadAllText("/Windows/HomeBackground.img"));
                Assert.False(File.Exists("/Windows/Preview.jpg"));
                // Both wallpaper registry values are expected to point at the item's own file in
                // the program folder, written with backslashes, rather than at the copy in
                // /Windows.
                string wallpaper = Phone.ProgramFolder + "\\Components\\Wallpaper\\Beach\\HomeBackground.img";
                Assert.Equal(wallpaper, Phone.Value(Registry.CurrentUser, "Software\\HTC\\Manila", "HomeBackgroundPath"));
                Assert.Equal(wallpaper, Phone.Value(Registry.CurrentUser, "Software\\HTC\\Manila", "CachedBackgroundPath"));

                // A second Deploy straight after the first is expected to report "No changes have
                // been made." rather than copy again.
                editor.Click("myDeploy");

                // A file that cannot be copied, here a locked one, is reported.
                using (File.Open("/Windows/clock.png", FileMode.Open, FileAccess.ReadWrite, FileShare.None))
                {
                    // The FileShare.None handle stops the program from overwriting clock.png, and
                    // Analog is chosen so that Deploy has to write that file.
                    items.SelectedIndex = 1;
                    editor.Click("myDeploy");
                }
                // The third Deploy reports the file it could not copy and then still shows the
                // usual refresh message, which makes four messages in all.
                Assert.Equal(new[] { "Today Refresh to activate theme.", "No changes have been made.", "clock.png cannot be copied.", "Today Refresh to activate theme." }, editor.Messages);
            }
        }

        [Fact]
        public void ComingBackToAChosenItemShowsItsPreviewUntilThePictureIsClicked()
        {
            MakeComponents();
            // Bitmap.Save writes a real PNG here; the ".jpg" name only matters to the program's
            // lookup, since image loading goes by the file's content.
            using (Stream preview = File.Create(Phone.P("Components/Clock/Digital/Preview.jpg")))
                new Bitmap(8, 8).Save(preview, ImageFormat.Png);
            using (Editor editor = new Editor())
            {
                ComboBox categories = editor.Get<ComboBox>("comboBox1");
                // Digital, the item that has a preview, is chosen under Clock; leaving for
                // Wallpaper is expected to hide the preview.
                editor.Get<ListBox>("listBox1").SelectedIndex = 2;
                categories.SelectedIndex = 1;
                Assert.False(editor.Get<PictureBox>("pictureBox1").Visible);

                // Coming back to a category whose chosen item has a preview shows the picture and
                // disables the item list, so no other item can be chosen until the picture is
                // dismissed.
                categories.SelectedIndex = 0;
                Assert.True(editor.Get<PictureBox>("pictureBox1").Visible);
                Assert.False(editor.Get<ListBox>("listBox1").Enabled);

                // PictureBox has no PerformClick, so Press calls Control.OnClick through
                // reflection.
                editor.Press("pictureBox1");
                Assert.False(editor.Get<PictureBox>("pictureBox1").Visible);
                Assert.True(editor.Get<ListBox>("listBox1").Enabled);

                // An item without a picture says so.
                editor.Get<ListBox>("listBox1").SelectedIndex = 1;
                categories.SelectedIndex = 1;
                categories.SelectedIndex = 0;
                Assert.Equal(new[] { "No Preview Available" }, editor.Messages);
            }
        }

        [Fact]
        public void CaptureCopiesTheListedFilesIntoANewItemAndDeleteRemovesIt()
        {
            MakeComponents();
            // List.txt in a category folder names, one per line, the /Windows files that Capture
            // takes into a new item.
            Phone.Write(Phone.P("Components/Clock/List.txt"), "TaskBar.png\n1c684cd8_manila\n");
            using (Editor editor = new Editor())
            {
                editor.Click("myCaptureLoad");
                TreeView folders = editor.Get<TreeView>("treeView1");
                // Nodes[0] is selected as the capture's target category; its files are then
                // checked under Components/Clock.
                folders.SelectedNode = folders.Nodes[0];

                // With no item name, the "Proceed??" box is answered Yes by default and the name
                // check follows; the category still holds only Analog and Digital, so no folder
                // was made.
                editor.Click("myCapture");
                Assert.Equal(new[] { "Proceed??", "Please enter an item name." }, editor.Messages);
                Assert.Equal(2, Directory.GetDirectories(Phone.P("Components/Clock")).Length);

                editor.Get<TextBox>("textBox1").Text = "Mine";
                editor.Click("myCapture");
                // Each listed file is expected as a byte-for-byte copy inside the new item folder,
                // and the item then appears in listBox1.
                Assert.Equal(File.ReadAllBytes("/Windows/TaskBar.png"), File.ReadAllBytes(Phone.P("Components/Clock/Mine/TaskBar.png")));
                Assert.Equal(File.ReadAllBytes("/Windows/1c684cd8_manila"), File.ReadAllBytes(Phone.P("Components/Clock/Mine/1c684cd8_manila")));
                Assert.Contains("Mine", editor.Get<ListBox>("listBox1").Items.Cast<string>());

                // comboBox3 picks the item that Delete removes; the whole folder goes and "Delete
                // successful." is the last message.
                editor.Get<ComboBox>("comboBox3").SelectedItem = "Mine";
                editor.Click("myDelete");
                Assert.False(Directory.Exists(Phone.P("Components/Clock/Mine")));
                Assert.Equal("Delete successful.", editor.Messages.Last());
            }
        }

        [Fact]
        public void BuildListGroupsThePhoneFilesAndSaveWritesTheTickedNamesToANewComponent()
        {
            MakeComponents();
            // An extra .dll in /Windows is added so that the third group of the file tree has
            // something in it.
            Phone.Write("/Windows/phone.dll", "dll");
            using (Editor editor = new Editor())
            {
                editor.Click("myLoadCompFile");
                TreeView files = editor.Get<TreeView>("treeView2");
                // Build List sorts /Windows into four groups: the _manila files, the .png files,
                // the .dll files and everything else. Only group 2 is compared in tree order,
                // because it holds a single name.
                Assert.Equal(new[] { "1c684cd8_manila", "22bb3b19_manila" }, files.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text).OrderBy(n => n));
                Assert.Equal(new[] { "SoftKeyBar.png", "TaskBar.png" }, files.Nodes[1].Nodes.Cast<TreeNode>().Select(n => n.Text).OrderBy(n => n));
                Assert.Equal(new[] { "phone.dll" }, files.Nodes[2].Nodes.Cast<TreeNode>().Select(n => n.Text));
                Assert.Equal(new[] { "HomeBackground.img", "wceload.exe" }, files.Nodes[3].Nodes.Cast<TreeNode>().Select(n => n.Text).OrderBy(n => n));
                // These two labels are expected to show 2, which matches the sizes of the first
                // and last groups.
                Assert.Equal("M = 2", editor.Get<Label>("label53").Text);
                Assert.Equal("O = 2", editor.Get<Label>("label56").Text);

                files.Nodes[1].Nodes.Cast<TreeNode>().Single(n => n.Text == "TaskBar.png").Checked = true;
                files.Nodes[2].Nodes[0].Checked = true;
                // Saving with ticked files but no component name is refused with a message, and
                // nothing is written.
                editor.Click("mySaveComp");
                Assert.Equal("Please enter a new component name.", editor.Messages.Last());

                editor.Get<TextBox>("textBox4").Text = "Bars";
                editor.Click("mySaveComp");
                // List.txt keeps the ticked names in tree order, png group first, and the new
                // component at once becomes a category in comboBox1.
                Assert.Equal(new[] { "TaskBar.png", "phone.dll" }, File.ReadAllLines(Phone.P("Components/Bars/List.txt")));
                Assert.Contains("Bars", editor.Get<ComboBox>("comboBox1").Items.Cast<string>());

                // The next Build List ticks what the chosen component lists.
                editor.Get<ComboBox>("comboBox4").SelectedItem = "Bars";
                // With an existing component chosen, Save is disabled; the next Build List is
                // expected to tick exactly the names in that component's List.txt.
                Assert.False(editor.Get<Button>("mySaveComp").Enabled);
                editor.Click("myLoadCompFile");
                Assert.Equal(new[] { "TaskBar.png", "phone.dll" }, files.Nodes.Cast<TreeNode>().SelectMany(g => g.Nodes.Cast<TreeNode>()).Where(n => n.Checked).Select(n => n.Text));

                // Deleting the component removes its folder and drops it from comboBox4.
                editor.Click("myCompDel");
                Assert.False(Directory.Exists(Phone.P("Components/Bars")));
                Assert.DoesNotContain("Bars", editor.Get<ComboBox>("comboBox4").Items.Cast<string>());
            }
        }

        [Fact]
        public void SoftkeyActivateWritesTheCurrentValuesOrTheChosenProgramsShortcut()
        {
            Phone.Reset();
            const string manila = "Software\\HTC\\Manila";
            using (Editor editor = new Editor())
            {
                // textBox6 starts with the phone's current left-key text, and comboBox7 lists
                // "Current" followed by the Start Menu programs.
                Assert.Equal("Calendar", editor.Get<TextBox>("textBox6").Text);
                Assert.Equal(new[] { "Current", "Calendar", "Messaging", "Solitaire" }, editor.Get<ComboBox>("comboBox7").Items.Cast<string>());

                // With comboBox6 on its first entry and comboBox7 on "Current", Activate stores
                // the three text boxes as the HomeLSK values.
                editor.Get<TextBox>("textBox6").Text = "Agenda";
                editor.Get<TextBox>("textBox7").Text = "-a";
                editor.Get<TextBox>("textBox8").Text = "\\Windows\\agenda.exe";
                editor.Click("mySettingAct");

                // comboBox6 index 1 selects the right key. Choosing Solitaire takes the path from
                // its Games shortcut rather than from textBox8, and the empty arguments are stored
                // as an empty string.
                editor.Get<ComboBox>("comboBox6").SelectedIndex = 1;
                editor.Get<ComboBox>("comboBox7").SelectedItem = "Solitaire";
                editor.Get<TextBox>("textBox6").Text = "Cards";
                editor.Get<TextBox>("textBox7").Text = "";
                editor.Click("mySettingAct");

                Assert.Equal("Agenda", Phone.Value(Registry.LocalMachine, manila, "HomeLSKText"));
                Assert.Equal("-a", Phone.Value(Registry.LocalMachine, manila, "HomeLSKArguments"));
                Assert.Equal("\\Windows\\agenda.exe", Phone.Value(Registry.LocalMachine, manila, "HomeLSKPath"));
                Assert.Equal("Cards", Phone.Value(Registry.LocalMachine, manila, "HomeRSKText"));
                Assert.Equal("", Phone.Value(Registry.LocalMachine, manila, "HomeRSKArguments"));
                Assert.Equal("\\Windows\\Start Menu\\Programs\\Games\\Solitaire.lnk", Phone.Value(Registry.LocalMachine, manila, "HomeRSKPath"));
            }
        }

        [Fact]
        public void StartMenuButtonsCopyTheirStyleAndSetTheRegistry()
        {
            Phone.Reset();
            using (Editor editor = new Editor())
            {
                // The phone's own style file is kept so the Classic check further down can compare
                // against it.
                string phoneStyle = File.ReadAllText("/Windows/22bb3b19_manila");
                File.WriteAllText(Phone.P("Settings/Custom/22bb3b19_manila"), "custom style");
                File.WriteAllText(Phone.P("Settings/Classic/classic.png"), "classic icon");

                // Ticking the custom radio button acts at once, with no button press: it copies
                // the Custom folder's style file to /Windows and turns on both start menu
                // switches.
                editor.Get<RadioButton>("startmenu_custom").Checked = true;
                File.Delete(Phone.P("Settings/Classic/classic.png"));
                Assert.Equal("custom style", File.ReadAllText("/Windows/22bb3b19_manila"));
                // The style that is left copies nothing.
                Assert.False(File.Exists("/Windows/classic.png"));
                Assert.Equal(1, Phone.Value(Registry.LocalMachine, "Software\\HTC\\EnlargeMenu", "EnableManilaStartMenu"));
                Assert.Equal(1, Phone.Value(Registry.CurrentUser, "Software\\HTC\\Manila", "EnableStartMenu"));

                // Switching to classic is expected to put back the file the phone had before
                // custom, and to write 0 to EnableManilaStartMenu and to the programs.page.hidden
                // value.
                editor.Get<RadioButton>("startmenu_classic").Checked = true;
                Assert.Equal(phoneStyle, File.ReadAllText("/Windows/22bb3b19_manila"));
                Assert.Equal(0, Phone.Value(Registry.LocalMachine, "Software\\HTC\\EnlargeMenu", "EnableManilaStartMenu"));
                Assert.Equal(0, Phone.Value(Registry.CurrentUser, "Software\\HTC\\Manila", "Manila://programs.page.hidden"));
            }
        }
    }
}
