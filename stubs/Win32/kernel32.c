/* Stand-in for kernel32's profile (INI file) functions, for Mono on Linux: mapped by dllmap.config. */
/* Sections and keys match without regard to case, as on Windows; "\" in paths and the case of file names are
   resolved against the file system. */
#include <ctype.h>
#include <dirent.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <sys/stat.h>

/* Turns a Windows-style path into an existing Linux one where it can: "\" becomes "/" and each part that is
   missing is looked up in its folder without regard to case. */
static char *resolve(const char *path)
{
    char *p = strdup(path), *out = calloc(strlen(path) + 2, 1), *part, *save = NULL;
    struct stat st;
    for (char *c = p; *c; c++) if (*c == '\\') *c = '/';
    if (p[0] == '/') strcpy(out, "/");
    for (part = strtok_r(p, "/", &save); part; part = strtok_r(NULL, "/", &save)) {
        size_t len = strlen(out);
        if (len && out[len - 1] != '/') strcat(out, "/");
        len = strlen(out);
        strcat(out, part);
        if (stat(out, &st) == 0) continue;
        out[len] = 0;
        DIR *d = opendir(len ? out : ".");
        struct dirent *e;
        const char *found = part;
        while (d && (e = readdir(d))) {
            if (strcasecmp(e->d_name, part) == 0) { found = e->d_name; break; }
        }
        strcat(out, found);
        if (d) closedir(d);
    }
    free(p);
    return out;
}

typedef struct { char **lines; int count; } Ini;

static void load(const char *file, Ini *ini)
{
    char buf[4096];
    ini->lines = NULL; ini->count = 0;
    FILE *f = fopen(file, "r");
    if (!f) return;
    while (fgets(buf, sizeof buf, f)) {
        buf[strcspn(buf, "\r\n")] = 0;
        ini->lines = realloc(ini->lines, sizeof(char *) * (ini->count + 1));
        ini->lines[ini->count++] = strdup(buf);
    }
    fclose(f);
}

static void unload(Ini *ini)
{
    for (int i = 0; i < ini->count; i++) free(ini->lines[i]);
    free(ini->lines);
}

/* Copies s without leading and trailing blanks into out (size n). */
static void trim(const char *s, size_t len, char *out, size_t n)
{
    while (len && isspace((unsigned char)*s)) { s++; len--; }
    while (len && isspace((unsigned char)s[len - 1])) len--;
    if (len >= n) len = n - 1;
    memcpy(out, s, len);
    out[len] = 0;
}

/* Index of the line "[section]", or -1. */
static int find_section(Ini *ini, const char *section)
{
    char name[1024];
    for (int i = 0; i < ini->count; i++) {
        char *l = ini->lines[i] + strspn(ini->lines[i], " \t");
        char *end = strchr(l, ']');
        if (*l != '[' || !end) continue;
        trim(l + 1, end - l - 1, name, sizeof name);
        if (strcasecmp(name, section) == 0) return i;
    }
    return -1;
}

/* Index of the line "key=value" in the section starting at line sec, or -1; *last gets the last line of the
   section that holds something. */
static int find_key(Ini *ini, int sec, const char *key, int *last)
{
    char name[1024];
    *last = sec;
    for (int i = sec + 1; i < ini->count; i++) {
        char *l = ini->lines[i] + strspn(ini->lines[i], " \t");
        if (*l == '[') break;
        if (*l) *last = i;
        char *eq = strchr(l, '=');
        if (*l == ';' || !eq) continue;
        trim(l, eq - l, name, sizeof name);
        if (strcasecmp(name, key) == 0) return i;
    }
    return -1;
}

unsigned int GetPrivateProfileStringA(const char *app, const char *key, const char *def, char *ret,
                                      unsigned int size, const char *file)
{
    char value[4096];
    Ini ini;
    if (size == 0) return 0;
    trim(def ? def : "", def ? strlen(def) : 0, value, sizeof value);
    if (app && key && file && *file) {
        char *path = resolve(file);
        int sec, line, last;
        load(path, &ini);
        free(path);
        if ((sec = find_section(&ini, app)) >= 0 && (line = find_key(&ini, sec, key, &last)) >= 0) {
            char *eq = strchr(ini.lines[line], '=') + 1;
            trim(eq, strlen(eq), value, sizeof value);
        }
        unload(&ini);
    }
    strncpy(ret, value, size - 1);
    ret[size - 1] = 0;
    return strlen(ret);
}

unsigned int GetPrivateProfileString(const char *app, const char *key, const char *def, char *ret,
                                     unsigned int size, const char *file)
{
    return GetPrivateProfileStringA(app, key, def, ret, size, file);
}

unsigned int GetPrivateProfileIntA(const char *app, const char *key, int def, const char *file)
{
    char value[64];
    GetPrivateProfileStringA(app, key, "", value, sizeof value, file);
    return *value ? (unsigned int)strtol(value, NULL, 10) : (unsigned int)def;
}

unsigned int GetPrivateProfileInt(const char *app, const char *key, int def, const char *file)
{
    return GetPrivateProfileIntA(app, key, def, file);
}

/* Sets key=value in [app], adding the section and the file when missing; a null value removes the key and a
   null key the whole section. Returns 0 on failure. */
unsigned int WritePrivateProfileStringA(const char *app, const char *key, const char *value, const char *file)
{
    Ini ini;
    int sec, line = -1, last = -1, end;
    char *path, *text = NULL;
    if (!app || !file || !*file) return 0;
    path = resolve(file);
    load(path, &ini);
    sec = find_section(&ini, app);
    if (sec >= 0 && key) line = find_key(&ini, sec, key, &last);
    if (key && value) {
        text = malloc(strlen(key) + strlen(value) + 2);
        sprintf(text, "%s=%s", key, value);
    }
    if (sec < 0 && text) {
        ini.lines = realloc(ini.lines, sizeof(char *) * (ini.count + 1));
        ini.lines[ini.count] = malloc(strlen(app) + 3);
        sprintf(ini.lines[ini.count], "[%s]", app);
        last = sec = ini.count++;
    }
    FILE *f = fopen(path, "w");
    free(path);
    if (!f) { unload(&ini); free(text); return 0; }
    for (end = sec + 1; sec >= 0 && !key && end < ini.count; end++) {
        const char *l = ini.lines[end] + strspn(ini.lines[end], " \t");
        if (*l == '[') break;
    }
    for (int i = 0; i < ini.count; i++) {
        if (!key && sec >= 0 && i >= sec && i < end) continue;
        if (i == line) {
            if (text) fprintf(f, "%s\n", text);
        } else {
            fprintf(f, "%s\n", ini.lines[i]);
        }
        if (i == last && line < 0 && text) fprintf(f, "%s\n", text);
    }
    fclose(f);
    unload(&ini);
    free(text);
    return 1;
}

unsigned int WritePrivateProfileString(const char *app, const char *key, const char *value, const char *file)
{
    return WritePrivateProfileStringA(app, key, value, file);
}
