/*
 * Lays out the native video processor input view for managed code: a struct whose single pointer
 * field matches the native object, a Vtbl of unmanaged function pointers in native slot order, and
 * a ComImport Interface listing the same methods after IUnknown. The view derives from ID3D11View,
 * so it can return the resource it was created on as well as its own description. Its own methods
 * return void and give no status.
 */
namespace Windows.Win32.Graphics.Direct3D11;

/// <summary>
/// A view of a texture that a video processor reads from, named by D3D11_VIDEO_PROCESSOR_STREAM.
/// </summary>
[global::System.Runtime.InteropServices.Guid("11EC5A5F-51DC-4945-AB34-6E8C21300EA5")]
[global::System.Runtime.Versioning.SupportedOSPlatform("windows8.0")]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
internal unsafe partial struct ID3D11VideoProcessorInputView : IVTable<ID3D11VideoProcessorInputView, ID3D11VideoProcessorInputView.Vtbl>, IVTable, IComIID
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
    internal static readonly global::System.Guid IID_Guid = new(0x11EC5A5F, 0x51DC, 0x4945, 0xAB, 0x34, 0x6E, 0x8C, 0x21, 0x30, 0x0E, 0xA5);

    /// <summary>
    /// InterfaceIsIUnknown lets the runtime provide QueryInterface, AddRef and Release, so the
    /// members below start at the fourth native slot.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("11EC5A5F-51DC-4945-AB34-6E8C21300EA5")]
    [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("windows8.0")]
    internal interface Interface : global::Windows.Win32.Graphics.Direct3D11.ID3D11View.Interface
    {
        /// <summary>
        /// Because a ComImport interface takes its layout only from its own members, the
        /// ID3D11DeviceChild and ID3D11View members are declared again with new, in base order.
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
        /// GetResource comes from ID3D11View and writes the resource the view was created on to
        /// ppResource.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        new void GetResource(ID3D11Resource** ppResource);

        /// <summary>
        /// Fills pDesc with the description the view was created with; pDesc must point at writable
        /// memory.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        void GetDesc(D3D11_VIDEO_PROCESSOR_INPUT_VIEW_DESC* pDesc);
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
        internal delegate* unmanaged[Stdcall]<ID3D11VideoProcessorInputView*, global::System.Guid*, void**, global::Windows.Win32.Foundation.HRESULT> QueryInterface_1;
        internal delegate* unmanaged[Stdcall]<ID3D11VideoProcessorInputView*, uint> AddRef_2;
        internal delegate* unmanaged[Stdcall]<ID3D11VideoProcessorInputView*, uint> Release_3;
        internal delegate* unmanaged[Stdcall]<ID3D11VideoProcessorInputView*, ID3D11Device**, void> GetDevice_4;
        internal delegate* unmanaged[Stdcall]<ID3D11VideoProcessorInputView*, global::System.Guid*, uint*, void*, global::Windows.Win32.Foundation.HRESULT> GetPrivateData_5;
        internal delegate* unmanaged[Stdcall]<ID3D11VideoProcessorInputView*, global::System.Guid*, uint, void*, global::Windows.Win32.Foundation.HRESULT> SetPrivateData_6;
        internal delegate* unmanaged[Stdcall]<ID3D11VideoProcessorInputView*, global::System.Guid*, global::Windows.Win32.System.Com.IUnknown*, global::Windows.Win32.Foundation.HRESULT> SetPrivateDataInterface_7;
        /// <summary>
        /// GetResource_8 is the one ID3D11View slot, between the ID3D11DeviceChild slots and this
        /// interface's own.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<ID3D11VideoProcessorInputView*, ID3D11Resource**, void> GetResource_8;
        /// <summary>
        /// GetDesc_9 is the last slot; reordering entries here would make calls reach a different
        /// native method.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<ID3D11VideoProcessorInputView*, D3D11_VIDEO_PROCESSOR_INPUT_VIEW_DESC*, void> GetDesc_9;
    }
}
