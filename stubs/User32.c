/* Stand-in for Windows' User32.dll under Mono's X11 backend: only WindowFromPoint, which
 * ClickEventControl imports. Built into libUser32.so beside the assemblies (User32.targets). */
#include <stdint.h>
#include <X11/Xlib.h>

typedef struct { int x, y; } POINT;

/* The deepest mapped X11 window holding the root-window point p; a control's Handle is its
 * X11 window there. */
intptr_t WindowFromPoint(POINT p)
{
    static Display *display;
    if (!display && !(display = XOpenDisplay(NULL)))
        return 0;
    Window root = DefaultRootWindow(display), found = root, child;
    int x, y;
    while (XTranslateCoordinates(display, root, found, p.x, p.y, &x, &y, &child) && child != None)
        found = child;
    return (intptr_t)found;
}
