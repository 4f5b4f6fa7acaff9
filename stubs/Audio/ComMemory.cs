// Stand-in for COM object creation and the COM task allocator (combase.dll, stand-in build only):
// CoCreateInstance knows the one class the program creates, the MMDevice enumerator, and what the
// audio stand-in allocates for its caller (mix formats, property strings) is freed here.
using System.Runtime.InteropServices;
using StandIn;
using Windows.Win32.Foundation;
using Windows.Win32.Media.Audio;
using Windows.Win32.System.Com;
using Windows.Win32.System.Com.StructuredStorage;

namespace Windows.Win32;

internal static unsafe partial class PInvoke
{
    // The program asks it for IMMDeviceEnumerator.
    internal static partial HRESULT CoCreateInstance(global::System.Guid* rclsid, IUnknown* pUnkOuter, CLSCTX dwClsContext, global::System.Guid* riid, void** ppv)
    {
        *ppv = new MMDeviceEnumerator().Pointer<IMMDeviceEnumerator>();
        return HRESULT.S_OK;
    }

    /// <summary>The task allocator here is the C heap, the one Marshal.AllocCoTaskMem draws on.</summary>
    internal static partial void CoTaskMemFree(void* pv) => Marshal.FreeCoTaskMem((nint)pv);

    // The stand-in's values hold a string, which is all there is to free.
    internal static partial HRESULT PropVariantClear(PROPVARIANT* pvar)
    {
        CoTaskMemFree(pvar->Anonymous.Anonymous.Anonymous.pwszVal.Value);
        *pvar = default;
        return HRESULT.S_OK;
    }
}
