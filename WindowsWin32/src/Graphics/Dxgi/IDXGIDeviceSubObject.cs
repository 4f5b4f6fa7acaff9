/*
 * Mirrors the native DXGI interface for objects that belong to a device, both as a struct over the
 * native object with a Vtbl of unmanaged function pointers and as a ComImport interface. Slots 1
 * to 3 are IUnknown, 4 to 7 are IDXGIObject, and GetDevice takes slot 8; both forms must keep that
 * order.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Windows.Win32.Foundation;
using Windows.Win32.Graphics.Dxgi.Common;
using Windows.Win32.System.Com;

namespace Windows.Win32.Graphics.Dxgi;

[Guid("3D3E0379-F9DE-4D58-BB6C-18D62992F1A6")]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
internal unsafe partial struct IDXGIDeviceSubObject : IVTable<IDXGIDeviceSubObject, IDXGIDeviceSubObject.Vtbl>, IVTable, IComIID
{
    /// <summary>
    /// Sole field, so a pointer to this struct is a pointer to the native object.
    /// </summary>
    private void** lpVtbl;

    /// <summary>
    /// Equal to the Guid attributes; change all three together.
    /// </summary>
    internal static readonly global::System.Guid IID_Guid = new(0x3D3E0379, 0xF9DE, 0x4D58, 0xBB, 0x6C, 0x18, 0xD6, 0x29, 0x92, 0xF1, 0xA6);

    [ComImport]
    [Guid("3D3E0379-F9DE-4D58-BB6C-18D62992F1A6")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    internal interface Interface : IDXGIObject.Interface
    {
        /// <summary>
        /// Declared again with new so the runtime gives these four slots 4 to 7 ahead of GetDevice;
        /// without them GetDevice would be called through slot 4.
        /// </summary>
        [PreserveSig]
        new HRESULT SetPrivateData(global::System.Guid* Name, uint DataSize, void* pData);

        [PreserveSig]
        new HRESULT SetPrivateDataInterface(global::System.Guid* Name, [Optional] IUnknown* pUnknown);

        [PreserveSig]
        new HRESULT GetPrivateData(global::System.Guid* Name, uint* pDataSize, void* pData);

        [PreserveSig]
        new HRESULT GetParent(global::System.Guid* riid, void** ppParent);

        /// <summary>
        /// riid chooses which interface of the owning device is written to *ppDevice, so the caller
        /// must treat the result as that interface's type.
        /// </summary>
        [PreserveSig]
        HRESULT GetDevice(global::System.Guid* riid, void** ppDevice);
    }

    internal struct Vtbl
    {
        internal delegate* unmanaged[Stdcall]<IDXGIDeviceSubObject*, global::System.Guid*, void**, HRESULT> QueryInterface_1;
        internal delegate* unmanaged[Stdcall]<IDXGIDeviceSubObject*, uint> AddRef_2;
        internal delegate* unmanaged[Stdcall]<IDXGIDeviceSubObject*, uint> Release_3;
        internal delegate* unmanaged[Stdcall]<IDXGIDeviceSubObject*, global::System.Guid*, uint, void*, HRESULT> SetPrivateData_4;
        internal delegate* unmanaged[Stdcall]<IDXGIDeviceSubObject*, global::System.Guid*, IUnknown*, HRESULT> SetPrivateDataInterface_5;
        internal delegate* unmanaged[Stdcall]<IDXGIDeviceSubObject*, global::System.Guid*, uint*, void*, HRESULT> GetPrivateData_6;
        internal delegate* unmanaged[Stdcall]<IDXGIDeviceSubObject*, global::System.Guid*, void**, HRESULT> GetParent_7;
        internal delegate* unmanaged[Stdcall]<IDXGIDeviceSubObject*, global::System.Guid*, void**, HRESULT> GetDevice_8;
    }
}
