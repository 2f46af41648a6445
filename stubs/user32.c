/* Stand-in for the parts of Windows' User32 that the launcher reaches: the monitors of the
 * layout in display.h with their device names, ids, work areas and display modes, and the four
 * window calls (there are no windows here: they act on none and say so on standard error).
 * Structures are laid out as Structs.cs and Monitor.DEVMODE declare them (ANSI strings). */
#include <stdbool.h>
#include <string.h>
#include "display.h"

#define MONITORINFOF_PRIMARY 0x1
#define MONITOR_DEFAULTTONULL 0x0
#define DISPLAY_DEVICE_ACTIVE 0x1
#define DISPLAY_DEVICE_PRIMARY_DEVICE 0x4
#define DM_BITSPERPEL 0x40000
#define DM_PELSWIDTH 0x80000
#define DM_PELSHEIGHT 0x100000
#define DM_DISPLAYFREQUENCY 0x400000
#define DM_POSITION 0x20

#pragma pack(push, 4)
typedef struct {
    uint32_t cbSize;
    RECT rcMonitor;
    RECT rcWork;
    uint32_t dwFlags;
    char szDevice[32];
} MONITORINFOEXA;
#pragma pack(pop)

#pragma pack(push, 1)
typedef struct { int32_t x, y; } POINT;

typedef struct {
    uint32_t cb;
    char DeviceName[32];
    char DeviceString[128];
    uint32_t StateFlags;
    char DeviceID[128];
    char DeviceKey[128];
} DISPLAY_DEVICEA;

typedef struct {
    char dmDeviceName[32];
    uint16_t dmSpecVersion, dmDriverVersion, dmSize, dmDriverExtra;
    uint32_t dmFields;
    POINT dmPosition;
    uint32_t dmDisplayOrientation, dmDisplayFixedOutput;
    int16_t dmColor, dmDuplex, dmYResolution, dmTTOption, dmCollate;
    char dmFormName[32];
    uint16_t dmLogPixels;
    uint32_t dmBitsPerPel, dmPelsWidth, dmPelsHeight, dmDisplayFlags, dmDisplayFrequency;
    uint32_t dmICMMethod, dmICMIntent, dmMediaType, dmDitherType, dmReserved1, dmReserved2;
    uint32_t dmPanningWidth, dmPanningHeight;
} DEVMODEA;
#pragma pack(pop)

typedef bool (*MONITORENUMPROC)(void *monitor, void *hdc, RECT *rect, intptr_t data);

static RECT monitor_rect(const StubMonitor *m)
{
    RECT r = { m->x, m->y, m->x + m->width, m->y + m->height };
    return r;
}

bool EnumDisplayMonitors(void *hdc, RECT *clip, MONITORENUMPROC callback, intptr_t data)
{
    StubMonitor monitors[STUB_MAX_MONITORS];
    int count = stub_monitors(monitors);
    for (int i = 0; i < count; i++) {
        RECT r = monitor_rect(&monitors[i]);
        if (!callback((void *)(intptr_t)(i + 1), hdc, &r, data))
            break;
    }
    return true;
}

bool GetMonitorInfo(void *handle, MONITORINFOEXA *info)
{
    StubMonitor monitors[STUB_MAX_MONITORS];
    int count = stub_monitors(monitors);
    const StubMonitor *m = stub_monitor(handle, monitors, count);
    if (m == NULL || info == NULL)
        return false;
    info->rcMonitor = monitor_rect(m);
    info->rcWork = info->rcMonitor;
    info->rcWork.bottom -= STUB_TASKBAR_HEIGHT;
    info->dwFlags = m == &monitors[0] ? MONITORINFOF_PRIMARY : 0;
    if (info->cbSize >= sizeof(MONITORINFOEXA))
        snprintf(info->szDevice, sizeof info->szDevice, "\\\\.\\DISPLAY%d", (int)(m - monitors) + 1);
    return true;
}

/* The monitor holding the point; else the primary one, or none with MONITOR_DEFAULTTONULL. */
void *MonitorFromPoint(POINT pt, uint32_t flags)
{
    StubMonitor monitors[STUB_MAX_MONITORS];
    int count = stub_monitors(monitors);
    for (int i = 0; i < count; i++) {
        const StubMonitor *m = &monitors[i];
        if (pt.x >= m->x && pt.x < m->x + m->width && pt.y >= m->y && pt.y < m->y + m->height)
            return (void *)(intptr_t)(i + 1);
    }
    return flags == MONITOR_DEFAULTTONULL ? NULL : (void *)1;
}

