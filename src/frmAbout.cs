using System;
using System.Reflection;
using System.Windows.Forms;

namespace MainMenu
{
	/// <summary>
	/// О программе: имя и версия сборки
	/// </summary>
	public partial class frmAbout : Form
	{
		public frmAbout()
		{
			InitializeComponent();
			// Name and version come from the assembly's own metadata, not from fixed text.
			AssemblyName name = Assembly.GetExecutingAssembly().GetName();
			labelProduct.Text = name.Name;
			labelVersion.Text = "版本 " + name.Version;
		}
	}
}
