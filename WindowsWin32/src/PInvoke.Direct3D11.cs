using Windows.Win32.Foundation;
using Windows.Win32.Graphics.Direct3D;
using Windows.Win32.Graphics.Direct3D11;
using Windows.Win32.Graphics.Dxgi;

namespace Windows.Win32;

/// <remarks>
/// Other areas add their own parts of this class, so the generated-code marker sits on each member
/// rather than on the class (the attribute may appear only once per type).
/// </remarks>
internal static partial class PInvoke
{
    /// <summary>The SDKVersion argument that D3D11CreateDevice expects.</summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal const uint D3D11_SDK_VERSION = 7U;

    /// <summary>
    /// Creates a device and, optionally, its immediate context. pFeatureLevels lists the levels to
    /// try in order (null means the default list); pFeatureLevel receives the level obtained.
    /// </summary>
    [global::System.Runtime.Versioning.SupportedOSPlatform("windows6.1")]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal static unsafe partial HRESULT D3D11CreateDevice(IDXGIAdapter* pAdapter, D3D_DRIVER_TYPE DriverType, HMODULE Software, D3D11_CREATE_DEVICE_FLAG Flags, D3D_FEATURE_LEVEL* pFeatureLevels, uint FeatureLevels, uint SDKVersion, ID3D11Device** ppDevice, D3D_FEATURE_LEVEL* pFeatureLevel, ID3D11DeviceContext** ppImmediateContext);
}
