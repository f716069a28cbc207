/* Stand-in for Windows' advapi32.dll (libadvapi32.so), for running MainMenu under Mono on Linux.
   Records each call (stubs.h) and answers success. The one privilege it knows is SeShutdownPrivilege;
   AdjustTokenPrivileges enabling it is what libuser32's ExitWindowsEx asks before a reboot or power-off. */
#include <errno.h>
#include <stdint.h>
#include <string.h>
#include "stubs.h"

#define SE_SHUTDOWN_PRIVILEGE 19
#define SE_PRIVILEGE_ENABLED 2

typedef struct { uint32_t count, luid_low; int32_t luid_high; uint32_t attributes; } TOKEN_PRIVILEGES;

int shutdown_privilege = 0;

int OpenProcessToken(void *process, uint32_t access, void **token)
{
	stub_log("OpenProcessToken %p 0x%x", process, access);
	*token = (void *)1;
	return 1;
}

int LookupPrivilegeValue(const char *system, const char *name, int64_t *luid)
{
	stub_log("LookupPrivilegeValue %s %s", system ? system : "(null)", name);
	if (strcmp(name, "SeShutdownPrivilege") != 0) {
		errno = 1313; /* ERROR_NO_SUCH_PRIVILEGE */
		return 0;
	}
	*luid = SE_SHUTDOWN_PRIVILEGE;
	return 1;
}

int AdjustTokenPrivileges(void *token, int disable_all, TOKEN_PRIVILEGES *state, uint32_t length, void *previous, uint32_t *returned)
{
	stub_log("AdjustTokenPrivileges %p %d luid=%u attributes=%u", token, disable_all, state->luid_low, state->attributes);
	if (disable_all)
		shutdown_privilege = 0;
	else if (state->count > 0 && state->luid_low == SE_SHUTDOWN_PRIVILEGE && state->luid_high == 0)
		shutdown_privilege = (state->attributes & SE_PRIVILEGE_ENABLED) != 0;
	return 1;
}
