/*
 * Lays out the native video processor enumerator for managed code: a struct whose single pointer
 * field matches the native object, a Vtbl of unmanaged function pointers in native slot order, and
 * a ComImport Interface listing the same methods after IUnknown. The enumerator is the capability
 * query for one content description: its results decide which formats, rates and filter values the
 * processor and its views may use. Every method of its own returns an HRESULT, so a failure is a
 * status to test, not an exception.
 */
namespace Windows.Win32.Graphics.Direct3D11;

/// <summary>
/// Describes what the video processors of one content description can do. Both the processor and
/// its input and output views are created against it.
/// </summary>
[global::System.Runtime.InteropServices.Guid("31627037-53AB-4200-9061-05FAA9AB45F9")]
[global::System.Runtime.Versioning.SupportedOSPlatform("windows8.0")]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
internal unsafe partial struct ID3D11VideoProcessorEnumerator : IVTable<ID3D11VideoProcessorEnumerator, ID3D11VideoProcessorEnumerator.Vtbl>, IVTable, IComIID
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
    internal static readonly global::System.Guid IID_Guid = new(0x31627037, 0x53AB, 0x4200, 0x90, 0x61, 0x05, 0xFA, 0xA9, 0xAB, 0x45, 0xF9);

    /// <summary>
    /// ComImport with InterfaceIsIUnknown makes the runtime supply the three IUnknown methods, so
    /// the first member below maps to the fourth slot.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("31627037-53AB-4200-9061-05FAA9AB45F9")]
    [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("windows8.0")]
    internal interface Interface : global::Windows.Win32.Graphics.Direct3D11.ID3D11DeviceChild.Interface
    {
        /// <summary>
        /// The base members are declared again with new because a ComImport interface takes its
        /// slot layout only from its own members; the order must stay that of ID3D11DeviceChild.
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
        /// Returns the content description the enumerator was created with, so callers need not
        /// keep their own copy.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        global::Windows.Win32.Foundation.HRESULT GetVideoProcessorContentDesc(D3D11_VIDEO_PROCESSOR_CONTENT_DESC* pContentDesc);

        /// <summary>
        /// The answer is a set of flags written to pFlags; a format is usable for a role only when
        /// the matching flag is set, and a flags value of zero means no role.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        global::Windows.Win32.Foundation.HRESULT CheckVideoProcessorFormat(global::Windows.Win32.Graphics.Dxgi.Common.DXGI_FORMAT Format, uint* pFlags);

        /// <summary>
        /// The capabilities written to pCaps include how many rate conversion types exist, which
        /// bounds TypeIndex in the next two methods.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        global::Windows.Win32.Foundation.HRESULT GetVideoProcessorCaps(D3D11_VIDEO_PROCESSOR_CAPS* pCaps);

        /// <summary>
        /// TypeIndex counts from zero and is the same index CreateVideoProcessor takes as
        /// RateConversionIndex.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        global::Windows.Win32.Foundation.HRESULT GetVideoProcessorRateConversionCaps(uint TypeIndex, D3D11_VIDEO_PROCESSOR_RATE_CONVERSION_CAPS* pCaps);

        /// <summary>
        /// Two indices: TypeIndex picks a rate conversion type and CustomRateIndex one of that
        /// type's custom rates, both counted from zero.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        global::Windows.Win32.Foundation.HRESULT GetVideoProcessorCustomRate(uint TypeIndex, uint CustomRateIndex, D3D11_VIDEO_PROCESSOR_CUSTOM_RATE* pRate);

        /// <summary>
        /// Writes the allowed range of one filter to pRange; values outside that range are not
        /// valid settings for that filter.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        global::Windows.Win32.Foundation.HRESULT GetVideoProcessorFilterRange(D3D11_VIDEO_PROCESSOR_FILTER Filter, D3D11_VIDEO_PROCESSOR_FILTER_RANGE* pRange);
    }

    /// <summary>
    /// One pointer-sized slot per native method, in the order of the native table: IUnknown, then
    /// ID3D11DeviceChild, then this interface. The suffix is the one-based slot number.
    /// </summary>
    internal struct Vtbl
    {
        /// <summary>
        /// Each entry is a stdcall function pointer whose first parameter is the object itself,
        /// taken from this struct's address.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<ID3D11VideoProcessorEnumerator*, global::System.Guid*, void**, global::Windows.Win32.Foundation.HRESULT> QueryInterface_1;
        internal delegate* unmanaged[Stdcall]<ID3D11VideoProcessorEnumerator*, uint> AddRef_2;
        internal delegate* unmanaged[Stdcall]<ID3D11VideoProcessorEnumerator*, uint> Release_3;
        /// <summary>
        /// GetDevice_4 returns void, so the device pointer in its second argument is the only
        /// result.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<ID3D11VideoProcessorEnumerator*, ID3D11Device**, void> GetDevice_4;
        internal delegate* unmanaged[Stdcall]<ID3D11VideoProcessorEnumerator*, global::System.Guid*, uint*, void*, global::Windows.Win32.Foundation.HRESULT> GetPrivateData_5;
        internal delegate* unmanaged[Stdcall]<ID3D11VideoProcessorEnumerator*, global::System.Guid*, uint, void*, global::Windows.Win32.Foundation.HRESULT> SetPrivateData_6;
        internal delegate* unmanaged[Stdcall]<ID3D11VideoProcessorEnumerator*, global::System.Guid*, global::Windows.Win32.System.Com.IUnknown*, global::Windows.Win32.Foundation.HRESULT> SetPrivateDataInterface_7;
        /// <summary>
        /// From slot 8 on, each entry returns an HRESULT and writes its result through its last
        /// pointer argument.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<ID3D11VideoProcessorEnumerator*, D3D11_VIDEO_PROCESSOR_CONTENT_DESC*, global::Windows.Win32.Foundation.HRESULT> GetVideoProcessorContentDesc_8;
        /// <summary>
        /// The format is passed by value and the flags come back through the uint pointer.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<ID3D11VideoProcessorEnumerator*, global::Windows.Win32.Graphics.Dxgi.Common.DXGI_FORMAT, uint*, global::Windows.Win32.Foundation.HRESULT> CheckVideoProcessorFormat_9;
        internal delegate* unmanaged[Stdcall]<ID3D11VideoProcessorEnumerator*, D3D11_VIDEO_PROCESSOR_CAPS*, global::Windows.Win32.Foundation.HRESULT> GetVideoProcessorCaps_10;
        /// <summary>
        /// Slot 11 pairs with slot 12: the TypeIndex used here selects the type whose custom rates
        /// slot 12 reads.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<ID3D11VideoProcessorEnumerator*, uint, D3D11_VIDEO_PROCESSOR_RATE_CONVERSION_CAPS*, global::Windows.Win32.Foundation.HRESULT> GetVideoProcessorRateConversionCaps_11;
        /// <summary>
        /// Arguments follow the Interface order: TypeIndex, then CustomRateIndex, then the rate to
        /// fill.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<ID3D11VideoProcessorEnumerator*, uint, uint, D3D11_VIDEO_PROCESSOR_CUSTOM_RATE*, global::Windows.Win32.Foundation.HRESULT> GetVideoProcessorCustomRate_12;
        /// <summary>
        /// The filter is passed by value, so each call queries one filter's range.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<ID3D11VideoProcessorEnumerator*, D3D11_VIDEO_PROCESSOR_FILTER, D3D11_VIDEO_PROCESSOR_FILTER_RANGE*, global::Windows.Win32.Foundation.HRESULT> GetVideoProcessorFilterRange_13;
    }
}
