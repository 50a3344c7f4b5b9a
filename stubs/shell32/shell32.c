/*
 * Stand-in for the Windows shell's shell32.dll (ShellExecuteEx), a host these machines lack.
 * Built as libshell32.so and found by Mono on LD_LIBRARY_PATH, it only reports the verb and the
 * file it was asked to show; STUB_SHELL32_LOG, when set, names a file that gets the same line.
 * Mono marshals the struct's strings as UTF-8 (char *) on Linux.
 */
#include <stdio.h>
#include <stdlib.h>

typedef struct
{
    int cbSize;
    unsigned int fMask;
    void *hwnd;
    const char *lpVerb;
    const char *lpFile;
    const char *lpParameters;
    const char *lpDirectory;
    int nShow;
    void *hInstApp;
    void *lpIDList;
    const char *lpClass;
    void *hkeyClass;
    unsigned int dwHotKey;
    void *hIcon;
    void *hProcess;
} SHELLEXECUTEINFO;

int ShellExecuteEx(SHELLEXECUTEINFO *info)
{
    const char *log = getenv("STUB_SHELL32_LOG");
    printf("shell32 stand-in: ShellExecuteEx verb \"%s\" file \"%s\"\n", info->lpVerb, info->lpFile);
    fflush(stdout);
    if (log != NULL)
    {
        FILE *f = fopen(log, "a");
        if (f != NULL)
        {
            fprintf(f, "shell32 stand-in: ShellExecuteEx verb \"%s\" file \"%s\"\n", info->lpVerb, info->lpFile);
            fclose(f);
        }
    }
    return 1;
}
