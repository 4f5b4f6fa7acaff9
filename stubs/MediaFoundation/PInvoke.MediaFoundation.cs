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
        if (ppMFAttributes is null)
        {
            return ComObject.E_POINTER;
        }

        *ppMFAttributes = new Attributes().Pointer<IMFAttributes>();
        return HRESULT.S_OK;
    }

    internal static partial HRESULT MFCreateMediaType(IMFMediaType** ppMFType)
    {
        if (ppMFType is null)
        {
            return ComObject.E_POINTER;
        }

        *ppMFType = new MediaType().Pointer<IMFMediaType>();
        return HRESULT.S_OK;
    }

    internal static partial HRESULT MFCreateDeviceSource(IMFAttributes* pAttributes, IMFMediaSource** ppSource)
    {
        // A failure comes back as an HRESULT, as from the system DLL; a bad devices file is one.
        try
        {
            return DeviceSource.Open(pAttributes, ppSource);
        }
        catch (Exception exception)
        {
            return MFResult.Of(exception);
        }
    }

    internal static partial HRESULT MFCreateSourceReaderFromMediaSource(IMFMediaSource* pMediaSource, IMFAttributes* pAttributes, IMFSourceReader** ppSourceReader)
    {
        try
        {
            return SourceReader.Create(pMediaSource, ppSourceReader);
        }
        catch (Exception exception)
        {
            return MFResult.Of(exception);
        }
    }

    internal static partial HRESULT MFCreateDXGIDeviceManager(uint* resetToken, IMFDXGIDeviceManager** ppDeviceManager)
    {
        if (resetToken is null || ppDeviceManager is null)
        {
            return ComObject.E_POINTER;
        }

        var manager = new DxgiDeviceManager();
        *resetToken = manager.ResetToken;
        *ppDeviceManager = manager.Pointer<IMFDXGIDeviceManager>();
        return HRESULT.S_OK;
    }
}
