using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Media;
using System.Net;
using System.Resources;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace MainMenu
{
	public partial class MainForm : Form
	{
		UnicodeEncoding uniEncoding = new UnicodeEncoding();
		Stopwatch watch = new Stopwatch();
		private const int SHGFI_ICON = 0x100;
		private const int SHGFI_SMALLICON = 0x1;                
		private const int SHGFI_LARGEICON = 0x0; 
		#region Регион и АПИ
		[StructLayout (LayoutKind.Sequential)]
		public struct SHFILEINFO
		{
		    public IntPtr hIcon;
		    public int iIcon;
		    public uint dwAttributes;
		    /// <summary>
		    /// The field sizes must match the native SHFILEINFO, or the fields after them are read
		    /// from the wrong offsets.
		    /// </summary>
		    [MarshalAs (UnmanagedType.ByValTStr, SizeConst=256)] public string szDisplayName;
		    [MarshalAs (UnmanagedType.ByValTStr, SizeConst=80)] public string szTypeName; 
		}

		[DllImport("Shell32.dll", EntryPoint = "SHGetFileInfo")] public static extern IntPtr SHGetFileInfo( 
		 string pszPath, 
		 uint dwFileAttributes, 
		 ref SHFILEINFO psfi, 
		 int cbFileInfo, 
		 uint uFlags );

		#endregion

		private int _size = 25;
		private int _sizeMove = 27;
		private int _iconNumber = 1;
		private int _rowLastIcon = 10;
		private int _rowLength = 10;
		private int _x = 50;
		private int _xQ = 50;
		private int _yQ = 2;
		private int _yQMove = 27;
		
		private bool cdStatus = true;
		
		private List<string> list = new List<string>();	
		public string file;
		public string filePath;
		public string path;
		
		[DllImport("user32.dll")]
		private static extern void LockWorkStation();

		[DllImport("winmm.dll")]
		public static extern int mciSendString(string strCommand,
			StringBuilder strReturnString, int cchReturn, IntPtr hwndCallback); 
		
		public Process processToStart = new Process();
		
		public MainForm()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
			ShowInTaskbar = false;
			MinimizeBox = false;
			MaximizeBox = false;
			
			// Установить всплывающую подсказку.
			string st = "\r\n    示 例 团 队 \r\n        汉化 \r\n QQ0000000000";
			toolTip1.SetToolTip(this.pictureBox6, st);
		}
		
		public void OpenProgramFolder(string fpath)
		{
			try 
			{ 
				string TrPath = Convert.ToString(Directory.GetParent(fpath));
				
			    //Open Windows explorer to where the file is located
			    Process.Start(TrPath);
			    
			    // Hiding window and its menu
			    Hide();
				// Keeps the Show and Hide items opposite to each other, following whether the form
				// is visible.
				mnuShow.Enabled = true;
				mnuHide.Enabled = false;
				} 
  			catch (Exception ex) 
				{ 
 				MessageBox.Show(ex.Message); 
				 } 
		}
		
		public void StartProgram(string ffile)
		{
			try 
			{ 
			    //Start the selected file
			    Process.Start(ffile);
			    
			    // Hiding window and its menu
			    Hide();
				mnuShow.Enabled = true;
				mnuHide.Enabled = false;
				} 
  			catch (Exception ex) 
				{ 
 				MessageBox.Show(ex.Message); 
				 } 
		}

        /// <summary>
        /// Заполняется панель ярлыками
        /// </summary>
		void MainFormLoad(object sender, EventArgs e)
		{
			// The scan root and the drive are taken from the current directory, not from the exe
			// location.
			path = Directory.GetCurrentDirectory();
			DriveInfo drv = new DriveInfo(path);
            getDriveSize();
            GetAllExe(drv);
            defaultPosition();
		}
		private void GetAllExe(DriveInfo drv)
		{
			watch.Start();
			_rowLastIcon = 25;
            _rowLength = 25;
            string[] allfoundFiles = GetFiles(path,"*.exe").ToArray();
                Array.Sort(allfoundFiles);
			        foreach (string file in allfoundFiles)
			        {
			            // The path is normalised to backslashes so the folder checks below match.
			            string winFile = file.Replace(Path.DirectorySeparatorChar, '\\');
			            // Files under App, Data or Other folders, folders starting with %, and
			            // files with no icon are never shown.
			            if (winFile.Contains("\\App\\") | winFile.Contains("\\Data\\") | winFile.Contains("\\Other\\") | winFile.Contains("\\%") | IconHandler.IconCount(file)==0)
                        { 
			            }
			            else
			            {
			                    // _iconNumber only grows when CreateIcon succeeds, so a file that
			                    // fails leaves no gap in the grid.
			                    if (_iconNumber <= _rowLastIcon)
			                    {
			                    	watch.Stop();
			                        CreateIcon(file, ref _xQ, ref _yQ);
			                        watch.Start();
			                    }	                
			                    else
			                    {
			                    	_xQ = _x;
			                        // A new row starts at x = _x and y = completed rows × 27. With
			                        // 25 per row, the 26th icon goes to y = (25 / 25) × 27 = 27
			                        // and the 51st to y = 54. The first row keeps _yQ = 2.
			                        _yQ = ((_rowLastIcon / _rowLength) * _yQMove);
			                        _rowLastIcon += _rowLength;
			                        watch.Stop();
									CreateIcon(file, ref _xQ, ref _yQ);
			                        watch.Start();
			                    } 
			            }
			        }
			watch.Stop();
			watch.Reset();
			// The icon and the volume label are only read when the drive is ready. If autorun.ico
			// is missing or unreadable, the icon falls back to the one embedded in frmAbout.
			if (drv.IsReady)
              
            {
			    //Получаем из программы иконку
                try
                {
                    Icon appicon = new Icon(Path.Combine(path, "autorun.ico"));
                    Icon = appicon;
                    notifyIcon1.Icon = appicon;
                }
                catch
                {
                    //Получаем ресурс иконку
                    ResourceManager resourceManager = new ResourceManager(typeof(frmAbout));
                    Icon appicon = (Icon)resourceManager.GetObject("$this.Icon");
                    Icon = appicon;
                    notifyIcon1.Icon = appicon;
                }
                toolStripTextBox1.Text = drv.VolumeLabel + "  " + path;
            }		
		}
		
		/// <summary>
		/// Файлы по маске в папке и во всех её подпапках, кроме папок, которые нельзя прочитать
		/// </summary>
		private static List<string> GetFiles(string folder, string mask)
		{
			List<string> files = new List<string>();
			try
			{
				// If this folder can't be listed, its whole subtree is skipped. Other exceptions,
				// such as a path that is too long, still propagate.
				files.AddRange(Directory.GetFiles(folder, mask));
				foreach (string dir in Directory.GetDirectories(folder))
					files.AddRange(GetFiles(dir, mask));
			}
			catch (UnauthorizedAccessException)
			{
			}
			return files;
		}
		
		public string RemoveStart(String input, String strStr)
		{
		    // Разбиваем строку по символу '#'
		    string[] A = input.Split('#');
		    // The input must contain '#'. Otherwise A[1] throws IndexOutOfRangeException.
		    input = A[1];
		    // Возвращаем часть строки после первого '#'
		    return input;
		}
		
		public void defaultPosition()
		{
			if(!Visible || !this.Focus())
			{TopMost = true;this.Focus();Show();Activate();}
			// Puts the form in the bottom-right corner of the working area, which excludes the
			// taskbar. For example, 1920 − 57 gives x = 1863 for a form 57 pixels wide.
			Location = new Point(Screen.GetWorkingArea(this).Width- Size.Width,Screen.GetWorkingArea(this).Height-Size.Height);
		}
		
		private void CreateIcon(string file, ref int _xQ, ref int _yQ)
		{	
			// Any failure for one file is swallowed, and the position does not advance for it.
			try{
				// The icon is disposed after ToBitmap, because the bitmap is a separate copy.
				Icon icon = Icon.ExtractAssociatedIcon(file);
                PictureBox pic = new PictureBox();
                pic.Name = file;
                pic.Tag = file;
                pic.Text = file;
	            pic.SizeMode = PictureBoxSizeMode.Zoom;
	            pic.Size = new Size(_size, _size);
	            pic.Location = new Point(_xQ, _yQ);		
	            pic.Cursor = Cursors.Hand;
	            pic.MouseClick += new MouseEventHandler(this.PictureBox_Click);
		        toolTip1.SetToolTip(pic, file);
                pic.Image = icon.ToBitmap();
                Controls.Add(pic);	
	            _xQ += _sizeMove;
	            _iconNumber += 1;
	            icon.Dispose();
			} 
			catch (Exception) 
			{
			}
		}

		private void PictureBox_Click(object sender, MouseEventArgs e)
		{
			switch (e.Button)
			{
				case MouseButtons.Left:
					PictureBox MyPicBoxLeft = (PictureBox)sender;
					// Tag holds the full exe path. A left click runs it, and a right click opens
					// its folder.
					this.StartProgram((string) MyPicBoxLeft.Tag); // sender under the mouse pointer
				    break;
				case MouseButtons.Right:
					PictureBox MyPicBoxRight = (PictureBox)sender;
					this.OpenProgramFolder((string) MyPicBoxRight.Tag); // sender under the mouse pointer
					break;					
			}
		}
		void ExitMainMenuClick(object sender, EventArgs e)
		{
			// Disposing the form also disposes components, which includes notifyIcon1, so the tray
			// icon goes away and Application.Run returns.
			Dispose(); // не рекомендуется, но для этого случая вполне приемлемо!
			
		}

		void MnuShowClick(object sender, EventArgs e)
		{
			if (!this.Focus())
			{TopMost = true;this.Focus();Activate();Show();}
			defaultPosition();
		}
		void MnuHideClick(object sender, EventArgs e)
		{
			this.Hide();
			ShowInTaskbar = false;
			mnuShow.Enabled = true;
			mnuHide.Enabled = false;
		}
		void MainFormFormClosing(object sender, FormClosingEventArgs e)
		{
			if (e.CloseReason == CloseReason.UserClosing)
			{
				// Closing by the user only hides the form. Exiting goes through Dispose or
				// Application.Exit.
				e.Cancel = true;
			    this.Hide();
				mnuShow.Enabled = true;
				mnuHide.Enabled = false;
		    }
		}
		void AboutToolClick(object sender, EventArgs e)
		{
			using (frmAbout f = new frmAbout()) 
            { 

                f.ShowDialog(); 
            
            }  

		}
		void NotifyIcon1MouseMove(object sender, MouseEventArgs e)
		{
			getDriveSize();	
		}
		
		private void getDriveSize()
		{
			DriveInfo drv = new DriveInfo(path); //диск с запущенным exe
			// Bytes become whole megabytes. Above 1024 MB it switches to whole gigabytes, so 3500
			// MB shows as "3GB". Exactly 1024 stays "1024MB".
			long DriveFreeSpace = (drv.AvailableFreeSpace) / 1048576; // количество свободной памяти в мегабайтах                
			string DriveFreeSpace2 = DriveFreeSpace + "MB";
			if (DriveFreeSpace > 1024)
			{
				DriveFreeSpace = DriveFreeSpace / 1024;
				DriveFreeSpace2 = DriveFreeSpace + "GB";
			}
			notifyIcon1.Text = drv.VolumeLabel+ "\n " 
                              + drv.Name
                              + "\n Free space—"                              
                              + DriveFreeSpace2;
		}
		void MainFormClick(object sender, EventArgs e)
		{
			// Close() raises FormClosing with UserClosing, so MainFormFormClosing hides the form
			// instead of closing it.
			Close();
		}

		void NotifyIcon1MouseClick(object sender, MouseEventArgs e)
		{
			
			switch (e.Button) //Queries which mouse button was pressed to the containig object.
			{
				case MouseButtons.Left:
			// If Focus() fails, the form counts as hidden, so a left click shows it. Otherwise it
			// hides. The right button is left to the context menu.
			if (!Visible || !this.Focus())
				{
			mnuShow.Enabled = false;
			mnuHide.Enabled = true;
			defaultPosition();
				}
			else
				{
			this.Hide();
			mnuShow.Enabled = true;
			mnuHide.Enabled = false;
				}
				    break;
			}
		}
		
		void MyUSBFolderClick(object sender, EventArgs e)
		{
			DriveInfo drv = new DriveInfo(path); //диск с запущенным exe
			Process.Start("explorer.exe", "/e," + drv.Name);
		}
		
		void MyKompClick(object sender, EventArgs e)
		{
			Process.Start("explorer.exe", "/e,::{20D04FE0-3AEA-1069-A2D8-08002B30309D}");
		}
		void ПолучитьПолныйПутьКФайлуClick(object sender, EventArgs e)
		{
			OpenFileDialog openFileDialog1 = new OpenFileDialog();
			DialogResult result = openFileDialog1.ShowDialog();
			if (result == DialogResult.OK)// Test result.
			    {
			   Clipboard.SetText(openFileDialog1.FileName);
			    }
		}
		
		void ПапкаНазначения_Click(object sender, EventArgs e)
		{	
			Process.Start("explorer.exe", "/e," + path);
		}
		void сравнитьMD5_Click(object sender, EventArgs e)
		{
			using (Form1 f = new Form1()) 
            { 

                f.ShowDialog(); 
            
            }  
		}
		
		void PictureBox6Click(object sender, EventArgs e)
		{
			try
			{
				SoundPlayer strzal = new SoundPlayer(@"C:\WINDOWS\Media\ringin.wav");
        		strzal.Play();
			}
			catch(Exception)
			{
			}
		}
		void ShowCalendar()
		{
			MainCalendar frm = new MainCalendar();
			frm.Show();
		}
		
		void ЕстьЛиИнтернетToolStripMenuItemClick(object sender, EventArgs e)
		{
			try
			{
				
				// Success only means the name resolved, which can come from a cached answer.
				Dns.GetHostEntry("www.google.com");
		    	MessageBox.Show("Интернет соединение присутствует");
			}
			catch
			{
				MessageBox.Show("Интернет соединение отсутствует \n \n Проверьте параметры и попробуйте снова");
			}
		}
		
		void ToolStripMenuItem1Click(object sender, EventArgs e)
		{
	// Code for date
			ShowCalendar();
		}
		private void killOtherProcess()
		{
			try
			{   
				string[] allfolderproc = Directory.GetDirectories(path, "**", SearchOption.AllDirectories);
			    Array.Sort(allfolderproc);
			    foreach (string dirproc in allfolderproc)
			    {
			    	string[] Exefileproc = Directory.GetFiles(dirproc, "*.exe ", SearchOption.TopDirectoryOnly);
			    	foreach(string Exeprocess in Exefileproc)
			    	{
			    		string ExeName = Path.GetFileNameWithoutExtension(Exeprocess);
			        	Process[] processes = Process.GetProcessesByName(ExeName);
				    	foreach (var process in processes)
				    	{
				    		process.Kill();
				    	}						        
			    	}
			    }
			} 
			catch (Exception ex) 
			{ 
			 MessageBox.Show(ex.Message);
			}			
		}
		
		void ShutdownToolStripMenuItemClick(object sender, EventArgs e)
		{
			try
			{   
			ExitWindows.Shutdown(ExitWindows.ShutdownMethod.PowerOff);
			} 
			catch (Exception ex) 
			{ 
			 MessageBox.Show(ex.Message);
			}
		}
		
		void LogOffToolStripMenuItemClick(object sender, EventArgs e)
		{
			try
			{  
			ExitWindows.Shutdown(ExitWindows.ShutdownMethod.LogOff);
			} 
			catch (Exception ex) 
			{ 
			 MessageBox.Show(ex.Message);
			}
		}
		
		void RebootToolStripMenuItemClick(object sender, EventArgs e)
		{
			try
			{   
			ExitWindows.Shutdown(ExitWindows.ShutdownMethod.Reboot);
			} 
			catch (Exception ex) 
			{ 
			 MessageBox.Show(ex.Message);
			}
		}
		
		void LockToolStripMenuItemClick(object sender, EventArgs e)
		{
			try
			{   
			LockWorkStation();
			} 
			catch (Exception ex) 
			{ 
			 MessageBox.Show(ex.Message);
			}
		}
		
		void ToolStripMenuItem2Click(object sender, EventArgs e)
		{
			// Processes are killed before the form is disposed, because disposing ends the message
			// loop.
			KillDriveProcesses();
			this.Dispose();
		}
		
		private void Button1Click(object sender, EventArgs e)
		{
			KillDriveProcesses();
		}
		
		public void KillDriveProcesses()
		{
	        Process[] processes = Process.GetProcesses();
			foreach (var process in processes)
	        {
		        try{		        	
		        	// MainModule throws for processes it can't read, such as protected or
		        	// other-bitness ones. The catch below skips those.
		        	string procpath= process.MainModule.FileName;
		        	string selfpath = Path.GetFullPath(Application.ExecutablePath);
		        	// Processes are matched on the first two characters, the drive letter and
		        	// colon, of their image path and of the launch folder. This running exe is
		        	// always spared.
		        	string procDrive = procpath.Remove(2);
		        	string mainDrive = path.Remove(2);
		        	if (procDrive == mainDrive)
		                { if (procpath == selfpath){}
		                else{
		                process.Kill();}
					}
				}
		        catch (Exception){}
	        }
		}
		
		/// <summary>
		/// Ctrl + Q - закрывает программу при комбинации клавиш
		/// </summary>
		protected override void OnKeyDown(KeyEventArgs e)
		{
			// KeyPreview set here only affects later key presses.
			KeyPreview = true;
			Keys mod = Control.ModifierKeys;
			// Only Ctrl on its own matches, so Ctrl+Shift+Q does nothing.
			if (mod == Keys.Control)
			{
				if (e.KeyCode == Keys.Q)
				{
				   DialogResult result = MessageBox.Show("Вы действительно хотите выйти", "Выход", MessageBoxButtons.YesNo);
				   if(result==DialogResult.Yes) Application.Exit();
				}
			}
		}		
		
		void CDDVDToolStripMenuItemClick(object sender, EventArgs e)
		{
			// cdStatus starts as closed and tracks only commands sent from here. A door moved by
			// other means puts the toggle out of step.
			if (cdStatus) // Если диск закрыт, то открываем привод,
			{//иначе закрываем		
			mciSendString("set CDAudio door open", null, 0, IntPtr.Zero);
			cdStatus = false;
			} else
			{
				mciSendString("set CDAudio door closed", null, 0, IntPtr.Zero);
				cdStatus = true;
			}
		}

		void ScanFolderClick(object sender, EventArgs e)
		{
			DriveInfo drv = new DriveInfo(path);
			getDriveSize();
			
			for (int j = 0; j < Controls.Count; j++)
			{
				PictureBox OtherPB = Controls[j] as PictureBox;
  				// pictureBox6 is the fixed logo and is never removed; every other PictureBox is a
  				// launcher icon from the last scan.
  				if (OtherPB != null && Controls[j].Name != "pictureBox6")
  				{
  					this.Controls.RemoveAt(j);
					// The tooltip is cleared and the image disposed before the box itself, so
					// neither keeps a reference to the disposed control.
					toolTip1.SetToolTip(OtherPB, null);
					OtherPB.Image.Dispose();
					OtherPB.Dispose();
                    // RemoveAt shifts the next control down into slot j, so j steps back to look
                    // at that slot again instead of skipping it.
                    j = j - 1;				
  				}
			}
			// GetAllExe sets both row values to 25 again, so the layout after a rescan matches the
			// first scan.
			_iconNumber = 1;
            _rowLastIcon = 10;
            _rowLength = 10;
            _x = 50;
            _xQ = 50;
            _yQ = 2;
			GetAllExe(drv);

			Show();
		}
		void ContextMenuStrip1Opening(object sender, CancelEventArgs e)
		{
			ShowInTaskbar = false;
		}

		[STAThread]
		public static void Main(string[] args)
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new MainForm());
		}
	}
}
