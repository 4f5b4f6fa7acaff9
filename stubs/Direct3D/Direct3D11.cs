// Stand-in for d3d11.dll's D3D11CreateDevice (stand-in build only): makes the stand-in's device
// and immediate context (Device.cs).
using StandIn;
using Windows.Win32.Foundation;
using Windows.Win32.Graphics.Direct3D;
using Windows.Win32.Graphics.Direct3D11;
using Windows.Win32.Graphics.Dxgi;

namespace Windows.Win32;

internal static unsafe partial class PInvoke
{
    /// <summary>
    /// pFeatureLevel is left unwritten here, whereas D3D11CreateDevice stores the chosen feature
    /// level there.
    /// </summary>
    internal static unsafe partial HRESULT D3D11CreateDevice(IDXGIAdapter* pAdapter, D3D_DRIVER_TYPE DriverType, HMODULE Software, D3D11_CREATE_DEVICE_FLAG Flags, D3D_FEATURE_LEVEL* pFeatureLevels, uint FeatureLevels, uint SDKVersion, ID3D11Device** ppDevice, D3D_FEATURE_LEVEL* pFeatureLevel, ID3D11DeviceContext** ppImmediateContext)
    {
        *ppDevice = new Device().Pointer<ID3D11Device>();
        *ppImmediateContext = new DeviceContext().Pointer<ID3D11DeviceContext>();
        return HRESULT.S_OK;
    }
}
