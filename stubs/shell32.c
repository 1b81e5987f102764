/*
 * Stand-in for the Windows shell's shell32.dll, built as libshell32.so so that Mono finds it
 * for "shell32.dll". It holds the one call the tutorial dialog makes: SHGetSpecialFolderPathA,
 * which answers the Common Documents folder (CSIDL_COMMON_DOCUMENTS, 0x002E) as
 * $PUBLIC/Documents, the way Windows answers %PUBLIC%\Documents.
 *
 * Build: gcc -shared -fPIC -o stubs/libshell32.so stubs/shell32.c
 */
#include <errno.h>
#include <stdio.h>
#include <stdlib.h>
#include <sys/stat.h>

#define CSIDL_COMMON_DOCUMENTS 0x002E
#define MAX_PATH 260

int SHGetSpecialFolderPathA(void *hwndOwner, char *lpszPath, int nFolder, int fCreate)
{
    const char *pub = getenv("PUBLIC");
    char *p;

    (void)hwndOwner;
    if (nFolder != CSIDL_COMMON_DOCUMENTS)
        return 0;
    if (snprintf(lpszPath, MAX_PATH, "%s/Documents", pub ? pub : "/home/Public") >= MAX_PATH)
        return 0;
    if (fCreate) {
        /* Create each missing folder on the way, as the shell does. */
        for (p = lpszPath + 1; ; p++) {
            if (*p == '/' || *p == '\0') {
                char c = *p;
                *p = '\0';
                if (mkdir(lpszPath, 0755) != 0 && errno != EEXIST)
                    return 0;
                *p = c;
                if (c == '\0')
                    break;
            }
        }
    }
    return 1;
}
