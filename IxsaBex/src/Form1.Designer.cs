namespace IxsaBex
{
    using Microsoft.VisualBasic;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Text.RegularExpressions;
    using System.Threading;
    using System.Windows.Forms;

    public partial class Form1 : Form
    {
        /// <summary>
        /// Builds every tab page, but the tab control starts hidden, so only the title, version,
        /// icon and Enter button show at first.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Form1));
            TreeNode treeNode1 = new TreeNode("Manila");
            TreeNode treeNode2 = new TreeNode("PNG");
            TreeNode treeNode3 = new TreeNode("DLL");
            TreeNode treeNode4 = new TreeNode("Others");
            this.mainMenu1 = new MainMenu();
            this.myTRefresh = new MenuItem();
            this.myMenu = new MenuItem();
            this.mySoftReset = new MenuItem();
            this.myExit = new MenuItem();
            this.tabControl1 = new TabControl();
            this.tabPage1 = new TabPage();
            this.pictureBox1 = new PictureBox();
            this.label46 = new Label();
            this.progressBar1 = new ProgressBar();
            this.myDeploy = new Button();
            this.label1 = new Label();
            this.listBox1 = new ListBox();
            this.comboBox1 = new ComboBox();
            this.checkBox5 = new CheckBox();
            this.tabPage10 = new TabPage();
            this.numericUpDown5 = new NumericUpDown();
            this.label61 = new Label();
            this.listBox2 = new ListBox();
            this.label59 = new Label();
            this.myTaskReset = new Button();
            this.myTaskDeploy = new Button();
            this.comboBox9 = new ComboBox();
            this.label58 = new Label();
            this.label57 = new Label();
            this.tabPage4 = new TabPage();
            this.progressBar4 = new ProgressBar();
            this.label17 = new Label();
            this.label8 = new Label();
            this.myFastRestoreO = new Button();
            this.label60 = new Label();
            this.checkBox3 = new CheckBox();
            this.checkBox2 = new CheckBox();
            this.checkBox1 = new CheckBox();
            this.myRestoreT = new Button();
            this.myBackupT = new Button();
            this.label14 = new Label();
            this.label11 = new Label();
            this.myRestoreO = new Button();
            this.textBox3 = new TextBox();
            this.label13 = new Label();
            this.label15 = new Label();
            this.tabPage5 = new TabPage();
            this.checkBox6 = new CheckBox();
            this.radioButton2 = new RadioButton();
            this.radioButton1 = new RadioButton();
            this.label49 = new Label();
            this.textBox5 = new TextBox();
            this.label22 = new Label();
            this.myTimeView = new Button();
            this.myTimeDeactivate = new Button();
            this.myTimeActivate = new Button();
            this.treeView3 = new TreeView();
            this.comboBox5 = new ComboBox();
            this.label21 = new Label();
            this.label16 = new Label();
            this.tabPage11 = new TabPage();
            this.myShakeBtn = new Button();
            this.label64 = new Label();
            this.trackBar1 = new TrackBar();
            this.radioButton6 = new RadioButton();
            this.radioButton5 = new RadioButton();
            this.panel1 = new Panel();
            this.myShakeText = new TextBox();
            this.radioButton4 = new RadioButton();
            this.radioButton3 = new RadioButton();
            this.label63 = new Label();
            this.label62 = new Label();
            this.tabPage12 = new TabPage();
            this.numericUpDown13 = new NumericUpDown();
            this.label73 = new Label();
            this.myWM65Reset = new Button();
            this.checkBox9 = new CheckBox();
            this.checkBox8 = new CheckBox();
            this.checkBox7 = new CheckBox();
            this.myWM65Convert = new Button();
            this.comboBox12 = new ComboBox();
            this.label71 = new Label();
            this.comboBox11 = new ComboBox();
            this.comboBox10 = new ComboBox();
            this.panel2 = new Panel();
            this.myWM65color = new Label();
            this.label72 = new Label();
            this.label66 = new Label();
            this.label67 = new Label();
            this.label68 = new Label();
            this.numericUpDown6 = new NumericUpDown();
            this.numericUpDown7 = new NumericUpDown();
            this.numericUpDown12 = new NumericUpDown();
            this.label65 = new Label();
            this.label69 = new Label();
            this.label70 = new Label();
            this.tabPage7 = new TabPage();
            this.label51 = new Label();
            this.comboBox8 = new ComboBox();
            this.label40 = new Label();
            this.label41 = new Label();
            this.label42 = new Label();
            this.myColorActivate = new Button();
            this.numericUpDown4 = new NumericUpDown();
            this.numericUpDown3 = new NumericUpDown();
            this.numericUpDown2 = new NumericUpDown();
            this.myTaskColor = new Label();
            this.checkBox4 = new CheckBox();
            this.label28 = new Label();
            this.myPointer = new Label();
            this.label27 = new Label();
            this.numericUpDown1 = new NumericUpDown();
            this.label26 = new Label();
            this.pictureBox2 = new PictureBox();
            this.tabPage8 = new TabPage();
            this.label39 = new Label();
            this.label38 = new Label();
            this.label34 = new Label();
            this.myFontRead = new Button();
            this.label37 = new Label();
            this.myFontActivate = new Button();
            this.myFontColor = new Label();
            this.label33 = new Label();
            this.numericUpDown9 = new NumericUpDown();
            this.numericUpDown10 = new NumericUpDown();
            this.numericUpDown11 = new NumericUpDown();
            this.tabPage6 = new TabPage();
            this.label30 = new Label();
            this.myPRead = new Button();
            this.label32 = new Label();
            this.label31 = new Label();
            this.numericUpDown8 = new NumericUpDown();
            this.label29 = new Label();
            this.label23 = new Label();
            this.label10 = new Label();
            this.textBox2 = new TextBox();
            this.myPText = new Button();
            this.tabPage2 = new TabPage();
            this.label47 = new Label();
            this.label7 = new Label();
            this.myCaptureLoad = new Button();
            this.progressBar2 = new ProgressBar();
            this.label5 = new Label();
            this.comboBox3 = new ComboBox();
            this.myCapture = new Button();
            this.label4 = new Label();
            this.textBox1 = new TextBox();
            this.label3 = new Label();
            this.label2 = new Label();
            this.comboBox2 = new ComboBox();
            this.myDelete = new Button();
            this.treeView1 = new TreeView();
            this.label6 = new Label();
            this.label20 = new Label();
            this.tabPage3 = new TabPage();
            this.label56 = new Label();
            this.label55 = new Label();
            this.label54 = new Label();
            this.label53 = new Label();
            this.label48 = new Label();
            this.myCompDel = new Button();
            this.mySaveComp = new Button();
            this.label18 = new Label();
            this.textBox4 = new TextBox();
            this.progressBar3 = new ProgressBar();
            this.label12 = new Label();
            this.myLoadCompFile = new Button();
            this.treeView2 = new TreeView();
            this.label9 = new Label();
            this.comboBox4 = new ComboBox();
            this.label19 = new Label();
            this.tabPage9 = new TabPage();
            this.label52 = new Label();
            this.textBox8 = new TextBox();
            this.label45 = new Label();
            this.label44 = new Label();
            this.textBox7 = new TextBox();
            this.comboBox7 = new ComboBox();
            this.mySettingAct = new Button();
            this.comboBox6 = new ComboBox();
            this.label43 = new Label();
            this.textBox6 = new TextBox();
            this.label36 = new Label();
            this.label35 = new Label();
            this.label50 = new Label();
            this.label25 = new Label();
            this.label24 = new Label();
            this.startmenu_custom = new RadioButton();
            this.startmenu_classic = new RadioButton();
            this.myenter = new Button();
            this.mytitle = new Label();
            this.myversion = new Label();
            this.pictureBox3 = new PictureBox();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage10.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabPage11.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabPage12.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage9.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.myTRefresh);
            this.mainMenu1.MenuItems.Add(this.myMenu);
            // 
            // myTRefresh
            // 
            this.myTRefresh.Text = "TRefresh";
            this.myTRefresh.Click += new EventHandler(this.myTRefresh_Click);
            // 
            // myMenu
            // 
            this.myMenu.MenuItems.Add(this.mySoftReset);
            this.myMenu.MenuItems.Add(this.myExit);
            this.myMenu.Text = "Exit";
            // 
            // mySoftReset
            // 
            this.mySoftReset.Text = "Soft Reset";
            this.mySoftReset.Click += new EventHandler(this.mySoftReset_Click);
            // 
            // myExit
            // 
            this.myExit.Text = "Exit";
            this.myExit.Click += new EventHandler(this.myExit_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage10);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage11);
            this.tabControl1.Controls.Add(this.tabPage12);
            this.tabControl1.Controls.Add(this.tabPage7);
            this.tabControl1.Controls.Add(this.tabPage8);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage9);
            this.tabControl1.Dock = DockStyle.Fill;
            this.tabControl1.Font = new Font("Tahoma", 11F, FontStyle.Regular);
            this.tabControl1.Location = new Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(240, 348);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.Visible = false;
            // 
            // tabPage1
            // 
            this.tabPage1.AutoScroll = true;
            this.tabPage1.Controls.Add(this.pictureBox1);
            this.tabPage1.Controls.Add(this.label46);
            this.tabPage1.Controls.Add(this.progressBar1);
            this.tabPage1.Controls.Add(this.myDeploy);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.listBox1);
            this.tabPage1.Controls.Add(this.comboBox1);
            this.tabPage1.Controls.Add(this.checkBox5);
            this.tabPage1.Location = new Point(0, 0);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new Size(240, 320);
            this.tabPage1.Text = "Customize";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new Point(27, 8);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(185, 307);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox1.Visible = false;
            this.pictureBox1.Click += new EventHandler(this.pictureBox1_Click);
            // 
            // label46
            // 
            this.label46.Font = new Font("Tahoma", 10F, FontStyle.Bold | FontStyle.Underline);
            this.label46.Location = new Point(20, 8);
            this.label46.Name = "label46";
            this.label46.Size = new Size(199, 19);
            this.label46.Text = "DEPLOY COMPONENTS";
            this.label46.TextAlign = ContentAlignment.TopCenter;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new Point(20, 253);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new Size(200, 10);
            // 
            // myDeploy
            // 
            this.myDeploy.Location = new Point(124, 275);
            this.myDeploy.Name = "myDeploy";
            this.myDeploy.Size = new Size(80, 28);
            this.myDeploy.TabIndex = 61;
            this.myDeploy.Text = "Deploy";
            this.myDeploy.Click += new EventHandler(this.myDeploy_Click);
            // 
            // label1
            // 
            this.label1.Location = new Point(20, 32);
            this.label1.Name = "label1";
            this.label1.Size = new Size(200, 16);
            this.label1.Text = "TouchFLO Components";
            this.label1.TextAlign = ContentAlignment.TopCenter;
            // 
            // listBox1
            // 
            this.listBox1.Font = new Font("Tahoma", 11F, FontStyle.Regular);
            this.listBox1.Location = new Point(20, 77);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new Size(200, 182);
            this.listBox1.TabIndex = 60;
            this.listBox1.SelectedIndexChanged += new EventHandler(this.listBox1_SelectedIndexChanged);
            // 
            // comboBox1
            // 
            this.comboBox1.Font = new Font("Tahoma", 10F, FontStyle.Regular);
            this.comboBox1.Location = new Point(34, 48);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new Size(170, 24);
            this.comboBox1.TabIndex = 1;
            this.comboBox1.SelectedIndexChanged += new EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // checkBox5
            // 
            this.checkBox5.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            this.checkBox5.Location = new Point(15, 283);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Size = new Size(103, 18);
            this.checkBox5.TabIndex = 63;
            this.checkBox5.Text = "TF3D v2.1";
            this.checkBox5.CheckStateChanged += new EventHandler(this.checkBox5_CheckStateChanged);
            // 
            // tabPage10
            // 
            this.tabPage10.Controls.Add(this.numericUpDown5);
            this.tabPage10.Controls.Add(this.label61);
            this.tabPage10.Controls.Add(this.listBox2);
            this.tabPage10.Controls.Add(this.label59);
            this.tabPage10.Controls.Add(this.myTaskReset);
            this.tabPage10.Controls.Add(this.myTaskDeploy);
            this.tabPage10.Controls.Add(this.comboBox9);
            this.tabPage10.Controls.Add(this.label58);
            this.tabPage10.Controls.Add(this.label57);
            this.tabPage10.Location = new Point(0, 0);
            this.tabPage10.Name = "tabPage10";
            this.tabPage10.Size = new Size(232, 317);
            this.tabPage10.Text = "Taskbar";
            // 
            // numericUpDown5
            // 
            this.numericUpDown5.Location = new Point(165, 280);
            this.numericUpDown5.Maximum = new decimal(new int[] { 105, 0, 0, 0 });
            this.numericUpDown5.Minimum = new decimal(new int[] { 25, 0, 0, 0 });
            this.numericUpDown5.Name = "numericUpDown5";
            this.numericUpDown5.Size = new Size(54, 22);
            this.numericUpDown5.TabIndex = 17;
            this.numericUpDown5.Value = new decimal(new int[] { 102, 0, 0, 0 });
            // 
            // label61
            // 
            this.label61.Font = new Font("Tahoma", 7F, FontStyle.Regular);
            this.label61.Location = new Point(161, 254);
            this.label61.Name = "label61";
            this.label61.Size = new Size(64, 28);
            this.label61.Text = "BatteryIcon Level";
            this.label61.TextAlign = ContentAlignment.TopCenter;
            // 
            // listBox2
            // 
            this.listBox2.Font = new Font("Tahoma", 11F, FontStyle.Regular);
            this.listBox2.Location = new Point(18, 77);
            this.listBox2.Name = "listBox2";
            this.listBox2.Size = new Size(205, 128);
            this.listBox2.TabIndex = 10;
            // 
            // label59
            // 
            this.label59.Location = new Point(24, 250);
            this.label59.Name = "label59";
            this.label59.Size = new Size(129, 62);
            this.label59.Text = "WARNING : Deploying Taskbar Icons may hang your phone. Do at your own risk.";
            // 
            // myTaskReset
            // 
            this.myTaskReset.Location = new Point(50, 211);
            this.myTaskReset.Name = "myTaskReset";
            this.myTaskReset.Size = new Size(66, 28);
            this.myTaskReset.TabIndex = 7;
            this.myTaskReset.Text = "Reset";
            this.myTaskReset.Click += new EventHandler(this.myTaskReset_Click);
            // 
            // myTaskDeploy
            // 
            this.myTaskDeploy.Location = new Point(130, 211);
            this.myTaskDeploy.Name = "myTaskDeploy";
            this.myTaskDeploy.Size = new Size(66, 28);
            this.myTaskDeploy.TabIndex = 6;
            this.myTaskDeploy.Text = "Deploy";
            this.myTaskDeploy.Click += new EventHandler(this.myTaskDeploy_Click);
            // 
            // comboBox9
            // 
            this.comboBox9.Font = new Font("Tahoma", 11F, FontStyle.Regular);
            this.comboBox9.Location = new Point(34, 48);
            this.comboBox9.Name = "comboBox9";
            this.comboBox9.Size = new Size(170, 25);
            this.comboBox9.TabIndex = 0;
            this.comboBox9.SelectedIndexChanged += new EventHandler(this.comboBox9_SelectedIndexChanged);
            // 
            // label58
            // 
            this.label58.Location = new Point(44, 31);
            this.label58.Name = "label58";
            this.label58.Size = new Size(148, 19);
            this.label58.Text = "Taskbar Icon Components";
            this.label58.TextAlign = ContentAlignment.TopCenter;
            // 
            // label57
            // 
            this.label57.Font = new Font("Tahoma", 10F, FontStyle.Bold | FontStyle.Underline);
            this.label57.Location = new Point(29, 9);
            this.label57.Name = "label57";
            this.label57.Size = new Size(182, 20);
            this.label57.Text = "TASKBAR ICON DEPLOY";
            this.label57.TextAlign = ContentAlignment.TopCenter;
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = Color.FromArgb(255, 255, 255);
            this.tabPage4.Controls.Add(this.progressBar4);
            this.tabPage4.Controls.Add(this.label17);
            this.tabPage4.Controls.Add(this.label8);
            this.tabPage4.Controls.Add(this.myFastRestoreO);
            this.tabPage4.Controls.Add(this.label60);
            this.tabPage4.Controls.Add(this.checkBox3);
            this.tabPage4.Controls.Add(this.checkBox2);
            this.tabPage4.Controls.Add(this.checkBox1);
            this.tabPage4.Controls.Add(this.myRestoreT);
            this.tabPage4.Controls.Add(this.myBackupT);
            this.tabPage4.Controls.Add(this.label14);
            this.tabPage4.Controls.Add(this.label11);
            this.tabPage4.Controls.Add(this.myRestoreO);
            this.tabPage4.Controls.Add(this.textBox3);
            this.tabPage4.Controls.Add(this.label13);
            this.tabPage4.Controls.Add(this.label15);
            this.tabPage4.Location = new Point(0, 0);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new Size(232, 317);
            this.tabPage4.Text = "Utility";
            // 
            // progressBar4
            // 
            this.progressBar4.Location = new Point(20, 195);
            this.progressBar4.Name = "progressBar4";
            this.progressBar4.Size = new Size(200, 11);
            // 
            // label17
            // 
            this.label17.BackColor = Color.White;
            this.label17.Location = new Point(16, 175);
            this.label17.Name = "label17";
            this.label17.Size = new Size(204, 34);
            this.label17.TextAlign = ContentAlignment.TopCenter;
            // 
            // label8
            // 
            this.label8.BackColor = Color.White;
            this.label8.Location = new Point(7, 6);
            this.label8.Name = "label8";
            this.label8.Size = new Size(225, 314);
            this.label8.Visible = false;
            // 
            // myFastRestoreO
            // 
            this.myFastRestoreO.Location = new Point(20, 254);
            this.myFastRestoreO.Name = "myFastRestoreO";
            this.myFastRestoreO.Size = new Size(95, 30);
            this.myFastRestoreO.TabIndex = 15;
            this.myFastRestoreO.Text = "Fast Restore";
            this.myFastRestoreO.Click += new EventHandler(this.myFastRestoreO_Click);
            // 
            // label60
            // 
            this.label60.Location = new Point(20, 292);
            this.label60.Name = "label60";
            this.label60.Size = new Size(197, 13);
            this.label60.Text = "Does not restore taskbar icons";
            this.label60.TextAlign = ContentAlignment.TopCenter;
            // 
            // checkBox3
            // 
            this.checkBox3.BackColor = Color.White;
            this.checkBox3.Location = new Point(126, 145);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new Size(92, 15);
            this.checkBox3.TabIndex = 10;
            this.checkBox3.Text = "DLL files";
            this.checkBox3.Visible = false;
            // 
            // checkBox2
            // 
            this.checkBox2.BackColor = Color.White;
            this.checkBox2.Location = new Point(126, 127);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new Size(92, 15);
            this.checkBox2.TabIndex = 9;
            this.checkBox2.Text = "PNG files";
            // 
            // checkBox1
            // 
            this.checkBox1.BackColor = Color.White;
            this.checkBox1.Checked = true;
            this.checkBox1.CheckState = CheckState.Checked;
            this.checkBox1.Enabled = false;
            this.checkBox1.Location = new Point(17, 127);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new Size(92, 15);
            this.checkBox1.TabIndex = 8;
            this.checkBox1.Text = "Manila files";
            // 
            // myRestoreT
            // 
            this.myRestoreT.Location = new Point(125, 89);
            this.myRestoreT.Name = "myRestoreT";
            this.myRestoreT.Size = new Size(95, 30);
            this.myRestoreT.TabIndex = 1;
            this.myRestoreT.Text = "Restore";
            this.myRestoreT.Click += new EventHandler(this.myRestoreT_Click);
            // 
            // myBackupT
            // 
            this.myBackupT.Location = new Point(20, 89);
            this.myBackupT.Name = "myBackupT";
            this.myBackupT.Size = new Size(95, 30);
            this.myBackupT.TabIndex = 0;
            this.myBackupT.Text = "Backup";
            this.myBackupT.Click += new EventHandler(this.myBackupT_Click);
            // 
            // label14
            // 
            this.label14.BackColor = Color.White;
            this.label14.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            this.label14.Location = new Point(20, 72);
            this.label14.Name = "label14";
            this.label14.Size = new Size(200, 18);
            this.label14.Text = "Warning: May take a while....";
            // 
            // label11
            // 
            this.label11.BackColor = Color.White;
            this.label11.Location = new Point(20, 29);
            this.label11.Name = "label11";
            this.label11.Size = new Size(198, 14);
            this.label11.Text = "Backup Folder Path";
            // 
            // myRestoreO
            // 
            this.myRestoreO.Location = new Point(125, 254);
            this.myRestoreO.Name = "myRestoreO";
            this.myRestoreO.Size = new Size(95, 30);
            this.myRestoreO.TabIndex = 4;
            this.myRestoreO.Text = "Full Restore";
            this.myRestoreO.Click += new EventHandler(this.myRestoreO_Click);
            // 
            // textBox3
            // 
            this.textBox3.Location = new Point(20, 46);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new Size(200, 21);
            this.textBox3.TabIndex = 2;
            // 
            // label13
            // 
            this.label13.BackColor = Color.White;
            this.label13.Font = new Font("Tahoma", 10F, FontStyle.Bold | FontStyle.Underline);
            this.label13.Location = new Point(7, 6);
            this.label13.Name = "label13";
            this.label13.Size = new Size(225, 164);
            this.label13.Text = "Backup Current Theme";
            this.label13.TextAlign = ContentAlignment.TopCenter;
            // 
            // label15
            // 
            this.label15.BackColor = Color.White;
            this.label15.Font = new Font("Tahoma", 10F, FontStyle.Bold | FontStyle.Underline);
            this.label15.Location = new Point(34, 223);
            this.label15.Name = "label15";
            this.label15.Size = new Size(170, 83);
            this.label15.Text = "Restore Original Theme";
            this.label15.TextAlign = ContentAlignment.TopCenter;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.checkBox6);
            this.tabPage5.Controls.Add(this.radioButton2);
            this.tabPage5.Controls.Add(this.radioButton1);
            this.tabPage5.Controls.Add(this.label49);
            this.tabPage5.Controls.Add(this.textBox5);
            this.tabPage5.Controls.Add(this.label22);
            this.tabPage5.Controls.Add(this.myTimeView);
            this.tabPage5.Controls.Add(this.myTimeDeactivate);
            this.tabPage5.Controls.Add(this.myTimeActivate);
            this.tabPage5.Controls.Add(this.treeView3);
            this.tabPage5.Controls.Add(this.comboBox5);
            this.tabPage5.Controls.Add(this.label21);
            this.tabPage5.Controls.Add(this.label16);
            this.tabPage5.Location = new Point(0, 0);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new Size(232, 317);
            this.tabPage5.Text = "Timer";
            // 
            // checkBox6
            // 
            this.checkBox6.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            this.checkBox6.Location = new Point(137, 134);
            this.checkBox6.Name = "checkBox6";
            this.checkBox6.Size = new Size(82, 15);
            this.checkBox6.TabIndex = 20;
            this.checkBox6.Text = "AutoWake";
            this.checkBox6.CheckStateChanged += new EventHandler(this.checkBox6_CheckStateChanged);
            // 
            // radioButton2
            // 
            this.radioButton2.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            this.radioButton2.Location = new Point(148, 65);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new Size(71, 19);
            this.radioButton2.TabIndex = 15;
            this.radioButton2.TabStop = false;
            this.radioButton2.Text = "Sequence";
            // 
            // radioButton1
            // 
            this.radioButton1.Checked = true;
            this.radioButton1.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            this.radioButton1.Location = new Point(148, 44);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new Size(71, 19);
            this.radioButton1.TabIndex = 14;
            this.radioButton1.Text = "Random";
            // 
            // label49
            // 
            this.label49.Font = new Font("Tahoma", 10F, FontStyle.Bold | FontStyle.Underline);
            this.label49.Location = new Point(21, 12);
            this.label49.Name = "label49";
            this.label49.Size = new Size(199, 19);
            this.label49.Text = "SCHEDULED DEPLOYMENT";
            this.label49.TextAlign = ContentAlignment.TopCenter;
            // 
            // textBox5
            // 
            this.textBox5.Location = new Point(31, 107);
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new Size(177, 21);
            this.textBox5.TabIndex = 10;
            // 
            // label22
            // 
            this.label22.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            this.label22.Location = new Point(31, 92);
            this.label22.Name = "label22";
            this.label22.Size = new Size(175, 19);
            this.label22.Text = "Standard Wallpaper Folder Path";
            // 
            // myTimeView
            // 
            this.myTimeView.Location = new Point(77, 193);
            this.myTimeView.Name = "myTimeView";
            this.myTimeView.Size = new Size(86, 24);
            this.myTimeView.TabIndex = 9;
            this.myTimeView.Text = "List";
            this.myTimeView.Click += new EventHandler(this.myTimeView_Click);
            // 
            // myTimeDeactivate
            // 
            this.myTimeDeactivate.Location = new Point(131, 276);
            this.myTimeDeactivate.Name = "myTimeDeactivate";
            this.myTimeDeactivate.Size = new Size(78, 26);
            this.myTimeDeactivate.TabIndex = 6;
            this.myTimeDeactivate.Text = "Deactivate";
            this.myTimeDeactivate.Click += new EventHandler(this.myTimeDeactivate_Click);
            // 
            // myTimeActivate
            // 
            this.myTimeActivate.Location = new Point(34, 276);
            this.myTimeActivate.Name = "myTimeActivate";
            this.myTimeActivate.Size = new Size(78, 26);
            this.myTimeActivate.TabIndex = 5;
            this.myTimeActivate.Text = "Activate";
            this.myTimeActivate.Click += new EventHandler(this.myTimeActivate_Click);
            // 
            // treeView3
            // 
            this.treeView3.CheckBoxes = true;
            this.treeView3.Location = new Point(32, 152);
            this.treeView3.Name = "treeView3";
            this.treeView3.Size = new Size(177, 110);
            this.treeView3.TabIndex = 2;
            // 
            // comboBox5
            // 
            this.comboBox5.Font = new Font("Tahoma", 10F, FontStyle.Regular);
            this.comboBox5.Items.Add("1 minute");
            this.comboBox5.Items.Add("10 minutes");
            this.comboBox5.Items.Add("30 minutes");
            this.comboBox5.Items.Add("1 hour");
            this.comboBox5.Items.Add("2 hours");
            this.comboBox5.Items.Add("4 hours");
            this.comboBox5.Items.Add("8 hours");
            this.comboBox5.Items.Add("12 hours");
            this.comboBox5.Items.Add("24 hours");
            this.comboBox5.Location = new Point(31, 56);
            this.comboBox5.Name = "comboBox5";
            this.comboBox5.Size = new Size(108, 24);
            this.comboBox5.TabIndex = 0;
            // 
            // label21
            // 
            this.label21.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            this.label21.Location = new Point(31, 136);
            this.label21.Name = "label21";
            this.label21.Size = new Size(175, 19);
            this.label21.Text = "Select Components ";
            // 
            // label16
            // 
            this.label16.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            this.label16.Location = new Point(31, 40);
            this.label16.Name = "label16";
            this.label16.Size = new Size(108, 19);
            this.label16.Text = "Set Time Interval";
            // 
            // tabPage11
            // 
            this.tabPage11.Controls.Add(this.myShakeBtn);
            this.tabPage11.Controls.Add(this.label64);
            this.tabPage11.Controls.Add(this.trackBar1);
            this.tabPage11.Controls.Add(this.radioButton6);
            this.tabPage11.Controls.Add(this.radioButton5);
            this.tabPage11.Controls.Add(this.panel1);
            this.tabPage11.Controls.Add(this.label63);
            this.tabPage11.Controls.Add(this.label62);
            this.tabPage11.Location = new Point(0, 0);
            this.tabPage11.Name = "tabPage11";
            this.tabPage11.Size = new Size(232, 317);
            this.tabPage11.Text = "Shake";
            // 
            // myShakeBtn
            // 
            this.myShakeBtn.Location = new Point(138, 252);
            this.myShakeBtn.Name = "myShakeBtn";
            this.myShakeBtn.Size = new Size(79, 25);
            this.myShakeBtn.TabIndex = 16;
            this.myShakeBtn.Text = "Activate";
            this.myShakeBtn.Click += new EventHandler(this.myShakeBtn_Click);
            // 
            // label64
            // 
            this.label64.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            this.label64.Location = new Point(91, 63);
            this.label64.Name = "label64";
            this.label64.Size = new Size(65, 13);
            this.label64.Text = "Sensitivity";
            // 
            // trackBar1
            // 
            this.trackBar1.LargeChange = 1;
            this.trackBar1.Location = new Point(39, 77);
            this.trackBar1.Maximum = 20;
            this.trackBar1.Minimum = 7;
            this.trackBar1.Name = "trackBar1";
            this.trackBar1.Size = new Size(159, 37);
            this.trackBar1.TabIndex = 12;
            this.trackBar1.Value = 10;
            this.trackBar1.ValueChanged += new EventHandler(this.trackBar1_ValueChanged);
            // 
            // radioButton6
            // 
            this.radioButton6.Location = new Point(23, 264);
            this.radioButton6.Name = "radioButton6";
            this.radioButton6.Size = new Size(83, 26);
            this.radioButton6.TabIndex = 8;
            this.radioButton6.TabStop = false;
            this.radioButton6.Text = "Sequence";
            this.radioButton6.CheckedChanged += new EventHandler(this.radioButton6_CheckedChanged);
            // 
            // radioButton5
            // 
            this.radioButton5.Location = new Point(23, 238);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.Size = new Size(79, 26);
            this.radioButton5.TabIndex = 7;
            this.radioButton5.TabStop = false;
            this.radioButton5.Text = "Random";
            this.radioButton5.CheckedChanged += new EventHandler(this.radioButton5_CheckedChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.myShakeText);
            this.panel1.Controls.Add(this.radioButton4);
            this.panel1.Controls.Add(this.radioButton3);
            this.panel1.Location = new Point(7, 126);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(226, 103);
            // 
            // myShakeText
            // 
            this.myShakeText.Enabled = false;
            this.myShakeText.Location = new Point(16, 67);
            this.myShakeText.Name = "myShakeText";
            this.myShakeText.Size = new Size(194, 21);
            this.myShakeText.TabIndex = 2;
            // 
            // radioButton4
            // 
            this.radioButton4.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            this.radioButton4.Location = new Point(17, 39);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new Size(181, 22);
            this.radioButton4.TabIndex = 1;
            this.radioButton4.TabStop = false;
            this.radioButton4.Text = "User Defined Wallpaper Path";
            this.radioButton4.CheckedChanged += new EventHandler(this.radioButton4_CheckedChanged);
            // 
            // radioButton3
            // 
            this.radioButton3.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            this.radioButton3.Location = new Point(17, 14);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new Size(181, 22);
            this.radioButton3.TabIndex = 0;
            this.radioButton3.TabStop = false;
            this.radioButton3.Text = "Standard Wallpaper Component";
            this.radioButton3.CheckedChanged += new EventHandler(this.radioButton3_CheckedChanged);
            // 
            // label63
            // 
            this.label63.Font = new Font("Tahoma", 8F, FontStyle.Underline);
            this.label63.Location = new Point(29, 36);
            this.label63.Name = "label63";
            this.label63.Size = new Size(182, 20);
            this.label63.Text = "(Shake and change your wallpaper)";
            this.label63.TextAlign = ContentAlignment.TopCenter;
            // 
            // label62
            // 
            this.label62.Font = new Font("Tahoma", 10F, FontStyle.Bold | FontStyle.Underline);
            this.label62.Location = new Point(29, 18);
            this.label62.Name = "label62";
            this.label62.Size = new Size(182, 20);
            this.label62.Text = "SHAKE FUNCTION";
            this.label62.TextAlign = ContentAlignment.TopCenter;
            // 
            // tabPage12
            // 
            this.tabPage12.Controls.Add(this.numericUpDown13);
            this.tabPage12.Controls.Add(this.label73);
            this.tabPage12.Controls.Add(this.myWM65Reset);
            this.tabPage12.Controls.Add(this.checkBox9);
            this.tabPage12.Controls.Add(this.checkBox8);
            this.tabPage12.Controls.Add(this.checkBox7);
            this.tabPage12.Controls.Add(this.myWM65Convert);
            this.tabPage12.Controls.Add(this.comboBox12);
            this.tabPage12.Controls.Add(this.label71);
            this.tabPage12.Controls.Add(this.comboBox11);
            this.tabPage12.Controls.Add(this.comboBox10);
            this.tabPage12.Controls.Add(this.panel2);
            this.tabPage12.Controls.Add(this.label65);
            this.tabPage12.Controls.Add(this.label69);
            this.tabPage12.Controls.Add(this.label70);
            this.tabPage12.Location = new Point(0, 0);
            this.tabPage12.Name = "tabPage12";
            this.tabPage12.Size = new Size(240, 320);
            this.tabPage12.Text = "WM6.5";
            // 
            // numericUpDown13
            // 
            this.numericUpDown13.Location = new Point(173, 90);
            this.numericUpDown13.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numericUpDown13.Name = "numericUpDown13";
            this.numericUpDown13.Size = new Size(53, 22);
            this.numericUpDown13.TabIndex = 38;
            this.numericUpDown13.Value = new decimal(new int[] { 255, 0, 0, 0 });
            // 
            // label73
            // 
            this.label73.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            this.label73.Location = new Point(180, 75);
            this.label73.Name = "label73";
            this.label73.Size = new Size(36, 20);
            this.label73.Text = "Alpha";
            // 
            // myWM65Reset
            // 
            this.myWM65Reset.Location = new Point(137, 279);
            this.myWM65Reset.Name = "myWM65Reset";
            this.myWM65Reset.Size = new Size(67, 25);
            this.myWM65Reset.TabIndex = 30;
            this.myWM65Reset.Text = "Reset";
            this.myWM65Reset.Click += new EventHandler(this.myWM65Reset_Click);
            // 
            // checkBox9
            // 
            this.checkBox9.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            this.checkBox9.Location = new Point(25, 195);
            this.checkBox9.Name = "checkBox9";
            this.checkBox9.Size = new Size(165, 21);
            this.checkBox9.TabIndex = 24;
            this.checkBox9.Text = "Change Windows Wallpaper\r\n";
            this.checkBox9.CheckStateChanged += new EventHandler(this.checkBox9_CheckStateChanged);
            // 
            // checkBox8
            // 
            this.checkBox8.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            this.checkBox8.Location = new Point(25, 220);
            this.checkBox8.Name = "checkBox8";
            this.checkBox8.Size = new Size(179, 21);
            this.checkBox8.TabIndex = 18;
            this.checkBox8.Text = "Enable Standard Deployment";
            this.checkBox8.CheckStateChanged += new EventHandler(this.checkBox8_CheckStateChanged);
            // 
            // checkBox7
            // 
            this.checkBox7.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            this.checkBox7.Location = new Point(25, 245);
            this.checkBox7.Name = "checkBox7";
            this.checkBox7.Size = new Size(151, 21);
            this.checkBox7.TabIndex = 17;
            this.checkBox7.Text = "Soft Reset after Convert";
            this.checkBox7.CheckStateChanged += new EventHandler(this.checkBox7_CheckStateChanged);
            // 
            // myWM65Convert
            // 
            this.myWM65Convert.Location = new Point(34, 279);
            this.myWM65Convert.Name = "myWM65Convert";
            this.myWM65Convert.Size = new Size(67, 25);
            this.myWM65Convert.TabIndex = 16;
            this.myWM65Convert.Text = "Convert";
            this.myWM65Convert.Click += new EventHandler(this.myWM65Convert_Click);
            // 
            // comboBox12
            // 
            this.comboBox12.Enabled = false;
            this.comboBox12.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            this.comboBox12.Items.Add("Fullscreen Wallpaper");
            this.comboBox12.Items.Add("Solid Color Bars");
            this.comboBox12.Items.Add("Special Pattern Bars");
            this.comboBox12.Location = new Point(19, 91);
            this.comboBox12.Name = "comboBox12";
            this.comboBox12.Size = new Size(148, 20);
            this.comboBox12.TabIndex = 10;
            this.comboBox12.SelectedIndexChanged += new EventHandler(this.comboBox12_SelectedIndexChanged);
            // 
            // label71
            // 
            this.label71.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            this.label71.Location = new Point(21, 75);
            this.label71.Name = "label71";
            this.label71.Size = new Size(147, 20);
            this.label71.Text = "Special Pattern Bar Selection\r\n";
            // 
            // comboBox11
            // 
            this.comboBox11.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            this.comboBox11.Items.Add("Wallpaper");
            this.comboBox11.Items.Add("Solid Color");
            this.comboBox11.Items.Add("Special Pattern");
            this.comboBox11.Location = new Point(118, 48);
            this.comboBox11.Name = "comboBox11";
            this.comboBox11.Size = new Size(98, 20);
            this.comboBox11.TabIndex = 5;
            this.comboBox11.SelectedIndexChanged += new EventHandler(this.comboBox11_SelectedIndexChanged);
            // 
            // comboBox10
            // 
            this.comboBox10.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            this.comboBox10.Items.Add("TaskBar");
            this.comboBox10.Items.Add("SoftKeyBar");
            this.comboBox10.Items.Add("Both");
            this.comboBox10.Location = new Point(21, 48);
            this.comboBox10.Name = "comboBox10";
            this.comboBox10.Size = new Size(91, 20);
            this.comboBox10.TabIndex = 2;
            this.comboBox10.SelectedIndexChanged += new EventHandler(this.comboBox10_SelectedIndexChanged);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.myWM65color);
            this.panel2.Controls.Add(this.label72);
            this.panel2.Controls.Add(this.label66);
            this.panel2.Controls.Add(this.label67);
            this.panel2.Controls.Add(this.label68);
            this.panel2.Controls.Add(this.numericUpDown6);
            this.panel2.Controls.Add(this.numericUpDown7);
            this.panel2.Controls.Add(this.numericUpDown12);
            this.panel2.Enabled = false;
            this.panel2.Location = new Point(7, 122);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(226, 70);
            // 
            // myWM65color
            // 
            this.myWM65color.BackColor = Color.Black;
            this.myWM65color.Location = new Point(146, 4);
            this.myWM65color.Name = "myWM65color";
            this.myWM65color.Size = new Size(66, 16);
            // 
            // label72
            // 
            this.label72.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            this.label72.Location = new Point(15, 4);
            this.label72.Name = "label72";
            this.label72.Size = new Size(145, 19);
            this.label72.Text = "Solid Bar Color Selection";
            // 
            // label66
            // 
            this.label66.BackColor = Color.Blue;
            this.label66.Location = new Point(156, 49);
            this.label66.Name = "label66";
            this.label66.Size = new Size(53, 12);
            // 
            // label67
            // 
            this.label67.BackColor = Color.Green;
            this.label67.Location = new Point(83, 49);
            this.label67.Name = "label67";
            this.label67.Size = new Size(53, 12);
            // 
            // label68
            // 
            this.label68.BackColor = Color.Red;
            this.label68.Location = new Point(14, 49);
            this.label68.Name = "label68";
            this.label68.Size = new Size(53, 12);
            // 
            // numericUpDown6
            // 
            this.numericUpDown6.BackColor = Color.FromArgb(0, 64, 192);
            this.numericUpDown6.ForeColor = Color.White;
            this.numericUpDown6.Location = new Point(156, 27);
            this.numericUpDown6.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numericUpDown6.Name = "numericUpDown6";
            this.numericUpDown6.ReadOnly = true;
            this.numericUpDown6.Size = new Size(53, 22);
            this.numericUpDown6.TabIndex = 17;
            this.numericUpDown6.ValueChanged += new EventHandler(this.numericUpDown6_ValueChanged);
            // 
            // numericUpDown7
            // 
            this.numericUpDown7.BackColor = Color.FromArgb(0, 192, 0);
            this.numericUpDown7.ForeColor = Color.White;
            this.numericUpDown7.Location = new Point(83, 27);
            this.numericUpDown7.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numericUpDown7.Name = "numericUpDown7";
            this.numericUpDown7.ReadOnly = true;
            this.numericUpDown7.Size = new Size(53, 22);
            this.numericUpDown7.TabIndex = 16;
            this.numericUpDown7.ValueChanged += new EventHandler(this.numericUpDown7_ValueChanged);
            // 
            // numericUpDown12
            // 
            this.numericUpDown12.BackColor = Color.FromArgb(192, 0, 0);
            this.numericUpDown12.ForeColor = Color.White;
            this.numericUpDown12.Location = new Point(14, 27);
            this.numericUpDown12.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numericUpDown12.Name = "numericUpDown12";
            this.numericUpDown12.ReadOnly = true;
            this.numericUpDown12.Size = new Size(53, 22);
            this.numericUpDown12.TabIndex = 15;
            this.numericUpDown12.ValueChanged += new EventHandler(this.numericUpDown12_ValueChanged);
            // 
            // label65
            // 
            this.label65.Font = new Font("Tahoma", 10F, FontStyle.Bold | FontStyle.Underline);
            this.label65.Location = new Point(25, 11);
            this.label65.Name = "label65";
            this.label65.Size = new Size(191, 20);
            this.label65.Text = "WM6.5 Theme Settings";
            this.label65.TextAlign = ContentAlignment.TopCenter;
            // 
            // label69
            // 
            this.label69.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            this.label69.Location = new Point(22, 32);
            this.label69.Name = "label69";
            this.label69.Size = new Size(90, 20);
            this.label69.Text = "Component";
            // 
            // label70
            // 
            this.label70.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            this.label70.Location = new Point(118, 32);
            this.label70.Name = "label70";
            this.label70.Size = new Size(98, 20);
            this.label70.Text = "Change Method";
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.label51);
            this.tabPage7.Controls.Add(this.comboBox8);
            this.tabPage7.Controls.Add(this.label40);
            this.tabPage7.Controls.Add(this.label41);
            this.tabPage7.Controls.Add(this.label42);
            this.tabPage7.Controls.Add(this.myColorActivate);
            this.tabPage7.Controls.Add(this.numericUpDown4);
            this.tabPage7.Controls.Add(this.numericUpDown3);
            this.tabPage7.Controls.Add(this.numericUpDown2);
            this.tabPage7.Controls.Add(this.myTaskColor);
            this.tabPage7.Controls.Add(this.checkBox4);
            this.tabPage7.Controls.Add(this.label28);
            this.tabPage7.Controls.Add(this.myPointer);
            this.tabPage7.Controls.Add(this.label27);
            this.tabPage7.Controls.Add(this.numericUpDown1);
            this.tabPage7.Controls.Add(this.label26);
            this.tabPage7.Controls.Add(this.pictureBox2);
            this.tabPage7.Location = new Point(0, 0);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Size = new Size(232, 317);
            this.tabPage7.Text = "Color";
            // 
            // label51
            // 
            this.label51.Location = new Point(22, 240);
            this.label51.Name = "label51";
            this.label51.Size = new Size(192, 17);
            this.label51.Text = "Only works for WM6.1 and below";
            this.label51.TextAlign = ContentAlignment.TopCenter;
            // 
            // comboBox8
            // 
            this.comboBox8.Items.Add("TaskBar Color");
            this.comboBox8.Items.Add("CommandBar Color");
            this.comboBox8.Items.Add("Caption Color");
            this.comboBox8.Items.Add("Highlight Color");
            this.comboBox8.Items.Add("CommandBar Highlight Text");
            this.comboBox8.Items.Add("CommandBar Text");
            this.comboBox8.Items.Add("TaskBar Highlight Text");
            this.comboBox8.Items.Add("TaskBar Text");
            this.comboBox8.Items.Add("TaskManager Highlight");
            this.comboBox8.Items.Add("TaskManager Text");
            this.comboBox8.Location = new Point(20, 134);
            this.comboBox8.Name = "comboBox8";
            this.comboBox8.Size = new Size(195, 22);
            this.comboBox8.TabIndex = 29;
            this.comboBox8.SelectedIndexChanged += new EventHandler(this.comboBox8_SelectedIndexChanged);
            // 
            // label40
            // 
            this.label40.BackColor = Color.Blue;
            this.label40.Location = new Point(163, 215);
            this.label40.Name = "label40";
            this.label40.Size = new Size(53, 12);
            // 
            // label41
            // 
            this.label41.BackColor = Color.Green;
            this.label41.Location = new Point(90, 215);
            this.label41.Name = "label41";
            this.label41.Size = new Size(53, 12);
            // 
            // label42
            // 
            this.label42.BackColor = Color.Red;
            this.label42.Location = new Point(21, 215);
            this.label42.Name = "label42";
            this.label42.Size = new Size(53, 12);
            // 
            // myColorActivate
            // 
            this.myColorActivate.Location = new Point(77, 269);
            this.myColorActivate.Name = "myColorActivate";
            this.myColorActivate.Size = new Size(85, 27);
            this.myColorActivate.TabIndex = 20;
            this.myColorActivate.Text = "Activate";
            this.myColorActivate.Click += new EventHandler(this.myColorActivate_Click);
            // 
            // numericUpDown4
            // 
            this.numericUpDown4.BackColor = Color.FromArgb(0, 64, 192);
            this.numericUpDown4.Enabled = false;
            this.numericUpDown4.ForeColor = Color.White;
            this.numericUpDown4.Location = new Point(163, 193);
            this.numericUpDown4.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numericUpDown4.Name = "numericUpDown4";
            this.numericUpDown4.ReadOnly = true;
            this.numericUpDown4.Size = new Size(53, 22);
            this.numericUpDown4.TabIndex = 11;
            this.numericUpDown4.ValueChanged += new EventHandler(this.numericUpDown4_ValueChanged);
            // 
            // numericUpDown3
            // 
            this.numericUpDown3.BackColor = Color.FromArgb(0, 192, 0);
            this.numericUpDown3.Enabled = false;
            this.numericUpDown3.ForeColor = Color.White;
            this.numericUpDown3.Location = new Point(90, 193);
            this.numericUpDown3.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numericUpDown3.Name = "numericUpDown3";
            this.numericUpDown3.ReadOnly = true;
            this.numericUpDown3.Size = new Size(53, 22);
            this.numericUpDown3.TabIndex = 10;
            this.numericUpDown3.ValueChanged += new EventHandler(this.numericUpDown3_ValueChanged);
            // 
            // numericUpDown2
            // 
            this.numericUpDown2.BackColor = Color.FromArgb(192, 0, 0);
            this.numericUpDown2.Enabled = false;
            this.numericUpDown2.ForeColor = Color.White;
            this.numericUpDown2.Location = new Point(21, 193);
            this.numericUpDown2.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numericUpDown2.Name = "numericUpDown2";
            this.numericUpDown2.ReadOnly = true;
            this.numericUpDown2.Size = new Size(53, 22);
            this.numericUpDown2.TabIndex = 9;
            this.numericUpDown2.ValueChanged += new EventHandler(this.numericUpDown2_ValueChanged);
            // 
            // myTaskColor
            // 
            this.myTaskColor.BackColor = Color.Black;
            this.myTaskColor.Location = new Point(150, 167);
            this.myTaskColor.Name = "myTaskColor";
            this.myTaskColor.Size = new Size(66, 16);
            // 
            // checkBox4
            // 
            this.checkBox4.Enabled = false;
            this.checkBox4.Location = new Point(20, 166);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new Size(80, 20);
            this.checkBox4.TabIndex = 7;
            this.checkBox4.Text = "Enable";
            this.checkBox4.CheckStateChanged += new EventHandler(this.checkBox4_CheckStateChanged);
            // 
            // label28
            // 
            this.label28.Font = new Font("Tahoma", 10F, FontStyle.Bold | FontStyle.Underline);
            this.label28.Location = new Point(20, 105);
            this.label28.Name = "label28";
            this.label28.Size = new Size(196, 21);
            this.label28.Text = "Theme Color";
            this.label28.TextAlign = ContentAlignment.TopCenter;
            // 
            // myPointer
            // 
            this.myPointer.Location = new Point(0, 73);
            this.myPointer.Name = "myPointer";
            this.myPointer.Size = new Size(10, 10);
            this.myPointer.Text = "^";
            // 
            // label27
            // 
            this.label27.Location = new Point(20, 39);
            this.label27.Name = "label27";
            this.label27.Size = new Size(98, 19);
            this.label27.Text = "Set BaseHue";
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.Location = new Point(145, 36);
            this.numericUpDown1.Maximum = new decimal(new int[] { 512, 0, 0, 0 });
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.ReadOnly = true;
            this.numericUpDown1.Size = new Size(62, 22);
            this.numericUpDown1.TabIndex = 2;
            this.numericUpDown1.ValueChanged += new EventHandler(this.numericUpDown1_ValueChanged);
            // 
            // label26
            // 
            this.label26.Font = new Font("Tahoma", 10F, FontStyle.Bold | FontStyle.Underline);
            this.label26.Location = new Point(20, 12);
            this.label26.Name = "label26";
            this.label26.Size = new Size(196, 21);
            this.label26.Text = "BaseHue";
            this.label26.TextAlign = ContentAlignment.TopCenter;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = (Image)resources.GetObject("pictureBox2.Image");
            this.pictureBox2.Location = new Point(5, 66);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new Size(230, 7);
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.label39);
            this.tabPage8.Controls.Add(this.label38);
            this.tabPage8.Controls.Add(this.label34);
            this.tabPage8.Controls.Add(this.myFontRead);
            this.tabPage8.Controls.Add(this.label37);
            this.tabPage8.Controls.Add(this.myFontActivate);
            this.tabPage8.Controls.Add(this.myFontColor);
            this.tabPage8.Controls.Add(this.label33);
            this.tabPage8.Controls.Add(this.numericUpDown9);
            this.tabPage8.Controls.Add(this.numericUpDown10);
            this.tabPage8.Controls.Add(this.numericUpDown11);
            this.tabPage8.Location = new Point(0, 0);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Size = new Size(232, 317);
            this.tabPage8.Text = "Fonts";
            // 
            // label39
            // 
            this.label39.BackColor = Color.Blue;
            this.label39.Location = new Point(165, 143);
            this.label39.Name = "label39";
            this.label39.Size = new Size(53, 12);
            // 
            // label38
            // 
            this.label38.BackColor = Color.Green;
            this.label38.Location = new Point(92, 143);
            this.label38.Name = "label38";
            this.label38.Size = new Size(53, 12);
            // 
            // label34
            // 
            this.label34.BackColor = Color.Red;
            this.label34.Location = new Point(23, 143);
            this.label34.Name = "label34";
            this.label34.Size = new Size(53, 12);
            // 
            // myFontRead
            // 
            this.myFontRead.Location = new Point(36, 256);
            this.myFontRead.Name = "myFontRead";
            this.myFontRead.Size = new Size(70, 25);
            this.myFontRead.TabIndex = 27;
            this.myFontRead.Text = "Read";
            this.myFontRead.Click += new EventHandler(this.myFontRead_Click);
            // 
            // label37
            // 
            this.label37.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            this.label37.Location = new Point(15, 288);
            this.label37.Name = "label37";
            this.label37.Size = new Size(210, 19);
            this.label37.Text = "(Press Today Refresh to activate changes)";
            this.label37.TextAlign = ContentAlignment.TopCenter;
            // 
            // myFontActivate
            // 
            this.myFontActivate.Location = new Point(131, 256);
            this.myFontActivate.Name = "myFontActivate";
            this.myFontActivate.Size = new Size(70, 25);
            this.myFontActivate.TabIndex = 25;
            this.myFontActivate.Text = "Activate";
            this.myFontActivate.Click += new EventHandler(this.myFontActivate_Click);
            // 
            // myFontColor
            // 
            this.myFontColor.BackColor = Color.Black;
            this.myFontColor.Location = new Point(88, 88);
            this.myFontColor.Name = "myFontColor";
            this.myFontColor.Size = new Size(66, 16);
            // 
            // label33
            // 
            this.label33.Font = new Font("Tahoma", 10F, FontStyle.Bold | FontStyle.Underline);
            this.label33.Location = new Point(22, 27);
            this.label33.Name = "label33";
            this.label33.Size = new Size(196, 21);
            this.label33.Text = "Home Font Color";
            this.label33.TextAlign = ContentAlignment.TopCenter;
            // 
            // numericUpDown9
            // 
            this.numericUpDown9.BackColor = Color.Red;
            this.numericUpDown9.ForeColor = Color.White;
            this.numericUpDown9.Location = new Point(23, 121);
            this.numericUpDown9.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numericUpDown9.Name = "numericUpDown9";
            this.numericUpDown9.ReadOnly = true;
            this.numericUpDown9.Size = new Size(53, 22);
            this.numericUpDown9.TabIndex = 14;
            this.numericUpDown9.ValueChanged += new EventHandler(this.numericUpDown9_ValueChanged);
            // 
            // numericUpDown10
            // 
            this.numericUpDown10.BackColor = Color.FromArgb(0, 192, 0);
            this.numericUpDown10.ForeColor = Color.White;
            this.numericUpDown10.Location = new Point(92, 121);
            this.numericUpDown10.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numericUpDown10.Name = "numericUpDown10";
            this.numericUpDown10.ReadOnly = true;
            this.numericUpDown10.Size = new Size(53, 22);
            this.numericUpDown10.TabIndex = 13;
            this.numericUpDown10.ValueChanged += new EventHandler(this.numericUpDown10_ValueChanged);
            // 
            // numericUpDown11
            // 
            this.numericUpDown11.BackColor = Color.FromArgb(0, 64, 192);
            this.numericUpDown11.ForeColor = Color.White;
            this.numericUpDown11.Location = new Point(165, 121);
            this.numericUpDown11.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numericUpDown11.Name = "numericUpDown11";
            this.numericUpDown11.ReadOnly = true;
            this.numericUpDown11.Size = new Size(53, 22);
            this.numericUpDown11.TabIndex = 12;
            this.numericUpDown11.ValueChanged += new EventHandler(this.numericUpDown11_ValueChanged);
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.label30);
            this.tabPage6.Controls.Add(this.myPRead);
            this.tabPage6.Controls.Add(this.label32);
            this.tabPage6.Controls.Add(this.label31);
            this.tabPage6.Controls.Add(this.numericUpDown8);
            this.tabPage6.Controls.Add(this.label29);
            this.tabPage6.Controls.Add(this.label23);
            this.tabPage6.Controls.Add(this.label10);
            this.tabPage6.Controls.Add(this.textBox2);
            this.tabPage6.Controls.Add(this.myPText);
            this.tabPage6.Location = new Point(0, 0);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Size = new Size(232, 317);
            this.tabPage6.Text = "Text";
            // 
            // label30
            // 
            this.label30.BackColor = Color.Silver;
            this.label30.Location = new Point(49, 172);
            this.label30.Name = "label30";
            this.label30.Size = new Size(139, 18);
            this.label30.Text = "Helvetica LT 35 Thin";
            // 
            // myPRead
            // 
            this.myPRead.Location = new Point(41, 269);
            this.myPRead.Name = "myPRead";
            this.myPRead.Size = new Size(70, 25);
            this.myPRead.TabIndex = 13;
            this.myPRead.Text = "Read";
            this.myPRead.Click += new EventHandler(this.myPRead_Click);
            // 
            // label32
            // 
            this.label32.Location = new Point(50, 153);
            this.label32.Name = "label32";
            this.label32.Size = new Size(74, 20);
            this.label32.Text = "Font Type";
            // 
            // label31
            // 
            this.label31.Location = new Point(50, 116);
            this.label31.Name = "label31";
            this.label31.Size = new Size(77, 23);
            this.label31.Text = "Font Size";
            // 
            // numericUpDown8
            // 
            this.numericUpDown8.Location = new Point(140, 113);
            this.numericUpDown8.Maximum = new decimal(new int[] { 34, 0, 0, 0 });
            this.numericUpDown8.Minimum = new decimal(new int[] { 18, 0, 0, 0 });
            this.numericUpDown8.Name = "numericUpDown8";
            this.numericUpDown8.Size = new Size(49, 22);
            this.numericUpDown8.TabIndex = 9;
            this.numericUpDown8.Value = new decimal(new int[] { 24, 0, 0, 0 });
            // 
            // label29
            // 
            this.label29.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            this.label29.Location = new Point(16, 301);
            this.label29.Name = "label29";
            this.label29.Size = new Size(210, 19);
            this.label29.Text = "(Press Today Refresh to activate changes)";
            this.label29.TextAlign = ContentAlignment.TopCenter;
            // 
            // label23
            // 
            this.label23.Font = new Font("Tahoma", 10F, FontStyle.Bold | FontStyle.Underline);
            this.label23.Location = new Point(41, 13);
            this.label23.Name = "label23";
            this.label23.Size = new Size(154, 17);
            this.label23.Text = "PERSONALIZED TEXT";
            this.label23.TextAlign = ContentAlignment.TopCenter;
            // 
            // label10
            // 
            this.label10.Location = new Point(36, 78);
            this.label10.Name = "label10";
            this.label10.Size = new Size(160, 19);
            this.label10.Text = "(Max Character : 20)";
            this.label10.TextAlign = ContentAlignment.TopCenter;
            // 
            // textBox2
            // 
            this.textBox2.Location = new Point(40, 54);
            this.textBox2.MaxLength = 20;
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new Size(160, 21);
            this.textBox2.TabIndex = 2;
            // 
            // myPText
            // 
            this.myPText.Location = new Point(132, 269);
            this.myPText.Name = "myPText";
            this.myPText.Size = new Size(70, 25);
            this.myPText.TabIndex = 1;
            this.myPText.Text = "Activate";
            this.myPText.Click += new EventHandler(this.myPText_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.AutoScroll = true;
            this.tabPage2.Controls.Add(this.label47);
            this.tabPage2.Controls.Add(this.label7);
            this.tabPage2.Controls.Add(this.myCaptureLoad);
            this.tabPage2.Controls.Add(this.progressBar2);
            this.tabPage2.Controls.Add(this.label5);
            this.tabPage2.Controls.Add(this.comboBox3);
            this.tabPage2.Controls.Add(this.myCapture);
            this.tabPage2.Controls.Add(this.label4);
            this.tabPage2.Controls.Add(this.textBox1);
            this.tabPage2.Controls.Add(this.label3);
            this.tabPage2.Controls.Add(this.label2);
            this.tabPage2.Controls.Add(this.comboBox2);
            this.tabPage2.Controls.Add(this.myDelete);
            this.tabPage2.Controls.Add(this.treeView1);
            this.tabPage2.Controls.Add(this.label6);
            this.tabPage2.Controls.Add(this.label20);
            this.tabPage2.Location = new Point(0, 0);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new Size(232, 317);
            this.tabPage2.Text = "Capture";
            // 
            // label47
            // 
            this.label47.Font = new Font("Tahoma", 10F, FontStyle.Bold | FontStyle.Underline);
            this.label47.Location = new Point(21, 7);
            this.label47.Name = "label47";
            this.label47.Size = new Size(199, 19);
            this.label47.Text = "CAPTURE COMPONENTS";
            this.label47.TextAlign = ContentAlignment.TopCenter;
            // 
            // label7
            // 
            this.label7.BackColor = Color.Silver;
            this.label7.Location = new Point(62, 196);
            this.label7.Name = "label7";
            this.label7.Size = new Size(115, 16);
            this.label7.Text = "Please Wait...";
            this.label7.TextAlign = ContentAlignment.TopCenter;
            this.label7.Visible = false;
            // 
            // myCaptureLoad
            // 
            this.myCaptureLoad.Location = new Point(61, 194);
            this.myCaptureLoad.Name = "myCaptureLoad";
            this.myCaptureLoad.Size = new Size(117, 27);
            this.myCaptureLoad.TabIndex = 21;
            this.myCaptureLoad.Text = "Load Folders";
            this.myCaptureLoad.Click += new EventHandler(this.myCaptureLoad_Click);
            // 
            // progressBar2
            // 
            this.progressBar2.Location = new Point(20, 259);
            this.progressBar2.Name = "progressBar2";
            this.progressBar2.Size = new Size(200, 10);
            // 
            // label5
            // 
            this.label5.Location = new Point(125, 29);
            this.label5.Name = "label5";
            this.label5.Size = new Size(94, 13);
            this.label5.Text = "Items";
            this.label5.TextAlign = ContentAlignment.TopCenter;
            // 
            // comboBox3
            // 
            this.comboBox3.Font = new Font("Tahoma", 10F, FontStyle.Regular);
            this.comboBox3.Location = new Point(125, 45);
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.Size = new Size(94, 24);
            this.comboBox3.TabIndex = 16;
            this.comboBox3.SelectedIndexChanged += new EventHandler(this.comboBox3_SelectedIndexChanged);
            // 
            // myCapture
            // 
            this.myCapture.Location = new Point(20, 283);
            this.myCapture.Name = "myCapture";
            this.myCapture.Size = new Size(95, 30);
            this.myCapture.TabIndex = 9;
            this.myCapture.Text = "Capture";
            this.myCapture.Click += new EventHandler(this.myCapture_Click);
            // 
            // label4
            // 
            this.label4.Location = new Point(20, 118);
            this.label4.Name = "label4";
            this.label4.Size = new Size(199, 20);
            this.label4.Text = "Select Target Capture Folder";
            // 
            // textBox1
            // 
            this.textBox1.Location = new Point(20, 90);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(200, 21);
            this.textBox1.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.Location = new Point(20, 72);
            this.label3.Name = "label3";
            this.label3.Size = new Size(200, 20);
            this.label3.Text = "Item Name";
            // 
            // label2
            // 
            this.label2.Location = new Point(20, 29);
            this.label2.Name = "label2";
            this.label2.Size = new Size(95, 13);
            this.label2.Text = "Components";
            this.label2.TextAlign = ContentAlignment.TopCenter;
            // 
            // comboBox2
            // 
            this.comboBox2.Font = new Font("Tahoma", 10F, FontStyle.Regular);
            this.comboBox2.Location = new Point(20, 45);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new Size(95, 24);
            this.comboBox2.TabIndex = 3;
            this.comboBox2.SelectedIndexChanged += new EventHandler(this.comboBox2_SelectedIndexChanged);
            // 
            // myDelete
            // 
            this.myDelete.Location = new Point(125, 283);
            this.myDelete.Name = "myDelete";
            this.myDelete.Size = new Size(95, 30);
            this.myDelete.TabIndex = 10;
            this.myDelete.Text = "Delete";
            this.myDelete.Click += new EventHandler(this.myDelete_Click);
            // 
            // treeView1
            // 
            this.treeView1.Location = new Point(20, 154);
            this.treeView1.Name = "treeView1";
            this.treeView1.Size = new Size(200, 106);
            this.treeView1.TabIndex = 4;
            this.treeView1.AfterSelect += new TreeViewEventHandler(this.treeView1_AfterSelect);
            // 
            // label6
            // 
            this.label6.BackColor = Color.White;
            this.label6.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            this.label6.Location = new Point(53, 136);
            this.label6.Name = "label6";
            this.label6.Size = new Size(167, 25);
            // 
            // label20
            // 
            this.label20.BackColor = Color.White;
            this.label20.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            this.label20.Location = new Point(20, 136);
            this.label20.Name = "label20";
            this.label20.Size = new Size(39, 25);
            this.label20.Text = "Path :";
            // 
            // tabPage3
            // 
            this.tabPage3.AutoScroll = true;
            this.tabPage3.Controls.Add(this.label56);
            this.tabPage3.Controls.Add(this.label55);
            this.tabPage3.Controls.Add(this.label54);
            this.tabPage3.Controls.Add(this.label53);
            this.tabPage3.Controls.Add(this.label48);
            this.tabPage3.Controls.Add(this.myCompDel);
            this.tabPage3.Controls.Add(this.mySaveComp);
            this.tabPage3.Controls.Add(this.label18);
            this.tabPage3.Controls.Add(this.textBox4);
            this.tabPage3.Controls.Add(this.progressBar3);
            this.tabPage3.Controls.Add(this.label12);
            this.tabPage3.Controls.Add(this.myLoadCompFile);
            this.tabPage3.Controls.Add(this.treeView2);
            this.tabPage3.Controls.Add(this.label9);
            this.tabPage3.Controls.Add(this.comboBox4);
            this.tabPage3.Controls.Add(this.label19);
            this.tabPage3.Location = new Point(0, 0);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new Size(232, 317);
            this.tabPage3.Text = "Editor";
            // 
            // label56
            // 
            this.label56.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            this.label56.Location = new Point(181, 83);
            this.label56.Name = "label56";
            this.label56.Size = new Size(56, 17);
            this.label56.Text = "M = 0";
            // 
            // label55
            // 
            this.label55.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            this.label55.Location = new Point(130, 83);
            this.label55.Name = "label55";
            this.label55.Size = new Size(56, 17);
            this.label55.Text = "D = 0";
            // 
            // label54
            // 
            this.label54.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            this.label54.Location = new Point(80, 83);
            this.label54.Name = "label54";
            this.label54.Size = new Size(56, 17);
            this.label54.Text = "P = 0";
            // 
            // label53
            // 
            this.label53.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            this.label53.Location = new Point(23, 83);
            this.label53.Name = "label53";
            this.label53.Size = new Size(56, 17);
            this.label53.Text = "M = 0";
            // 
            // label48
            // 
            this.label48.Font = new Font("Tahoma", 10F, FontStyle.Bold | FontStyle.Underline);
            this.label48.Location = new Point(21, 11);
            this.label48.Name = "label48";
            this.label48.Size = new Size(199, 19);
            this.label48.Text = "EDIT COMPONENT LISTS";
            this.label48.TextAlign = ContentAlignment.TopCenter;
            // 
            // myCompDel
            // 
            this.myCompDel.Location = new Point(167, 274);
            this.myCompDel.Name = "myCompDel";
            this.myCompDel.Size = new Size(53, 30);
            this.myCompDel.TabIndex = 25;
            this.myCompDel.Text = "Delete";
            this.myCompDel.Click += new EventHandler(this.myCompDel_Click);
            // 
            // mySaveComp
            // 
            this.mySaveComp.Enabled = false;
            this.mySaveComp.Location = new Point(167, 237);
            this.mySaveComp.Name = "mySaveComp";
            this.mySaveComp.Size = new Size(53, 30);
            this.mySaveComp.TabIndex = 16;
            this.mySaveComp.Text = "Save";
            this.mySaveComp.Click += new EventHandler(this.mySaveComp_Click);
            // 
            // label18
            // 
            this.label18.Location = new Point(20, 245);
            this.label18.Name = "label18";
            this.label18.Size = new Size(148, 17);
            this.label18.Text = "New Component Name";
            // 
            // textBox4
            // 
            this.textBox4.Enabled = false;
            this.textBox4.Location = new Point(20, 262);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new Size(137, 21);
            this.textBox4.TabIndex = 20;
            // 
            // progressBar3
            // 
            this.progressBar3.Location = new Point(20, 219);
            this.progressBar3.Name = "progressBar3";
            this.progressBar3.Size = new Size(200, 10);
            // 
            // label12
            // 
            this.label12.BackColor = Color.Silver;
            this.label12.Location = new Point(67, 133);
            this.label12.Name = "label12";
            this.label12.Size = new Size(102, 16);
            this.label12.Text = "Please Wait...";
            this.label12.TextAlign = ContentAlignment.TopCenter;
            this.label12.Visible = false;
            // 
            // myLoadCompFile
            // 
            this.myLoadCompFile.Location = new Point(67, 132);
            this.myLoadCompFile.Name = "myLoadCompFile";
            this.myLoadCompFile.Size = new Size(102, 30);
            this.myLoadCompFile.TabIndex = 17;
            this.myLoadCompFile.Text = "Build List";
            this.myLoadCompFile.Click += new EventHandler(this.myLoadCompFile_Click);
            // 
            // treeView2
            // 
            this.treeView2.CheckBoxes = true;
            this.treeView2.Location = new Point(20, 100);
            this.treeView2.Name = "treeView2";
            treeNode1.Text = "Manila";
            treeNode2.Text = "PNG";
            treeNode3.Text = "DLL";
            treeNode4.Text = "Others";
            this.treeView2.Nodes.AddRange(new TreeNode[] { treeNode1, treeNode2, treeNode3, treeNode4 });
            this.treeView2.Size = new Size(200, 120);
            this.treeView2.TabIndex = 9;
            // 
            // label9
            // 
            this.label9.Location = new Point(20, 36);
            this.label9.Name = "label9";
            this.label9.Size = new Size(93, 13);
            this.label9.Text = "Components";
            this.label9.TextAlign = ContentAlignment.TopCenter;
            // 
            // comboBox4
            // 
            this.comboBox4.Font = new Font("Tahoma", 10F, FontStyle.Regular);
            this.comboBox4.Location = new Point(20, 52);
            this.comboBox4.Name = "comboBox4";
            this.comboBox4.Size = new Size(93, 24);
            this.comboBox4.TabIndex = 3;
            this.comboBox4.SelectedIndexChanged += new EventHandler(this.comboBox4_SelectedIndexChanged);
            // 
            // label19
            // 
            this.label19.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            this.label19.Location = new Point(119, 48);
            this.label19.Name = "label19";
            this.label19.Size = new Size(101, 39);
            this.label19.Text = "Select components before loading files";
            // 
            // tabPage9
            // 
            this.tabPage9.Controls.Add(this.label52);
            this.tabPage9.Controls.Add(this.textBox8);
            this.tabPage9.Controls.Add(this.label45);
            this.tabPage9.Controls.Add(this.label44);
            this.tabPage9.Controls.Add(this.textBox7);
            this.tabPage9.Controls.Add(this.comboBox7);
            this.tabPage9.Controls.Add(this.mySettingAct);
            this.tabPage9.Controls.Add(this.comboBox6);
            this.tabPage9.Controls.Add(this.label43);
            this.tabPage9.Controls.Add(this.textBox6);
            this.tabPage9.Controls.Add(this.label36);
            this.tabPage9.Controls.Add(this.label35);
            this.tabPage9.Controls.Add(this.label50);
            this.tabPage9.Controls.Add(this.label25);
            this.tabPage9.Controls.Add(this.label24);
            this.tabPage9.Controls.Add(this.startmenu_custom);
            this.tabPage9.Controls.Add(this.startmenu_classic);
            this.tabPage9.Location = new Point(0, 0);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Size = new Size(232, 317);
            this.tabPage9.Text = "Settings";
            // 
            // label52
            // 
            this.label52.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            this.label52.Location = new Point(112, 247);
            this.label52.Name = "label52";
            this.label52.Size = new Size(108, 42);
            this.label52.Text = "If this does not work for you, revert back to the original setting";
            // 
            // textBox8
            // 
            this.textBox8.Enabled = false;
            this.textBox8.Location = new Point(19, 132);
            this.textBox8.Name = "textBox8";
            this.textBox8.Size = new Size(196, 21);
            this.textBox8.TabIndex = 38;
            // 
            // label45
            // 
            this.label45.Location = new Point(19, 116);
            this.label45.Name = "label45";
            this.label45.Size = new Size(120, 19);
            this.label45.Text = "Path";
            // 
            // label44
            // 
            this.label44.Location = new Point(143, 73);
            this.label44.Name = "label44";
            this.label44.Size = new Size(59, 14);
            this.label44.Text = "Arguments";
            // 
            // textBox7
            // 
            this.textBox7.Location = new Point(143, 89);
            this.textBox7.MaxLength = 30;
            this.textBox7.Name = "textBox7";
            this.textBox7.Size = new Size(73, 21);
            this.textBox7.TabIndex = 23;
            // 
            // comboBox7
            // 
            this.comboBox7.Enabled = false;
            this.comboBox7.Location = new Point(102, 50);
            this.comboBox7.Name = "comboBox7";
            this.comboBox7.Size = new Size(117, 22);
            this.comboBox7.TabIndex = 22;
            this.comboBox7.SelectedIndexChanged += new EventHandler(this.comboBox7_SelectedIndexChanged);
            // 
            // mySettingAct
            // 
            this.mySettingAct.Enabled = false;
            this.mySettingAct.Location = new Point(87, 164);
            this.mySettingAct.Name = "mySettingAct";
            this.mySettingAct.Size = new Size(68, 25);
            this.mySettingAct.TabIndex = 21;
            this.mySettingAct.Text = "Activate";
            this.mySettingAct.Click += new EventHandler(this.mySettingAct_Click);
            // 
            // comboBox6
            // 
            this.comboBox6.Items.Add("Left Softkey");
            this.comboBox6.Items.Add("Right Softkey");
            this.comboBox6.Location = new Point(17, 49);
            this.comboBox6.Name = "comboBox6";
            this.comboBox6.Size = new Size(79, 22);
            this.comboBox6.TabIndex = 13;
            this.comboBox6.SelectedIndexChanged += new EventHandler(this.comboBox6_SelectedIndexChanged);
            // 
            // label43
            // 
            this.label43.Location = new Point(17, 32);
            this.label43.Name = "label43";
            this.label43.Size = new Size(36, 19);
            this.label43.Text = "Key";
            // 
            // textBox6
            // 
            this.textBox6.Location = new Point(17, 89);
            this.textBox6.MaxLength = 20;
            this.textBox6.Name = "textBox6";
            this.textBox6.Size = new Size(117, 21);
            this.textBox6.TabIndex = 15;
            // 
            // label36
            // 
            this.label36.Location = new Point(17, 73);
            this.label36.Name = "label36";
            this.label36.Size = new Size(120, 19);
            this.label36.Text = "Name";
            // 
            // label35
            // 
            this.label35.Location = new Point(102, 35);
            this.label35.Name = "label35";
            this.label35.Size = new Size(59, 14);
            this.label35.Text = "Programs";
            // 
            // label50
            // 
            this.label50.Font = new Font("Tahoma", 10F, FontStyle.Bold | FontStyle.Underline);
            this.label50.Location = new Point(28, 10);
            this.label50.Name = "label50";
            this.label50.Size = new Size(182, 20);
            this.label50.Text = "HOME SOFTKEY SETTING";
            this.label50.TextAlign = ContentAlignment.TopCenter;
            // 
            // label25
            // 
            this.label25.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            this.label25.Location = new Point(16, 194);
            this.label25.Name = "label25";
            this.label25.Size = new Size(210, 17);
            this.label25.Text = "(Press Today Refresh to activate setting)";
            this.label25.TextAlign = ContentAlignment.TopCenter;
            // 
            // label24
            // 
            this.label24.Font = new Font("Tahoma", 10F, FontStyle.Bold | FontStyle.Underline);
            this.label24.Location = new Point(37, 220);
            this.label24.Name = "label24";
            this.label24.Size = new Size(167, 16);
            this.label24.Text = "STARTMENU SETTING";
            this.label24.TextAlign = ContentAlignment.TopCenter;
            // 
            // startmenu_custom
            // 
            this.startmenu_custom.Location = new Point(26, 268);
            this.startmenu_custom.Name = "startmenu_custom";
            this.startmenu_custom.Size = new Size(70, 22);
            this.startmenu_custom.TabIndex = 12;
            this.startmenu_custom.TabStop = false;
            this.startmenu_custom.Text = "Custom";
            this.startmenu_custom.CheckedChanged += new EventHandler(this.startmenu_custom_CheckedChanged);
            // 
            // startmenu_classic
            // 
            this.startmenu_classic.Location = new Point(26, 244);
            this.startmenu_classic.Name = "startmenu_classic";
            this.startmenu_classic.Size = new Size(70, 22);
            this.startmenu_classic.TabIndex = 11;
            this.startmenu_classic.TabStop = false;
            this.startmenu_classic.Text = "Classic";
            this.startmenu_classic.CheckedChanged += new EventHandler(this.startmenu_classic_CheckedChanged);
            // 
            // myenter
            // 
            this.myenter.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.myenter.Location = new Point(77, 155);
            this.myenter.Name = "myenter";
            this.myenter.Size = new Size(80, 30);
            this.myenter.TabIndex = 1;
            this.myenter.Text = "Enter";
            this.myenter.Click += new EventHandler(this.myenter_Click);
            // 
            // mytitle
            // 
            this.mytitle.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.mytitle.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            this.mytitle.Location = new Point(34, 111);
            this.mytitle.Name = "mytitle";
            this.mytitle.Size = new Size(170, 41);
            this.mytitle.Text = "TF3D Theme Maker by Robin";
            this.mytitle.TextAlign = ContentAlignment.TopCenter;
            // 
            // myversion
            // 
            this.myversion.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.myversion.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.myversion.Location = new Point(78, 189);
            this.myversion.Name = "myversion";
            this.myversion.Size = new Size(79, 20);
            this.myversion.Text = "v3.64";
            this.myversion.TextAlign = ContentAlignment.TopCenter;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = (Image)resources.GetObject("pictureBox3.Image");
            this.pictureBox3.Location = new Point(102, 78);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new Size(32, 32);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.ClientSize = new Size(240, 348);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.myenter);
            this.Controls.Add(this.mytitle);
            this.Controls.Add(this.myversion);
            this.Controls.Add(this.pictureBox3);
            this.KeyPreview = true;
            this.Menu = this.mainMenu1;
            this.Name = "Form1";
            this.Text = "IxsaBex";
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage10.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.tabPage11.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tabPage12.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.tabPage7.ResumeLayout(false);
            this.tabPage8.ResumeLayout(false);
            this.tabPage6.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage9.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private MainMenu mainMenu1;
        private MenuItem myTRefresh;
        private MenuItem myMenu;
        private MenuItem mySoftReset;
        private MenuItem myExit;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private PictureBox pictureBox1;
        private Label label46;
        private ProgressBar progressBar1;
        private Button myDeploy;
        private Label label1;
        private ListBox listBox1;
        private ComboBox comboBox1;
        private CheckBox checkBox5;
        private TabPage tabPage10;
        private NumericUpDown numericUpDown5;
        private Label label61;
        private ListBox listBox2;
        private Label label59;
        private Button myTaskReset;
        private Button myTaskDeploy;
        private ComboBox comboBox9;
        private Label label58;
        private Label label57;
        private TabPage tabPage4;
        private ProgressBar progressBar4;
        private Label label17;
        private Label label8;
        private Button myFastRestoreO;
        private Label label60;
        private CheckBox checkBox3;
        private CheckBox checkBox2;
        private CheckBox checkBox1;
        private Button myRestoreT;
        private Button myBackupT;
        private Label label14;
        private Label label11;
        private Button myRestoreO;
        private TextBox textBox3;
        private Label label13;
        private Label label15;
        private TabPage tabPage5;
        private CheckBox checkBox6;
        private RadioButton radioButton2;
        private RadioButton radioButton1;
        private Label label49;
        private TextBox textBox5;
        private Label label22;
        private Button myTimeView;
        private Button myTimeDeactivate;
        private Button myTimeActivate;
        private TreeView treeView3;
        private ComboBox comboBox5;
        private Label label21;
        private Label label16;
        private TabPage tabPage11;
        private Button myShakeBtn;
        private Label label64;
        private TrackBar trackBar1;
        private RadioButton radioButton6;
        private RadioButton radioButton5;
        private Panel panel1;
        private TextBox myShakeText;
        private RadioButton radioButton4;
        private RadioButton radioButton3;
        private Label label63;
        private Label label62;
        private TabPage tabPage12;
        private NumericUpDown numericUpDown13;
        private Label label73;
        private Button myWM65Reset;
        private CheckBox checkBox9;
        private CheckBox checkBox8;
        private CheckBox checkBox7;
        private Button myWM65Convert;
        private ComboBox comboBox12;
        private Label label71;
        private ComboBox comboBox11;
        private ComboBox comboBox10;
        private Panel panel2;
        private Label myWM65color;
        private Label label72;
        private Label label66;
        private Label label67;
        private Label label68;
        private NumericUpDown numericUpDown6;
        private NumericUpDown numericUpDown7;
        private NumericUpDown numericUpDown12;
        private Label label65;
        private Label label69;
        private Label label70;
        private TabPage tabPage7;
        private Label label51;
        private ComboBox comboBox8;
        private Label label40;
        private Label label41;
        private Label label42;
        private Button myColorActivate;
        private NumericUpDown numericUpDown4;
        private NumericUpDown numericUpDown3;
        private NumericUpDown numericUpDown2;
        private Label myTaskColor;
        private CheckBox checkBox4;
        private Label label28;
        private Label myPointer;
        private Label label27;
        private NumericUpDown numericUpDown1;
        private Label label26;
        private PictureBox pictureBox2;
        private TabPage tabPage8;
        private Label label39;
        private Label label38;
        private Label label34;
        private Button myFontRead;
        private Label label37;
        private Button myFontActivate;
        private Label myFontColor;
        private Label label33;
        private NumericUpDown numericUpDown9;
        private NumericUpDown numericUpDown10;
        private NumericUpDown numericUpDown11;
        private TabPage tabPage6;
        private Label label30;
        private Button myPRead;
        private Label label32;
        private Label label31;
        private NumericUpDown numericUpDown8;
        private Label label29;
        private Label label23;
        private Label label10;
        private TextBox textBox2;
        private Button myPText;
        private TabPage tabPage2;
        private Label label47;
        private Label label7;
        private Button myCaptureLoad;
        private ProgressBar progressBar2;
        private Label label5;
        private ComboBox comboBox3;
        private Button myCapture;
        private Label label4;
        private TextBox textBox1;
        private Label label3;
        private Label label2;
        private ComboBox comboBox2;
        private Button myDelete;
        private TreeView treeView1;
        private Label label6;
        private Label label20;
        private TabPage tabPage3;
        private Label label56;
        private Label label55;
        private Label label54;
        private Label label53;
        private Label label48;
        private Button myCompDel;
        private Button mySaveComp;
        private Label label18;
        private TextBox textBox4;
        private ProgressBar progressBar3;
        private Label label12;
        private Button myLoadCompFile;
        private TreeView treeView2;
        private Label label9;
        private ComboBox comboBox4;
        private Label label19;
        private TabPage tabPage9;
        private Label label52;
        private TextBox textBox8;
        private Label label45;
        private Label label44;
        private TextBox textBox7;
        private ComboBox comboBox7;
        private Button mySettingAct;
        private ComboBox comboBox6;
        private Label label43;
        private TextBox textBox6;
        private Label label36;
        private Label label35;
        private Label label50;
        private Label label25;
        private Label label24;
        private RadioButton startmenu_custom;
        private RadioButton startmenu_classic;
        private Button myenter;
        private Label mytitle;
        private Label myversion;
        private PictureBox pictureBox3;
    }
}
