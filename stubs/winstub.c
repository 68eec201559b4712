/* Stand-in for the Windows power API the service calls: user32 ExitWindowsEx, advapi32 OpenProcessToken,
 * LookupPrivilegeValue and AdjustTokenPrivileges, kernel32 GetCurrentProcess, powrprof SetSuspendState
 * (PowerControl.Shutdown and PortPoller.SetSuspendState), and powrprof IsPwrHibernateAllowed (the client's settings). The PC is neither shut down nor suspended: each call
 * appends one line to power-calls.log beside this library and succeeds. Built by the service's build into
 * out/libwinstub.so; reached through the dllmap lines of the service's .config (001_MainApp/App.config). */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdarg.h>
#include <stdio.h>
#include <string.h>
#include <time.h>

static void record(const char *format, ...)
{
    Dl_info info;
    char path[4096];
    const char *slash;
    size_t folder = 0;
    if (dladdr((void *)record, &info) && (slash = strrchr(info.dli_fname, '/')) != NULL)
        folder = (size_t)(slash - info.dli_fname) + 1;
    snprintf(path, sizeof path, "%.*spower-calls.log", (int)folder, folder ? info.dli_fname : "");

    FILE *log = fopen(path, "a");
    if (log == NULL)
        return;
    time_t now = time(NULL);
    char stamp[32];
    strftime(stamp, sizeof stamp, "%Y/%m/%d %H:%M:%S ", localtime(&now));
    fputs(stamp, log);
    va_list args;
    va_start(args, format);
    vfprintf(log, format, args);
    va_end(args);
    fputc('\n', log);
    fclose(log);
}

void *GetCurrentProcess(void)
{
    record("GetCurrentProcess()");
    return (void *)-1;
}

int OpenProcessToken(void *process, int access, void **token)
{
    record("OpenProcessToken(%p, 0x%x)", process, access);
    *token = (void *)1;
    return 1;
}

int LookupPrivilegeValueA(const char *system, const char *name, long long *luid)
{
    record("LookupPrivilegeValue(%s, %s)", system ? system : "null", name ? name : "null");
    *luid = 19;
    return 1;
}

int AdjustTokenPrivileges(void *token, int disableAll, void *newState, int length, void *previous, void *returnLength)
{
    record("AdjustTokenPrivileges(%p, %d)", token, disableAll);
    return 1;
}

int ExitWindowsEx(int flags, int reason)
{
    record("ExitWindowsEx(%d, %d)", flags, reason);
    return 1;
}

int SetSuspendState(int hibernate, int forceCritical, int disableWakeEvent)
{
    record("SetSuspendState(%d, %d, %d)", hibernate, forceCritical, disableWakeEvent);
    return 1;
}

int IsPwrHibernateAllowed(void)
{
    record("IsPwrHibernateAllowed()");
    return 1;
}
