/*
 * Describes a DXGI output for native COM calls. Interface declares the four base object methods
 * again with new and adds twelve output methods, and Vtbl lists all nineteen slots in the same
 * order. The struct holds only lpVtbl, so a native IDXGIOutput* can be used as a pointer to this
 * struct, with each slot called using that pointer as its first argument.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Windows.Win32.Foundation;
using Windows.Win32.Graphics.Dxgi.Common;
using Windows.Win32.System.Com;

namespace Windows.Win32.Graphics.Dxgi;

[Guid("AE02EEDB-C735-4690-8D52-5A8DC20213AA")]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
internal unsafe partial struct IDXGIOutput : IVTable<IDXGIOutput, IDXGIOutput.Vtbl>, IVTable, IComIID
{
    /// <summary>
    /// This is the only field, which keeps the struct's address equal to the native object's.
    /// </summary>
    private void** lpVtbl;

    internal static readonly global::System.Guid IID_Guid = new(0xAE02EEDB, 0xC735, 0x4690, 0x8D, 0x52, 0x5A, 0x8D, 0xC2, 0x02, 0x13, 0xAA);

    [ComImport]
    [Guid("AE02EEDB-C735-4690-8D52-5A8DC20213AA")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    internal interface Interface : IDXGIObject.Interface
    {
        /// <summary>
        /// The inherited methods are repeated with new so that they occupy slots 4 to 7, before
        /// this interface's own methods.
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
        HRESULT GetDesc(DXGI_OUTPUT_DESC* pDesc);

        /// <summary>
        /// Supports a two-call pattern. With pDesc null, *pNumModes receives the number of modes;
        /// the caller then allocates that many DXGI_MODE_DESC entries and calls again with
        /// *pNumModes set to the array length. For example, if the first call writes 12, the second
        /// call passes a 12-element array.
        /// </summary>
        [PreserveSig]
        HRESULT GetDisplayModeList(DXGI_FORMAT EnumFormat, DXGI_ENUM_MODES Flags, uint* pNumModes, [Optional] DXGI_MODE_DESC* pDesc);

        /// <summary>
        /// pConcernedDevice is optional and may be null.
        /// </summary>
        [PreserveSig]
        HRESULT FindClosestMatchingMode(DXGI_MODE_DESC* pModeToMatch, DXGI_MODE_DESC* pClosestMatch, [Optional] IUnknown* pConcernedDevice);

        [PreserveSig]
        HRESULT WaitForVBlank();

        /// <summary>
        /// Pairs with ReleaseOwnership, which returns void and so reports no failure.
        /// </summary>
        [PreserveSig]
        HRESULT TakeOwnership(IUnknown* pDevice, BOOL Exclusive);

        [PreserveSig]
        void ReleaseOwnership();

        [PreserveSig]
        HRESULT GetGammaControlCapabilities(DXGI_GAMMA_CONTROL_CAPABILITIES* pGammaCaps);

        /// <summary>
        /// pArray points to a single DXGI_GAMMA_CONTROL structure, not to an array of them.
        /// </summary>
        [PreserveSig]
        HRESULT SetGammaControl(DXGI_GAMMA_CONTROL* pArray);

        [PreserveSig]
        HRESULT GetGammaControl(DXGI_GAMMA_CONTROL* pArray);

        [PreserveSig]
        HRESULT SetDisplaySurface(IDXGISurface* pScanoutSurface);

        [PreserveSig]
        HRESULT GetDisplaySurfaceData(IDXGISurface* pDestination);

        [PreserveSig]
        HRESULT GetFrameStatistics(DXGI_FRAME_STATISTICS* pStats);
    }

    /// <summary>
    /// Lists nineteen slots in native order, with the 1-based slot number as each suffix. The
    /// delegate signatures must match the native ones exactly, because these calls are not checked
    /// at run time.
    /// </summary>
    internal struct Vtbl
    {
        internal delegate* unmanaged[Stdcall]<IDXGIOutput*, global::System.Guid*, void**, HRESULT> QueryInterface_1;
        internal delegate* unmanaged[Stdcall]<IDXGIOutput*, uint> AddRef_2;
        internal delegate* unmanaged[Stdcall]<IDXGIOutput*, uint> Release_3;
        internal delegate* unmanaged[Stdcall]<IDXGIOutput*, global::System.Guid*, uint, void*, HRESULT> SetPrivateData_4;
        internal delegate* unmanaged[Stdcall]<IDXGIOutput*, global::System.Guid*, IUnknown*, HRESULT> SetPrivateDataInterface_5;
        internal delegate* unmanaged[Stdcall]<IDXGIOutput*, global::System.Guid*, uint*, void*, HRESULT> GetPrivateData_6;
        internal delegate* unmanaged[Stdcall]<IDXGIOutput*, global::System.Guid*, void**, HRESULT> GetParent_7;
        internal delegate* unmanaged[Stdcall]<IDXGIOutput*, DXGI_OUTPUT_DESC*, HRESULT> GetDesc_8;
        internal delegate* unmanaged[Stdcall]<IDXGIOutput*, DXGI_FORMAT, DXGI_ENUM_MODES, uint*, DXGI_MODE_DESC*, HRESULT> GetDisplayModeList_9;
        internal delegate* unmanaged[Stdcall]<IDXGIOutput*, DXGI_MODE_DESC*, DXGI_MODE_DESC*, IUnknown*, HRESULT> FindClosestMatchingMode_10;
        internal delegate* unmanaged[Stdcall]<IDXGIOutput*, HRESULT> WaitForVBlank_11;
        internal delegate* unmanaged[Stdcall]<IDXGIOutput*, IUnknown*, BOOL, HRESULT> TakeOwnership_12;
        /// <summary>
        /// This is the only slot in this table with a void return, matching ReleaseOwnership in
        /// Interface.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<IDXGIOutput*, void> ReleaseOwnership_13;
        internal delegate* unmanaged[Stdcall]<IDXGIOutput*, DXGI_GAMMA_CONTROL_CAPABILITIES*, HRESULT> GetGammaControlCapabilities_14;
        internal delegate* unmanaged[Stdcall]<IDXGIOutput*, DXGI_GAMMA_CONTROL*, HRESULT> SetGammaControl_15;
        internal delegate* unmanaged[Stdcall]<IDXGIOutput*, DXGI_GAMMA_CONTROL*, HRESULT> GetGammaControl_16;
        internal delegate* unmanaged[Stdcall]<IDXGIOutput*, IDXGISurface*, HRESULT> SetDisplaySurface_17;
        internal delegate* unmanaged[Stdcall]<IDXGIOutput*, IDXGISurface*, HRESULT> GetDisplaySurfaceData_18;
        internal delegate* unmanaged[Stdcall]<IDXGIOutput*, DXGI_FRAME_STATISTICS*, HRESULT> GetFrameStatistics_19;
    }
}
