// Stand-in for COM object creation and the COM task allocator (combase.dll, stand-in build only):
// CoCreateInstance knows the one class the program creates, the MMDevice enumerator, and what the
// audio stand-in allocates for its caller (mix formats, property strings) is freed here.
using System.Runtime.InteropServices;
using StandIn;
using Windows.Win32.Foundation;
using Windows.Win32.Media.Audio;
using Windows.Win32.System.Com;
using Windows.Win32.System.Com.StructuredStorage;
using Windows.Win32.System.Variant;

namespace Windows.Win32;

internal static unsafe partial class PInvoke
{
    private static readonly HRESULT REGDB_E_CLASSNOTREG = (HRESULT)unchecked((int)0x80040154);
    private static readonly HRESULT CLASS_E_NOAGGREGATION = (HRESULT)unchecked((int)0x80040110);
    private static readonly HRESULT DISP_E_BADVARTYPE = (HRESULT)unchecked((int)0x80020008);

    internal static partial HRESULT CoCreateInstance(global::System.Guid* rclsid, IUnknown* pUnkOuter, CLSCTX dwClsContext, global::System.Guid* riid, void** ppv)
    {
        if (ppv is null)
        {
            return ComObject.E_POINTER;
        }

        *ppv = null;
        if (rclsid is null || riid is null)
        {
            return ComObject.E_POINTER;
        }

        if (*rclsid != CLSID_MMDeviceEnumerator)
        {
            return REGDB_E_CLASSNOTREG;
        }

        if (pUnkOuter is not null)
        {
            return CLASS_E_NOAGGREGATION;
        }

        // The new object's one reference goes to the caller through QueryInterface, so the
        // creation's own reference is dropped after it, whatever the interface asked for.
        var enumerator = new MMDeviceEnumerator();
        var result = ((IUnknown*)enumerator.Pointer<IMMDeviceEnumerator>())->QueryInterface(riid, ppv);
        enumerator.ReleaseReference();
        return result;
    }

    /// <summary>The task allocator here is the C heap, the one Marshal.AllocCoTaskMem draws on.</summary>
    internal static partial void CoTaskMemFree(void* pv) => Marshal.FreeCoTaskMem((nint)pv);

    internal static partial HRESULT PropVariantClear(PROPVARIANT* pvar)
    {
        if (pvar is null)
        {
            return HRESULT.S_OK;
        }

        ref var tagged = ref pvar->Anonymous.Anonymous;
        switch ((ushort)tagged.vt)
        {
            // VT_EMPTY and VT_NULL hold nothing.
            case 0:
            case 1:
                break;

            case (ushort)VARENUM.VT_LPWSTR:
                CoTaskMemFree(tagged.Anonymous.pwszVal.Value);
                break;

            // The stand-in hands out no other kind, so any other tag is not one it can free.
            default:
                return DISP_E_BADVARTYPE;
        }

        *pvar = default;
        return HRESULT.S_OK;
    }
}
