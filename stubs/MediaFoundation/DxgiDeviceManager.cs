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

    private readonly Lock gate = new();
    private IUnknown* device;

    public DxgiDeviceManager() => Face(vtable, IMFDXGIDeviceManager.IID_Guid);

    /// <summary>Only the creator knows it, so only the creator can set the device.</summary>
    public uint ResetToken { get; } = (uint)Random.Shared.Next(1, int.MaxValue);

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

    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT ResetDevice(IMFDXGIDeviceManager* pThis, IUnknown* pUnkDevice, uint resetToken)
    {
        var manager = Of<DxgiDeviceManager>(pThis);
        if (pUnkDevice is null || resetToken != manager.ResetToken)
        {
            return E_INVALIDARG;
        }

        // The manager keeps the new device and lets the old one go.
        pUnkDevice->AddRef();
        IUnknown* old;
        lock (manager.gate)
        {
            old = manager.device;
            manager.device = pUnkDevice;
        }

        if (old is not null)
        {
            old->Release();
        }

        return HRESULT.S_OK;
    }
}