/* There are no windows, so no window lies on a monitor. */
void *MonitorFromWindow(void *hwnd, uint32_t flags)
{
    return flags == MONITOR_DEFAULTTONULL ? NULL : (void *)1;
}

/* With no device, the adapters \\.\DISPLAYn; with an adapter's name, its one monitor. */
bool EnumDisplayDevices(const char *device, uint32_t index, DISPLAY_DEVICEA *dd, uint32_t flags)
{
    StubMonitor monitors[STUB_MAX_MONITORS];
    int count = stub_monitors(monitors);
    int adapter;
    uint32_t cb = dd->cb;
    if (device == NULL) {
        if (index >= (uint32_t)count)
            return false;
        memset(dd, 0, sizeof *dd);
        adapter = (int)index + 1;
        snprintf(dd->DeviceName, sizeof dd->DeviceName, "\\\\.\\DISPLAY%d", adapter);
        snprintf(dd->DeviceString, sizeof dd->DeviceString, "Stand-in Display Adapter");
        dd->StateFlags = DISPLAY_DEVICE_ACTIVE | (adapter == 1 ? DISPLAY_DEVICE_PRIMARY_DEVICE : 0);
        snprintf(dd->DeviceID, sizeof dd->DeviceID, "PCI\\VEN_0000&DEV_0000");
    } else {
        if (sscanf(device, "\\\\.\\DISPLAY%d", &adapter) != 1 || adapter < 1 || adapter > count || index != 0)
            return false;
        memset(dd, 0, sizeof *dd);
        snprintf(dd->DeviceName, sizeof dd->DeviceName, "\\\\.\\DISPLAY%d\\Monitor0", adapter);
        snprintf(dd->DeviceString, sizeof dd->DeviceString, "Stand-in Monitor");
        dd->StateFlags = DISPLAY_DEVICE_ACTIVE;
        if (flags & 0x1) /* EDD_GET_DEVICE_INTERFACE_NAME */
            snprintf(dd->DeviceID, sizeof dd->DeviceID,
                     "\\\\?\\DISPLAY#STB%04d#%d&stub&0&UID%d#{e6f07b5f-ee97-4a90-b076-33f57bf4eaa7}",
                     adapter, adapter, 256 * adapter);
        else
            snprintf(dd->DeviceID, sizeof dd->DeviceID, "MONITOR\\STB%04d", adapter);
    }
    dd->cb = cb;
    return true;
}

/* Each adapter's modes: its monitor's size, then three quarters and half of it, at 32 bits and
 * 60 Hz. */
bool EnumDisplaySettings(const char *device, uint32_t mode, DEVMODEA *dm)
{
    static const int scale[] = { 4, 3, 2 };
    StubMonitor monitors[STUB_MAX_MONITORS];
    int count = stub_monitors(monitors);
    int adapter;
    if (device == NULL || sscanf(device, "\\\\.\\DISPLAY%d", &adapter) != 1 || adapter < 1 || adapter > count
        || mode >= sizeof scale / sizeof scale[0])
        return false;
    const StubMonitor *m = &monitors[adapter - 1];
    memset(dm, 0, sizeof *dm);
    snprintf(dm->dmDeviceName, sizeof dm->dmDeviceName, "Stand-in Display Adapter");
    dm->dmSize = sizeof *dm;
    dm->dmFields = DM_BITSPERPEL | DM_PELSWIDTH | DM_PELSHEIGHT | DM_DISPLAYFREQUENCY | DM_POSITION;
    dm->dmPosition.x = m->x;
    dm->dmPosition.y = m->y;
    dm->dmBitsPerPel = 32;
    dm->dmPelsWidth = (uint32_t)(m->width * scale[mode] / 4);
    dm->dmPelsHeight = (uint32_t)(m->height * scale[mode] / 4);
    dm->dmDisplayFrequency = 60;
    return true;
}

bool IsIconic(void *hwnd)
{
    return false;
}

bool ShowWindow(void *hwnd, int cmd)
{
    fprintf(stderr, "User32 stand-in: ShowWindow(%p, %d)\n", hwnd, cmd);
    return false;
}

bool AllowSetForegroundWindow(int processId)
{
    fprintf(stderr, "User32 stand-in: AllowSetForegroundWindow(%d)\n", processId);
    return true;
}

bool SetForegroundWindow(void *hwnd)
{
    fprintf(stderr, "User32 stand-in: SetForegroundWindow(%p)\n", hwnd);
    return true;
}
