/*
 * Exposes the DXGI device manager's COM vtable for calling from C#, but wraps only ResetDevice as
 * a throwing method. The other four methods can be reached only through the raw Vtbl fields or the
 * ComImport Interface, which return their HRESULT unchecked. Slot numbers in the field names give
 * each pointer's position in the native table.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using Windows.Win32.Foundation;
using Windows.Win32.System.Com;

namespace Windows.Win32.Media.MediaFoundation;

[Guid("EB533D5D-2DB6-40F8-97A9-494692014F07")]
[SupportedOSPlatform("windows8.0")]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
internal unsafe partial struct IMFDXGIDeviceManager : IVTable<IMFDXGIDeviceManager, IMFDXGIDeviceManager.Vtbl>, IVTable, IComIID
{
    /// <summary>
    /// The vtable pointer must stay the first and only field so that the struct's address doubles
    /// as the native interface pointer.
    /// </summary>
    private void** lpVtbl;

    /// <summary>
    /// Calls slot 8 and throws on a failing HRESULT, so a caller gets no HRESULT back to inspect on
    /// success or failure.
    /// </summary>
    internal void ResetDevice(IUnknown* pUnkDevice, uint resetToken) =>
        ((Vtbl*)lpVtbl)->ResetDevice_8((IMFDXGIDeviceManager*)Unsafe.AsPointer(ref this), pUnkDevice, resetToken).ThrowOnFailure();

    internal static readonly global::System.Guid IID_Guid = new(0xEB533D5D, 0x2DB6, 0x40F8, 0x97, 0xA9, 0x49, 0x46, 0x92, 0x01, 0x4F, 0x07);

    /// <summary>
    /// With InterfaceIsIUnknown, the runtime supplies QueryInterface, AddRef and Release ahead of
    /// these methods. The five listed here must keep the Vtbl's order, slots 4 to 8.
    /// </summary>
    [ComImport]
    [Guid("EB533D5D-2DB6-40F8-97A9-494692014F07")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [SupportedOSPlatform("windows8.0")]
    internal interface Interface
    {
        /// <summary>
        /// PreserveSig keeps each failure as a returned HRESULT instead of an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        HRESULT CloseDeviceHandle(HANDLE hDevice);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        HRESULT GetVideoService(HANDLE hDevice, global::System.Guid* riid, void** ppService);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        HRESULT LockDevice(HANDLE hDevice, global::System.Guid* riid, void** ppUnkDevice, BOOL fBlock);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        HRESULT OpenDeviceHandle(HANDLE* phDevice);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        HRESULT ResetDevice(IUnknown* pUnkDevice, uint resetToken);
    }

    /// <summary>
    /// Slots 1 to 8, up to ResetDevice; the slots after it are not declared.
    /// </summary>
    internal struct Vtbl
    {
        internal delegate* unmanaged[Stdcall]<IMFDXGIDeviceManager*, global::System.Guid*, void**, HRESULT> QueryInterface_1;
        internal delegate* unmanaged[Stdcall]<IMFDXGIDeviceManager*, uint> AddRef_2;
        internal delegate* unmanaged[Stdcall]<IMFDXGIDeviceManager*, uint> Release_3;
        internal delegate* unmanaged[Stdcall]<IMFDXGIDeviceManager*, HANDLE, HRESULT> CloseDeviceHandle_4;
        internal delegate* unmanaged[Stdcall]<IMFDXGIDeviceManager*, HANDLE, global::System.Guid*, void**, HRESULT> GetVideoService_5;
        internal delegate* unmanaged[Stdcall]<IMFDXGIDeviceManager*, HANDLE, global::System.Guid*, void**, BOOL, HRESULT> LockDevice_6;
        internal delegate* unmanaged[Stdcall]<IMFDXGIDeviceManager*, HANDLE*, HRESULT> OpenDeviceHandle_7;
        /// <summary>
        /// Eighth pointer, so it is read at offset 56 bytes in a 64-bit process or 28 bytes in a
        /// 32-bit one. Reordering the fields above would call the wrong method.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<IMFDXGIDeviceManager*, IUnknown*, uint, HRESULT> ResetDevice_8;
    }
}
