// Stand-in for the Media Foundation DXGI device manager (stand-in build only): the
// IMFDXGIDeviceManager of MFCreateDXGIDeviceManager, which holds the Direct3D device that
// ResetDevice gives it under the manager's reset token.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Windows.Win32.Foundation;
using Windows.Win32.Media.MediaFoundation;
using Windows.Win32.System.Com;

namespace StandIn;

internal sealed unsafe class DxgiDeviceManager : ComObject
{
    private static readonly IMFDXGIDeviceManager.Vtbl* vtable = Build();

    private IUnknown* device;

    public DxgiDeviceManager() => Face(vtable, IMFDXGIDeviceManager.IID_Guid);

    protected override void Released()
    {
        if (device is not null)
        {
            device->Release();
        }
    }

    private static IMFDXGIDeviceManager.Vtbl* Build()
    {
        var v = NewVtbl<IMFDXGIDeviceManager.Vtbl>();
        v->ResetDevice_8 = &ResetDevice;
        return v;
    }

    // The program sets the device once, with the token it was just given.
    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT ResetDevice(IMFDXGIDeviceManager* pThis, IUnknown* pUnkDevice, uint resetToken)
    {
        pUnkDevice->AddRef();
        Of<DxgiDeviceManager>(pThis).device = pUnkDevice;
        return HRESULT.S_OK;
    }
}
