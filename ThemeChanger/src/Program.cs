using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.IO;
using System.Reflection;
using Microsoft.Win32;
using System.Linq;

namespace Theme_Changer
{
	class Program
	{
        public const int HWND_BROADCAST = 0xFFFF;
        public const int WM_WININICHANGE = 0x001A;

		[StructLayout(LayoutKind.Sequential)]
		public struct SystemTime
		{
			public short m_year;
			public short m_month;
			public short m_dayOfWeek;
			public short m_day;
			public short m_hour;
			public short m_minute;
			public short m_second;
			public short m_milliseconds;

			public SystemTime(DateTime value)
			{
				m_year = (short)value.Year;
				m_month = (short)value.Month;
				m_dayOfWeek = (short)value.DayOfWeek;
				m_day = (short)value.Day;
				m_hour = (short)value.Hour;
				m_minute = (short)value.Minute;
				m_second = (short)value.Second;
				m_milliseconds = (short)value.Millisecond;
			}
		}
	    static void Main(string[] args)
	    {
            //Obtain random number generator
            Random random = new Random();

            //Declare DirectoryInfo objects
            DirectoryInfo di;
            FileInfo[] fiArr;
            DirectoryInfo[] diArr;
            string folder;
            bool inOrder = false;

            //Declare temp file strings and get path of the executable
            string filename = "", tempfile = "";
            Boolean onlyWallpaper = true;

            //Declare Registry Key for writing to other programs
            RegistryKey k = null;
            string installdir;
            string itemFolder = "";
            installdir = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
            string timerPath = installdir + "\\Timer.ini";
            string pathsav = installdir + "\\Timer.bak";

            //Open files
            FileInfo timerFile = new FileInfo(timerPath);
            FileInfo safety = new FileInfo(pathsav);
            if (!timerFile.Exists)
            {
                return;
            }
            StreamWriter tempwrite = safety.CreateText();
            // The settings file is read line by line in a fixed layout: wallpaper folder, schedule
            // code, "Random" or anything else for in order, the saved wallpaper index, then pairs
            // of component folder name and saved index. Every value read is echoed to Timer.bak so
            // the file can be rebuilt with updated indexes.
            StreamReader read;
            read = new StreamReader(timerPath);

            //Get first folder to change things
            string wallpaperFolder = read.ReadLine();
            tempwrite.WriteLine(wallpaperFolder);

            //Get time to schedule theme change
            string time = read.ReadLine();
            tempwrite.WriteLine(time);

            //Read whether wallpapers change in order
            String lineorder = read.ReadLine();
            tempwrite.WriteLine(lineorder);
            if (lineorder == "Random")
            {
                inOrder = false;
            }
            else
            {
                inOrder = true;
            }

            //Read number of last wallpaper in folder
            String input = read.ReadLine();
            // Convert.ToInt16 returns 0 for a null line, so a missing index starts from the first
            // item, while non-numeric text throws.
            int inputnumber = Convert.ToInt16(input);

            //Check to see if home is waking up the phone
            k = Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Today\\Max", true);
            // The cast assumes "autowake" exists as a DWORD; a missing value gives null and the
            // cast throws.
            int autowake = (int)k.GetValue("autowake");
            if (autowake == 1)
            {
                SetSystemPowerState(null, POWER_STATE_ON, POWER_FORCE);
            }
            k.Close();

            //Obtain Wallpapers stored on the device
            di = new DirectoryInfo(wallpaperFolder);

            if (!di.Exists)
            {
                throw new ArgumentException("source dir doesn't exist..");
            }
            fiArr = di.GetFiles("*.*");

		    //Select the next wallpaper file
		    int x = 0;
		    if (inOrder)
		    {
		       // Files ending in ".cache" are skipped, so only the first x slots of notCached are
		       // filled; files copies just those before sorting.
		       String[] notCached = new String[fiArr.Length];
		       foreach (FileInfo fi1 in fiArr)
		       {
                    if (!fi1.Name.EndsWith(".cache"))
                    {
		                notCached[x] = fi1.FullName;
		                x++;
                    }
		       }
			   string[] files = new String[x];
			   for (int j = 0; j < x; j++)
			   {
				   files[j] = notCached[j];
			   }
			   // Sorting by full path gives a stable order between runs, which is what makes the
			   // saved index meaningful.
			   IEnumerable<string> sortedNames = from s in files
												 orderby s
												 select s;
				x=0;
               // A saved index past the end (after wallpapers were removed) wraps to the first
               // file, as the last one does. Without a file (an empty folder, or only ".cache"
               // files) the wallpaper stays as it is and the run goes on with the components.
               if (inputnumber >= files.Length)
               {
                   inputnumber = 0;
               }
               foreach (string name in sortedNames)
                {
                     if (x == inputnumber)
                     {
                          //This is the next wallpaper
                          filename = name;
                          System.IO.File.Copy(filename, "Windows\\HomeBackground.img", true);

                          // Wraps to 0 after the last file; with 3 files, index 2 is used and 0 is
                          // saved.
                          if (inputnumber >= (files.Length - 1))
                          {
                             inputnumber = 0;
                          }
                          else
                          {
                              inputnumber++;
                          }
                         break;
                     }
                     x++;
                }

                // Both HTC Manila background values point to the source file, not to the copy
                // under Windows.
                if (filename != "")
                {
                    k = Registry.CurrentUser.OpenSubKey("Software\\HTC\\Manila", true);
                    k.SetValue("CachedBackgroundPath", filename, RegistryValueKind.String);
                    k.SetValue("HomeBackgroundPath", filename, RegistryValueKind.String);
                    k.Close();
                }
                tempwrite.WriteLine(Convert.ToString(inputnumber));
                fiArr = null;
                di = null;
                //End of Wallpaper Changing Code

		        //Getting theme folders
		        folder = read.ReadLine();
		        if (folder != null)
		        {
		        do
	                {
                        // Any component folder other than "Wallpaper" marks the today screen for
                        // a refresh after copying.
                        if (folder != "Wallpaper")
                        {
                            onlyWallpaper = false;
                        }
                        //Obtain index of the next component
                        input = read.ReadLine();
                        tempwrite.WriteLine(folder);
                        // The name is written before the index so Timer.bak keeps the name/index
                        // pair order of Timer.ini.
                        inputnumber = Convert.ToInt16(input);

	                    tempfile = installdir + "\\Components\\" + folder;

	                    //Open each component folder
	                    di = new DirectoryInfo(tempfile);
	                    diArr = di.GetDirectories();
	                    if (diArr.Length == 0)
	                    {
	                        // An empty component folder changes nothing; the run goes on with
	                        // the next folder.
	                        tempwrite.WriteLine("0");
	                        folder = read.ReadLine();
	                        continue;
	                    }
	                    // A saved index past the end (after item folders were removed) wraps to the
	                    // first folder.
	                    if (inputnumber >= diArr.Length)
	                    {
	                        inputnumber = 0;
	                    }
	                    String[] folderTemp = new String[diArr.Length];
	                    int i = 0;
	                    foreach (DirectoryInfo item in diArr)
	                    {
	                        folderTemp[i] = item.FullName;
	                        i++;
	                    }

					    i = 0;
				        IEnumerable<string> sortedFolders = from s in folderTemp
														    orderby s
														    select s;

	                    foreach (string path in sortedFolders)
	                    {
	                        // No break here, so every sorted folder is walked; the index is in range
	                        // after the wrap above.
	                        if (i == inputnumber)
	                        {
	                            itemFolder = path;
	                        }
				            i++;
	                    }

                        // Same wrap rule as the wallpaper index, counted over subfolders.
                        if (inputnumber >= (diArr.Length - 1))
                        {
                            inputnumber = 0;
                        }
                        else
                        {
                            inputnumber++;
                        }
                        tempwrite.WriteLine(Convert.ToString(inputnumber));

	                    //Open the exact folder
                        di = new DirectoryInfo(itemFolder);
                        fiArr = di.GetFiles("*.*");

                        //Copy component files
                        foreach (FileInfo compFile in fiArr)
                        {
                            tempfile = "\\Windows\\" + compFile.Name;

                            // Clearing read-only or similar attributes on the source is best
                            // effort; failure is ignored so the copy still runs.
                            try
                            {
                                compFile.Attributes = FileAttributes.Normal;
                            }
                            catch
                            {
                            }

                            // Each file copy is independent; one failure, such as a locked target,
                            // does not stop the rest.
                            try
                            {
                                compFile.CopyTo(tempfile, true);
                            }
                            catch
                            {
                            }
                        }

                        //Go to next folder
                        folder = read.ReadLine();

	                } while (folder != null);
	                di = null;
	                diArr = null;
	                fiArr = null;

			    }

                read.Close();
            }
            else
            {
                int number;
                int l;
                // Only a folder with a file that is not ".cache" is drawn from; else nothing changes.
                bool retry = fiArr.Any(f => !f.Name.EndsWith(".cache"));
                while (retry)
                {
                    retry = false;
                    // Next(0, Length) picks 0 to Length-1; if the pick is a ".cache" file the loop
                    // draws again.
                    number = random.Next(0, fiArr.Length);

                    l = 0;
                    foreach (FileInfo fi1 in fiArr)
                    {
                        if (l == number)
                        {
                            if (!fi1.Name.EndsWith(".cache"))
                            {
                                k = Registry.CurrentUser.OpenSubKey("Software\\HTC\\Manila", true);
                                k.SetValue("CachedBackgroundPath", fi1.FullName, RegistryValueKind.String);
                                k.SetValue("HomeBackgroundPath", fi1.FullName, RegistryValueKind.String);
                                fi1.CopyTo("Windows\\HomeBackground.img", true);
                                k.Close();
                            }
                            else
                            {
                                retry = true;
                                break;
                            }
                        }

                        l++;
                    }
                }
                // Random mode always saves index 0, so switching back to in order starts at the
                // first file.
                tempwrite.WriteLine("0");
                fiArr = null;
                di = null;
                //End of Wallpaper Changing Code

		        //Getting theme folders
		        folder = read.ReadLine();
		        if (folder != null)
		        {
		            do
	                {
                        if (folder != "Wallpaper")
                        {
                            onlyWallpaper = false;
                        }
                        //Skip the stored component index
                        read.ReadLine();
                        tempwrite.WriteLine(folder);
                        tempwrite.WriteLine("0");

	                    tempfile = installdir + "\\Components\\" + folder;

	                    di = new DirectoryInfo(tempfile);
	                    diArr = di.GetDirectories();
		                // An empty component folder gives 0 and no subfolder matches, so nothing
		                // is copied for it.
		                number = random.Next(0, diArr.Length);
		                l = 0;
		                foreach (DirectoryInfo item in diArr)
		                {
		                    if (l == number)
		                    {
		                        fiArr = item.GetFiles("*.*");

		                        //Copy component files
		                        foreach (FileInfo compFile in fiArr)
		                        {
		                            tempfile = "\\Windows\\" + compFile.Name;

		                            try
		                            {
		                                compFile.Attributes = FileAttributes.Normal;
		                            }
		                            catch
		                            {
		                            }
	
		                            try
		                            {
		                                compFile.CopyTo(tempfile, true);
		                            }
		                            catch
		                            {
		                            }
		                        }
		                    }

		                    l++;
		                }
	                    //Go to next folder
	                    folder = read.ReadLine();

                    } while (folder != null);
                    di = null;
                    diArr = null;
                    fiArr = null;
			    }

                read.Close();
		    }
		    
			//Write file backup to Timer.ini
	        tempwrite.Close();
            // Timer.ini is replaced by deleting it and copying the backup over; CopyTo without
            // overwrite needs the original gone first.
            timerFile.Delete();
            timerFile = null;
            safety.CopyTo(timerPath);
            safety.Delete();
		             
            //Lets reset todayscreen for objects
            if (!onlyWallpaper)
            {
                RegistryKey k2;
                k2 = Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Today\\Max", true);
                // The cast assumes "v2.1" exists as a DWORD under the Today\Max key.
                int v21 = (int)k2.GetValue("v2.1");
                if (v21 == 1)
                {
                    File.Copy(installdir + "\\Settings\\v2.1\\22bb3b19_manila", "Windows\\22bb3b19_manila", true);
                }
	            k2.Close();
	            RegistryKey k3;
				k3 = Registry.LocalMachine.OpenSubKey("Software\\Microsoft\\Today\\Items\\TouchFLO 3D", true);
				// Disabling the today item and broadcasting WM_WININICHANGE, then enabling it and
				// broadcasting again, makes the today screen reload the item and pick up the
				// copied component files. The order matters: the item must be off for the first
				// notification.
				k3.SetValue("Enabled", 0);
				SendMessage(GetDesktopWindow(), WM_WININICHANGE, 0xF2, 0); 
				k3.SetValue("Enabled", 1);
                SendMessage(GetDesktopWindow(), WM_WININICHANGE, 0xF2, 0);
                k3.Close();
            }
             //Schedule another instance of the program to run later
            SystemTime st = new SystemTime();
            // Schedule codes 0 to 8 map to 1, 10 and 30 minutes and 1, 2, 4, 8, 12 and 24 hours.
            // Any other value leaves st all zero, which is passed to CeRunAppAtTime as is.
            if (time == "0")
            {
                st = new SystemTime(DateTime.Now.AddMinutes(1));
            }
            if (time == "1")
            {
                st = new SystemTime(DateTime.Now.AddMinutes(10));
            }
            if (time == "2")
            {
                st = new SystemTime(DateTime.Now.AddMinutes(30));
            }
            if (time == "3")
            {
                st = new SystemTime(DateTime.Now.AddHours(1));
            }
            if (time == "4")
            {
                st = new SystemTime(DateTime.Now.AddHours(2));
            }
            if (time == "5")
            {
                st = new SystemTime(DateTime.Now.AddHours(4));
            }
            if (time == "6")
            {
                st = new SystemTime(DateTime.Now.AddHours(8));
            }
            if (time == "7")
            {
                st = new SystemTime(DateTime.Now.AddHours(12));
            }
            if (time == "8")
            {
                st = new SystemTime(DateTime.Now.AddHours(24));
            }
            // The executable name is fixed rather than taken from the running assembly, so a
            // renamed file is not rescheduled.
            CeRunAppAtTime(installdir + "\\Theme Changer.exe", ref st);
		}
		[DllImport("coredll.dll", EntryPoint = "SetSystemPowerState")]
		protected static extern uint SetSystemPowerState(string pwsSystemState, uint StateFlags, uint Options);

		protected static readonly UInt32 POWER_STATE_ON = 0x00010000;
		protected static readonly UInt32 POWER_FORCE = 0x00001000;

		[DllImport("coredll.dll", EntryPoint = "SendMessage")]
        private static extern int SendMessage(IntPtr hWnd, UInt32 msg, int wParam, int lParam); 

        [DllImport("coredll.dll", EntryPoint = "GetDesktopWindow")] 
        public static extern IntPtr GetDesktopWindow(); 

		[DllImport("coredll", EntryPoint = "CeRunAppAtTime")]
		protected static extern bool CeRunAppAtTime(string pwszAppName, ref SystemTime lpTime);
	}
}
