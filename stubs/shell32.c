/*
 * Stand-in for Windows' shell32.dll, which this machine lacks. The build compiles it into
 * libshell32.so beside Iconifier.exe, where Mono finds it for DllImport("shell32.dll").
 * There is no shell here to notify and no icon resources are read.
 */
#include <stdint.h>
#include <stdio.h>

#define SHCNE_ASSOCCHANGED 0x08000000

void SHChangeNotify(int32_t eventId, uint32_t flags, const void *item1, const void *item2)
{
	if (eventId == SHCNE_ASSOCCHANGED)
		fprintf(stderr, "shell32 stand-in: SHChangeNotify(SHCNE_ASSOCCHANGED)\n");
	else
		fprintf(stderr, "shell32 stand-in: SHChangeNotify(0x%x)\n", (unsigned) eventId);
}

/* Extracts nothing: icons inside exe and dll files have no preview here. */
uint32_t ExtractIconExW(const uint16_t *file, int32_t index, void **large, void **small, uint32_t count)
{
	return 0;
}
