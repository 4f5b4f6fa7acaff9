/*
 * Wraps the source reader's format negotiation and synchronous sample reading with throwing
 * methods. A caller lists a stream's native types, sets a current output type, and then calls
 * ReadSample repeatedly, checking the returned stream flags for the MF_SOURCE_READER_FLAG bits.
 * Stream selection and seeking are reachable only through the raw Vtbl or the ComImport Interface.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using Windows.Win32.Foundation;

namespace Windows.Win32.Media.MediaFoundation;

[Guid("70AE66F2-C809-4E4F-8915-BDCB406B7993")]
[SupportedOSPlatform("windows6.1")]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
internal unsafe partial struct IMFSourceReader : IVTable<IMFSourceReader, IMFSourceReader.Vtbl>, IVTable, IComIID
{
    /// <summary>
    /// Only field, so the struct's address is the native IMFSourceReader pointer.
    /// </summary>
    private void** lpVtbl;

    /// <summary>
    /// Enumerates by increasing dwMediaTypeIndex. An index past the last type makes the native call
    /// fail, so this throws, and a loop over the types ends through that exception.
    /// </summary>
    internal void GetNativeMediaType(uint dwStreamIndex, uint dwMediaTypeIndex, IMFMediaType** ppMediaType) =>
        ((Vtbl*)lpVtbl)->GetNativeMediaType_6((IMFSourceReader*)Unsafe.AsPointer(ref this), dwStreamIndex, dwMediaTypeIndex, ppMediaType).ThrowOnFailure();

    /// <summary>
    /// On success the caller owns the returned media type and must release it.
    /// </summary>
    internal void GetCurrentMediaType(uint dwStreamIndex, IMFMediaType** ppMediaType) =>
        ((Vtbl*)lpVtbl)->GetCurrentMediaType_7((IMFSourceReader*)Unsafe.AsPointer(ref this), dwStreamIndex, ppMediaType).ThrowOnFailure();

    /// <summary>
    /// pdwReserved is optional in the native signature and is passed as null. A type the reader
    /// cannot deliver makes this throw.
    /// </summary>
    internal void SetCurrentMediaType(uint dwStreamIndex, uint* pdwReserved, IMFMediaType* pMediaType) =>
        ((Vtbl*)lpVtbl)->SetCurrentMediaType_8((IMFSourceReader*)Unsafe.AsPointer(ref this), dwStreamIndex, pdwReserved, pMediaType).ThrowOnFailure();

    /// <summary>
    /// ReadSample may succeed with no sample, for example at the end of the stream. The caller must
    /// test pdwStreamFlags and the sample pointer for null before using it. The timestamp is in
    /// 100-nanosecond units.
    /// </summary>
    internal void ReadSample(uint dwStreamIndex, uint dwControlFlags, uint* pdwActualStreamIndex, uint* pdwStreamFlags, long* pllTimestamp, IMFSample** ppSample) =>
        ((Vtbl*)lpVtbl)->ReadSample_10((IMFSourceReader*)Unsafe.AsPointer(ref this), dwStreamIndex, dwControlFlags, pdwActualStreamIndex, pdwStreamFlags, pllTimestamp, ppSample).ThrowOnFailure();

    internal static readonly global::System.Guid IID_Guid = new(0x70AE66F2, 0xC809, 0x4E4F, 0x89, 0x15, 0xBD, 0xCB, 0x40, 0x6B, 0x79, 0x93);

    [ComImport]
    [Guid("70AE66F2-C809-4E4F-8915-BDCB406B7993")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [SupportedOSPlatform("windows6.1")]
    internal interface Interface
    {
        [MethodImpl(MethodImplOptions.PreserveSig)]
        HRESULT GetStreamSelection(uint dwStreamIndex, BOOL* pfSelected);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        HRESULT SetStreamSelection(uint dwStreamIndex, BOOL fSelected);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        HRESULT GetNativeMediaType(uint dwStreamIndex, uint dwMediaTypeIndex, IMFMediaType** ppMediaType);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        HRESULT GetCurrentMediaType(uint dwStreamIndex, IMFMediaType** ppMediaType);

        /// <summary>
        /// The [Optional] attributes mark parameters that may be null. They do not change how the
        /// arguments are passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        HRESULT SetCurrentMediaType(uint dwStreamIndex, [Optional] uint* pdwReserved, IMFMediaType* pMediaType);

        /// <summary>
        /// varPosition is an untyped pointer, so the caller must supply a correctly built
        /// PROPVARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        HRESULT SetCurrentPosition(global::System.Guid* guidTimeFormat, void* varPosition);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        HRESULT ReadSample(uint dwStreamIndex, uint dwControlFlags, [Optional] uint* pdwActualStreamIndex, [Optional] uint* pdwStreamFlags, [Optional] long* pllTimestamp, [Optional] IMFSample** ppSample);
    }

    /// <summary>
    /// Slots 1 to 10, up to ReadSample; the slots after it are not declared. The PROPVARIANT of
    /// SetCurrentPosition is written as void*.
    /// </summary>
    internal struct Vtbl
    {
        /// <summary>
        /// Field order is the native slot order. Any field missing above ReadSample_10 would shift
        /// it onto another method.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<IMFSourceReader*, global::System.Guid*, void**, HRESULT> QueryInterface_1;
        internal delegate* unmanaged[Stdcall]<IMFSourceReader*, uint> AddRef_2;
        internal delegate* unmanaged[Stdcall]<IMFSourceReader*, uint> Release_3;
        internal delegate* unmanaged[Stdcall]<IMFSourceReader*, uint, BOOL*, HRESULT> GetStreamSelection_4;
        internal delegate* unmanaged[Stdcall]<IMFSourceReader*, uint, BOOL, HRESULT> SetStreamSelection_5;
        internal delegate* unmanaged[Stdcall]<IMFSourceReader*, uint, uint, IMFMediaType**, HRESULT> GetNativeMediaType_6;
        internal delegate* unmanaged[Stdcall]<IMFSourceReader*, uint, IMFMediaType**, HRESULT> GetCurrentMediaType_7;
        internal delegate* unmanaged[Stdcall]<IMFSourceReader*, uint, uint*, IMFMediaType*, HRESULT> SetCurrentMediaType_8;
        internal delegate* unmanaged[Stdcall]<IMFSourceReader*, global::System.Guid*, void*, HRESULT> SetCurrentPosition_9;
        /// <summary>
        /// Tenth pointer, at byte offset 72 in a 64-bit process.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<IMFSourceReader*, uint, uint, uint*, uint*, long*, IMFSample**, HRESULT> ReadSample_10;
    }
}
