/*
 * Declares the DXGI call that creates a factory of the interface riid names and writes it through
 * ppFactory.
 */
using System.Runtime.InteropServices;

namespace Windows.Win32;

internal static unsafe partial class PInvoke
{
    [DllImport("dxgi.dll", ExactSpelling = true)]
    [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
    internal static extern partial global::Windows.Win32.Foundation.HRESULT CreateDXGIFactory2(global::Windows.Win32.Graphics.Dxgi.DXGI_CREATE_FACTORY_FLAGS Flags, global::System.Guid* riid, void** ppFactory);
}
