/*
 * Lays out the native video processor output view for managed code: a struct whose single pointer
 * field matches the native object, a Vtbl of unmanaged function pointers in native slot order, and
 * a ComImport Interface listing the same methods after IUnknown. Like the input view it derives
 * from ID3D11View, so slot 8 returns the underlying resource and slot 9 the view description. Both
 * of those methods return void, so neither reports a status.
 */
namespace Windows.Win32.Graphics.Direct3D11;

/// <summary>
/// A view of a texture that VideoProcessorBlt writes into.
/// </summary>
[global::System.Runtime.InteropServices.Guid("A048285E-25A9-4527-BD93-D68B68C44254")]
[global::System.Runtime.Versioning.SupportedOSPlatform("windows8.0")]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
internal unsafe partial struct ID3D11VideoProcessorOutputView : IVTable<ID3D11VideoProcessorOutputView, ID3D11VideoProcessorOutputView.Vtbl>, IVTable, IComIID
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
    internal static readonly global::System.Guid IID_Guid = new(0xA048285E, 0x25A9, 0x4527, 0xBD, 0x93, 0xD6, 0x8B, 0x68, 0xC4, 0x42, 0x54);

    /// <summary>
    /// InterfaceIsIUnknown lets the runtime provide the three IUnknown methods, so the members
    /// below map to the fourth slot onward.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("A048285E-25A9-4527-BD93-D68B68C44254")]
    [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("windows8.0")]
    internal interface Interface : global::Windows.Win32.Graphics.Direct3D11.ID3D11View.Interface
    {
        /// <summary>
        /// The inherited members are declared again with new because a ComImport interface takes
        /// its layout only from its own members; their order follows ID3D11DeviceChild, then
        /// ID3D11View.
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
        /// Writes the resource the view was created on to ppResource.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        new void GetResource(ID3D11Resource** ppResource);

        /// <summary>
        /// Fills pDesc with the description given when the view was created; the struct must be
        /// writable.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        void GetDesc(D3D11_VIDEO_PROCESSOR_OUTPUT_VIEW_DESC* pDesc);
    }

    /// <summary>
    /// One pointer-sized slot per native method, in the order of the native table: IUnknown, then
    /// ID3D11DeviceChild and ID3D11View, then this interface. The suffix is the one-based slot number.
    /// </summary>
    internal struct Vtbl
    {
        /// <summary>
        /// Each entry is a stdcall function pointer whose first parameter is the object itself,
        /// taken from this struct's address.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<ID3D11VideoProcessorOutputView*, global::System.Guid*, void**, global::Windows.Win32.Foundation.HRESULT> QueryInterface_1;
        internal delegate* unmanaged[Stdcall]<ID3D11VideoProcessorOutputView*, uint> AddRef_2;
        internal delegate* unmanaged[Stdcall]<ID3D11VideoProcessorOutputView*, uint> Release_3;
        internal delegate* unmanaged[Stdcall]<ID3D11VideoProcessorOutputView*, ID3D11Device**, void> GetDevice_4;
        internal delegate* unmanaged[Stdcall]<ID3D11VideoProcessorOutputView*, global::System.Guid*, uint*, void*, global::Windows.Win32.Foundation.HRESULT> GetPrivateData_5;
        internal delegate* unmanaged[Stdcall]<ID3D11VideoProcessorOutputView*, global::System.Guid*, uint, void*, global::Windows.Win32.Foundation.HRESULT> SetPrivateData_6;
        internal delegate* unmanaged[Stdcall]<ID3D11VideoProcessorOutputView*, global::System.Guid*, global::Windows.Win32.System.Com.IUnknown*, global::Windows.Win32.Foundation.HRESULT> SetPrivateDataInterface_7;
        /// <summary>
        /// GetResource_8 is the one ID3D11View slot, placed between the ID3D11DeviceChild slots and
        /// this interface's own.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<ID3D11VideoProcessorOutputView*, ID3D11Resource**, void> GetResource_8;
        /// <summary>
        /// GetDesc_9 is the last slot and must stay ninth to match the native table.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<ID3D11VideoProcessorOutputView*, D3D11_VIDEO_PROCESSOR_OUTPUT_VIEW_DESC*, void> GetDesc_9;
    }
}
