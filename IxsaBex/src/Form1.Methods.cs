/*
 * Drives the program's theming form: myenter_Click fills every list and restores saved settings
 * from the registry, and the button handlers then copy theme files between the program folder and
 * \Windows. Components sit in Components\<category>\<item> folders, and listBox1 picks are kept
 * per category in selected_item and selected_path until myDeploy_Click copies them. capture_comp
 * fills an item folder with the files named in its category's List.txt, which myLoadCompFile_Click
 * and mySaveComp_Click build from a scan of \Windows. Other handlers back up or delete \Windows
 * files, write Timer.ini for Theme Changer and store settings under Today\Max through setmaxvalue.
 */
using Microsoft.Win32;
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace IxsaBex
{ 
    partial class Form1
    {
        /// <summary>
        /// Order matters here: comp_initialize and taskinitialize fill the combo boxes before the
        /// registry values below pick indexes in them, and Timer.ini is read last so its stored
        /// wallpaper folder replaces the default put into textBox5 a few lines earlier.
        /// </summary>
        private void myenter_Click(object sender, EventArgs e)
        {
            // Component categories are folders under Components beside the program, for example
            // Components\Wallpaper\<item>.
            string srcdir = rootpath + "\\Components\\";
            runsdkcert();

            // Initialize softkeys
            initsoftkey();

            // Initialize Component
            comp_initialize(srcdir);

            // Initialize WM6.5 Components
            srcdir = "\\Windows\\IxsaBex\\";
            // WM6.5 components are plain files in \Windows\IxsaBex rather than folders in the
            // program directory.
            WM65comp_initialize(srcdir);

            // Initialize Task
            taskinitialize();

            // Display interface
            myenter.Visible = false;
            mytitle.Visible = false;
            myversion.Visible = false;
            pictureBox3.Visible = false;
            tabControl1.Visible = true;

            // Path
            label6.Text = "\\Windows\\";
            // Defaults for the backup folder that Backup and Restore use, and for the wallpaper
            // folder written as Timer.ini's first line.
            textBox3.Text = rootpath + "\\Backup\\";
            textBox5.Text = rootpath + "\\Wallpaper\\";

            // Init
            comboBox5.SelectedIndex = 0;
            WM65registry();
            setregistry();
            readsoftkey();
            readregistry();

            // Hue
            RegistryKey mykey = Registry.LocalMachine.OpenSubKey("Software\\Microsoft\\Color", false);
            // BaseHue is cast to int, so a missing value or one not stored as a number throws and
            // the hue falls back to 0.
            try { numericUpDown1.Value = (int)mykey.GetValue("BaseHue"); }
            catch { numericUpDown1.Value = 0; }
            mykey.Close();

            // Today\Max holds the program's own settings, which setmaxvalue writes back. The key
            // stays open until the Close after the WM6.5 block. Each value read below is cast to
            // int or string, so all of them must exist with those types.
            mykey = Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Today\\Max", true);

            // Initialize Ringtone shaker
            if ((string)mykey.GetValue("Path") == "")
                myShakeText.Text = rootpath + "\\Wallpaper\\";
            else
                myShakeText.Text = (string)mykey.GetValue("Path");

            // The button text doubles as the shaker's state: myShakeBtn_Click tests for
            // "Activate", and the Enable check below turns it to "Deactivate".
            myShakeBtn.Text = "Activate";

            trackBar1.Value = (int)mykey.GetValue("Sensitivity");
            // A Wallpaper value of 0 selects the standard wallpaper component and any other value
            // selects the user path. Random maps onto radioButton5 and radioButton6 the same way.
            if ((int)mykey.GetValue("Wallpaper") == 0)
                radioButton3.Checked = true;
            else
                radioButton4.Checked = true;

            if ((int)mykey.GetValue("Random") == 0)
                radioButton5.Checked = true;
            else
                radioButton6.Checked = true;

            // A nonzero Enable means the shaker was left active, so its settings are locked here
            // exactly as myShakeBtn_Click locks them on activation.
            if ((int)mykey.GetValue("Enable") != 0)
            {
                trackBar1.Enabled = false;
                panel1.Enabled = false;
                radioButton5.Enabled = false;
                radioButton6.Enabled = false;
                myShakeBtn.Text = "Deactivate";
            }

            // Initialize v2.1
            if ((int)mykey.GetValue("v2.1") == 1)
            {
                checkBox5.Checked = true;
            }

            // Initialize Auto wake
            if ((int)mykey.GetValue("autowake") == 1)
            {
                checkBox6.Checked = true;
            }

            // Initialize WM6.5
            if (comboBox10.Enabled)
            {
                // The three check flags count only when exactly 1. flag1 and flag2 are stored list
                // indexes and must be below comboBox10's and comboBox11's item counts.
                if ((int)mykey.GetValue("WM6.5flag3") == 1)
                {
                    checkBox7.Checked = true;
                }
                if ((int)mykey.GetValue("WM6.5flag4") == 1)
                {
                    checkBox8.Checked = true;
                }
                if ((int)mykey.GetValue("WM6.5flag5") == 1)
                {
                    checkBox9.Checked = true;
                }
                comboBox10.SelectedIndex = (int)mykey.GetValue("WM6.5flag1");
                comboBox11.SelectedIndex = (int)mykey.GetValue("WM6.5flag2");
            }
            mykey.Close();

            // Initialize Timer action path
            FileInfo myfile = new FileInfo(rootpath + "\\Timer.ini");
            // Timer.ini's first line is the wallpaper folder that myTimeActivate_Click wrote, so a
            // saved timer brings it back into textBox5.
            if (myfile.Exists)
            {
                StreamReader mysr = myfile.OpenText();
                textBox5.Text = mysr.ReadLine();
                mysr.Close();
            }
        } // enter

        private void myExit_Click(object sender, EventArgs e)
        {
            Application.Exit();
        } // exit

        private void myTRefresh_Click(object sender, EventArgs e)
        {
            // With checkBox5 ticked, the v2.1 settings files are copied into \Windows before the
            // Today item is cycled, so they are in place when it comes back.
            if (checkBox5.Checked == true)
            {
                FileCopy(rootpath + "\\Settings\\v2.1", "\\Windows", "*.*", false, progressBar3);
                progressBar3.Value = 0;
            }

            // Refresh task
            RegistryKey refreshkey = Registry.LocalMachine.OpenSubKey("Software\\Microsoft\\Today\\Items\\TouchFLO 3D", true);
            // The TouchFLO 3D Today item is switched off and back on. Message 0x001A with wParam
            // 242 goes to the desktop window after each write, so both changes are announced and
            // the item is reloaded.
            refreshkey.SetValue("Enabled", 0);
            SendMessage(GetDesktopWindow(), 0x001A, 242, 0);
            refreshkey.SetValue("Enabled", 1);
            SendMessage(GetDesktopWindow(), 0x001A, 242, 0);
            refreshkey.Close();
        } // TR

        private void mySoftReset_Click(object sender, EventArgs e)
        {
            Application.Exit();
            // Application.Exit does not stop this handler, so the ExitWindowsEx call still runs
            // after the program has asked its forms to close.
            ExitWindowsEx(0x00000002, 0x00000010);
        } // SR

        /// <summary>
        /// Rebuilds the three category lists from the subfolders of srcdir. comboBox1 (deploy) and
        /// comboBox2 (capture) hold only the sorted names, while comboBox4 has "NEW" first, so its
        /// indexes run one ahead. With folders Wallpaper and Clock, comboBox1 reads Clock,
        /// Wallpaper and comboBox4 reads NEW, Clock, Wallpaper.
        /// </summary>
        private void comp_initialize(string srcdir)
        {
            int i;
            // Every pending per-category pick is cleared, so re-listing after Save or Delete
            // Component also drops choices not yet deployed. The 100 slots match the size of
            // selected_item.
            for (i = 0; i < 100; i++)
                selected_item[i] = 0;

            // num_of_comp ends as the number of category folders and also serves as the write
            // position into mylist.
            num_of_comp = 0;
            comboBox1.Items.Clear();
            comboBox2.Items.Clear();
            comboBox4.Items.Clear();

            comboBox4.Items.Add("NEW");

            // A missing Components folder disables the lists. An empty one returns with comboBox4
            // holding only "NEW" and nothing selected in any list.
            if (!Directory.Exists(srcdir))
            {
                comboBox1.Enabled = false;
                comboBox2.Enabled = false;
                comboBox4.Enabled = false;
                return;
            }

            DirectoryInfo myinfo = new DirectoryInfo(srcdir);
            DirectoryInfo[] mydir = myinfo.GetDirectories();
            if (mydir.Length == 0)
                return;

            string[] mylist = new string[mydir.Length];
            foreach (DirectoryInfo mytemp in mydir)
            {
                mylist[num_of_comp] = mytemp.Name;
                num_of_comp++;
            }

            // The names are sorted with the default string comparer, so positions stay stable
            // between calls and a selected_item slot keeps meaning the same category.
            var query = from f in mylist
                        orderby f ascending
                        select (f);

            foreach (var myname in query)
            {
                this.comboBox1.Items.Add(myname);
                this.comboBox2.Items.Add(myname);
                this.comboBox4.Items.Add(myname);
            }
            // Selecting index 0 raises each list's SelectedIndexChanged, which is how listBox1,
            // comboBox3 and the comboBox4 name box get set up for the first category.
            comboBox1.SelectedIndex = 0;
            comboBox2.SelectedIndex = 0;
            comboBox4.SelectedIndex = 0;

        } // comp_initialize

        /// <summary>
        /// Lists the plain files of srcdir in comboBox12 and selects the stored WM6.5flag6 index,
        /// which has to be below the file count.
        /// </summary>
        private void WM65comp_initialize(string srcdir)
        {
            // album.cache is deleted before the listing, so it never appears as a choice.
            FileInfo mycache = new FileInfo(srcdir + "\\album.cache");
            if (mycache.Exists)
                mycache.Delete();

            comboBox12.Items.Clear();

            if (!Directory.Exists(srcdir))
            {
                comboBox12.Enabled = false;
                return;
            }

            DirectoryInfo myinfo = new DirectoryInfo(srcdir);
            FileInfo[] myfiles = myinfo.GetFiles();
            // An empty folder leaves comboBox12 enabled but empty, and the stored index is not
            // applied.
            if (myfiles.Length == 0)
                return;

            string[] mylist = new string[myfiles.Length];
            int count = 0;
            foreach (FileInfo mytemp in myfiles)
            {
                mylist[count] = mytemp.Name;
                count++;
            }

            var query = from f in mylist
                        orderby f ascending
                        select (f);

            foreach (var myname in query)
                this.comboBox12.Items.Add(myname);

            RegistryKey mykey = Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Today\\Max", true);
            comboBox12.SelectedIndex = (int)mykey.GetValue("WM6.5flag6");
            mykey.Close();

        } // WM65comp_initialize

        /// <summary>
        /// Fills mylist with "No Change" followed by the sorted subfolders of rootpath + srcdir. An
        /// item at sorted position k therefore sits at index k + 1, and index 0 means nothing is
        /// picked. Serves both listBox1 (components) and listBox2 (taskbar).
        /// </summary>
        private void item_initialize(string srcdir, ListBox mylist)
        {
            mylist.Items.Clear();
            mylist.Items.Add("No Change");

            // srcdir arrives relative to the program folder, for example "\Components\Clock".
            srcdir = rootpath + srcdir;

            // A missing folder disables the list but leaves "No Change" in it. An empty folder
            // returns before the selection line, so nothing is selected.
            if (!Directory.Exists(srcdir))
            {
                mylist.Enabled = false;
                return;
            }
            DirectoryInfo myinfo = new DirectoryInfo(srcdir);
            DirectoryInfo[] mydir = myinfo.GetDirectories();

            if (mydir.Length == 0)
                return;

            string[] mylist2 = new string[mydir.Length];
            int count = 0;
            foreach (DirectoryInfo mytemp in mydir)
            {
                mylist2[count] = mytemp.Name;
                count++;
            }

            var query = from f in mylist2
                        orderby f ascending
                        select (f);

            foreach (var myname in query)
                mylist.Items.Add(myname);

            // Restores the item last chosen for this Customize category; it assumes the folder still
            // has at least that many entries. The Taskbar list starts at "No Change".
            mylist.SelectedIndex = (mylist == listBox1) ? selected_item[comboBox1.SelectedIndex] : 0;

        } // item_initialize

        /// <summary>
        /// Lists the items of the capture category in comboBox3 with "NEW" first. Selecting index 0
        /// puts the list back on "NEW", and textBox1 is emptied for a fresh name.
        /// </summary>
        private void item_initialize2(string srcdir)
        {
            comboBox3.Items.Clear();
            comboBox3.Items.Add("NEW");

            srcdir = rootpath + "\\Components\\" + srcdir;

            if (!Directory.Exists(srcdir))
            {
                comboBox3.Enabled = false;
                return;
            }

            DirectoryInfo myinfo = new DirectoryInfo(srcdir);
            DirectoryInfo[] mydir = myinfo.GetDirectories();
            if (mydir.Length == 0)
                return;

            string[] mylist2 = new string[mydir.Length];
            int count = 0;
            foreach (DirectoryInfo mytemp in mydir)
            {
                mylist2[count] = mytemp.Name;
                count++;
            }

            var query = from f in mylist2
                        orderby f ascending
                        select (f);

            foreach (var myname in query)
                this.comboBox3.Items.Add(myname);

            comboBox3.SelectedIndex = 0;
            textBox1.Text = "";

        } // item_initialize2

        /// <summary>
        /// Each category switch rebuilds listBox1 and reselects that category's remembered item.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            item_initialize("\\Components\\" + comboBox1.Text, listBox1);
        } // comboBox1_Selected

        /// <summary>
        /// Records the pick for the current category. Preview.jpg is shown only when the new index
        /// equals the one already stored, as happens when item_initialize restores a remembered
        /// pick on returning to a category. listBox1 stays disabled while the preview is up, and
        /// pictureBox1_Click re-enables it.
        /// </summary>
        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Preview
            if (selected_item[comboBox1.SelectedIndex] == listBox1.SelectedIndex)
                if (listBox1.SelectedIndex > 0)
                {
                    string sp = rootpath + "\\Components\\" + comboBox1.Text + "\\" + listBox1.Text + "\\Preview.jpg";
                    if (File.Exists(sp))
                    {
                        listBox1.Enabled = false;
                        pictureBox1.Image = new Bitmap(File.OpenRead(sp));
                        pictureBox1.Visible = true;
                    }
                    else
                    {
                        MessageBox.Show("No Preview Available");
                    }
                }

            // store the selected_item position of selected_item on the combobox
            selected_item[comboBox1.SelectedIndex] = listBox1.SelectedIndex;
            // selected_path holds the path below Components, for example "Clock\Analog", which
            // myDeploy_Click appends to the Components folder.
            selected_path[comboBox1.SelectedIndex] = comboBox1.Text + "\\" + listBox1.Text;
        } // listBox1_Selected

        /// <summary>
        /// Copies the files matching filetype from srcdir into destdir, overwriting existing ones.
        /// With recursive set, it repeats for each subfolder into a same-named folder under
        /// destdir. The progress bar is reset for every folder, so it shows only the folder being
        /// copied. A missing source throws ArgumentException to the caller.
        /// </summary>
        private void FileCopy(string srcdir, string destdir, string filetype, bool recursive, ProgressBar myprogress)
        {
            DirectoryInfo mydir = new DirectoryInfo(srcdir);

            // If the source directory doesn't exists, we need to stop it!
            if (!mydir.Exists)
            {
                throw new ArgumentException("source dir doesn't exist -> " + srcdir);
            }

            FileInfo[] files = mydir.GetFiles(filetype);
            myprogress.Value = 0;
            // Preview.jpg is skipped below but still counted, so the bar still reaches
            // files.Length when every copy succeeds. A file that fails to copy is not counted.
            myprogress.Maximum = files.Length;

            foreach (FileInfo file in files)
            {
                string tempPath = Path.Combine(destdir, file.Name);
                string path = Path.GetFullPath(tempPath);
                FileInfo targetfile = new FileInfo(path);

                // clear the target file's attributes so it can be overwritten
                if (targetfile.Exists == true)
                {
                    try { targetfile.Attributes = FileAttributes.Normal; }
                    catch { }
                }
                // The source is set to Normal too. A failure in either reset is ignored and the
                // copy is still tried.
                try { file.Attributes = FileAttributes.Normal; }
                catch { }

                try
                {
                    // Preview.jpg belongs only to the component folder and never reaches the
                    // destination.
                    if (file.Name != "Preview.jpg")
                        file.CopyTo(tempPath, true);

                    myprogress.Value += 1;
                }
                catch
                {
                    // A failed copy is reported by name, and the loop goes on with the next file.
                    MessageBox.Show(file.Name + " cannot be copied.", "Copy", MessageBoxButtons.OK,
                        MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                }

            }

            files = null;

            if (recursive == true)
            {
                // lists all the directories
                DirectoryInfo[] dirs = mydir.GetDirectories();

                foreach (DirectoryInfo tempdir in dirs)
                {
                    string tempPath = Path.Combine(destdir, tempdir.Name);
                    // Recursion passes the same pattern and progress bar, so each subfolder
                    // restarts the bar.
                    FileCopy(tempdir.FullName, tempPath, filetype, recursive, myprogress);
                }

                dirs = null;
            }

            mydir = null;
        } // FileCopy

        /// <summary>
        /// Deletes the files in destdir that match filetype, which may be a wildcard such as
        /// "*manila" or one exact name as taskreset passes. Attributes are reset first so read-only
        /// files can go. Any failure is skipped silently and still advances the bar, so it ends at
        /// files.Length.
        /// </summary>
        private void FileDelete(string destdir, string filetype, ProgressBar myprogress)
        {
            DirectoryInfo mydir;
            try { mydir = new DirectoryInfo(destdir); }
            catch
            {
                MessageBox.Show("Directory not valid", "Invalid Directory",
                MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return;
            }

            FileInfo[] files = mydir.GetFiles(filetype);
            myprogress.Value = 0;
            myprogress.Maximum = files.Length;

            foreach (FileInfo file in files)
            {
                try { file.Attributes = FileAttributes.Normal; }
                catch { }

                try { file.Delete(); }
                catch { }

                myprogress.Value += 1;
            }

            files = null;
            mydir = null;

        } // FileDelete

        /// <summary>
        /// Deletes matching files like FileDelete, but the progress bar's Maximum starts at 1 and
        /// grows with each handled file, keeping Value one below it. After three deletions Value is
        /// 3 and Maximum is 4. A file whose attributes don't read as Normal after the reset ends
        /// the whole pass at once.
        /// </summary>
        private void FastFileDelete(string destdir, string filetype, ProgressBar myprogress)
        {
            DirectoryInfo mydir;
            try { mydir = new DirectoryInfo(destdir); }
            catch
            {
                MessageBox.Show("Directory not valid", "Invalid Directory",
                MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return;
            }
            FileInfo[] files = mydir.GetFiles(filetype);
            myprogress.Value = 0;
            myprogress.Maximum = 1;

            foreach (FileInfo file in files)
            {
                try { file.Attributes = FileAttributes.Normal; }
                catch { }

                try
                {
                    // Convert.ToInt16 turns the attributes into their numeric flags, so the test
                    // passes only when Normal is the sole flag left.
                    if (Convert.ToInt16(file.Attributes) == (int)FileAttributes.Normal)
                        file.Delete();
                    else
                    {
                        myprogress.Value += 1;
                        return;
                    }
                }
                catch { }

                myprogress.Value += 1;
                myprogress.Maximum += 1;
            }

            files = null;
            mydir = null;

        } // FastFileDelete

        /// <summary>
        /// Builds treeView1 from \Windows: one root node "Windows" whose children are its
        /// subfolders, each filled to full depth by DirSearch. Nodes are appended in order, so
        /// Nodes[count] is the node just added. myCaptureLoad_Click hides its own button, so the
        /// scan runs from there once.
        /// </summary>
        private void DirRoot()
        {
            DirectoryInfo mydir = new DirectoryInfo("\\Windows\\");
            treeView1.Nodes.Add("Windows");
            DirectoryInfo[] mydirs = mydir.GetDirectories();
            int count = 0;
            foreach (DirectoryInfo tempdir in mydirs)
            {
                treeView1.Nodes[0].Nodes.Add(tempdir.Name);
                DirSearch(tempdir.FullName, treeView1.Nodes[0].Nodes[count], true);
                count++;
            }

            mydirs = null;
            mydir = null;
        } // DirRoot

        /// <summary>
        /// Adds srcdir's subfolders under mynode and goes deeper when recursive is set. A folder
        /// that cannot be opened or listed returns quietly and leaves its node without children, so
        /// one unreadable folder doesn't stop the scan.
        /// </summary>
        private void DirSearch(string srcdir, TreeNode mynode, bool recursive)
        {
            DirectoryInfo mydir;
            try { mydir = new DirectoryInfo(srcdir); }
            catch { return; }

            DirectoryInfo[] mydirs;
            try { mydirs = mydir.GetDirectories(); }
            catch { return; }

            int count = 0;
            foreach (DirectoryInfo tempdir in mydirs)
            {
                mynode.Nodes.Add(tempdir.Name);
                if (recursive == true)
                    DirSearch(tempdir.FullName, mynode.Nodes[count], true);
                count++;
            }

            mydirs = null;
            mydir = null;
        } // DirSearch

        private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            item_initialize2(comboBox2.Text);
        } // comboBox2 menu

        /// <summary>
        /// textBox1 carries the item name that capture_comp uses for "NEW". For an existing item it
        /// just shows the name.
        /// </summary>
        private void comboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox3.Text == "NEW")
                textBox1.Text = "";
            else
                textBox1.Text = comboBox3.Text;
        } // comboBox3

        /// <summary>
        /// Turns the picked node into the capture source folder in label6. With the tree's default
        /// backslash separator, Parent.FullPath + "\" + Text equals the node's own path, so picking
        /// Fonts under Windows gives "\Windows\Fonts\". The root node has no Parent, so the
        /// exception falls to the catch and only its text is used, giving "\Windows\".
        /// </summary>
        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            string mystring = "";

            try { mystring = treeView1.SelectedNode.Parent.FullPath + "\\" + treeView1.SelectedNode.Text; }
            catch
            {
                // if it doesnt have a parent

                try { mystring = treeView1.SelectedNode.Text; }
                catch { MessageBox.Show("No folders selected.", "Folder Selection",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1); return;
                }
            }
            label6.Text = "\\" + mystring + "\\";
        } // treeView1

        /// <summary>
        /// Copies every category's pending pick into \Windows. A selected_item slot above 0 means
        /// an item other than "No Change" was chosen, and selected_path gives its folder. Each
        /// deployed slot is reset to 0 so the next Deploy doesn't repeat it. The button is disabled
        /// and retitled while the copy runs.
        /// </summary>
        private void myDeploy_Click(object sender, EventArgs e)
        {
            myDeploy.Text = "Wait";
            myDeploy.Enabled = false;

            string mystring;
            bool pass = false;

            // i runs over comboBox1 positions, the same indexes under which
            // listBox1_SelectedIndexChanged stored the picks.
            for (int i = 0; i < comboBox1.Items.Count; i++)
            {
                if (selected_item[i] > 0)
                {
                    mystring = rootpath + "\\Components\\" + selected_path[i];
                    FileCopy(mystring, "Windows", "*.*", false, progressBar1);

                    // for wallpaper only: category i is the Wallpaper category
                    if ((string)comboBox1.Items[i] == "Wallpaper")
                    {
                        // For the Wallpaper category, both Manila background values point at
                        // HomeBackground.img inside the component folder under the program
                        // directory, not at the copy in \Windows.
                        RegistryKey mykey = Registry.CurrentUser.OpenSubKey("Software\\HTC\\Manila", true);
                        mystring = mystring + "\\HomeBackground.img";
                        mykey.SetValue("CachedBackgroundPath", mystring, Microsoft.Win32.RegistryValueKind.String);
                        mykey.SetValue("HomeBackgroundPath", mystring, Microsoft.Win32.RegistryValueKind.String);
                        mykey.Close();
                    }

                    pass = true;
                    selected_item[i] = 0;
                }
            }

            // Going back to "No Change" raises listBox1's handler, which also stores 0 for the
            // current category.
            listBox1.SelectedIndex = 0;
            if (pass == true)
            {
                // The v2.1 settings are copied only when something was deployed, after the
                // components, so same-named files from the settings win.
                if (checkBox5.Checked == true)
                {
                    FileCopy(rootpath + "\\Settings\\v2.1", "\\Windows", "*.*", false, progressBar3);
                    progressBar3.Value = 0;
                }
                MessageBox.Show("Today Refresh to activate theme.", "Deploy", MessageBoxButtons.OK,
                    MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            }
            else
            {
                MessageBox.Show("No changes have been made.", "Deploy", MessageBoxButtons.OK,
                    MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            }
            myDeploy.Text = "Deploy";
            myDeploy.Enabled = true;
            progressBar1.Value = 0;
        } // myDeploy

        private void myCapture_Click(object sender, EventArgs e)
        {
            // Button2 makes No the default answer. The controls stay disabled while capture_comp
            // copies and are re-enabled whichever way it returns.
            DialogResult mydialog = MessageBox.Show("Proceed??", "Capture Items", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (mydialog == DialogResult.No)
                return;

            myCapture.Enabled = false;
            myDelete.Enabled = false;
            comboBox2.Enabled = false;
            comboBox3.Enabled = false;
            textBox1.Enabled = false;
            treeView1.Enabled = false;
            capture_comp();
            myCapture.Enabled = true;
            myDelete.Enabled = true;
            comboBox2.Enabled = true;
            comboBox3.Enabled = true;
            textBox1.Enabled = true;
            treeView1.Enabled = true;
        } // myCapture

        private void myDelete_Click(object sender, EventArgs e)
        {

            // Uses the same confirmation and control locking as Capture, this time around
            // delete_comp.
            DialogResult mydialog = MessageBox.Show("Proceed??", "Delete Items", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (mydialog == DialogResult.No)
                return;

            myCapture.Enabled = false;
            myDelete.Enabled = false;
            comboBox2.Enabled = false;
            comboBox3.Enabled = false;
            textBox1.Enabled = false;
            treeView1.Enabled = false;
            delete_comp();
            myCapture.Enabled = true;
            myDelete.Enabled = true;
            comboBox2.Enabled = true;
            comboBox3.Enabled = true;
            textBox1.Enabled = true;
            treeView1.Enabled = true;
        } // myDelete

        private void myCaptureLoad_Click(object sender, EventArgs e)
        {
            // label7 is shown and painted with Refresh before DirRoot, because the scan runs on
            // the UI thread and blocks painting until it ends. The button stays hidden, so the
            // tree is built once.
            myCaptureLoad.Visible = false;

            label7.Visible = true;
            this.Refresh();

            DirRoot();

            label7.Visible = false;
        } // myCaptureLoad

        /// <summary>
        /// Deletes the chosen item folder of the comboBox2 category and re-lists comboBox3. Files
        /// directly in the folder are set to Normal and deleted one by one first, since a read-only
        /// file makes a recursive Directory.Delete throw. "NEW" has no folder, so choosing it only
        /// shows a warning.
        /// </summary>
        private void delete_comp()
        {
            string mypath = rootpath + "\\Components\\" + comboBox2.Text + "\\" + comboBox3.Text;

            if (comboBox3.Text == "NEW")
            {
                MessageBox.Show("Nothing to delete.", "Delete Item", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            }
            else
            {
                DirectoryInfo mydir = new DirectoryInfo(mypath);
                FileInfo[] myfile = mydir.GetFiles("*.*");

                foreach (FileInfo mytemp in myfile)
                {
                    try { mytemp.Attributes = FileAttributes.Normal; mytemp.Delete(); }
                    catch { }
                }

                // delete folders
                Directory.Delete(mypath, true);

                MessageBox.Show("Delete successful.", "Delete Item", MessageBoxButtons.OK,
                    MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
            }
            item_initialize2(comboBox2.Text);

            myCapture.Enabled = true;
            myDelete.Enabled = true;
            comboBox2.Enabled = true;
            comboBox3.Enabled = true;
            textBox1.Enabled = true;
            treeView1.Enabled = true;
        } // delete_comp

        /// <summary>
        /// Copies the files named in the category's List.txt from the folder picked in treeView1
        /// (label6) into an item folder. For "NEW" the folder is created from textBox1's name, and
        /// an empty or existing name is refused. Otherwise the chosen item's folder is overwritten
        /// file by file. Afterwards both item lists are rebuilt so a new item appears.
        /// </summary>
        private void capture_comp()
        {
            string srcdir = "";
            string destdir = "";
            // label6 ends with a backslash, so list names append directly, as in "\Windows\" +
            // "clock.png".
            srcdir = label6.Text;

            if (comboBox3.Text == "NEW")
            {
                if (textBox1.Text == "")
                {
                    MessageBox.Show("Please enter an item name.", "Capture Component", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }

                destdir = rootpath + "\\Components\\" + comboBox2.Text + "\\" + textBox1.Text + "\\";
                // A name the file system rejects makes CreateDirectory throw, which is reported as
                // a failed creation.
                try
                {
                    if (Directory.Exists(destdir))
                    {
                        MessageBox.Show("Same item exists.", "Capture Component", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        return;
                    }

                    Directory.CreateDirectory(destdir);
                }
                catch
                {
                    MessageBox.Show("Item creation failed. Please key in another name.", "Capture Component", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }
            }
            else
            {
                string mystring = rootpath + "\\Components\\";
                destdir = mystring + comboBox2.Text + "\\" + comboBox3.Text + "\\";
            }

            this.Refresh();
            try
            {
                // open comps list to copy
                string[] themelist = new string[1000];
                // List.txt is read into a fixed 1000-slot array, one file name per line as
                // mySaveComp_Click writes it. count ends as the number of names.
                int count = 0;
                string myline = null;
                // A missing List.txt makes this constructor throw. The outer catch then reports
                // the list as absent and returns before the lists are rebuilt.
                StreamReader mylist = new StreamReader(rootpath + "\\Components\\" + comboBox2.Text + "\\List.txt");
                do
                {
                    myline = mylist.ReadLine();
                    if (myline != null)
                    {
                        themelist[count] = myline;
                        count++;
                    }
                } while (myline != null);
                mylist.Close();

                progressBar2.Value = 0;
                // The bar counts copied files. A failed copy shows a message and is not counted.
                progressBar2.Maximum = count;
                for (int i = 0; i < count; i++)
                {
                    string themefile = srcdir + themelist[i];
                    string themetarget = destdir + themelist[i];

                    FileInfo myfile = new FileInfo(themefile);
                    FileInfo targetfile = new FileInfo(themetarget);

                    // An existing target is cleared and deleted first, so a read-only copy from an
                    // earlier capture can't block the new one.
                    if (targetfile.Exists == true)
                    {
                        try { targetfile.Attributes = FileAttributes.Normal; targetfile.Delete(); }
                        catch { }
                    }
                    try { myfile.Attributes = FileAttributes.Normal; }
                    catch { }
                    try
                    {
                        myfile.CopyTo(themetarget, true);
                        progressBar2.Value += 1;
                    }
                    catch { MessageBox.Show("File not copied successful."); }
                }          
            }
            catch { MessageBox.Show("List does not exists." , "Component List", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            return;
            }

            MessageBox.Show("Capture successful.", "Component List", MessageBoxButtons.OK,
                           MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            item_initialize("\\Components\\" + comboBox1.Text, listBox1);
            item_initialize2(comboBox2.Text);

            myCapture.Enabled = true;
            myDelete.Enabled = true;
            comboBox2.Enabled = true;
            comboBox3.Enabled = true;
            textBox1.Enabled = true;
            treeView1.Enabled = true;
            progressBar2.Value = 0;
        } // capture_comp

        /// <summary>
        /// Loads Filelist.txt into treeView2's first four groups by file ending. Names ending in
        /// "manila", "png" and "dll" go to nodes 0 to 2, and any other non-empty name goes to node
        /// 3. The match is case-sensitive, so "Logo.PNG" lands in the others group. An empty first
        /// line means no list was built.
        /// </summary>
        private void displayfile()
        {
            StreamReader mysr = new StreamReader(rootpath + "\\Filelist.txt");
            string mystring = "";

            // Message
            label12.Text = "Reading Files...";
            // Refresh paints the message before the reading blocks the UI thread.
            this.Refresh();

            mystring = mysr.ReadLine();
            if (mystring == "")
            {
                mysr.Close();
                MessageBox.Show("List not build yet. Build a list first.");
                return;
            }

            // Progress
            progressBar3.Value = 0;
            // There is one step per line of up to 100 names. A count of 250 gives 250 / 100 + 1 =
            // 3 steps, matching the three lines that myLoadCompFile_Click writes.
            progressBar3.Maximum = (Convert.ToInt16(mystring)) / 100 + 1;

            // Reset file list
            for (int i = 0; i < 4; i++)
            {
                treeView2.Nodes[i].Nodes.Clear();
                treeView2.CheckBoxes = true;
            }

            do
            {
                mystring = mysr.ReadLine();
                if (mystring != null)
                {
                    // Each line starts with a comma, so mynames[0] is empty and the loop starts at
                    // 1.
                    string[] mynames = mystring.Split(',');

                    // 0:manila; 1:png; 2:dll; 3:others

                    for (int i = 1; i < mynames.Length; i++)
                    {
                        if (mynames[i].EndsWith("manila"))
                        {
                            treeView2.Nodes[0].Nodes.Add(mynames[i]);
                        }
                        else if (mynames[i].EndsWith("png"))
                            treeView2.Nodes[1].Nodes.Add(mynames[i]);
                        else if (mynames[i].EndsWith("dll"))
                            treeView2.Nodes[2].Nodes.Add(mynames[i]);
                        else if (mynames[i] != "")
                            treeView2.Nodes[3].Nodes.Add(mynames[i]);
                    }

                    progressBar3.Value += 1;
                }
            } while (mystring != null);
            mysr.Close();

        } // displayfile

        private void runsdkcert()
        {
            // On the first run the SDK certificates beside the program are handed to the phone's
            // cab installer.
            RegistryKey mykey = Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Today\\Max", false);
            string mycab = rootpath + "\\SDKCerts.cab";
            // Firstime must exist as a number in Today\Max. wceload is started and not waited for.
            if ((int)mykey.GetValue("Firstime") == 1 && File.Exists(mycab))
                System.Diagnostics.Process.Start("\\Windows\\wceload.exe", "\"" + mycab + "\"");
            mykey.Close();
        } // runsdkcert

        private void readsoftkey()
        {
            // comboBox6's handler builds the program list and shows the left softkey's values.
            comboBox6.SelectedIndex = 0;
        } // readsoftkey

        private void setmaxvalue(string name, object value)
        {
            // The program's own settings live under Today\Max, where Enter and Theme Changer read
            // them back. Flush writes the value through without closing the key that myenter_Click
            // may hold open on it.
            RegistryKey mykey = Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Today\\Max", true);
            mykey.SetValue(name, value);
            mykey.Flush();
        } // setmaxvalue

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            // Close the preview
            pictureBox1.Visible = false;
            listBox1.Enabled = true;
        } // pictureBox1

        /// <summary>
        /// myenter_Click reads "v2.1" back into this box. Refresh and Deploy copy the v2.1 settings
        /// only while it is ticked.
        /// </summary>
        private void checkBox5_CheckStateChanged(object sender, EventArgs e)
        {
            setmaxvalue("v2.1", checkBox5.Checked ? 1 : 0);
        } // checkBox5

        private void taskinitialize()
        {
            // Taskbar icon sets live under Taskbar\<category>\<item> in the program folder.
            string srcdir = rootpath + "\\Taskbar\\";
            comboBox9.Items.Clear();

            if (Directory.Exists(srcdir))
            {
                DirectoryInfo[] mydir = new DirectoryInfo(srcdir).GetDirectories();
                var query = from f in mydir
                            orderby f.Name ascending
                            select (f.Name);

                foreach (var myname in query)
                    this.comboBox9.Items.Add(myname);
            }

            // With no category, whether the folder is missing or empty, all Taskbar controls are
            // disabled. Otherwise index 0 is selected, which fills listBox2 through comboBox9's
            // handler.
            if (comboBox9.Items.Count == 0)
            {
                comboBox9.Enabled = false;
                listBox2.Enabled = false;
                myTaskDeploy.Enabled = false;
                myTaskReset.Enabled = false;
                return;
            }
            comboBox9.SelectedIndex = 0;
        } // taskinitialize

        private void comboBox9_SelectedIndexChanged(object sender, EventArgs e)
        {
            item_initialize("\\Taskbar\\" + comboBox9.Text, listBox2);
        } // comboBox9_Selected

        private void myTaskDeploy_Click(object sender, EventArgs e)
        {
            // "No Change" sits at index 0
            if (listBox2.SelectedIndex <= 0)
            {
                MessageBox.Show("No changes have been made.", "Deploy", MessageBoxButtons.OK,
                    MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                return;
            }
            // The item's files go flat into \Windows, and taskreset removes the same names again.
            FileCopy(rootpath + "\\Taskbar\\" + comboBox9.Text + "\\" + listBox2.Text, "\\Windows", "*.*", false, progressBar3);
            progressBar3.Value = 0;
            MessageBox.Show("Today Refresh to activate theme.", "Deploy", MessageBoxButtons.OK,
                MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        } // myTaskDeploy

        private void myTaskReset_Click(object sender, EventArgs e)
        {
            // Reset covers the whole category shown in comboBox9, not just the item selected in
            // listBox2.
            taskreset(comboBox9.Text, progressBar3);
            progressBar3.Value = 0;
            MessageBox.Show("Today Refresh to activate theme.", "Reset", MessageBoxButtons.OK,
                MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        } // myTaskReset

        private void taskreset(string category, ProgressBar myprogress)
        {
            // Every file name that an item of the category holds is deleted from \Windows, so the
            // phone's own icons show again.
            DirectoryInfo mydir = new DirectoryInfo(rootpath + "\\Taskbar\\" + category);
            foreach (DirectoryInfo myitem in mydir.GetDirectories())
                foreach (FileInfo myfile in myitem.GetFiles())
                    FileDelete("\\Windows", myfile.Name, myprogress);
        } // taskreset

        private void utilitywork(string mytext)
        {
            // label8 covers the Utility tab while it works and label17 says what is being done; an
            // empty text uncovers it.
            label8.Visible = mytext != "";
            label17.Text = mytext;
            progressBar4.Value = 0;
            this.Refresh();
        } // utilitywork

        private void myBackupT_Click(object sender, EventArgs e)
        {
            utilitywork("Backing up...");
            // CreateDirectory does nothing if the folder exists, so a repeated backup overwrites
            // same-named files in place.
            Directory.CreateDirectory(textBox3.Text);
            // Manila files are always backed up, and PNG and DLL files only when their boxes are
            // ticked. The bar restarts for each pattern.
            FileCopy("\\Windows", textBox3.Text, "*manila", false, progressBar4);
            if (checkBox2.Checked)
                FileCopy("\\Windows", textBox3.Text, "*.png", false, progressBar4);
            if (checkBox3.Checked)
                FileCopy("\\Windows", textBox3.Text, "*.dll", false, progressBar4);
            utilitywork("");
            MessageBox.Show("Backup successful.", "Backup", MessageBoxButtons.OK,
                MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        } // myBackupT

        private void myRestoreT_Click(object sender, EventArgs e)
        {
            // The whole backup folder is copied back flat, so whatever the ticked boxes put in it
            // at backup time is restored.
            if (!Directory.Exists(textBox3.Text))
            {
                MessageBox.Show("Backup folder does not exist.", "Restore", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return;
            }
            utilitywork("Restoring...");
            FileCopy(textBox3.Text, "\\Windows", "*.*", false, progressBar4);
            utilitywork("");
            MessageBox.Show("Today Refresh to activate theme.", "Restore", MessageBoxButtons.OK,
                MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        } // myRestoreT

        private void myRestoreO_Click(object sender, EventArgs e)
        {
            // The phone's original theme shows again once its manila, PNG and taskbar icon files
            // are gone.
            utilitywork("Restoring original theme...");
            // Unlike the manila and PNG patterns, DLL files are not deleted here.
            FileDelete("\\Windows", "*manila", progressBar4);
            FileDelete("\\Windows", "*.png", progressBar4);
            foreach (string mycategory in comboBox9.Items)
                taskreset(mycategory, progressBar4);
            utilitywork("");
            MessageBox.Show("Today Refresh to activate theme.", "Full Restore", MessageBoxButtons.OK,
                MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        } // myRestoreO

        private void myFastRestoreO_Click(object sender, EventArgs e)
        {
            // Taskbar icons stay
            utilitywork("Restoring original theme...");
            // FastFileDelete ends a pattern at the first file it can't set to Normal, so later
            // matches of that pattern stay.
            FastFileDelete("\\Windows", "*manila", progressBar4);
            FastFileDelete("\\Windows", "*.png", progressBar4);
            utilitywork("");
            MessageBox.Show("Today Refresh to activate theme.", "Fast Restore", MessageBoxButtons.OK,
                MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        } // myFastRestoreO

        private void myTimeView_Click(object sender, EventArgs e)
        {
            // The component categories, as comp_initialize listed them
            treeView3.Nodes.Clear();
            foreach (string mycategory in comboBox1.Items)
                treeView3.Nodes.Add(mycategory);
        } // myTimeView

        private void myTimeActivate_Click(object sender, EventArgs e)
        {
            // Timer.ini as Theme Changer reads it: wallpaper folder, schedule code, order, wallpaper
            // index, then pairs of component folder and index.
            StreamWriter mysw = new StreamWriter(rootpath + "\\Timer.ini");
            mysw.WriteLine(textBox5.Text);
            mysw.WriteLine(comboBox5.SelectedIndex);
            mysw.WriteLine(radioButton1.Checked ? "Random" : "Sequence");
            mysw.WriteLine("0");
            // Only ticked categories are written, each followed by a starting index of "0". For
            // example, folder "\Storage\Walls\", schedule index 2, Random and a ticked Clock give
            // the lines: the folder, 2, Random, 0, Clock, 0.
            foreach (TreeNode mynode in treeView3.Nodes)
            {
                if (mynode.Checked)
                {
                    mysw.WriteLine(mynode.Text);
                    mysw.WriteLine("0");
                }
            }
            mysw.Close();

            // Theme Changer makes the first change and schedules the next one itself.
            System.Diagnostics.Process.Start(Path.Combine(rootpath, "Theme Changer.exe"));
            MessageBox.Show("Timer activated.", "Timer", MessageBoxButtons.OK,
                MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        } // myTimeActivate

        private void myTimeDeactivate_Click(object sender, EventArgs e)
        {
            // Without Timer.ini the next scheduled run ends without scheduling another.
            File.Delete(rootpath + "\\Timer.ini");
            MessageBox.Show("Timer deactivated.", "Timer", MessageBoxButtons.OK,
                MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        } // myTimeDeactivate

        private void checkBox6_CheckStateChanged(object sender, EventArgs e)
        {
            setmaxvalue("autowake", checkBox6.Checked ? 1 : 0);
        } // checkBox6

        private void trackBar1_ValueChanged(object sender, EventArgs e)
        {
            // Each change is written to the registry at once, and there is no separate save.
            setmaxvalue("Sensitivity", trackBar1.Value);
        } // trackBar1

        private void radioButton3_CheckedChanged(object sender, EventArgs e)
        {
            // Standard wallpaper component
            if (radioButton3.Checked)
            {
                // Only the newly checked button writes, since CheckedChanged also fires for the
                // one being unchecked. myShakeText is editable only for the user path.
                setmaxvalue("Wallpaper", 0);
                myShakeText.Enabled = false;
            }
        } // radioButton3

        private void radioButton4_CheckedChanged(object sender, EventArgs e)
        {
            // User defined wallpaper path
            if (radioButton4.Checked)
            {
                setmaxvalue("Wallpaper", 1);
                myShakeText.Enabled = true;
            }
        } // radioButton4

        private void radioButton5_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton5.Checked)
                setmaxvalue("Random", 0);
        } // radioButton5

        private void radioButton6_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton6.Checked)
                setmaxvalue("Random", 1);
        } // radioButton6

        private void myShakeBtn_Click(object sender, EventArgs e)
        {
            // Activating locks the settings, as Enter does for an active shaker.
            bool myactivate = myShakeBtn.Text == "Activate";
            // Path is saved only on activation, so edits to myShakeText are not stored until
            // Activate is pressed.
            if (myactivate)
                setmaxvalue("Path", myShakeText.Text);
            setmaxvalue("Enable", myactivate ? 1 : 0);

            trackBar1.Enabled = !myactivate;
            panel1.Enabled = !myactivate;
            radioButton5.Enabled = !myactivate;
            radioButton6.Enabled = !myactivate;
            myShakeBtn.Text = myactivate ? "Deactivate" : "Activate";
        } // myShakeBtn

        private void comboBox4_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A new component needs a name; Save waits for the next Build List.
            textBox4.Enabled = comboBox4.Text == "NEW";
            mySaveComp.Enabled = false;
        } // comboBox4

        private void myLoadCompFile_Click(object sender, EventArgs e)
        {
            // label12 is shown and painted before the slow scan of \Windows.
            label12.Visible = true;
            this.Refresh();

            // Filelist.txt as displayfile reads it: the number of files in \Windows, then lines of
            // up to 100 names, each name after a comma.
            FileInfo[] myfile = new DirectoryInfo("\\Windows").GetFiles();
            StreamWriter mysw = new StreamWriter(rootpath + "\\Filelist.txt");
            // For example, 250 files give "250" followed by three lines holding 100, 100 and 50
            // names.
            mysw.WriteLine(myfile.Length);
            for (int i = 0; i < myfile.Length; i += 100)
                mysw.WriteLine(string.Concat(myfile.Skip(i).Take(100).Select(f => "," + f.Name)));
            mysw.Close();
            displayfile();

            // Tick the names that the chosen component lists already ("NEW" has no list).
            string mylist = rootpath + "\\Components\\" + comboBox4.Text + "\\List.txt";
            if (File.Exists(mylist))
            {
                // Contains is an exact, case-sensitive match against the list lines, and names not
                // in the list are unticked.
                string[] mynames = File.ReadAllLines(mylist);
                foreach (TreeNode mygroup in treeView2.Nodes)
                    foreach (TreeNode mynode in mygroup.Nodes)
                        mynode.Checked = mynames.Contains(mynode.Text);
            }

            // M, P, D and O are the counts in the manila, png, dll and other groups as displayfile
            // sorted them.
            label53.Text = "M = " + treeView2.Nodes[0].Nodes.Count;
            label54.Text = "P = " + treeView2.Nodes[1].Nodes.Count;
            label55.Text = "D = " + treeView2.Nodes[2].Nodes.Count;
            label56.Text = "O = " + treeView2.Nodes[3].Nodes.Count;
            progressBar3.Value = 0;
            label12.Visible = false;
            mySaveComp.Enabled = true;
        } // myLoadCompFile

        private void mySaveComp_Click(object sender, EventArgs e)
        {
            string mycomp = comboBox4.Text;
            // For "NEW", the name from textBox4 must be non-empty and must not match an existing
            // component folder. The folder is created before List.txt is written.
            if (mycomp == "NEW")
            {
                mycomp = textBox4.Text;
                if (mycomp == "" || Directory.Exists(rootpath + "\\Components\\" + mycomp))
                {
                    MessageBox.Show("Please enter a new component name.", "Save Component", MessageBoxButtons.OK,
                        MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }
                Directory.CreateDirectory(rootpath + "\\Components\\" + mycomp);
            }

            // The ticked names, one a line, are what Capture copies for this component.
            StreamWriter mysw = new StreamWriter(rootpath + "\\Components\\" + mycomp + "\\List.txt");
            foreach (TreeNode mygroup in treeView2.Nodes)
                foreach (TreeNode mynode in mygroup.Nodes)
                    if (mynode.Checked)
                        mysw.WriteLine(mynode.Text);
            mysw.Close();

            // Re-listing the categories also clears every pending listBox1 pick in selected_item.
            comp_initialize(rootpath + "\\Components\\");
            MessageBox.Show("Save successful.", "Save Component", MessageBoxButtons.OK,
                MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        } // mySaveComp

        private void myCompDel_Click(object sender, EventArgs e)
        {
            DialogResult mydialog = MessageBox.Show("Proceed??", "Delete Component", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            // No is the default answer, and "NEW" is refused before anything is deleted.
            if (mydialog == DialogResult.No)
                return;

            if (comboBox4.Text == "NEW")
            {
                MessageBox.Show("Nothing to delete.", "Delete Component", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return;
            }
            // The whole component folder goes, its items and List.txt included. The re-list then
            // resets pending picks as Save does.
            Directory.Delete(rootpath + "\\Components\\" + comboBox4.Text, true);
            comp_initialize(rootpath + "\\Components\\");
            MessageBox.Show("Delete successful.", "Delete Component", MessageBoxButtons.OK,
                MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
        } // myCompDel
    }
}
