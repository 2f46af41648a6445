/*
 * Calls the Display library directly in the test process, over the two-monitor layout that
 * TestEnvironment sets through FZ_STUB_MONITORS. xUnit builds a new instance for each test, so
 * each test gets its own environment and disposes it afterwards. The expected rectangles,
 * resolutions and scaled sizes all follow from that layout's numbers.
 */
using Zalmenia.Display.Lib;
using Monitor = Zalmenia.Display.Lib.Monitor;

namespace FancyZonesLauncher.Tests;

/// <summary>
/// The Display library's public calls, over the stand-in's two-monitor layout.
/// </summary>
public class DisplayTests : IDisposable
{
    private readonly TestEnvironment env = new();

    public void Dispose() => env.Dispose();

    [Fact]
    public void Monitors_AreReadWithTheirAreasDevicesAndModes()
    {
        var infos = Monitor.GetAllMonitorInfo();
        Assert.Equal(2, infos.Count);
        // The second monitor's right edge is its left plus its width, 1920 + 2560 = 4480, and its
        // work area ends 40 pixels higher, at 1400.
        Assert.Equal((1920, 0, 4480, 1440), (infos[1].info.rcMonitor.left, infos[1].info.rcMonitor.top, infos[1].info.rcMonitor.right, infos[1].info.rcMonitor.bottom));
        Assert.Equal(1400, infos[1].info.rcWork.bottom);
        Assert.Equal(@"\\.\DISPLAY2", infos[1].info.szDevice);

        var displays = Monitor.GetDisplays();
        Assert.Equal(new[] { "STB0001", "STB0002" }, displays.Select(d => d.deviceId.id));
        Assert.Equal(new[] { "1&stub&0&UID256", "2&stub&0&UID512" }, displays.Select(d => d.deviceId.instanceId));
        Assert.Equal(new[] { 1, 2 }, displays.Select(d => d.deviceId.number));

        Assert.Equal(new[] { (@"\\.\DISPLAY1", 1920u, 1080u), (@"\\.\DISPLAY2", 2560u, 1440u) }, Monitor.GetAllDisplayRecommendResolution());
        // A device name not in the layout gives (0, 0) rather than an error.
        Assert.Equal((0u, 0u), Monitor.GetDisplayRecommendResolution(@"\\.\DISPLAY9"));

        // Work areas combine into their union: the right edge is 4480, and the bottom is the
        // larger of 1040 and 1400.
        var work = Monitor.GetAllMonitorsCombinedRect(Monitor.MonitorInfoEXMember.rcWork);
        Assert.Equal((0, 0, 4480, 1400), (work.left, work.top, work.right, work.bottom));
        // szDevice is not a rectangle member, so asking for it yields an empty list.
        Assert.Empty(Monitor.GetAllMonitorRects(Monitor.MonitorInfoEXMember.szDevice));
    }

    [Fact]
    public void StrHex_GivesFourHexDigitsPerCharacter()
    {
        // The char 'A' has code 0x41, written as four hex digits.
        Assert.Equal("0041", ((object)new[] { 'A' }).StrHex());
    }

    [Fact]
    public void Convert_ScalesByTheMonitorsDpi_AndByThePrimaryForNoMonitor()
    {
        var second = Monitor.GetAllMonitorInfo()[1].monitor;
        float width = 1000, height = 500;
        // 144 DPI is 1.5 times 96, so 1000 x 500 scales to 1500 x 750.
        DPIAware.Convert(second, ref width, ref height);
        Assert.Equal((1500f, 750f), (width, height));

        width = 1000;
        height = 500;
        // A zero handle falls back to the primary monitor, whose 96 DPI leaves the sizes
        // unchanged.
        DPIAware.Convert(IntPtr.Zero, ref width, ref height);
        Assert.Equal((1000f, 500f), (width, height));

        // A point above and left of every monitor, with MONITOR_DEFAULTTOPRIMARY, resolves to the
        // first monitor.
        Assert.Equal(Monitor.GetAllMonitorInfo()[0].monitor, Monitor.MonitorFromPoint(new Structs.POINT { x = -50, y = -50 }, Constants.MONITOR_DEFAULTTOPRIMARY));
    }
}
