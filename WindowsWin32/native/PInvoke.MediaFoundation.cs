/*
 * Declares the Media Foundation calls that start the platform, build attribute stores and media
 * types, open a capture device as a media source, wrap that source in a source reader, and create
 * the manager that shares a Direct3D device with the reader. Each SupportedOSPlatform attribute
 * gives the oldest Windows release its export needs, so the platform analyzer flags calls that
 * have no guard.
 */
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using Windows.Win32.Foundation;
using Windows.Win32.Media.MediaFoundation;

namespace Windows.Win32;

internal static unsafe partial class PInvoke
{
    /// <summary>
    /// Must succeed before any other Media Foundation call in the process; Version is the packed
    /// MF_VERSION value.
    /// </summary>
    [DllImport("MFPlat.dll", ExactSpelling = true)]
    [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
    [SupportedOSPlatform("windows6.0.6000")]
    internal static extern partial HRESULT MFStartup(uint Version, uint dwFlags);

    /// <summary>
    /// cInitialSize only reserves room, so the store still grows past it.
    /// </summary>
    [DllImport("MFPlat.dll", ExactSpelling = true)]
    [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
    [SupportedOSPlatform("windows6.0.6000")]
    internal static extern partial HRESULT MFCreateAttributes(IMFAttributes** ppMFAttributes, uint cInitialSize);

    [DllImport("MFPlat.dll", ExactSpelling = true)]
    [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
    [SupportedOSPlatform("windows6.0.6000")]
    internal static extern partial HRESULT MFCreateMediaType(IMFMediaType** ppMFType);

    /// <summary>
    /// Reads the device kind and its id from pAttributes; ppSource holds a source only when the
    /// call succeeds.
    /// </summary>
    [DllImport("MF.dll", ExactSpelling = true)]
    [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
    [SupportedOSPlatform("windows6.1")]
    internal static extern partial HRESULT MFCreateDeviceSource(IMFAttributes* pAttributes, IMFMediaSource** ppSource);

    /// <summary>
    /// pAttributes may be null, or it may carry settings such as a DXGI device manager that the
    /// reader uses.
    /// </summary>
    [DllImport("MFReadWrite.dll", ExactSpelling = true)]
    [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
    [SupportedOSPlatform("windows6.1")]
    internal static extern partial HRESULT MFCreateSourceReaderFromMediaSource(IMFMediaSource* pMediaSource, IMFAttributes* pAttributes, IMFSourceReader** ppSourceReader);

    /// <summary>
    /// resetToken receives the value that IMFDXGIDeviceManager::ResetDevice requires to bind a
    /// Direct3D device; the new manager holds no device until then.
    /// </summary>
    [DllImport("MFPlat.dll", ExactSpelling = true)]
    [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
    [SupportedOSPlatform("windows8.0")]
    internal static extern partial HRESULT MFCreateDXGIDeviceManager(uint* resetToken, IMFDXGIDeviceManager** ppDeviceManager);
}
