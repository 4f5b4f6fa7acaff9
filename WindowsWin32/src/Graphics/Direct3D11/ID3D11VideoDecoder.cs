/*
 * Declares the native video decoder COM interface in two forms. One is a struct holding only the
 * function-table pointer, with the table's layout given by Vtbl. The other is a ComImport
 * Interface that the runtime's COM interop dispatches through. Both list the six methods after
 * IUnknown in the same order, and Vtbl slots 4 to 9 match Interface's members one for one.
 */
namespace Windows.Win32.Graphics.Direct3D11;

/// <summary>
/// A video decoder, created by ID3D11VideoDevice.CreateVideoDecoder.
/// </summary>
[global::System.Runtime.InteropServices.Guid("3C9C5B51-995D-48D1-9B8D-FA5CAEDED65C")]
[global::System.Runtime.Versioning.SupportedOSPlatform("windows8.0")]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
internal unsafe partial struct ID3D11VideoDecoder : IVTable<ID3D11VideoDecoder, ID3D11VideoDecoder.Vtbl>, IVTable, IComIID
{
    /// <summary>
    /// The only field: a pointer to this struct is the native interface pointer, whose first word
    /// points at the function table.
    /// </summary>
    private void** lpVtbl;

    /// <summary>
    /// Built from numeric parts, so creating it parses no string; it names the same interface as
    /// the Guid attributes above.
    /// </summary>
    internal static readonly global::System.Guid IID_Guid = new(0x3C9C5B51, 0x995D, 0x48D1, 0x9B, 0x8D, 0xFA, 0x5C, 0xAE, 0xDE, 0xD6, 0x5C);

    /// <summary>
    /// Classic COM interop does not place base-interface methods in the table for a derived
    /// interface, so the inherited ID3D11DeviceChild members are declared again here with new,
    /// ahead of this interface's own methods.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("3C9C5B51-995D-48D1-9B8D-FA5CAEDED65C")]
    [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("windows8.0")]
    internal interface Interface : global::Windows.Win32.Graphics.Direct3D11.ID3D11DeviceChild.Interface
    {
        /// <summary>
        /// PreserveSig stops the runtime from turning an HRESULT into an exception. GetDevice
        /// returns void, so it reports no failure, and the caller must check the written pointer.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        new void GetDevice(ID3D11Device** ppDevice);

        /// <summary>
        /// pDataSize is passed by pointer so the call can read and write it, and pData is marked
        /// optional, so null may be passed.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        new global::Windows.Win32.Foundation.HRESULT GetPrivateData(global::System.Guid* guid, uint* pDataSize, [global::System.Runtime.InteropServices.Optional] void* pData);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        new global::Windows.Win32.Foundation.HRESULT SetPrivateData(global::System.Guid* guid, uint DataSize, [global::System.Runtime.InteropServices.Optional] void* pData);

        /// <summary>
        /// pData may be null here as well.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        new global::Windows.Win32.Foundation.HRESULT SetPrivateDataInterface(global::System.Guid* guid, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.System.Com.IUnknown* pData);

        /// <summary>
        /// Writes both structs through caller-supplied pointers, so each pointer must refer to
        /// writable storage of its struct type.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        global::Windows.Win32.Foundation.HRESULT GetCreationParameters(D3D11_VIDEO_DECODER_DESC* pVideoDesc, D3D11_VIDEO_DECODER_CONFIG* pConfig);

        /// <summary>
        /// The handle is written through pDriverHandle, and failure shows only in the returned
        /// HRESULT.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        global::Windows.Win32.Foundation.HRESULT GetDriverHandle(global::Windows.Win32.Foundation.HANDLE* pDriverHandle);
    }

    /// <summary>
    /// One pointer-sized slot per native method, in the order of the native table: IUnknown, then
    /// ID3D11DeviceChild, then this interface. The suffix is the one-based slot number.
    /// </summary>
    internal struct Vtbl
    {
        /// <summary>
        /// Slot order must equal the native table order. Moving or dropping a field shifts every
        /// later slot, so calls would reach the wrong native function. Each entry takes the
        /// interface pointer as its first argument.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<ID3D11VideoDecoder*, global::System.Guid*, void**, global::Windows.Win32.Foundation.HRESULT> QueryInterface_1;
        /// <summary>
        /// AddRef and Release return the updated reference count as uint.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<ID3D11VideoDecoder*, uint> AddRef_2;
        internal delegate* unmanaged[Stdcall]<ID3D11VideoDecoder*, uint> Release_3;
        internal delegate* unmanaged[Stdcall]<ID3D11VideoDecoder*, ID3D11Device**, void> GetDevice_4;
        internal delegate* unmanaged[Stdcall]<ID3D11VideoDecoder*, global::System.Guid*, uint*, void*, global::Windows.Win32.Foundation.HRESULT> GetPrivateData_5;
        internal delegate* unmanaged[Stdcall]<ID3D11VideoDecoder*, global::System.Guid*, uint, void*, global::Windows.Win32.Foundation.HRESULT> SetPrivateData_6;
        internal delegate* unmanaged[Stdcall]<ID3D11VideoDecoder*, global::System.Guid*, global::Windows.Win32.System.Com.IUnknown*, global::Windows.Win32.Foundation.HRESULT> SetPrivateDataInterface_7;
        /// <summary>
        /// Slots 8 and 9 are the only entries this interface adds to the inherited table.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<ID3D11VideoDecoder*, D3D11_VIDEO_DECODER_DESC*, D3D11_VIDEO_DECODER_CONFIG*, global::Windows.Win32.Foundation.HRESULT> GetCreationParameters_8;
        internal delegate* unmanaged[Stdcall]<ID3D11VideoDecoder*, global::Windows.Win32.Foundation.HANDLE*, global::Windows.Win32.Foundation.HRESULT> GetDriverHandle_9;
    }
}
