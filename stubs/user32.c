/* Stand-in for Windows' user32.dll (libuser32.so), for running MainMenu under Mono on Linux.
   Records each call (stubs.h) and answers success; it logs off, shuts down and locks nothing.
   As Windows does, ExitWindowsEx refuses a reboot or power-off (ERROR_PRIVILEGE_NOT_HELD)
   unless libadvapi32's AdjustTokenPrivileges enabled SeShutdownPrivilege before. */
#include <errno.h>
#include "stubs.h"

#define EWX_REBOOT 2
#define EWX_POWEROFF 8

extern int shutdown_privilege;

int ExitWindowsEx(unsigned flags, unsigned reason)
{
	stub_log("ExitWindowsEx %u %u", flags, reason);
	if ((flags & (EWX_REBOOT | EWX_POWEROFF)) && !shutdown_privilege) {
		errno = 1314; /* ERROR_PRIVILEGE_NOT_HELD */
		return 0;
	}
	return 1;
}

void LockWorkStation(void)
{
	stub_log("LockWorkStation");
}
