/*
 * Stand-in for the one function of Windows' User32.dll that the add-in calls:
 * GetLastInputInfo, answered from the X server's idle time (XScreenSaver extension).
 * Built as libUser32.so, which Mono's DllImport("User32.dll") finds beside the add-in.
 */
#include <time.h>
#include <X11/Xlib.h>
#include <X11/extensions/scrnsaver.h>

typedef struct {
    unsigned int cbSize;
    int dwTime;
} LASTINPUTINFO;

/* Milliseconds since boot, the clock behind Mono's Environment.TickCount. */
static long long tick_count(void)
{
    struct timespec ts;
    clock_gettime(CLOCK_MONOTONIC, &ts);
    return (long long)ts.tv_sec * 1000 + ts.tv_nsec / 1000000;
}

/* One connection for the process: Xvfb counts a client's disconnection as activity. */
static Display *display;

int GetLastInputInfo(LASTINPUTINFO *plii)
{
    XScreenSaverInfo *info;
    int ok = 0;

    if (plii == 0 || (display == 0 && (display = XOpenDisplay(0)) == 0))
        return 0;

    info = XScreenSaverAllocInfo();
    if (info != 0 && XScreenSaverQueryInfo(display, DefaultRootWindow(display), info)) {
        plii->dwTime = (int)(tick_count() - (long long)info->idle);
        ok = 1;
    }
    if (info != 0)
        XFree(info);
    return ok;
}
