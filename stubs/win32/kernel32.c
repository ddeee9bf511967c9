/* Stand-in for the Windows kernel32.dll SetCurrentDirectory, on POSIX chdir(). */

#include <stdlib.h>
#include <string.h>
#include <unistd.h>

int SetCurrentDirectory(const char *path)
{
    char *unix_path;
    char *p;
    int ok;

    if (path == NULL)
    {
        return 0;
    }
    unix_path = strdup(path);
    if (unix_path == NULL)
    {
        return 0;
    }
    for (p = unix_path; *p != '\0'; p++)
    {
        if (*p == '\\')
        {
            *p = '/';
        }
    }
    ok = chdir(unix_path) == 0;
    free(unix_path);
    return ok;
}
