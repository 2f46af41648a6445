/* Stand-in for the Windows display layout, shared by the User32 and Shcore stand-ins.
 * The layout comes from the environment variable FZ_STUB_MONITORS: "x,y,width,height,dpi" for
 * each monitor, separated by ';', the first one primary. Unset, it is one 1920x1080 monitor at
 * 96 dpi. Monitor handles are 1, 2, ... in that order. */
#ifndef FZ_STUB_DISPLAY_H
#define FZ_STUB_DISPLAY_H

#include <stdint.h>
#include <stdlib.h>
#include <stdio.h>

#define STUB_MAX_MONITORS 16
#define STUB_TASKBAR_HEIGHT 40 /* each monitor's work area leaves this much free at its bottom */

typedef struct { int32_t left, top, right, bottom; } RECT;

typedef struct {
    int x, y, width, height, dpi;
} StubMonitor;

/* Reads the layout anew on every call, so a change of the variable takes effect at once. */
static int stub_monitors(StubMonitor *monitors)
{
    const char *layout = getenv("FZ_STUB_MONITORS");
    int count = 0;
    if (layout != NULL) {
        const char *p = layout;
        while (*p && count < STUB_MAX_MONITORS) {
            StubMonitor m;
            int used = 0;
            if (sscanf(p, " %d , %d , %d , %d , %d %n", &m.x, &m.y, &m.width, &m.height, &m.dpi, &used) != 5)
                break;
            monitors[count++] = m;
            p += used;
            if (*p != ';')
                break;
            p++;
        }
    }
    if (count == 0) {
        StubMonitor m = { 0, 0, 1920, 1080, 96 };
        monitors[count++] = m;
    }
    return count;
}

/* The monitor behind a handle, or NULL for an unknown one. */
static const StubMonitor *stub_monitor(void *handle, StubMonitor *monitors, int count)
{
    intptr_t index = (intptr_t)handle - 1;
    return index >= 0 && index < count ? &monitors[index] : NULL;
}

#endif
