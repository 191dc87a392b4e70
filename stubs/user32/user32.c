/*
 * Stand-in for Windows' user32.dll, for Linux: the window functions that
 * Greatis.Nostalgia declares, doing their work on the X server named by
 * DISPLAY. A window handle is the X window id; the desktop is the root window.
 * Where no window manager runs, the window states are kept as one would.
 */
#include <stdlib.h>
#include <string.h>
#include <X11/Xlib.h>
#include <X11/Xatom.h>
#include <X11/Xutil.h>

typedef Window HWND;
typedef int (*WNDENUMPROC)(HWND hWnd, long lParam);
typedef struct { int left, top, right, bottom; } RECT;
typedef struct { int x, y; } POINT;

#define GWL_STYLE -16
#define GWL_EXSTYLE -20
#define WS_CHILD 0x40000000u
#define WS_MINIMIZE 0x20000000u
#define WS_VISIBLE 0x10000000u
#define WS_DISABLED 0x08000000u
#define WS_MAXIMIZE 0x01000000u
#define WS_EX_TOPMOST 0x00000008u
#define SW_HIDE 0
#define SW_SHOWNORMAL 1
#define SW_SHOWMINIMIZED 2
#define SW_SHOWMAXIMIZED 3
#define SW_SHOW 5
#define SWP_NOSIZE 0x0001
#define SWP_NOMOVE 0x0002
#define SWP_NOZORDER 0x0004
#define HWND_TOPMOST ((HWND)-1)
#define HWND_NOTOPMOST ((HWND)-2)
#define NormalState 1
#define IconicState 3

static Display *dpy;
static int (*previous_handler)(Display *, XErrorEvent *);

/* A window may be gone by the time it is asked about: such errors are ours to ignore. */
static int ignore_error(Display *d, XErrorEvent *e)
{
    if (d == dpy || previous_handler == NULL)
        return 0;
    return previous_handler(d, e);
}

static Display *display(void)
{
    if (dpy == NULL)
    {
        dpy = XOpenDisplay(NULL);
        previous_handler = XSetErrorHandler(ignore_error);
    }
    return dpy;
}

static Atom atom(const char *name)
{
    return XInternAtom(display(), name, False);
}

/* The property's items (to be freed with XFree), or NULL; their count in *count. */
static unsigned char *property(Window w, const char *name, Atom type, unsigned long *count)
{
    Atom actual;
    int format;
    unsigned long after;
    unsigned char *data = NULL;
    *count = 0;
    if (XGetWindowProperty(display(), w, atom(name), 0, 65536, False, type, &actual, &format,
            count, &after, &data) != Success || actual == None)
    {
        if (data) XFree(data);
        return NULL;
    }
    return data;
}

static int has_state(Window w, const char *state)
{
    unsigned long i, count;
    Atom *atoms = (Atom *)property(w, "_NET_WM_STATE", XA_ATOM, &count);
    Atom wanted = atom(state);
    int found = 0;
    for (i = 0; i < count; i++)
        if (atoms[i] == wanted) found = 1;
    if (atoms) XFree(atoms);
    return found;
}

static void set_state(Window w, const char *state, int on)
{
    unsigned long i, count, kept = 0;
    Atom *atoms = (Atom *)property(w, "_NET_WM_STATE", XA_ATOM, &count);
    Atom *list = malloc((count + 1) * sizeof(Atom));
    Atom changed = atom(state);
    for (i = 0; i < count; i++)
        if (atoms[i] != changed) list[kept++] = atoms[i];
    if (on) list[kept++] = changed;
    XChangeProperty(dpy, w, atom("_NET_WM_STATE"), XA_ATOM, 32, PropModeReplace, (unsigned char *)list, kept);
    free(list);
    if (atoms) XFree(atoms);
}

static void set_wm_state(Window w, long state)
{
    long data[2] = { state, None };
    XChangeProperty(display(), w, atom("WM_STATE"), atom("WM_STATE"), 32, PropModeReplace, (unsigned char *)data, 2);
}

static Window parent_of(Window w)
{
    Window root = 0, parent = 0, *children = NULL;
    unsigned int count;
    XQueryTree(display(), w, &root, &parent, &children, &count);
    if (children) XFree(children);
    return parent;
}

/* Copies at most max - 1 bytes of the window's UTF-8 text into text; returns its whole length. */
static int window_text(Window w, char *text, int max)
{
    unsigned long count;
    char *name = (char *)property(w, "_NET_WM_NAME", atom("UTF8_STRING"), &count);
    char **list = NULL;
    int length, items = 0;
    XTextProperty tp;
    if (name == NULL && XGetWMName(display(), w, &tp))
    {
        if (Xutf8TextPropertyToTextList(dpy, &tp, &list, &items) >= Success && items > 0)
            name = list[0];
        XFree(tp.value);
    }
    length = name ? (int)strlen(name) : 0;
    if (max > 0)
    {
        strncpy(text, name ? name : "", max - 1);
        text[max - 1] = 0;
    }
    if (list) XFreeStringList(list);
    else if (name) XFree(name);
    return length;
}

