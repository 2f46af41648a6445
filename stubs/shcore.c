/* Stand-in for Windows' Shcore GetDpiForMonitor: each monitor's dpi from the layout in
 * display.h. */
#include "display.h"

#define E_INVALIDARG ((int32_t)0x80070057)

int32_t GetDpiForMonitor(void *handle, int dpiType, uint32_t *dpiX, uint32_t *dpiY)
{
    StubMonitor monitors[STUB_MAX_MONITORS];
    int count = stub_monitors(monitors);
    const StubMonitor *m = stub_monitor(handle, monitors, count);
    if (m == NULL || dpiType < 0 || dpiType > 3)
        return E_INVALIDARG;
    *dpiX = (uint32_t)m->dpi;
    *dpiY = (uint32_t)m->dpi;
    return 0;
}
