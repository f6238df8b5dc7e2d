/*
 * Holds the form's shared state: per-category deploy picks, softkey values and the program folder
 * that every path in the handlers builds on. It also imports SendMessage, GetDesktopWindow and
 * ExitWindowsEx from coredll.dll.
 */
using Microsoft.Win32;
using System.IO;
using System.Windows.Forms;
using System.Reflection;
using System;
using System.Runtime.InteropServices;

namespace IxsaBex
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
        }

        // Variables
        private int[] selected_item = new int[100];
        /// <summary>
        /// Holds "category\item" per comboBox1 position, filled by listBox1's handler and read by
        /// myDeploy_Click.
        /// </summary>
        private string[] selected_path = new string[100];
        private string leftsoftkey = "";
        private string rightsoftkey = "";
        private string leftsoftpath = "";
        private string rightsoftpath = "";
        private string leftsoftarg = "";
        private string rightsoftarg = "";
        private int mysoftindex = -1;
        private int leftsoft, rightsoft;
        private int num_of_comp;
        private int[,] themecolor = new int[10, 4];
        /// <summary>
        /// Taken from the running assembly's location when the form is built.
        /// </summary>
        private string rootpath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

        [DllImport("coredll.dll", EntryPoint = "SendMessage")]
        private static extern int SendMessage(IntPtr hWnd, UInt32 msg, int wParam, int lParam);

        [DllImport("coredll.dll", EntryPoint = "GetDesktopWindow")]
        public static extern IntPtr GetDesktopWindow();

        [DllImport("coredll.dll", EntryPoint = "ExitWindowsEx")]
        private static extern bool ExitWindowsEx(UInt32 uFlags, UInt32 dwReason);
    }
}
