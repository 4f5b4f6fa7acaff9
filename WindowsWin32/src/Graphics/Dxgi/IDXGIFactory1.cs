/*
 * Mirrors IDXGIFactory1, which extends the factory interface with EnumAdapters1 and IsCurrent. The
 * Vtbl copies slots 1 to 12 of IDXGIFactory, with this struct as the object pointer, and appends
 * the two new methods as slots 13 and 14. The ComImport interface declares every inherited member
 * again in that order so the runtime assigns matching slots. Callers can enumerate adapters as
 * IDXGIAdapter1 and ask IsCurrent whether the factory still matches the system's adapters.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Windows.Win32.Foundation;
using Windows.Win32.Graphics.Dxgi.Common;
using Windows.Win32.System.Com;

namespace Windows.Win32.Graphics.Dxgi;

[Guid("770AAE78-F26F-4DBA-A829-253C83D1B387")]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
internal unsafe partial struct IDXGIFactory1 : IVTable<IDXGIFactory1, IDXGIFactory1.Vtbl>, IVTable, IComIID
{
    /// <summary>
    /// Sole field, so a pointer to this struct is a pointer to the native object.
    /// </summary>
    private void** lpVtbl;

    internal static readonly global::System.Guid IID_Guid = new(0x770AAE78, 0xF26F, 0x4DBA, 0xA8, 0x29, 0x25, 0x3C, 0x83, 0xD1, 0xB3, 0x87);

    [ComImport]
    [Guid("770AAE78-F26F-4DBA-A829-253C83D1B387")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    internal interface Interface : IDXGIFactory.Interface, IDXGIObject.Interface
    {
        /// <summary>
        /// Declared again because a ComImport interface does not take slots from its bases;
        /// removing any of these would move EnumAdapters1 and IsCurrent to lower slots.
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
        new HRESULT EnumAdapters(uint Adapter, IDXGIAdapter** ppAdapter);

        [PreserveSig]
        new HRESULT MakeWindowAssociation(HWND WindowHandle, DXGI_MWA_FLAGS Flags);

        [PreserveSig]
        new HRESULT GetWindowAssociation(HWND* pWindowHandle);

        [PreserveSig]
        new HRESULT CreateSwapChain(IUnknown* pDevice, DXGI_SWAP_CHAIN_DESC* pDesc, IDXGISwapChain** ppSwapChain);

        [PreserveSig]
        new HRESULT CreateSoftwareAdapter(HMODULE Module, IDXGIAdapter** ppAdapter);

        /// <summary>
        /// Uses the same index rule as EnumAdapters, but the result is an IDXGIAdapter1, which also
        /// offers GetDesc1.
        /// </summary>
        [PreserveSig]
        HRESULT EnumAdapters1(uint Adapter, IDXGIAdapter1** ppAdapter);

        /// <summary>
        /// PreserveSig keeps the native BOOL return instead of treating it as an HRESULT. A false
        /// result means the set of adapters has changed since the factory was created, so adapters
        /// it enumerated may be out of date.
        /// </summary>
        [PreserveSig]
        BOOL IsCurrent();
    }

    internal struct Vtbl
    {
        internal delegate* unmanaged[Stdcall]<IDXGIFactory1*, global::System.Guid*, void**, HRESULT> QueryInterface_1;
        internal delegate* unmanaged[Stdcall]<IDXGIFactory1*, uint> AddRef_2;
        internal delegate* unmanaged[Stdcall]<IDXGIFactory1*, uint> Release_3;
        internal delegate* unmanaged[Stdcall]<IDXGIFactory1*, global::System.Guid*, uint, void*, HRESULT> SetPrivateData_4;
        internal delegate* unmanaged[Stdcall]<IDXGIFactory1*, global::System.Guid*, IUnknown*, HRESULT> SetPrivateDataInterface_5;
        internal delegate* unmanaged[Stdcall]<IDXGIFactory1*, global::System.Guid*, uint*, void*, HRESULT> GetPrivateData_6;
        internal delegate* unmanaged[Stdcall]<IDXGIFactory1*, global::System.Guid*, void**, HRESULT> GetParent_7;
        internal delegate* unmanaged[Stdcall]<IDXGIFactory1*, uint, IDXGIAdapter**, HRESULT> EnumAdapters_8;
        internal delegate* unmanaged[Stdcall]<IDXGIFactory1*, HWND, DXGI_MWA_FLAGS, HRESULT> MakeWindowAssociation_9;
        internal delegate* unmanaged[Stdcall]<IDXGIFactory1*, HWND*, HRESULT> GetWindowAssociation_10;
        internal delegate* unmanaged[Stdcall]<IDXGIFactory1*, IUnknown*, DXGI_SWAP_CHAIN_DESC*, IDXGISwapChain**, HRESULT> CreateSwapChain_11;
        internal delegate* unmanaged[Stdcall]<IDXGIFactory1*, HMODULE, IDXGIAdapter**, HRESULT> CreateSoftwareAdapter_12;
        internal delegate* unmanaged[Stdcall]<IDXGIFactory1*, uint, IDXGIAdapter1**, HRESULT> EnumAdapters1_13;
        /// <summary>
        /// Returns BOOL rather than HRESULT, so callers test the value directly instead of as a
        /// success code.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<IDXGIFactory1*, BOOL> IsCurrent_14;
    }
}
