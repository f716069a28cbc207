/* Stand-in for Windows' winmm.dll (libwinmm.so), for running MainMenu under Mono on Linux.
   Records each MCI command (stubs.h) and answers success; it moves no CD tray. */
#include "stubs.h"

int mciSendString(const char *command, char *answer, int length, void *callback)
{
	stub_log("mciSendString %s", command);
	if (answer && length > 0)
		answer[0] = '\0';
	return 0;
}
