using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace MainMenu
{
	/// <summary>
	/// Завершение сеанса, перезагрузка и выключение компьютера (ExitWindowsEx)
	/// </summary>
	public static class ExitWindows
	{
		/// <summary>
		/// Access rights requested on the process token. AdjustTokenPrivileges needs
		/// TOKEN_ADJUST_PRIVILEGES.
		/// </summary>
		private const int TOKEN_ADJUST_PRIVILEGES = 0x20;
		private const int TOKEN_QUERY = 0x8;
		private const int SE_PRIVILEGE_ENABLED = 0x2;

		/// <summary>
		/// The values are passed unchanged as ExitWindowsEx flags, so renumbering them changes the
		/// action.
		/// </summary>
		public enum ShutdownMethod
		{
			LogOff = 0,
			Reboot = 2,
			PowerOff = 8
		}

		/// <summary>
		/// Pack=1 keeps Luid at offset 4, as in the native layout. Default packing would move the
		/// 8-byte long to offset 8.
		/// </summary>
		[StructLayout (LayoutKind.Sequential, Pack=1)]
		private struct TOKEN_PRIVILEGES
		{
			public int PrivilegeCount;
			public long Luid;
			public int Attributes;
		}

		[DllImport("advapi32.dll", SetLastError = true)]
		private static extern bool OpenProcessToken(IntPtr ProcessHandle, int DesiredAccess, out IntPtr TokenHandle);

		[DllImport("advapi32.dll", SetLastError = true)]
		private static extern bool LookupPrivilegeValue(string lpSystemName, string lpName, out long lpLuid);

		[DllImport("advapi32.dll", SetLastError = true)]
		private static extern bool AdjustTokenPrivileges(IntPtr TokenHandle, bool DisableAllPrivileges,
			ref TOKEN_PRIVILEGES NewState, int BufferLength, IntPtr PreviousState, IntPtr ReturnLength);

		[DllImport("kernel32.dll", SetLastError = true)]
		private static extern bool CloseHandle(IntPtr hObject);

		[DllImport("user32.dll", SetLastError = true)]
		private static extern bool ExitWindowsEx(int uFlags, int dwReason);

		public static void Shutdown(ShutdownMethod method)
		{
			// Log off needs no privilege, so the token is left alone.
			if (method != ShutdownMethod.LogOff)
			{
				// Перезагрузке и выключению нужна привилегия SeShutdownPrivilege
				IntPtr token = IntPtr.Zero;
				TOKEN_PRIVILEGES tp = new TOKEN_PRIVILEGES();
				tp.PrivilegeCount = 1;
				tp.Attributes = SE_PRIVILEGE_ENABLED;
				try
				{
					// Each call runs only if the one before succeeded, and the error is read
					// straight after the failing call.
					if (!OpenProcessToken(Process.GetCurrentProcess().Handle, TOKEN_ADJUST_PRIVILEGES | TOKEN_QUERY, out token)
					    || !LookupPrivilegeValue(null, "SeShutdownPrivilege", out tp.Luid)
					    || !AdjustTokenPrivileges(token, false, ref tp, 0, IntPtr.Zero, IntPtr.Zero))
						throw new Win32Exception(Marshal.GetLastWin32Error());
				}
				finally
				{
					// Runs whether or not the steps above succeeded.
					CloseHandle(token);
				}
			}
			if (!ExitWindowsEx((int)method, 0))
				throw new Win32Exception(Marshal.GetLastWin32Error());
		}
	}
}
