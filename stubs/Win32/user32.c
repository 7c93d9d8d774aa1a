/* Stand-in for user32's FindWindow, for Mono on Linux: mapped by dllmap.config. It looks the window name (and the
   class, when one is given) up among the X server's top-level windows, without regard to case, as on Windows. */
#include <stdint.h>
#include <stdlib.h>
#include <strings.h>
#include <X11/Xlib.h>
#include <X11/Xutil.h>

/* UTF-8 copy of a UTF-16 string; NULL stays NULL. */
static char *utf8(const uint16_t *s)
{
    size_t n = 0;
    if (!s) return NULL;
    while (s[n]) n++;
    char *out = malloc(n * 3 + 1), *o = out;
    for (size_t i = 0; i < n; i++) {
        uint32_t c = s[i];
        if (c >= 0xD800 && c < 0xDC00 && s[i + 1] >= 0xDC00 && s[i + 1] < 0xE000)
            c = 0x10000 + ((c - 0xD800) << 10) + (s[++i] - 0xDC00);
        if (c < 0x80) *o++ = c;
        else if (c < 0x800) { *o++ = 0xC0 | c >> 6; *o++ = 0x80 | (c & 0x3F); }
        else if (c < 0x10000) { *o++ = 0xE0 | c >> 12; *o++ = 0x80 | (c >> 6 & 0x3F); *o++ = 0x80 | (c & 0x3F); }
        else { *o++ = 0xF0 | c >> 18; *o++ = 0x80 | (c >> 12 & 0x3F); *o++ = 0x80 | (c >> 6 & 0x3F); *o++ = 0x80 | (c & 0x3F); }
    }
    *o = 0;
    return out;
}

/* Whether the window is mapped and has the class (WM_CLASS) and the name (_NET_WM_NAME, else WM_NAME); NULL
   matches any. Unmapped windows are left out: Mono keeps the X window of a closed dialog, unmapped, until the form
   is disposed, where Windows destroys a closed message box. */
static int matches(Display *d, Window w, const char *cls, const char *name)
{
    XWindowAttributes attr;
    int same = XGetWindowAttributes(d, w, &attr) && attr.map_state != IsUnmapped;
    if (same && cls) {
        XClassHint hint;
        if (!XGetClassHint(d, w, &hint)) return 0;
        same = strcasecmp(hint.res_class, cls) == 0;
        XFree(hint.res_name);
        XFree(hint.res_class);
    }
    if (same && name) {
        Atom type;
        int format;
        unsigned long count, after;
        unsigned char *text = NULL;
        char *old = NULL;
        if (XGetWindowProperty(d, w, XInternAtom(d, "_NET_WM_NAME", False), 0, 1024, False,
                               XInternAtom(d, "UTF8_STRING", False), &type, &format, &count, &after, &text) == Success && text) {
            same = strcasecmp((char *)text, name) == 0;
            XFree(text);
        } else if (XFetchName(d, w, &old)) {
            same = strcasecmp(old, name) == 0;
            XFree(old);
        } else
            same = 0;
    }
    return same;
}

/* The first window below w, to the given depth, that matches; a window manager puts each top-level window in a
   frame, so the frames' children are looked at too. */
static Window search(Display *d, Window w, int depth, const char *cls, const char *name)
{
    Window root, parent, *children, found = 0;
    unsigned int n;
    if (!XQueryTree(d, w, &root, &parent, &children, &n)) return 0;
    for (unsigned int i = 0; i < n && !found; i++)
        if (matches(d, children[i], cls, name)) found = children[i];
    for (unsigned int i = 0; i < n && !found && depth > 1; i++)
        found = search(d, children[i], depth - 1, cls, name);
    if (children) XFree(children);
    return found;
}

/* A window that goes away while it is looked at is passed over, not an error that ends the program. */
static int ignore(Display *d, XErrorEvent *e)
{
    return 0;
}

intptr_t FindWindowW(const uint16_t *lpszClass, const uint16_t *lpszWindow)
{
    Display *d = XOpenDisplay(NULL);
    if (!d) return 0;
    char *cls = utf8(lpszClass), *name = utf8(lpszWindow);
    XErrorHandler previous = XSetErrorHandler(ignore);
    Window found = search(d, DefaultRootWindow(d), 2, cls, name);
    XSync(d, False);
    XSetErrorHandler(previous);
    free(cls);
    free(name);
    XCloseDisplay(d);
    return (intptr_t)found;
}

intptr_t FindWindow(const uint16_t *lpszClass, const uint16_t *lpszWindow)
{
    return FindWindowW(lpszClass, lpszWindow);
}
