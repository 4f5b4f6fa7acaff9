/*
 * Describes the base DXGI object interface for native COM calls. The ComImport Interface holds the
 * four private-data and parent methods, and Vtbl places them in the same order after the three
 * IUnknown slots. The struct's only field is the vtable pointer, so a native IDXGIObject* can be
 * used as a pointer to it.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Windows.Win32.Foundation;
using Windows.Win32.Graphics.Dxgi.Common;
using Windows.Win32.System.Com;

namespace Windows.Win32.Graphics.Dxgi;

[Guid("AEC22FB8-76F3-4639-9BE0-28EB43A67A2E")]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
internal unsafe partial struct IDXGIObject : IVTable<IDXGIObject, IDXGIObject.Vtbl>, IVTable, IComIID
{
    private void** lpVtbl;

    internal static readonly global::System.Guid IID_Guid = new(0xAEC22FB8, 0x76F3, 0x4639, 0x9B, 0xE0, 0x28, 0xEB, 0x43, 0xA6, 0x7A, 0x2E);

    /// <summary>
    /// Declares no base interface, so its four methods take slots 4 to 7 directly after IUnknown.
    /// </summary>
    [ComImport]
    [Guid("AEC22FB8-76F3-4639-9BE0-28EB43A67A2E")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    internal interface Interface
    {
        [PreserveSig]
        HRESULT SetPrivateData(global::System.Guid* Name, uint DataSize, void* pData);

        [PreserveSig]
        HRESULT SetPrivateDataInterface(global::System.Guid* Name, [Optional] IUnknown* pUnknown);

        [PreserveSig]
        HRESULT GetPrivateData(global::System.Guid* Name, uint* pDataSize, void* pData);

        [PreserveSig]
        HRESULT GetParent(global::System.Guid* riid, void** ppParent);
    }

    /// <summary>
    /// Lists seven slots in native order; the numeric suffix is each slot's 1-based position, so a
    /// reordered field would call the wrong native method.
    /// </summary>
    internal struct Vtbl
    {
        internal delegate* unmanaged[Stdcall]<IDXGIObject*, global::System.Guid*, void**, HRESULT> QueryInterface_1;
        internal delegate* unmanaged[Stdcall]<IDXGIObject*, uint> AddRef_2;
        internal delegate* unmanaged[Stdcall]<IDXGIObject*, uint> Release_3;
        internal delegate* unmanaged[Stdcall]<IDXGIObject*, global::System.Guid*, uint, void*, HRESULT> SetPrivateData_4;
        internal delegate* unmanaged[Stdcall]<IDXGIObject*, global::System.Guid*, IUnknown*, HRESULT> SetPrivateDataInterface_5;
        internal delegate* unmanaged[Stdcall]<IDXGIObject*, global::System.Guid*, uint*, void*, HRESULT> GetPrivateData_6;
        internal delegate* unmanaged[Stdcall]<IDXGIObject*, global::System.Guid*, void**, HRESULT> GetParent_7;
    }
}
