using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace MainMenu
{
	/// <summary>
	/// Сравнение MD5 файла с вставленной суммой
	/// </summary>
	public partial class Form1 : Form
	{
		public Form1()
		{
			InitializeComponent();
		}

		void Button1Click(object sender, EventArgs e)
		{
			using (OpenFileDialog openFileDialog1 = new OpenFileDialog())
			{
				if (openFileDialog1.ShowDialog() == DialogResult.OK)
				{
					textBox1.Text = openFileDialog1.FileName;
				}
			}
		}

		/// <summary>
		/// The file is checked before the pasted sum, so an empty path reports that first.
		/// </summary>
		void Button2Click(object sender, EventArgs e)
		{
			if (!File.Exists(textBox1.Text))
			{
				label3.Text = "请选择文件";
				return;
			}
			string expected = textBox2.Text.Trim();
			if (expected.Length == 0)
			{
				label3.Text = "请粘贴MD5";
				return;
			}
			StringBuilder md5 = new StringBuilder();
			using (MD5 hasher = MD5.Create())
			using (FileStream stream = File.OpenRead(textBox1.Text))
			{
				foreach (byte b in hasher.ComputeHash(stream))
				{
					// "x2" gives two lowercase hex digits per byte: 16 bytes become 32 characters.
					md5.Append(b.ToString("x2"));
				}
			}
			// Case is ignored, so an uppercase pasted sum still matches.
			bool same = string.Equals(md5.ToString(), expected, StringComparison.OrdinalIgnoreCase);
			label3.Text = "MD5: " + md5 + "\r\n" + (same ? "MD5一致" : "MD5不一致");
		}
	}
}
