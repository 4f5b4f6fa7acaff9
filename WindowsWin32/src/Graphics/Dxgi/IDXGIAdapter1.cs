/*
 * Mirrors the native IDXGIAdapter1 interface, which extends the adapter interface with one method,
 * GetDesc1, that fills a DXGI_ADAPTER_DESC1. The Vtbl repeats slots 1 to 10 of IDXGIAdapter, with
 * this type as the object pointer, and appends GetDesc1 as slot 11. The ComImport interface
 * declares every inherited member again in the same order, so the runtime places GetDesc1 at that
 * same slot.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Windows.Win32.Foundation;
using Windows.Win32.Graphics.Dxgi.Common;
using Windows.Win32.System.Com;

namespace Windows.Win32.Graphics.Dxgi;

[Guid("29038F61-3839-4626-91FD-086879011A05")]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
internal unsafe partial struct IDXGIAdapter1 : IVTable<IDXGIAdapter1, IDXGIAdapter1.Vtbl>, IVTable, IComIID
{
    /// <summary>
    /// Sole field; it is read as a pointer to Vtbl when calling through the table.
    /// </summary>
    private void** lpVtbl;

    /// <summary>
    /// Must stay equal to the Guid attributes on the struct and the interface.
    /// </summary>
    internal static readonly global::System.Guid IID_Guid = new(0x29038F61, 0x3839, 0x4626, 0x91, 0xFD, 0x08, 0x68, 0x79, 0x01, 0x1A, 0x05);

    [ComImport]
    [Guid("29038F61-3839-4626-91FD-086879011A05")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    internal interface Interface : IDXGIAdapter.Interface, IDXGIObject.Interface
    {
        /// <summary>
        /// Declared again with new because a ComImport interface does not take slots from its
        /// bases; without these seven, GetDesc1 would be called through slot 4.
        /// </summary>
        [PreserveSig]
        new HRESULT SetPrivateData(global::System.Guid* Name, uint DataSize, void* pData);

        [PreserveSig]
        new HRESULT SetPrivateDataInterface(global::System.Guid* Name, [Optional] IUnknown* pUnknown);

        [PreserveSig]
        new HRESULT GetPrivateData(global::System.Guid* Name, uint* pDataSize, void* pData);

        [PreserveSig]
        new HRESULT GetParent(global::System.Guid* riid, void** ppParent);

        [PreserveSig]
        new HRESULT EnumOutputs(uint Output, IDXGIOutput** ppOutput);

        [PreserveSig]
        new HRESULT GetDesc(DXGI_ADAPTER_DESC* pDesc);

        [PreserveSig]
        new HRESULT CheckInterfaceSupport(global::System.Guid* InterfaceName, long* pUMDVersion);

        /// <summary>
        /// Writes into caller-owned memory, so pDesc must point to a whole DXGI_ADAPTER_DESC1,
        /// whose size depends on process bitness through its nuint fields.
        /// </summary>
        [PreserveSig]
        HRESULT GetDesc1(DXGI_ADAPTER_DESC1* pDesc);
    }

    internal struct Vtbl
    {
        internal delegate* unmanaged[Stdcall]<IDXGIAdapter1*, global::System.Guid*, void**, HRESULT> QueryInterface_1;
        internal delegate* unmanaged[Stdcall]<IDXGIAdapter1*, uint> AddRef_2;
        internal delegate* unmanaged[Stdcall]<IDXGIAdapter1*, uint> Release_3;
        internal delegate* unmanaged[Stdcall]<IDXGIAdapter1*, global::System.Guid*, uint, void*, HRESULT> SetPrivateData_4;
        internal delegate* unmanaged[Stdcall]<IDXGIAdapter1*, global::System.Guid*, IUnknown*, HRESULT> SetPrivateDataInterface_5;
        internal delegate* unmanaged[Stdcall]<IDXGIAdapter1*, global::System.Guid*, uint*, void*, HRESULT> GetPrivateData_6;
        internal delegate* unmanaged[Stdcall]<IDXGIAdapter1*, global::System.Guid*, void**, HRESULT> GetParent_7;
        internal delegate* unmanaged[Stdcall]<IDXGIAdapter1*, uint, IDXGIOutput**, HRESULT> EnumOutputs_8;
        internal delegate* unmanaged[Stdcall]<IDXGIAdapter1*, DXGI_ADAPTER_DESC*, HRESULT> GetDesc_9;
        internal delegate* unmanaged[Stdcall]<IDXGIAdapter1*, global::System.Guid*, long*, HRESULT> CheckInterfaceSupport_10;
        /// <summary>
        /// Slot 11 comes after the ten inherited slots; inserting an entry before it would make
        /// every call to GetDesc1 reach a different native method.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<IDXGIAdapter1*, DXGI_ADAPTER_DESC1*, HRESULT> GetDesc1_11;
    }
}
