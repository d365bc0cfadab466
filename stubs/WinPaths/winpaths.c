/* Stand-in for the Windows host's file paths: the code builds paths with "\" (tempPath + "\\" + name),
 * as Windows takes them. Mono 6.8's MONO_IOMAP=all maps "\" to "/" only when it opens a file; its
 * File/Directory calls (stat, mkdir, rename, ...) take "\" as part of a name. Preloaded into the
 * programs' host (scripts/start.sh: LD_PRELOAD), this carries "\" to "/" in the path of each of those
 * calls, so a path means the same file to all of them, as on Windows. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <fcntl.h>
#include <stdarg.h>
#include <stdio.h>
#include <limits.h>
#include <stdlib.h>
#include <string.h>
#include <dirent.h>
#include <unistd.h>
#include <utime.h>
#include <sys/stat.h>
#include <sys/time.h>

/* path with "\" carried to "/", in buf; path itself when it has none */
static const char *slash(const char *path, char *buf)
{
    if (path == NULL || strchr(path, '\\') == NULL || strlen(path) >= PATH_MAX)
        return path;
    char *p = strcpy(buf, path);
    for (; *p; p++)
        if (*p == '\\') *p = '/';
    return buf;
}

#define NEXT(name) static __typeof__(name) *next; if (!next) next = (__typeof__(name) *)dlsym(RTLD_NEXT, #name)
#define ONE_PATH(ret, name, params, args) \
    ret name params { NEXT(name); char b[PATH_MAX]; path = slash(path, b); return next args; }
#define TWO_PATHS(ret, name, params, args) \
    ret name params { NEXT(name); char b1[PATH_MAX], b2[PATH_MAX]; from = slash(from, b1); to = slash(to, b2); return next args; }

ONE_PATH(int, stat, (const char *path, struct stat *st), (path, st))
ONE_PATH(int, lstat, (const char *path, struct stat *st), (path, st))
ONE_PATH(int, access, (const char *path, int mode), (path, mode))
ONE_PATH(int, rmdir, (const char *path), (path))
ONE_PATH(int, unlink, (const char *path), (path))
ONE_PATH(int, chdir, (const char *path), (path))
ONE_PATH(int, chmod, (const char *path, mode_t mode), (path, mode))
ONE_PATH(DIR *, opendir, (const char *path), (path))
ONE_PATH(char *, realpath, (const char *path, char *resolved), (path, resolved))
ONE_PATH(ssize_t, readlink, (const char *path, char *out, size_t size), (path, out, size))
ONE_PATH(int, utime, (const char *path, const struct utimbuf *times), (path, times))
ONE_PATH(int, utimes, (const char *path, const struct timeval times[2]), (path, times))
ONE_PATH(FILE *, fopen, (const char *path, const char *mode), (path, mode))
TWO_PATHS(int, rename, (const char *from, const char *to), (from, to))
TWO_PATHS(int, link, (const char *from, const char *to), (from, to))
TWO_PATHS(int, symlink, (const char *from, const char *to), (from, to))

/* Directory.CreateDirectory makes the missing parents of a path it sees as one name: they are made here */
int mkdir(const char *path, mode_t mode)
{
    NEXT(mkdir);
    char b[PATH_MAX];
    const char *p = slash(path, b);
    int r = next(p, mode);
    if (r == 0 || p == path || errno != ENOENT)
        return r;
    for (char *s = b + 1; *s; s++)
        if (*s == '/') {
            *s = 0;
            if (next(b, mode) != 0 && errno != EEXIST) return -1;
            *s = '/';
        }
    return next(b, mode);
}

int open(const char *path, int flags, ...)
{
    NEXT(open);
    mode_t mode = 0;
    if (flags & (O_CREAT | O_TMPFILE)) {
        va_list ap;
        va_start(ap, flags);
        mode = va_arg(ap, mode_t);
        va_end(ap);
    }
    char b[PATH_MAX];
    return next(slash(path, b), flags, mode);
}
