/*
 * Describes a native swap chain object in two ways. The struct is a raw view whose only field
 * points at the object's function table, and Vtbl lays out that table. Interface is the runtime's
 * COM-interop view of the same object. Calls through Vtbl pass the object pointer explicitly as
 * the first argument, while calls through Interface let the runtime do that. Both views rely on
 * one slot order: the three IUnknown methods, then the five inherited private-data, parent and
 * device methods, then the swap chain's own ten methods.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Windows.Win32.Foundation;
using Windows.Win32.Graphics.Dxgi.Common;
using Windows.Win32.System.Com;

namespace Windows.Win32.Graphics.Dxgi;

[Guid("310D36A0-D2E7-4C0A-AA04-6A9D23B8886A")]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
internal unsafe partial struct IDXGISwapChain : IVTable<IDXGISwapChain, IDXGISwapChain.Vtbl>, IVTable, IComIID
{
    /// <summary>
    /// A pointer to this struct is the object pointer itself, so this must stay the first and only
    /// field; its value is cast to Vtbl* to reach the slots.
    /// </summary>
    private void** lpVtbl;

    /// <summary>
    /// The interface identifier, kept as a static value built from its numeric parts so it can be
    /// used without reading the Guid attribute.
    /// </summary>
    internal static readonly global::System.Guid IID_Guid = new(0x310D36A0, 0xD2E7, 0x4C0A, 0xAA, 0x04, 0x6A, 0x9D, 0x23, 0xB8, 0x88, 0x6A);

    /// <summary>
    /// With InterfaceIsIUnknown, the runtime supplies the first three slots. Base-interface members
    /// are redeclared with new because only this interface's own declarations set the slot order,
    /// and that order must match Vtbl from SetPrivateData_4 onward.
    /// </summary>
    [ComImport]
    [Guid("310D36A0-D2E7-4C0A-AA04-6A9D23B8886A")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    internal interface Interface : IDXGIDeviceSubObject.Interface, IDXGIObject.Interface
    {
        /// <summary>
        /// PreserveSig makes each method return its HRESULT as a value instead of the runtime
        /// turning a failure into an exception.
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
        new HRESULT GetDevice(global::System.Guid* riid, void** ppDevice);

        [PreserveSig]
        HRESULT Present(uint SyncInterval, DXGI_PRESENT Flags);

        [PreserveSig]
        HRESULT GetBuffer(uint Buffer, global::System.Guid* riid, void** ppSurface);

        [PreserveSig]
        HRESULT SetFullscreenState(BOOL Fullscreen, [Optional] IDXGIOutput* pTarget);

        [PreserveSig]
        HRESULT GetFullscreenState([Optional] BOOL* pFullscreen, [Optional] IDXGIOutput** ppTarget);

        [PreserveSig]
        HRESULT GetDesc(DXGI_SWAP_CHAIN_DESC* pDesc);

        [PreserveSig]
        HRESULT ResizeBuffers(uint BufferCount, uint Width, uint Height, DXGI_FORMAT NewFormat, uint SwapChainFlags);

        [PreserveSig]
        HRESULT ResizeTarget(DXGI_MODE_DESC* pNewTargetParameters);

        [PreserveSig]
        HRESULT GetContainingOutput(IDXGIOutput** ppOutput);

        [PreserveSig]
        HRESULT GetFrameStatistics(DXGI_FRAME_STATISTICS* pStats);

        [PreserveSig]
        HRESULT GetLastPresentCount(uint* pLastPresentCount);
    }

    /// <summary>
    /// Each field is one slot, numbered by its suffix. In a 64-bit process, Present_9 sits at byte
    /// offset 8 × 8 = 64 in the table, so reordering fields would call the wrong native method.
    /// </summary>
    internal struct Vtbl
    {
        internal delegate* unmanaged[Stdcall]<IDXGISwapChain*, global::System.Guid*, void**, HRESULT> QueryInterface_1;
        internal delegate* unmanaged[Stdcall]<IDXGISwapChain*, uint> AddRef_2;
        internal delegate* unmanaged[Stdcall]<IDXGISwapChain*, uint> Release_3;
        internal delegate* unmanaged[Stdcall]<IDXGISwapChain*, global::System.Guid*, uint, void*, HRESULT> SetPrivateData_4;
        internal delegate* unmanaged[Stdcall]<IDXGISwapChain*, global::System.Guid*, IUnknown*, HRESULT> SetPrivateDataInterface_5;
        internal delegate* unmanaged[Stdcall]<IDXGISwapChain*, global::System.Guid*, uint*, void*, HRESULT> GetPrivateData_6;
        internal delegate* unmanaged[Stdcall]<IDXGISwapChain*, global::System.Guid*, void**, HRESULT> GetParent_7;
        internal delegate* unmanaged[Stdcall]<IDXGISwapChain*, global::System.Guid*, void**, HRESULT> GetDevice_8;
        internal delegate* unmanaged[Stdcall]<IDXGISwapChain*, uint, DXGI_PRESENT, HRESULT> Present_9;
        internal delegate* unmanaged[Stdcall]<IDXGISwapChain*, uint, global::System.Guid*, void**, HRESULT> GetBuffer_10;
        internal delegate* unmanaged[Stdcall]<IDXGISwapChain*, BOOL, IDXGIOutput*, HRESULT> SetFullscreenState_11;
        internal delegate* unmanaged[Stdcall]<IDXGISwapChain*, BOOL*, IDXGIOutput**, HRESULT> GetFullscreenState_12;
        internal delegate* unmanaged[Stdcall]<IDXGISwapChain*, DXGI_SWAP_CHAIN_DESC*, HRESULT> GetDesc_13;
        internal delegate* unmanaged[Stdcall]<IDXGISwapChain*, uint, uint, uint, DXGI_FORMAT, uint, HRESULT> ResizeBuffers_14;
        internal delegate* unmanaged[Stdcall]<IDXGISwapChain*, DXGI_MODE_DESC*, HRESULT> ResizeTarget_15;
        internal delegate* unmanaged[Stdcall]<IDXGISwapChain*, IDXGIOutput**, HRESULT> GetContainingOutput_16;
        internal delegate* unmanaged[Stdcall]<IDXGISwapChain*, DXGI_FRAME_STATISTICS*, HRESULT> GetFrameStatistics_17;
        internal delegate* unmanaged[Stdcall]<IDXGISwapChain*, uint*, HRESULT> GetLastPresentCount_18;
    }
}
