// Stand-in for Media Foundation's entry points in mfplat.dll and mfreadwrite.dll (stand-in build
// only): they create the stand-in's attribute stores, media types, device sources, source readers
// and DXGI device managers.
using StandIn;
using Windows.Win32.Foundation;
using Windows.Win32.Media.MediaFoundation;

namespace Windows.Win32;

internal static unsafe partial class PInvoke
{
    // The stand-in's objects need no platform state to start.
    internal static partial HRESULT MFStartup(uint Version, uint dwFlags) => HRESULT.S_OK;

    // The store grows as values are set, so the initial size is only a hint.
    internal static partial HRESULT MFCreateAttributes(IMFAttributes** ppMFAttributes, uint cInitialSize)
    {
        *ppMFAttributes = new Attributes().Pointer<IMFAttributes>();
        return HRESULT.S_OK;
    }

    internal static partial HRESULT MFCreateMediaType(IMFMediaType** ppMFType)
    {
        *ppMFType = new MediaType().Pointer<IMFMediaType>();
        return HRESULT.S_OK;
    }

    internal static partial HRESULT MFCreateDeviceSource(IMFAttributes* pAttributes, IMFMediaSource** ppSource) =>
        DeviceSource.Open(pAttributes, ppSource);

    // The frames land in system memory, so a device manager in the attributes goes unused.
    internal static partial HRESULT MFCreateSourceReaderFromMediaSource(IMFMediaSource* pMediaSource, IMFAttributes* pAttributes, IMFSourceReader** ppSourceReader)
    {
        *ppSourceReader = new SourceReader(ComObject.Of<DeviceSource>(pMediaSource)).Pointer<IMFSourceReader>();
        return HRESULT.S_OK;
    }

    // The program hands the token straight back to the manager's ResetDevice.
    internal static partial HRESULT MFCreateDXGIDeviceManager(uint* resetToken, IMFDXGIDeviceManager** ppDeviceManager)
    {
        *resetToken = 1;
        *ppDeviceManager = new DxgiDeviceManager().Pointer<IMFDXGIDeviceManager>();
        return HRESULT.S_OK;
    }
}
