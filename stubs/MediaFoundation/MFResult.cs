// Stand-in for Media Foundation's error codes (stand-in build only): the failing HRESULTs that the
// stand-in's Media Foundation objects return where the real ones return them.
using Windows.Win32.Foundation;

namespace StandIn;

internal static class MFResult
{
    public static readonly HRESULT InvalidMediaType = Code(0xC00D36B4);      // MF_E_INVALIDMEDIATYPE
    public static readonly HRESULT AttributeNotFound = Code(0xC00D36E6);     // MF_E_ATTRIBUTENOTFOUND
    public static readonly HRESULT Shutdown = Code(0xC00D3E85);              // MF_E_SHUTDOWN
    public static readonly HRESULT DeviceInvalidated = Code(0xC00D3EA2);     // MF_E_VIDEO_RECORDING_DEVICE_INVALIDATED
    public static readonly HRESULT DevicePreempted = Code(0xC00D3EA3);       // MF_E_VIDEO_RECORDING_DEVICE_PREEMPTED
    public static readonly HRESULT FileNotFound = Code(0x80070002);          // HRESULT_FROM_WIN32(ERROR_FILE_NOT_FOUND)

    private static HRESULT Code(uint value) => (HRESULT)unchecked((int)value);
}
