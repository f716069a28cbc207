using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Microsoft.CSharp;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MainMenu.Tests
{
	/// <summary>
	/// Starts MainMenu through MainForm.Main with a fresh folder as the current directory
	/// and runs a test on its UI thread. Message boxes are closed and their texts kept.
	/// </summary>
	public abstract class Harness : IDisposable
	{
		protected readonly string Folder;
		protected readonly string Log = Path.GetTempFileName();
		protected readonly List<string> Messages = new List<string>();
		/// <summary>
		/// Static, so each compiled program is built once and shared by all tests in the process.
		/// </summary>
		static readonly string programs = Path.Combine(Path.GetTempPath(), "mainmenu-programs-" + Guid.NewGuid().ToString("N"));

		protected Harness() : this(Path.Combine(Path.GetTempPath(), "mainmenu-" + Guid.NewGuid().ToString("N")))
		{
		}

		protected Harness(string folder)
		{
			Folder = folder;
			Directory.CreateDirectory(Folder);
			// Logged reads back whatever is written to the file named by STUBS_LOG.
			Environment.SetEnvironmentVariable("STUBS_LOG", Log);
		}

		public virtual void Dispose()
		{
			// Run makes Folder the current directory, which must be left before Folder is deleted.
			Directory.SetCurrentDirectory(Path.GetTempPath());
			Directory.Delete(Folder, true);
			File.Delete(Log);
		}

		/// <summary>A 1-bit .ico of the given size.</summary>
		protected static byte[] IconBytes(int size)
		{
			// Rows are padded to 32 bits. For size 16, row is 4 and image is 40 + 8 + 2*4*16 = 176
			// bytes.
			int row = (size + 31) / 32 * 4, image = 40 + 8 + 2 * row * size;
			MemoryStream stream = new MemoryStream();
			BinaryWriter writer = new BinaryWriter(stream);
			// Header: reserved 0, type 1 (icon), one image.
			writer.Write((short)0); writer.Write((short)1); writer.Write((short)1);
			writer.Write((byte)size); writer.Write((byte)size); writer.Write((byte)2); writer.Write((byte)0);
			// The image starts at 22: the 6-byte header plus one 16-byte entry.
			writer.Write((short)1); writer.Write((short)1); writer.Write(image); writer.Write(22);
			// The height is doubled because the image mask and the transparency mask are stacked.
			writer.Write(40); writer.Write(size); writer.Write(2 * size); writer.Write((short)1); writer.Write((short)1);
			// 24 zero bytes end the header and 4 give the first palette colour black, then white.
			writer.Write(new byte[28]); writer.Write(0xFFFFFF);
			writer.Write(new byte[row * size]);
			writer.Write(Enumerable.Repeat((byte)0xFF, row * size).ToArray());
			return stream.ToArray();
		}

		/// <summary>Puts a managed program at the relative path: it writes ran.txt beside itself.</summary>
		protected string Program(string relative, bool withIcon = true)
		{
			// Built once per variant and copied for every later call.
			string built = Path.Combine(programs, withIcon ? "icon.exe" : "plain.exe");
			if (!File.Exists(built))
			{
				Directory.CreateDirectory(programs);
				string icon = Path.Combine(programs, "icon.ico");
				File.WriteAllBytes(icon, IconBytes(16));
				CompilerParameters options = new CompilerParameters { GenerateExecutable = true, OutputAssembly = built };
				if (withIcon)
					options.CompilerOptions = "/win32icon:" + icon;
				CompilerResults results = new CSharpCodeProvider().CompileAssemblyFromSource(options,
					"class P { static void Main() { System.IO.File.WriteAllText(System.IO.Path.Combine(" +
					"System.AppDomain.CurrentDomain.BaseDirectory, \"ran.txt\"), \"ran\"); } }");
				Assert.Empty(results.Errors);
			}
			string file = Path.Combine(Folder, relative);
			Directory.CreateDirectory(Path.GetDirectoryName(file));
			File.Copy(built, file);
			return file;
		}

		protected static T Field<T>(object owner, string name)
		{
			// Walks base types because GetField does not return private fields declared in a base.
			// An absent name ends in a NullReferenceException.
			for (Type type = owner.GetType(); ; type = type.BaseType)
			{
				FieldInfo field = type.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
				if (field != null)
					return (T)field.GetValue(owner);
			}
		}

		protected static void Click(MainForm form, string item)
		{
			Field<ToolStripItem>(form, item).PerformClick();
		}

		protected static string[] Icons(MainForm form)
		{
			// pictureBox6 is left out. The others carry the program path in Tag.
			return form.Controls.OfType<PictureBox>().Where(p => p.Name != "pictureBox6").Select(p => (string)p.Tag).ToArray();
		}

		protected static bool WaitFor(Func<bool> done)
		{
			// Up to 100 tries of 100 ms, about ten seconds.
			for (int tries = 0; tries < 100 && !done(); tries++)
				Thread.Sleep(100);
			return done();
		}

		protected string[] Logged()
		{
			return File.ReadAllLines(Log);
		}

		/// <summary>Clicks the menu item; the form T that it shows is handed to the check, then closed.</summary>
		protected static void WhileShown<T>(MainForm form, string item, Action<T> check) where T : Form
		{
			Exception error = null;
			// Click blocks while the form is shown modally. This UI-thread timer still fires
			// inside that modal loop.
			System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
			timer.Tick += (sender, e) =>
			{
				// f != form keeps the main form out when T is Form.
				T shown = Application.OpenForms.OfType<T>().FirstOrDefault(f => f != form);
				if (shown == null || !shown.Visible)
					return;
				// Stopped first so a slow check is not entered twice.
				timer.Stop();
				// Kept and rethrown after Click returns, since an exception thrown inside Tick
				// would go to the message loop.
				try { check(shown); } catch (Exception ex) { error = ex; }
				shown.Close();
			};
			timer.Start();
			Click(form, item);
			timer.Dispose();
			if (error != null)
				ExceptionDispatchInfo.Capture(error).Throw();
		}

		/// <summary>Runs MainMenu as Main does, after start on the same thread, and hands the loaded form to the test.</summary>
		protected void Run(Action<MainForm> test, Action start = null)
		{
			Exception error = null;
			bool loaded = false;
			// STA, as Windows Forms dialogs and the clipboard require.
			Thread thread = new Thread(() =>
			{
				Directory.SetCurrentDirectory(Folder);
				System.Windows.Forms.Timer guard = new System.Windows.Forms.Timer { Interval = 100 };
				guard.Tick += (sender, e) =>
				{
					foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToArray())
					{
						Messages.Add(Field<string>(box, "msgbox_text"));
						box.Close();
					}
				};
				guard.Start();
				EventHandler idle = null;
				// The first Idle means Main's form is loaded. The handler removes itself so the
				// test runs once.
				idle = (sender, e) =>
				{
					Application.Idle -= idle;
					MainForm form = Application.OpenForms.OfType<MainForm>().Single();
					loaded = true;
					try { test(form); } catch (Exception ex) { error = ex; }
					// Disposing the form ends Main's message loop unless the test already did.
					if (!form.IsDisposed)
						form.Dispose();
				};
				Application.Idle += idle;
				try { if (start != null) start(); MainForm.Main(new string[0]); } catch (Exception ex) { error = ex; }
				guard.Dispose();
			});
			thread.SetApartmentState(ApartmentState.STA);
			thread.Start();
			Assert.True(thread.Join(120000), "MainMenu did not end");
			if (error != null)
				ExceptionDispatchInfo.Capture(error).Throw();
			Assert.True(loaded, "MainMenu did not load");
		}
	}
}
