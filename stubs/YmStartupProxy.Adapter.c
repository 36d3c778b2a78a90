/* Stand-in for the native adapter YmStartupProxy.Adapter.dll, another product's library that can't be had here.
 * Only the member that YmExeKicker calls: the folder the process was started in (its working directory). */
#include <stdint.h>
#include <string.h>
#include <unistd.h>

#define MAX_PATH 260

/* Writes the startup folder into folder (at most MAX_PATH bytes with the NUL); returns its length, 0 on failure. */
uint64_t GetStartupFolderPath(char *folder)
{
	if(getcwd(folder, MAX_PATH) == NULL)
	{
		return 0;
	}

	return strlen(folder);
}
