/*
 * Declares CreateDXGIFactory2, which creates the DXGI factory interface named by riid into
 * ppFactory.
 */
namespace Windows.Win32;

internal static unsafe partial class PInvoke
{
    [global::System.Runtime.Versioning.SupportedOSPlatform("windows8.1")]
    internal static partial global::Windows.Win32.Foundation.HRESULT CreateDXGIFactory2(global::Windows.Win32.Graphics.Dxgi.DXGI_CREATE_FACTORY_FLAGS Flags, global::System.Guid* riid, void** ppFactory);
}
