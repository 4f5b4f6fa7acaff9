/*
 * Declares the OLE32 calls that create a COM object from its class id, free memory that COM hands
 * back, and empty a PROPVARIANT.
 */
using System.Runtime.InteropServices;
using Windows.Win32.Foundation;
using Windows.Win32.System.Com;
using Windows.Win32.System.Com.StructuredStorage;

namespace Windows.Win32;

internal static unsafe partial class PInvoke
{
    /// <summary>
    /// ppv holds a usable pointer only when the returned HRESULT succeeds, and that object then
    /// carries one reference that the receiver must release.
    /// </summary>
    [DllImport("OLE32.dll", ExactSpelling = true)]
    [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
    internal static extern partial HRESULT CoCreateInstance(global::System.Guid* rclsid, IUnknown* pUnkOuter, CLSCTX dwClsContext, global::System.Guid* riid, void** ppv);

    [DllImport("OLE32.dll", ExactSpelling = true)]
    [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
    internal static extern partial void CoTaskMemFree(void* pv);

    /// <summary>
    /// Frees what the PROPVARIANT owns, such as a returned string, and resets it to empty; the
    /// struct's own storage stays with the caller.
    /// </summary>
    [DllImport("OLE32.dll", ExactSpelling = true)]
    [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
    internal static extern partial HRESULT PropVariantClear(PROPVARIANT* pvar);
}
