using System;
using System.Windows.Forms;

namespace MainMenu
{
	/// <summary>
	/// Календарь
	/// </summary>
	public partial class MainCalendar : Form
	{
		public MainCalendar()
		{
			// No code beyond the designer; MonthCalendar starts on today.
			InitializeComponent();
		}
	}
}
