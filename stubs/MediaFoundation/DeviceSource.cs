// Stand-in for a Media Foundation capture device source (stand-in build only): the IMFMediaSource
// that MFCreateDeviceSource opens for a video device of the devices file, failing for a device that
// is missing, disabled or open in another app.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Windows.Win32;
using Windows.Win32.Foundation;
using Windows.Win32.Media.MediaFoundation;

namespace StandIn;

internal sealed unsafe class DeviceSource : ComObject
{
    private static readonly IMFMediaSource.Vtbl* vtable = Build();

    private readonly ManualResetEventSlim shutdown = new();

    private DeviceSource(VideoEntry device)
    {
        Device = device;
        Face(vtable, IMFMediaSource.IID_Guid);
    }

    public VideoEntry Device { get; }

    public bool IsShutDown => shutdown.IsSet;

    /// <summary>Waits at most the timeout; true when the source was shut down.</summary>
    public bool WaitForShutdown(TimeSpan timeout) => shutdown.Wait(timeout);

    /// <summary>MFCreateDeviceSource: the video device named by the attributes' symbolic link.</summary>
    public static HRESULT Open(IMFAttributes* attributes, IMFMediaSource** result)
    {
        Of<Attributes>(attributes).TryGet<string>(PInvoke.MF_DEVSOURCE_ATTRIBUTE_SOURCE_TYPE_VIDCAP_SYMBOLIC_LINK, out var link);

        // Symbolic links differ in case between APIs, so they match whatever the case.
        var device = DeviceFile.Current.VideoDevices.FirstOrDefault(
            entry => string.Equals(entry.Id, link, StringComparison.OrdinalIgnoreCase));
        if (device is null || !device.Enabled)
        {
            return MFResult.FileNotFound;
        }

        if (device.Busy)
        {
            return MFResult.DevicePreempted;
        }

        *result = new DeviceSource(device).Pointer<IMFMediaSource>();
        return HRESULT.S_OK;
    }

    protected override void Released() => shutdown.Dispose();

    private static IMFMediaSource.Vtbl* Build()
    {
        var v = NewVtbl<IMFMediaSource.Vtbl>();
        v->Shutdown_13 = &Shutdown;
        return v;
    }

    // Ends any read waiting on a reader made from this source.
    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT Shutdown(IMFMediaSource* pThis)
    {
        Of<DeviceSource>(pThis).shutdown.Set();
        return HRESULT.S_OK;
    }
}
