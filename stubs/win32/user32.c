/* Stand-in for the Windows user32.dll window functions the program P/Invokes, on Xlib.
   A window handle is an X Window id of a top-level window (a child of the root). */

#include <stdlib.h>
#include <string.h>
#include <X11/Xlib.h>
#include <X11/Xatom.h>
#include <X11/Xutil.h>

typedef struct { int x; int y; } POINT;
typedef struct { int left; int top; int right; int bottom; } RECT;

typedef struct
{
    int length;
    int flags;
    int showCmd;
    POINT minPosition;
    POINT maxPosition;
    RECT normalPosition;
} WINDOWPLACEMENT;

static Display *display;

/* Bad window ids (for example a Mono hwnd id) must not end the program. */
static int ignore_error(Display *d, XErrorEvent *e)
{
    (void)d;
    (void)e;
    return 0;
}

static Display *get_display(void)
{
    if (display == NULL)
    {
        display = XOpenDisplay(NULL);
        if (display != NULL)
        {
            XSetErrorHandler(ignore_error);
        }
    }
    return display;
}

static Window get_window_property(Display *d, Window w, const char *name)
{
    Atom type;
    int format;
    unsigned long count, after;
    unsigned char *data = NULL;
    Window result = 0;

    if (XGetWindowProperty(d, w, XInternAtom(d, name, False), 0, 1, False, XA_WINDOW,
                           &type, &format, &count, &after, &data) == Success && data != NULL)
    {
        if (type == XA_WINDOW && format == 32 && count == 1)
        {
            result = *(Window *)data;
        }
        XFree(data);
    }
    return result;
}

/* The ancestor of w that is a direct child of the root, or 0. */
static Window top_level(Display *d, Window w)
{
    Window root, parent, *children;
    unsigned int n;

    while (w != 0)
    {
        if (!XQueryTree(d, w, &root, &parent, &children, &n))
        {
            return 0;
        }
        if (children != NULL)
        {
            XFree(children);
        }
        if (w == root)
        {
            return 0;
        }
        if (parent == root)
        {
            return w;
        }
        w = parent;
    }
    return 0;
}

void *GetForegroundWindow(void)
{
    Display *d = get_display();
    Window w;
    int revert;

    if (d == NULL)
    {
        return 0;
    }
    w = get_window_property(d, DefaultRootWindow(d), "_NET_ACTIVE_WINDOW");
    if (w == 0)
    {
        XGetInputFocus(d, &w, &revert);
        if (w == None || w == PointerRoot)
        {
            return 0;
        }
    }
    return (void *)top_level(d, w);
}

/* Copies the title of w (UTF-8 _NET_WM_NAME, else WM_NAME) into text; returns its length or 0. */
static int window_title(Display *d, Window w, char *text, int count)
{
    Atom type;
    int format, length = 0;
    unsigned long n, after;
    unsigned char *data = NULL;
    char *name = NULL;

    if (XGetWindowProperty(d, w, XInternAtom(d, "_NET_WM_NAME", False), 0, 1024, False,
                           XInternAtom(d, "UTF8_STRING", False), &type, &format, &n, &after,
                           &data) == Success && data != NULL && n > 0)
    {
        length = (int)n;
        name = (char *)data;
    }
    else
    {
        if (data != NULL)
        {
            XFree(data);
            data = NULL;
        }
        if (XFetchName(d, w, &name) && name != NULL)
        {
            length = (int)strlen(name);
        }
    }
    if (length > 0)
    {
        if (length > count - 1)
        {
            length = count - 1;
        }
        memcpy(text, name, length);
        text[length] = '\0';
    }
    if (name != NULL)
    {
        XFree(name);
    }
    return length;
}

/* Searches w and then its children, depth first, for a title. */
static int find_title(Display *d, Window w, char *text, int count)
{
    Window root, parent, *children;
    unsigned int n, i;
    int length = window_title(d, w, text, count);

    if (length > 0 || !XQueryTree(d, w, &root, &parent, &children, &n))
    {
        return length;
    }
    for (i = 0; i < n && length == 0; i++)
    {
        length = find_title(d, children[i], text, count);
    }
    if (children != NULL)
    {
        XFree(children);
    }
    return length;
}

int GetWindowText(void *hWnd, char *text, int count)
{
    Display *d = get_display();

    if (d == NULL || hWnd == 0 || text == NULL || count <= 0)
    {
        return 0;
    }
    text[0] = '\0';
    return find_title(d, (Window)hWnd, text, count);
}

int SetForegroundWindow(void *hWnd)
{
    Display *d = get_display();
    Window w = (Window)hWnd;
    Window top;
    XEvent e;

    if (d == NULL || w == 0)
    {
        return 0;
    }
    /* A Mono Form.Handle is a child of its top-level window, so the top-level is raised. */
    top = top_level(d, w);
    if (top == 0)
    {
        top = w;
    }
    XRaiseWindow(d, top);
    XSetInputFocus(d, w, RevertToParent, CurrentTime);

    memset(&e, 0, sizeof(e));
    e.xclient.type = ClientMessage;
    e.xclient.window = top;
    e.xclient.message_type = XInternAtom(d, "_NET_ACTIVE_WINDOW", False);
    e.xclient.format = 32;
    e.xclient.data.l[0] = 2; /* source: pager, so window managers obey */
    e.xclient.data.l[1] = CurrentTime;
    XSendEvent(d, DefaultRootWindow(d), False,
               SubstructureRedirectMask | SubstructureNotifyMask, &e);
    XFlush(d);
    return 1;
}

int ShowWindow(void *hWnd, int nCmdShow)
{
    Display *d = get_display();

    (void)nCmdShow;
    if (d == NULL || hWnd == 0)
    {
        return 0;
    }
    XMapRaised(d, (Window)hWnd);
    XFlush(d);
    return 1;
}

static int is_iconic(Display *d, Window w, XWindowAttributes *attr)
{
    Atom wm_state = XInternAtom(d, "WM_STATE", False);
    Atom type;
    int format, iconic = 0;
    unsigned long n, after;
    unsigned char *data = NULL;

    if (XGetWindowProperty(d, w, wm_state, 0, 2, False, wm_state, &type, &format, &n,
                           &after, &data) == Success && data != NULL)
    {
        if (n > 0 && format == 32 && *(long *)data == IconicState)
        {
            iconic = 1;
        }
        XFree(data);
    }
    return iconic || attr->map_state != IsViewable;
}

int GetWindowPlacement(void *hWnd, WINDOWPLACEMENT *placement)
{
    Display *d = get_display();
    Window w = (Window)hWnd;
    Window child;
    XWindowAttributes attr;
    int x, y;

    if (d == NULL || w == 0 || placement == NULL || !XGetWindowAttributes(d, w, &attr))
    {
        return 0;
    }
    XTranslateCoordinates(d, w, attr.root, 0, 0, &x, &y, &child);
    placement->flags = 0;
    placement->showCmd = is_iconic(d, w, &attr) ? 2 : 1;
    placement->minPosition.x = -1;
    placement->minPosition.y = -1;
    placement->maxPosition.x = -1;
    placement->maxPosition.y = -1;
    placement->normalPosition.left = x;
    placement->normalPosition.top = y;
    placement->normalPosition.right = x + attr.width;
    placement->normalPosition.bottom = y + attr.height;
    return 1;
}
