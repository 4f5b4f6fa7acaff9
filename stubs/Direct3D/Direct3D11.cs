// Stand-in for d3d11.dll's D3D11CreateDevice (stand-in build only): makes the stand-in's device
// and immediate context (Device.cs) at the best feature level asked for, up to 11.1.
using StandIn;
using Windows.Win32.Foundation;
using Windows.Win32.Graphics.Direct3D;
using Windows.Win32.Graphics.Direct3D11;
using Windows.Win32.Graphics.Dxgi;

namespace Windows.Win32;

internal static unsafe partial class PInvoke
{
    internal static unsafe partial HRESULT D3D11CreateDevice(IDXGIAdapter* pAdapter, D3D_DRIVER_TYPE DriverType, HMODULE Software, D3D11_CREATE_DEVICE_FLAG Flags, D3D_FEATURE_LEVEL* pFeatureLevels, uint FeatureLevels, uint SDKVersion, ID3D11Device** ppDevice, D3D_FEATURE_LEVEL* pFeatureLevel, ID3D11DeviceContext** ppImmediateContext)
    {
        // An adapter goes with driver type UNKNOWN (0), and no adapter with any other type.
        if (SDKVersion != D3D11_SDK_VERSION || (pAdapter is null) == (DriverType == 0) || (pFeatureLevels is not null && FeatureLevels == 0))
        {
            return ComObject.E_INVALIDARG;
        }

        if (Device.ChosenFeatureLevel(pFeatureLevels, FeatureLevels) is not { } level)
        {
            return Direct3DErrors.DXGI_ERROR_UNSUPPORTED;
        }

        if (pFeatureLevel is not null)
        {
            *pFeatureLevel = level;
        }

        // With neither out slot the call only asks which level the hardware would give.
        if (ppDevice is null && ppImmediateContext is null)
        {
            return Direct3DErrors.S_FALSE;
        }

        if (ppDevice is not null)
        {
            *ppDevice = new Device().Pointer<ID3D11Device>();
        }

        if (ppImmediateContext is not null)
        {
            *ppImmediateContext = new DeviceContext().Pointer<ID3D11DeviceContext>();
        }

        return HRESULT.S_OK;
    }
}
