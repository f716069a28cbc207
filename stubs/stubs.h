/* Shared by the Windows DLL stand-ins: one line a call, appended to the file
   named by STUBS_LOG, else written on stderr. */
#include <stdarg.h>
#include <stdio.h>
#include <stdlib.h>

static void stub_log(const char *format, ...)
{
	const char *name = getenv("STUBS_LOG");
	FILE *out = name ? fopen(name, "a") : NULL;
	va_list args;
	va_start(args, format);
	vfprintf(out ? out : stderr, format, args);
	va_end(args);
	fputc('\n', out ? out : stderr);
	if (out)
		fclose(out);
}
