using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Xunit;

namespace MainMenu.Tests
{
	public class StartTests : Harness
	{
		[Fact]
		public void StartShowsEachProgramWithAnIconOutsideAppFoldersInOrder()
		{
			// Created out of order. The expected order puts a.exe before Tools/b.exe, and c.exe
			// (no icon) and X/App/d.exe are not shown.
			string second = Program("Tools/b.exe");
			string first = Program("a.exe");
			Program("c.exe", false);
			Program("X/App/d.exe");
			Run(form =>
			{
				Assert.Equal(new[] { first, second }, Icons(form));
				Assert.Contains(Folder, form.toolStripTextBox1.Text);
				string tray = Field<NotifyIcon>(form, "notifyIcon1").Text;
				Assert.Contains(new DriveInfo(Folder).Name, tray);
				// The tray text ends with the drive's free space.
				Assert.Matches("Free space—[0-9]+(MB|GB)$", tray);
				// без autorun.ico: иконка из ресурсов frmAbout
				Assert.Equal(16, form.Icon.Width);
				Assert.Same(form.Icon, Field<NotifyIcon>(form, "notifyIcon1").Icon);
			});
		}

		[Fact]
		public void StartTakesTheFoldersAutorunIcon()
		{
			File.WriteAllBytes(Path.Combine(Folder, "autorun.ico"), IconBytes(32));
			Run(form =>
			{
				Assert.Equal(32, form.Icon.Width);
				Assert.Same(form.Icon, Field<NotifyIcon>(form, "notifyIcon1").Icon);
			});
		}

		[Fact]
		public void LeftClickStartsTheProgramAndHidesTheWindow()
		{
			string program = Program("Tools/a.exe");
			Run(form =>
			{
				PictureBox icon = form.Controls.OfType<PictureBox>().Single(p => (string)p.Tag == program);
				// OnMouseClick is protected, so it is invoked through reflection.
				typeof(Control).GetMethod("OnMouseClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
					.Invoke(icon, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) });
				// The program writes ran.txt beside itself, in Tools.
				Assert.True(WaitFor(() => File.Exists(Path.Combine(Folder, "Tools", "ran.txt"))));
				Assert.False(form.Visible);
			});
			Assert.Empty(Messages);
		}

		[DllImport("libc")] static extern int chmod(string path, int mode);
		[DllImport("libc")] static extern int capget(int[] header, int[] data);
		[DllImport("libc")] static extern int capset(int[] header, int[] data);

		/// <summary>Takes from this thread root's right to read any folder (CAP_DAC_OVERRIDE, CAP_DAC_READ_SEARCH).</summary>
		static void WithoutReadOverride()
		{
			// data holds the six words capget fills for this header version. data[0] is the first
			// effective set.
			int[] header = { 0x20080522, 0 }, data = new int[6];
			Assert.Equal(0, capget(header, data));
			// Clears bits 1 and 2, the two capabilities named above.
			data[0] &= ~6;
			Assert.Equal(0, capset(header, data));
		}

		[Fact]
		public void StartShowsTheProgramsBesideAFolderItMayNotRead()
		{
			string program = Program("Tools/a.exe");
			string locked = Path.Combine(Folder, "Locked");
			Directory.CreateDirectory(locked);
			// Mode 0 denies everyone, but root ignores it until WithoutReadOverride runs on the UI
			// thread before Main.
			chmod(locked, 0);
			Run(form => Assert.Equal(new[] { program }, Icons(form)), WithoutReadOverride);
			// 0x1ED is 0755, so Dispose can delete the folder again.
			chmod(locked, 0x1ED);
		}

		[Fact]
		public void ScanShowsAnAddedProgramWithoutDuplicates()
		{
			string first = Program("a.exe");
			Run(form =>
			{
				// Added after start, so the scan must add only this one.
				string added = Program("b.exe");
				Click(form, "ScanFolder");
				Assert.Equal(new[] { first, added }, Icons(form));
			});
		}

		[Fact]
		public void ExitDisposesTheForm()
		{
			MainForm exited = null;
			Run(form =>
			{
				exited = form;
				Click(form, "ExitMainMenu");
			});
			Assert.True(exited.IsDisposed);
		}
	}

	/// <summary>
	/// 清理闪存 ends every process whose program starts with the folder's first two characters:
	/// here the folder lies at the root, its name starting with /z, where nothing else runs.
	/// </summary>
	public class CleanFlashTests : Harness
	{
		public CleanFlashTests() : base("/zmainmenu-" + Guid.NewGuid().ToString("N"))
		{
		}

		[Fact]
		public void CleanFlashEndsProgramsOnTheFolderAndDisposesTheForm()
		{
			string sleeper = Path.Combine(Folder, "sleep");
			// The copy runs from the folder, so its path starts with the folder's first two
			// characters.
			File.Copy("/bin/sleep", sleeper);
			Process running = Process.Start(sleeper, "60");
			MainForm cleaned = null;
			try
			{
				Run(form =>
				{
					cleaned = form;
					Click(form, "toolStripMenuItem2");
				});
				Assert.True(running.WaitForExit(10000));
				Assert.True(cleaned.IsDisposed);
			}
			finally
			{
				// Killed if it outlived the test so it does not linger.
				if (!running.HasExited)
					running.Kill();
			}
		}
	}
}