int EnumWindows(WNDENUMPROC proc, long lParam)
{
    Window root, parent, *children = NULL;
    unsigned int count;
    int go = 1;
    if (!XQueryTree(display(), DefaultRootWindow(dpy), &root, &parent, &children, &count))
        return 0;
    while (go && count > 0)
        go = proc(children[--count], lParam);
    if (children) XFree(children);
    return 1;
}

static int enum_descendants(Window w, WNDENUMPROC proc, long lParam)
{
    Window root, parent, *children = NULL;
    unsigned int count;
    int go = 1;
    if (!XQueryTree(display(), w, &root, &parent, &children, &count))
        return 1;
    while (go && count > 0)
    {
        Window child = children[--count];
        go = proc(child, lParam) && enum_descendants(child, proc, lParam);
    }
    if (children) XFree(children);
    return go;
}

int EnumChildWindows(HWND hWndParent, WNDENUMPROC proc, long lParam)
{
    enum_descendants(hWndParent, proc, lParam);
    return 1;
}

HWND GetParent(HWND hWnd)
{
    Window parent = parent_of(hWnd);
    return parent == DefaultRootWindow(dpy) ? 0 : parent;
}

HWND GetMenu(HWND hWnd)
{
    return 0;
}

int GetClassName(HWND hWnd, char *className, int max)
{
    XClassHint hint = { NULL, NULL };
    int length = 0;
    className[0] = 0;
    if (XGetClassHint(display(), hWnd, &hint))
    {
        strncpy(className, hint.res_class ? hint.res_class : "", max - 1);
        className[max - 1] = 0;
        length = (int)strlen(className);
    }
    if (hint.res_name) XFree(hint.res_name);
    if (hint.res_class) XFree(hint.res_class);
    return length;
}

int GetWindowText(HWND hWnd, char *text, int max)
{
    window_text(hWnd, text, max);
    return (int)strlen(text);
}

int GetWindowTextLength(HWND hWnd)
{
    return window_text(hWnd, NULL, 0);
}

int SetWindowText(HWND hWnd, const char *text)
{
    XTextProperty tp;
    char *list[1] = { (char *)text };
    XChangeProperty(display(), hWnd, atom("_NET_WM_NAME"), atom("UTF8_STRING"), 8, PropModeReplace,
        (const unsigned char *)text, (int)strlen(text));
    if (Xutf8TextListToTextProperty(dpy, list, 1, XStdICCTextStyle, &tp) >= Success)
    {
        XSetWMName(dpy, hWnd, &tp);
        XFree(tp.value);
    }
    XFlush(dpy);
    return 1;
}

int GetWindowRect(HWND hWnd, RECT *rect)
{
    XWindowAttributes a;
    Window child;
    int x, y;
    if (!XGetWindowAttributes(display(), hWnd, &a) ||
        !XTranslateCoordinates(dpy, hWnd, a.root, 0, 0, &x, &y, &child))
        return 0;
    rect->left = x - a.border_width;
    rect->top = y - a.border_width;
    rect->right = rect->left + a.width + 2 * a.border_width;
    rect->bottom = rect->top + a.height + 2 * a.border_width;
    return 1;
}

int MapWindowPoints(HWND hWndFrom, HWND hWndTo, POINT *points, unsigned int count)
{
    Window root = DefaultRootWindow(display()), child;
    int x = 0, y = 0;
    unsigned int i;
    XTranslateCoordinates(dpy, hWndFrom ? hWndFrom : root, hWndTo ? hWndTo : root, 0, 0, &x, &y, &child);
    for (i = 0; i < count; i++)
    {
        points[i].x += x;
        points[i].y += y;
    }
    return (x & 0xFFFF) | (y << 16);
}

int SetWindowPos(HWND hWnd, HWND hWndInsertAfter, int x, int y, int cx, int cy, unsigned int flags)
{
    XWindowAttributes a;
    if (!XGetWindowAttributes(display(), hWnd, &a))
        return 0;
    if (!(flags & SWP_NOMOVE))
        XMoveWindow(dpy, hWnd, x, y);
    if (!(flags & SWP_NOSIZE))
        XResizeWindow(dpy, hWnd, cx > 2 * a.border_width ? cx - 2 * a.border_width : 1,
            cy > 2 * a.border_width ? cy - 2 * a.border_width : 1);
    if (!(flags & SWP_NOZORDER) && (hWndInsertAfter == HWND_TOPMOST || hWndInsertAfter == HWND_NOTOPMOST))
    {
        set_state(hWnd, "_NET_WM_STATE_ABOVE", hWndInsertAfter == HWND_TOPMOST);
        if (hWndInsertAfter == HWND_TOPMOST) XRaiseWindow(dpy, hWnd);
    }
    XFlush(dpy);
    return 1;
}

