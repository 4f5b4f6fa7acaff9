// Stand-in for Media Foundation's error codes (stand-in build only): the failing HRESULTs that the
// stand-in's Media Foundation objects return where the real ones return them.
using Windows.Win32.Foundation;

namespace StandIn;

internal static class MFResult
{
    public static readonly HRESULT InvalidRequest = Code(0xC00D36B2);        // MF_E_INVALIDREQUEST
    public static readonly HRESULT InvalidStreamNumber = Code(0xC00D36B3);   // MF_E_INVALIDSTREAMNUMBER
    public static readonly HRESULT InvalidMediaType = Code(0xC00D36B4);      // MF_E_INVALIDMEDIATYPE
    public static readonly HRESULT NotAccepting = Code(0xC00D36B5);          // MF_E_NOTACCEPTING
    public static readonly HRESULT InvalidType = Code(0xC00D36BD);           // MF_E_INVALIDTYPE
    public static readonly HRESULT AttributeNotFound = Code(0xC00D36E6);     // MF_E_ATTRIBUTENOTFOUND
    public static readonly HRESULT Shutdown = Code(0xC00D3E85);              // MF_E_SHUTDOWN
    public static readonly HRESULT DeviceInvalidated = Code(0xC00D3EA2);     // MF_E_VIDEO_RECORDING_DEVICE_INVALIDATED
    public static readonly HRESULT DevicePreempted = Code(0xC00D3EA3);       // MF_E_VIDEO_RECORDING_DEVICE_PREEMPTED
    public static readonly HRESULT FileNotFound = Code(0x80070002);          // HRESULT_FROM_WIN32(ERROR_FILE_NOT_FOUND)
    public static readonly HRESULT Fail = Code(0x80004005);                  // E_FAIL

    /// <summary>The HRESULT a managed failure leaves at the COM boundary, where exceptions may not pass.</summary>
    public static HRESULT Of(Exception exception) => exception.HResult < 0 ? (HRESULT)exception.HResult : Fail;

    private static HRESULT Code(uint value) => (HRESULT)unchecked((int)value);
}
