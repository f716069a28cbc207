using System;
using System.Runtime.InteropServices;

namespace MainMenu
{
	/// <summary>
	/// Сколько иконок в файле (exe, dll, ico)
	/// </summary>
	public static class IconHandler
	{
		[DllImport("Shell32.dll", EntryPoint = "ExtractIconEx")] public static extern int ExtractIconEx( 
		 string lpszFile, 
		 int nIconIndex, 
		 IntPtr[] phiconLarge, 
		 IntPtr[] phiconSmall, 
		 int nIcons );

		public static int IconCount(string file)
		{
			// Index -1 with null arrays asks only for the icon count. The files are not extracted.
			return ExtractIconEx(file, -1, null, null, 0);
		}
	}
}
