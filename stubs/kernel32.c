/* Stand-in for Windows' kernel32.dll (libkernel32.so), for running MainMenu under Mono on Linux.
   CloseHandle records the handle it is given (stubs.h) and answers success. */
#include "stubs.h"

int CloseHandle(void *handle)
{
	stub_log("CloseHandle %p", handle);
	return 1;
}