unsigned int GetWindowThreadProcessId(HWND hWnd, unsigned int *processId)
{
    Window root = DefaultRootWindow(display());
    unsigned long count;
    unsigned long *pid = NULL;
    *processId = 0;
    while (hWnd != 0 && hWnd != root && (pid = (unsigned long *)property(hWnd, "_NET_WM_PID", XA_CARDINAL, &count)) == NULL)
        hWnd = parent_of(hWnd);
    if (pid)
    {
        *processId = (unsigned int)pid[0];
        XFree(pid);
    }
    return *processId;
}

int IsIconic(HWND hWnd)
{
    unsigned long count;
    long *state = (long *)property(hWnd, "WM_STATE", atom("WM_STATE"), &count);
    int iconic = state && count > 0 && state[0] == IconicState;
    if (state) XFree(state);
    return iconic;
}

int IsZoomed(HWND hWnd)
{
    return has_state(hWnd, "_NET_WM_STATE_MAXIMIZED_VERT") && has_state(hWnd, "_NET_WM_STATE_MAXIMIZED_HORZ");
}

int IsWindowVisible(HWND hWnd)
{
    XWindowAttributes a;
    return XGetWindowAttributes(display(), hWnd, &a) && a.map_state == IsViewable;
}

int IsWindowEnabled(HWND hWnd)
{
    unsigned long count;
    unsigned char *disabled = property(hWnd, "USER32_DISABLED", XA_CARDINAL, &count);
    if (disabled) XFree(disabled);
    return disabled == NULL;
}

int EnableWindow(HWND hWnd, int enable)
{
    int wasDisabled = !IsWindowEnabled(hWnd);
    long one = 1;
    if (enable)
        XDeleteProperty(dpy, hWnd, atom("USER32_DISABLED"));
    else
        XChangeProperty(dpy, hWnd, atom("USER32_DISABLED"), XA_CARDINAL, 32, PropModeReplace, (unsigned char *)&one, 1);
    XFlush(dpy);
    return wasDisabled;
}

unsigned int GetWindowLong(HWND hWnd, int index)
{
    XWindowAttributes a;
    unsigned int style = 0;
    if (index == GWL_EXSTYLE)
        return has_state(hWnd, "_NET_WM_STATE_ABOVE") ? WS_EX_TOPMOST : 0;
    if (index != GWL_STYLE || !XGetWindowAttributes(display(), hWnd, &a))
        return 0;
    if (parent_of(hWnd) != a.root) style |= WS_CHILD;
    if (a.map_state != IsUnmapped) style |= WS_VISIBLE;
    if (!IsWindowEnabled(hWnd)) style |= WS_DISABLED;
    if (IsIconic(hWnd)) style |= WS_MINIMIZE;
    if (IsZoomed(hWnd)) style |= WS_MAXIMIZE;
    return style;
}

unsigned int GetClassLong(HWND hWnd, int index)
{
    return 0;
}

int ShowWindow(HWND hWnd, int command)
{
    int wasVisible = IsWindowVisible(hWnd);
    XWindowAttributes a;
    switch (command)
    {
    case SW_HIDE:
        XUnmapWindow(dpy, hWnd);
        break;
    case SW_SHOWMINIMIZED:
        set_wm_state(hWnd, IconicState);
        set_state(hWnd, "_NET_WM_STATE_HIDDEN", 1);
        XUnmapWindow(dpy, hWnd);
        break;
    case SW_SHOWMAXIMIZED:
    case SW_SHOWNORMAL:
        set_wm_state(hWnd, NormalState);
        set_state(hWnd, "_NET_WM_STATE_HIDDEN", 0);
        set_state(hWnd, "_NET_WM_STATE_MAXIMIZED_VERT", command == SW_SHOWMAXIMIZED);
        set_state(hWnd, "_NET_WM_STATE_MAXIMIZED_HORZ", command == SW_SHOWMAXIMIZED);
        if (command == SW_SHOWMAXIMIZED && XGetWindowAttributes(dpy, hWnd, &a))
            XMoveResizeWindow(dpy, hWnd, 0, 0, WidthOfScreen(a.screen) - 2 * a.border_width,
                HeightOfScreen(a.screen) - 2 * a.border_width);
        XMapWindow(dpy, hWnd);
        break;
    case SW_SHOW:
        if (!IsIconic(hWnd)) XMapWindow(dpy, hWnd);
        break;
    }
    XFlush(dpy);
    return wasVisible;
}
