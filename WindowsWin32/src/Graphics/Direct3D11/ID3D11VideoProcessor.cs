/*
 * Lays out the native video processor interface for managed code in two ways: a struct whose
 * single pointer field matches the native object, with a Vtbl of unmanaged function pointers for
 * direct calls, and a ComImport Interface for calls made through the runtime's COM support. Both
 * list the methods that follow IUnknown in the same order as the native table, so adding, removing
 * or reordering entries in one without the other makes calls reach the wrong native method.
 */
namespace Windows.Win32.Graphics.Direct3D11;

/// <summary>
/// A video processor, created by ID3D11VideoDevice.CreateVideoProcessor for the content an
/// ID3D11VideoProcessorEnumerator describes. VideoProcessorBlt and the VideoProcessorSet* calls
/// of the video context take it as their first argument.
/// </summary>
[global::System.Runtime.InteropServices.Guid("1D7B0652-185F-41C6-85CE-0C5BE3D4AE6C")]
[global::System.Runtime.Versioning.SupportedOSPlatform("windows8.0")]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
internal unsafe partial struct ID3D11VideoProcessor : IVTable<ID3D11VideoProcessor, ID3D11VideoProcessor.Vtbl>, IVTable, IComIID
{
    /// <summary>
    /// The only field: a pointer to this struct is the native interface pointer, whose first word
    /// points at the function table.
    /// </summary>
    private void** lpVtbl;

    /// <summary>
    /// The interface identity as a Guid value, the riid to pass to QueryInterface when asking an
    /// object for this interface.
    /// </summary>
    internal static readonly global::System.Guid IID_Guid = new(0x1D7B0652, 0x185F, 0x41C6, 0x85, 0xCE, 0x0C, 0x5B, 0xE3, 0xD4, 0xAE, 0x6C);

    /// <summary>
    /// ComImport with InterfaceIsIUnknown makes the runtime supply QueryInterface, AddRef and
    /// Release, so the members below map to the fourth slot onward.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("1D7B0652-185F-41C6-85CE-0C5BE3D4AE6C")]
    [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("windows8.0")]
    internal interface Interface : global::Windows.Win32.Graphics.Direct3D11.ID3D11DeviceChild.Interface
    {
        /// <summary>
        /// The runtime lays out a ComImport interface from its own members only, so the base
        /// members are declared again with new, in the base's slot order, ahead of this interface's
        /// own methods; PreserveSig keeps each native return value instead of turning failures into
        /// exceptions.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        new void GetDevice(ID3D11Device** ppDevice);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        new global::Windows.Win32.Foundation.HRESULT GetPrivateData(global::System.Guid* guid, uint* pDataSize, [global::System.Runtime.InteropServices.Optional] void* pData);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        new global::Windows.Win32.Foundation.HRESULT SetPrivateData(global::System.Guid* guid, uint DataSize, [global::System.Runtime.InteropServices.Optional] void* pData);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        new global::Windows.Win32.Foundation.HRESULT SetPrivateDataInterface(global::System.Guid* guid, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.System.Com.IUnknown* pData);

        /// <summary>
        /// GetContentDesc and GetRateConversionCaps return void, so they give no status; each fills
        /// the struct its pointer names, which must be writable.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        void GetContentDesc(D3D11_VIDEO_PROCESSOR_CONTENT_DESC* pDesc);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        void GetRateConversionCaps(D3D11_VIDEO_PROCESSOR_RATE_CONVERSION_CAPS* pCaps);
    }

    /// <summary>
    /// One pointer-sized slot per native method, in the order of the native table: IUnknown, then
    /// ID3D11DeviceChild, then this interface. The suffix is the one-based slot number.
    /// </summary>
    internal struct Vtbl
    {
        /// <summary>
        /// Each entry is a stdcall function pointer whose first parameter is the object itself, the
        /// pointer produced by casting this struct's address.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<ID3D11VideoProcessor*, global::System.Guid*, void**, global::Windows.Win32.Foundation.HRESULT> QueryInterface_1;
        /// <summary>
        /// AddRef_2 and Release_3 return the reference count after the change, for example 1 after
        /// one Release on an object that held 2 references.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<ID3D11VideoProcessor*, uint> AddRef_2;
        internal delegate* unmanaged[Stdcall]<ID3D11VideoProcessor*, uint> Release_3;
        /// <summary>
        /// GetDevice_4 returns void and writes the owning device to its second argument.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<ID3D11VideoProcessor*, ID3D11Device**, void> GetDevice_4;
        internal delegate* unmanaged[Stdcall]<ID3D11VideoProcessor*, global::System.Guid*, uint*, void*, global::Windows.Win32.Foundation.HRESULT> GetPrivateData_5;
        internal delegate* unmanaged[Stdcall]<ID3D11VideoProcessor*, global::System.Guid*, uint, void*, global::Windows.Win32.Foundation.HRESULT> SetPrivateData_6;
        internal delegate* unmanaged[Stdcall]<ID3D11VideoProcessor*, global::System.Guid*, global::Windows.Win32.System.Com.IUnknown*, global::Windows.Win32.Foundation.HRESULT> SetPrivateDataInterface_7;
        /// <summary>
        /// Slots 8 and 9 are this interface's own; a struct passed through them must stay fixed in
        /// memory until the call returns.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<ID3D11VideoProcessor*, D3D11_VIDEO_PROCESSOR_CONTENT_DESC*, void> GetContentDesc_8;
        internal delegate* unmanaged[Stdcall]<ID3D11VideoProcessor*, D3D11_VIDEO_PROCESSOR_RATE_CONVERSION_CAPS*, void> GetRateConversionCaps_9;
    }
}
