/* Stand-in for Windows' Shell32.dll (libShell32.so), for running MainMenu under Mono on Linux.
   ExtractIconEx(file, -1, NULL, NULL, 0) counts the icon groups (RT_GROUP_ICON, type 14) in the
   resource directory of a PE file; 0 for a file without one, or not a PE. It extracts no icons. */
#include <stdint.h>
#include <stdio.h>

static int at(FILE *f, long offset, void *buffer, size_t size)
{
	return fseek(f, offset, SEEK_SET) == 0 && fread(buffer, size, 1, f) == 1;
}

static unsigned group_icons(FILE *f)
{
	uint32_t pe, signature, rva = 0, count, va, vsize, raw, entry[2];
	uint16_t sections, optional, magic, names[2];
	if (!at(f, 0x3c, &pe, 4) || !at(f, pe, &signature, 4) || signature != 0x4550
	    || !at(f, pe + 6, &sections, 2) || !at(f, pe + 20, &optional, 2) || !at(f, pe + 24, &magic, 2))
		return 0;
	long directories = pe + 24 + (magic == 0x20b ? 112 : 96);
	if (!at(f, directories - 4, &count, 4) || count < 3 || !at(f, directories + 16, &rva, 4) || rva == 0)
		return 0;
	for (long s = pe + 24 + optional; sections-- > 0; s += 40) {
		if (!at(f, s + 8, &vsize, 4) || !at(f, s + 12, &va, 4) || !at(f, s + 20, &raw, 4))
			return 0;
		if (rva < va || rva >= va + vsize)
			continue;
		long root = raw + (rva - va);
		if (!at(f, root + 12, names, 4))
			return 0;
		for (unsigned e = 0; e < (unsigned)names[0] + names[1]; e++) {
			if (!at(f, root + 16 + 8 * e, entry, 8))
				return 0;
			if (entry[0] == 14 && (entry[1] & 0x80000000u))
				return at(f, root + (entry[1] & 0x7fffffffu) + 12, names, 4) ? names[0] + names[1] : 0;
		}
		return 0;
	}
	return 0;
}

unsigned ExtractIconEx(const char *file, int index, void **large, void **small, unsigned icons)
{
	FILE *f = fopen(file, "rb");
	if (!f)
		return 0;
	unsigned count = group_icons(f);
	fclose(f);
	return count;
}
