/*
 * Stand-in for winmm.dll (the Windows multimedia API), built as libwinmm.so beside CallBoard.exe.
 * This machine has no sound device: nothing is played. mciSendString takes only the commands that
 * Sound sends, writes each to standard error, and answers as MCI would:
 *   open "file" alias X -> 0 when the file can be read, else MCIERR_FILE_NOT_FOUND (275);
 *   play, stop, close   -> 0.
 */
#include <stdio.h>
#include <string.h>
#include <unistd.h>

#define MCIERR_FILE_NOT_FOUND 275

int mciSendString(const char *command, char *buffer, int bufferSize, void *hwndCallback)
{
    fprintf(stderr, "winmm: %s\n", command);
    if (strncmp(command, "open \"", 6) == 0)
    {
        char path[4096];
        const char *start = command + 6;
        const char *end = strchr(start, '"');
        if (end == NULL || (size_t)(end - start) >= sizeof path)
        {
            return MCIERR_FILE_NOT_FOUND;
        }
        memcpy(path, start, end - start);
        path[end - start] = '\0';
        return access(path, R_OK) == 0 ? 0 : MCIERR_FILE_NOT_FOUND;
    }
    return 0;
}
