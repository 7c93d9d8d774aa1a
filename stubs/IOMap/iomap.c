/* Stand-in for Mono's MONO_IOMAP=all, which Mono 6 no longer has: loaded with LD_PRELOAD, it lets the code's
   Windows paths stand. "\" in a path is read as "/", a part of a path that is missing is looked up in its folder
   without regard to case, and mkdir of a path written with "\" makes the missing parents too. */
#define _GNU_SOURCE
#include <dirent.h>
#include <dlfcn.h>
#include <fcntl.h>
#include <stdarg.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <sys/stat.h>
#include <sys/statfs.h>
#include <sys/statvfs.h>
#include <sys/time.h>
#include <unistd.h>
#include <utime.h>

#define NEXT(name) static typeof(name) *next; if (!next) next = (typeof(name) *)dlsym(RTLD_NEXT, #name)

/* The Linux form of a Windows path in buf (size 4096), or path itself when it stands as it is. */
static const char *map(const char *path, char *buf)
{
    NEXT(lstat);
    static typeof(opendir) *next_opendir;
    if (!next_opendir) next_opendir = (typeof(opendir) *)dlsym(RTLD_NEXT, "opendir");
    struct stat st;
    if (!path || !*path || strlen(path) >= 4096 || (!strchr(path, '\\') && next(path, &st) == 0)) return path;
    char *p = strdup(path), *part, *save = NULL;
    for (char *c = p; *c; c++) if (*c == '\\') *c = '/';
    buf[0] = 0;
    if (p[0] == '/') strcpy(buf, "/");
    for (part = strtok_r(p, "/", &save); part; part = strtok_r(NULL, "/", &save)) {
        size_t len = strlen(buf);
        if (len && buf[len - 1] != '/') { strcat(buf, "/"); len++; }
        if (len + strlen(part) >= 4096) break;
        strcat(buf, part);
        if (next(buf, &st) == 0) continue;
        buf[len] = 0;
        DIR *d = next_opendir(len ? buf : ".");
        struct dirent *e;
        const char *found = part;
        while (d && (e = readdir(d))) {
            if (strcasecmp(e->d_name, part) == 0) { found = e->d_name; break; }
        }
        strcat(buf, found);
        if (d) closedir(d);
    }
    free(p);
    return buf;
}

int open(const char *path, int flags, ...)
{
    NEXT(open);
    char buf[4096];
    va_list ap;
    va_start(ap, flags);
    mode_t mode = (flags & O_CREAT) ? va_arg(ap, mode_t) : 0;
    va_end(ap);
    return next(map(path, buf), flags, mode);
}

FILE *fopen(const char *path, const char *mode) { NEXT(fopen); char buf[4096]; return next(map(path, buf), mode); }
int stat(const char *path, struct stat *st) { NEXT(stat); char buf[4096]; return next(map(path, buf), st); }
int lstat(const char *path, struct stat *st) { NEXT(lstat); char buf[4096]; return next(map(path, buf), st); }
int access(const char *path, int mode) { NEXT(access); char buf[4096]; return next(map(path, buf), mode); }
int chdir(const char *path) { NEXT(chdir); char buf[4096]; return next(map(path, buf)); }
int chmod(const char *path, mode_t mode) { NEXT(chmod); char buf[4096]; return next(map(path, buf), mode); }
int rmdir(const char *path) { NEXT(rmdir); char buf[4096]; return next(map(path, buf)); }
int unlink(const char *path) { NEXT(unlink); char buf[4096]; return next(map(path, buf)); }
DIR *opendir(const char *path) { NEXT(opendir); char buf[4096]; return next(map(path, buf)); }
int utime(const char *path, const struct utimbuf *t) { NEXT(utime); char buf[4096]; return next(map(path, buf), t); }
int utimes(const char *path, const struct timeval t[2]) { NEXT(utimes); char buf[4096]; return next(map(path, buf), t); }
ssize_t readlink(const char *path, char *out, size_t size) { NEXT(readlink); char buf[4096]; return next(map(path, buf), out, size); }
char *realpath(const char *path, char *out) { NEXT(realpath); char buf[4096]; return next(map(path, buf), out); }
int statfs(const char *path, struct statfs *st) { NEXT(statfs); char buf[4096]; return next(map(path, buf), st); }
int statvfs(const char *path, struct statvfs *st) { NEXT(statvfs); char buf[4096]; return next(map(path, buf), st); }
int rename(const char *from, const char *to) { NEXT(rename); char b1[4096], b2[4096]; return next(map(from, b1), map(to, b2)); }
int link(const char *from, const char *to) { NEXT(link); char b1[4096], b2[4096]; return next(map(from, b1), map(to, b2)); }
int symlink(const char *from, const char *to) { NEXT(symlink); char b1[4096], b2[4096]; return next(map(from, b1), map(to, b2)); }

/* Mono makes a folder's parents itself only when they are split by "/". */
int mkdir(const char *path, mode_t mode)
{
    NEXT(mkdir);
    char buf[4096];
    const char *mapped = map(path, buf);
    if (mapped != path) {
        for (char *c = buf + 1; *c; c++) {
            if (*c == '/') { *c = 0; next(buf, mode); *c = '/'; }
        }
    }
    return next(mapped, mode);
}
