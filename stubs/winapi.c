/*
 * Stand-in for the Windows APIs that Upgrade.exe calls through P/Invoke (mapped with Mono's
 * dllmap in Upgrade.exe.config):
 * - kernel32's GetPrivateProfileString: reads an INI file as Windows does (sections and keys
 *   without regard to case, the default when missing, at most size-1 characters).
 * - advapi32's service calls (OpenSCManager, CreateService, OpenService, StartService,
 *   DeleteService, CloseServiceHandle) over the service-manager stand-in's folder
 *   (SERVICE_MANAGER_DIR; see stubs/ServiceController.cs): one file per service whose first
 *   line is its program and whose second line, while it runs, is its process id.
 * Windows paths are handed on with "\" read as "/".
 */
#include <ctype.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <signal.h>
#include <sys/stat.h>
#include <sys/types.h>
#include <sys/wait.h>
#include <unistd.h>

static void unix_path(char *dst, const char *src, size_t size)
{
    size_t i;
    for (i = 0; src[i] && i < size - 1; i++)
        dst[i] = src[i] == '\\' ? '/' : src[i];
    dst[i] = 0;
}

static char *trim(char *s)
{
    char *end;
    while (isspace((unsigned char)*s))
        s++;
    end = s + strlen(s);
    while (end > s && isspace((unsigned char)end[-1]))
        *--end = 0;
    return s;
}

static int copy_out(char *ret, int size, const char *value)
{
    int n = (int)strlen(value);
    if (size <= 0)
        return 0;
    if (n > size - 1)
        n = size - 1;
    memcpy(ret, value, n);
    ret[n] = 0;
    return n;
}

int GetPrivateProfileString(const char *app, const char *key, const char *def, char *ret, int size, const char *file)
{
    char path[4096], line[4096];
    int in_section = 0;
    FILE *f;
    unix_path(path, file, sizeof path);
    f = fopen(path, "r");
    if (f) {
        while (fgets(line, sizeof line, f)) {
            char *l = trim(line), *eq;
            if (*l == '[') {
                char *close = strchr(l, ']');
                if (close)
                    *close = 0;
                in_section = strcasecmp(trim(l + 1), app) == 0;
            } else if (in_section && *l != ';' && (eq = strchr(l, '=')) != NULL) {
                *eq = 0;
                if (strcasecmp(trim(l), key) == 0) {
                    char *value = trim(eq + 1);
                    size_t n = strlen(value);
                    if (n >= 2 && (value[0] == '"' || value[0] == '\'') && value[n - 1] == value[0]) {
                        value[n - 1] = 0;
                        value++;
                    }
                    fclose(f);
                    return copy_out(ret, size, value);
                }
            }
        }
        fclose(f);
    }
    return copy_out(ret, size, def ? def : "");
}

/* A handle is 1 for the manager, or 2 and up for an open service, an index into names. */
#define MAX_HANDLES 64
static char names[MAX_HANDLES][256];

static void service_file(char *dst, size_t size, const char *name)
{
    const char *folder = getenv("SERVICE_MANAGER_DIR");
    snprintf(dst, size, "%s/%s", folder ? folder : "/var/lib/service-manager", name);
}

static long open_handle(const char *name)
{
    int i;
    for (i = 2; i < MAX_HANDLES; i++)
        if (names[i][0] == 0) {
            snprintf(names[i], sizeof names[i], "%s", name);
            return i;
        }
    return 0;
}

long OpenSCManager(const char *machine, const char *database, int access)
{
    const char *folder = getenv("SERVICE_MANAGER_DIR");
    mkdir(folder ? folder : "/var/lib/service-manager", 0755);
    return 1;
}

long CreateService(long manager, const char *name, const char *display, int desired_access, int type, int start_type,
                   int error_control, const char *path, const char *group, int tag, const char *dependencies,
                   const char *start_name, const char *password)
{
    char file[4096], program[4096];
    FILE *f;
    if (manager != 1 || name == NULL || path == NULL)
        return 0;
    service_file(file, sizeof file, name);
    if (access(file, F_OK) == 0)
        return 0;
    f = fopen(file, "w");
    if (!f)
        return 0;
    unix_path(program, path, sizeof program);
    fprintf(f, "%s\n", program);
    fclose(f);
    return open_handle(name);
}

long OpenService(long manager, const char *name, int desired_access)
{
    char file[4096];
    if (manager != 1 || name == NULL)
        return 0;
    service_file(file, sizeof file, name);
    return access(file, F_OK) == 0 ? open_handle(name) : 0;
}

/* Runs the service's program with mono in the background, as ServiceController.Start does. */
int StartService(long service, int argc, const char *argv)
{
    char file[4096], program[4096], pid_line[64];
    int fds[2];
    pid_t child, pid = 0;
    FILE *f;
    if (service < 2 || service >= MAX_HANDLES || names[service][0] == 0)
        return 0;
    service_file(file, sizeof file, names[service]);
    f = fopen(file, "r");
    if (!f)
        return 0;
    if (!fgets(program, sizeof program, f))
        program[0] = 0;
    if (fgets(pid_line, sizeof pid_line, f) && kill((pid_t)atoi(pid_line), 0) == 0) {
        fclose(f);
        return 0;
    }
    fclose(f);
    program[strcspn(program, "\r\n")] = 0;
    if (pipe(fds) != 0)
        return 0;
    child = fork();
    if (child == 0) {
        pid_t grandchild = fork();
        if (grandchild == 0) {
            setsid();
            close(fds[0]);
            close(fds[1]);
            freopen("/dev/null", "r", stdin);
            freopen("/dev/null", "w", stdout);
            freopen("/dev/null", "w", stderr);
            execlp("mono", "mono", program, (char *)NULL);
            _exit(127);
        }
        write(fds[1], &grandchild, sizeof grandchild);
        _exit(0);
    }
    close(fds[1]);
    if (read(fds[0], &pid, sizeof pid) != sizeof pid)
        pid = 0;
    close(fds[0]);
    waitpid(child, NULL, 0);
    if (pid <= 0)
        return 0;
    f = fopen(file, "w");
    if (!f)
        return 0;
    fprintf(f, "%s\n%d\n", program, (int)pid);
    fclose(f);
    return 1;
}

int DeleteService(long service)
{
    char file[4096];
    if (service < 2 || service >= MAX_HANDLES || names[service][0] == 0)
        return 0;
    service_file(file, sizeof file, names[service]);
    return unlink(file) == 0 ? 1 : 0;
}

void CloseServiceHandle(long handle)
{
    if (handle >= 2 && handle < MAX_HANDLES)
        names[handle][0] = 0;
}
