using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;
using Xunit;

namespace MainMenu.Tests
{
	public class MenuTests : Harness
	{
		[Fact]
		public void AboutShowsTheNameAndVersion()
		{
			string shown = null;
			Run(form => WhileShown<frmAbout>(form, "aboutTool", about =>
				shown = about.Text + string.Concat(about.Controls.OfType<Label>().Select(label => "|" + label.Text))));
			// The expected text is the title, then each label's text after a "|".
			Assert.Equal("关于|MainMenu|版本 " + typeof(MainForm).Assembly.GetName().Version, shown);
		}

		[Fact]
		public void CompareMD5SaysWhetherThePastedSumMatches()
		{
			string file = Path.Combine(Folder, "file.txt");
			File.WriteAllText(file, "MainMenu");
			// BitConverter gives uppercase hex, while the dialog shows lowercase. The match relies
			// on ignoring case.
			string md5 = BitConverter.ToString(MD5.Create().ComputeHash(File.ReadAllBytes(file))).Replace("-", "");
			Run(form => WhileShown<Form1>(form, "сравнитьMD5", dialog =>
			{
				Func<string, string, string> compare = (path, pasted) =>
				{
					dialog.Controls["textBox1"].Text = path;
					dialog.Controls["textBox2"].Text = pasted;
					((Button)dialog.Controls["button2"]).PerformClick();
					return dialog.Controls["label3"].Text;
				};
				// The spaces around the pasted sum are trimmed.
				Assert.Equal("MD5: " + md5.ToLowerInvariant() + "\r\nMD5一致", compare(file, "  " + md5 + " "));
				Assert.EndsWith("MD5不一致", compare(file, "0" + md5.Substring(1)));
				// Blank after trimming counts as nothing pasted.
				Assert.Equal("请粘贴MD5", compare(file, " "));
				// The empty path fails File.Exists before the pasted sum is looked at.
				Assert.Equal("请选择文件", compare("", md5));
			}));
		}

		[Fact]
		public void CalendarOpensOnToday()
		{
			Run(form =>
			{
				Click(form, "toolStripMenuItem1");
				MainCalendar calendar = Application.OpenForms.OfType<MainCalendar>().Single();
				Assert.Equal("日历", calendar.Text);
				Assert.Equal(DateTime.Today, calendar.Controls.OfType<MonthCalendar>().Single().SelectionStart.Date);
				calendar.Close();
			});
		}

		[Fact]
		public void MyComputerItemsLogOffRebootPowerOffAndLock()
		{
			Run(form =>
			{
				foreach (string item in new[] { "logOffToolStripMenuItem", "rebootToolStripMenuItem", "shutdownToolStripMenuItem", "lockToolStripMenuItem" })
					Click(form, item);
			});
			Assert.Empty(Messages);
			// Log off makes no privilege calls. Reboot and power off each adjust the token, close
			// it, then exit. attributes=2 is SE_PRIVILEGE_ENABLED.
			string[] calls = Logged().Where(line => !line.StartsWith("OpenProcessToken") && !line.StartsWith("LookupPrivilegeValue")).ToArray();
			Assert.Equal(new[] {
				"ExitWindowsEx 0 0",
				"AdjustTokenPrivileges 0x1 0 luid=19 attributes=2", "CloseHandle 0x1", "ExitWindowsEx 2 0",
				"AdjustTokenPrivileges 0x1 0 luid=19 attributes=2", "CloseHandle 0x1", "ExitWindowsEx 8 0",
				"LockWorkStation" }, calls);
		}

		[Fact]
		public void CDDVDOpensThenClosesTheTray()
		{
			Run(form =>
			{
				Click(form, "cDDVDToolStripMenuItem");
				// The same item toggles the tray: open, then closed.
				Click(form, "cDDVDToolStripMenuItem");
			});
			Assert.Equal(new[] { "mciSendString set CDAudio door open", "mciSendString set CDAudio door closed" }, Logged());
		}

		[Fact]
		public void ExplorerOpensTheFolderItsDriveAndMyComputer()
		{
			string[] expected = {
				"explorer.exe /e," + Folder,
				"explorer.exe /e," + new DriveInfo(Folder).Name,
				"explorer.exe /e,::{20D04FE0-3AEA-1069-A2D8-08002B30309D}" };
			Run(form =>
			{
				foreach (string item in new[] { "ПапкаНазначения", "myUSBFolder", "myKomp" })
				{
					// The log line may arrive after Click returns, so each item waits for it
					// before the next.
					int before = Logged().Length;
					Click(form, item);
					Assert.True(WaitFor(() => Logged().Length > before), item);
				}
			});
			Assert.Empty(Messages);
			Assert.Equal(expected, Logged());
		}

		[Fact]
		public void HideShowAndCloseKeepTheProgramInTheTray()
		{
			Run(form =>
			{
				Click(form, "mnuHide");
				Assert.False(form.Visible);
				Assert.False(form.IsDisposed);
				Assert.True(Field<ToolStripItem>(form, "mnuShow").Enabled, "show enabled");
				Assert.False(Field<ToolStripItem>(form, "mnuHide").Enabled);
				Click(form, "mnuShow");
				Assert.True(form.Visible, "shown by menu");
				// Closing only hides the form, keeping it in the tray.
				form.Close();
				Assert.False(form.Visible);
				Assert.False(form.IsDisposed);
				// левый щелчок по значку в трее снова показывает окно
				form.GetType().GetMethod("NotifyIcon1MouseClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
					.Invoke(form, new object[] { null, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0) });
				Assert.True(form.Visible, "shown by tray");
			});
		}

		[Fact]
		public void FullPathOfTheChosenFileGoesToTheClipboard()
		{
			string file = Path.Combine(Folder, "chosen.txt");
			File.WriteAllText(file, "");
			Run(form =>
			{
				WhileShown<Form>(form, "получитьПолныйПутьКФайлу", dialog =>
				{
					// "owner" on the shown dialog form is the FileDialog behind it.
					FileDialog chooser = Field<FileDialog>(dialog, "owner");
					// как пользователь: сначала открыть папку, затем выбрать файл
					foreach (string typed in new[] { Folder, file })
					{
						Field<ComboBox>(chooser, "fileNameComboBox").Text = typed;
						Field<Button>(chooser, "openSaveButton").PerformClick();
					}
				});
				Assert.Equal(file, Clipboard.GetText());
			});
		}

		[Fact]
		public void InternetCheckSaysThatNoConnectionIsPresent()
		{
			Run(form => Click(form, "естьЛиИнтернетToolStripMenuItem"));
			// The text is compared exactly, including the "\n \n" spacing.
			Assert.Equal(new[] { "Интернет соединение отсутствует \n \n Проверьте параметры и попробуйте снова" }, Messages);
		}
	}
}
