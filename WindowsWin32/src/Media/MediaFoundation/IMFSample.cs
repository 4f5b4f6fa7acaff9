/*
 * Exposes IMFSample's vtable through slot 41 but wraps only GetBufferByIndex. That wrapper returns
 * the HRESULT instead of throwing, so the caller decides how to handle a failure. The interface
 * and Vtbl list the inherited attribute store first, then the sample's own flags, time, duration
 * and buffer methods. A caller typically reads the buffer count and then fetches each buffer by
 * index.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using Windows.Win32.Foundation;
using Windows.Win32.System.Com;

namespace Windows.Win32.Media.MediaFoundation;

[Guid("C40A00F2-B93A-4D80-AE8C-5A1C634F58E4")]
[SupportedOSPlatform("windows6.0.6000")]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
internal unsafe partial struct IMFSample : IVTable<IMFSample, IMFSample.Vtbl>, IVTable, IComIID
{
    /// <summary>
    /// Must stay the first and only field. The struct's address is used directly as the native
    /// IMFSample pointer.
    /// </summary>
    private void** lpVtbl;

    /// <summary>
    /// Not wrapped in ThrowOnFailure. For example, an index equal to the buffer count yields a
    /// failing HRESULT instead of an exception. On success the caller owns the returned buffer
    /// reference and must release it.
    /// </summary>
    internal HRESULT GetBufferByIndex(uint dwIndex, IMFMediaBuffer** ppBuffer) =>
        ((Vtbl*)lpVtbl)->GetBufferByIndex_41((IMFSample*)Unsafe.AsPointer(ref this), dwIndex, ppBuffer);

    /// <summary>
    /// Kept as a field so its address can serve as a riid argument to QueryInterface or
    /// CoCreateInstance-style calls.
    /// </summary>
    internal static readonly global::System.Guid IID_Guid = new(0xC40A00F2, 0xB93A, 0x4D80, 0xAE, 0x8C, 0x5A, 0x1C, 0x63, 0x4F, 0x58, 0xE4);

    /// <summary>
    /// The inherited IMFAttributes methods come first, in the base interface's order.
    /// </summary>
    [ComImport]
    [Guid("C40A00F2-B93A-4D80-AE8C-5A1C634F58E4")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [SupportedOSPlatform("windows6.0.6000")]
    internal interface Interface
    {
        [MethodImpl(MethodImplOptions.PreserveSig)]
        HRESULT GetItem(global::System.Guid* guidKey, void* pValue);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        HRESULT GetItemType(global::System.Guid* guidKey, void* pType);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        HRESULT CompareItem(global::System.Guid* guidKey, void* Value, BOOL* pbResult);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        HRESULT Compare(IMFAttributes* pTheirs, int MatchType, BOOL* pbResult);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        HRESULT GetUINT32(global::System.Guid* guidKey, uint* punValue);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        HRESULT GetUINT64(global::System.Guid* guidKey, ulong* punValue);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        HRESULT GetDouble(global::System.Guid* guidKey, double* pfValue);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        HRESULT GetGUID(global::System.Guid* guidKey, global::System.Guid* pguidValue);

        /// <summary>
        /// The length reported here does not include the terminating null, so a GetString buffer
        /// needs one more character.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        HRESULT GetStringLength(global::System.Guid* guidKey, uint* pcchLength);

        /// <summary>
        /// cchBufSize counts characters, not bytes, and must leave room for the terminating null.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        HRESULT GetString(global::System.Guid* guidKey, char* pwszValue, uint cchBufSize, uint* pcchLength);

        /// <summary>
        /// The returned string is allocated for the caller, who frees it with CoTaskMemFree.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        HRESULT GetAllocatedString(global::System.Guid* guidKey, char** ppwszValue, uint* pcchLength);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        HRESULT GetBlobSize(global::System.Guid* guidKey, uint* pcbBlobSize);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        HRESULT GetBlob(global::System.Guid* guidKey, byte* pBuf, uint cbBufSize, uint* pcbBlobSize);

        /// <summary>
        /// As with GetAllocatedString, the blob belongs to the caller and must be freed with
        /// CoTaskMemFree.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        HRESULT GetAllocatedBlob(global::System.Guid* guidKey, byte** ppBuf, uint* pcbSize);

        /// <summary>
        /// riid selects which interface of the stored object is returned. The caller must release
        /// the result.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        HRESULT GetUnknown(global::System.Guid* guidKey, global::System.Guid* riid, void** ppv);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        HRESULT SetItem(global::System.Guid* guidKey, void* Value);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        HRESULT DeleteItem(global::System.Guid* guidKey);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        HRESULT DeleteAllItems();

        [MethodImpl(MethodImplOptions.PreserveSig)]
        HRESULT SetUINT32(global::System.Guid* guidKey, uint unValue);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        HRESULT SetUINT64(global::System.Guid* guidKey, ulong unValue);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        HRESULT SetDouble(global::System.Guid* guidKey, double fValue);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        HRESULT SetGUID(global::System.Guid* guidKey, global::System.Guid* guidValue);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        HRESULT SetString(global::System.Guid* guidKey, PCWSTR wszValue);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        HRESULT SetBlob(global::System.Guid* guidKey, byte* pBuf, uint cbBufSize);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        HRESULT SetUnknown(global::System.Guid* guidKey, IUnknown* pUnknown);

        /// <summary>
        /// LockStore blocks other threads from the attribute store until the matching UnlockStore.
        /// Holding it while doing the following calls keeps GetCount and GetItemByIndex consistent.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        HRESULT LockStore();

        [MethodImpl(MethodImplOptions.PreserveSig)]
        HRESULT UnlockStore();

        [MethodImpl(MethodImplOptions.PreserveSig)]
        HRESULT GetCount(uint* pcItems);

        /// <summary>
        /// unIndex runs from 0 to GetCount minus 1. pValue receives a PROPVARIANT the caller must
        /// clear with PropVariantClear.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        HRESULT GetItemByIndex(uint unIndex, global::System.Guid* pguidKey, void* pValue);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        HRESULT CopyAllItems(IMFAttributes* pDest);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        HRESULT GetSampleFlags(uint* pdwSampleFlags);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        HRESULT SetSampleFlags(uint dwSampleFlags);

        /// <summary>
        /// Times are in 100-nanosecond units, so one second is 10,000,000 and a 30
        /// frames-per-second frame lasts about 333,333.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        HRESULT GetSampleTime(long* phnsSampleTime);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        HRESULT SetSampleTime(long hnsSampleTime);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        HRESULT GetSampleDuration(long* phnsSampleDuration);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        HRESULT SetSampleDuration(long hnsSampleDuration);

        /// <summary>
        /// Valid GetBufferByIndex indexes are 0 up to this count minus 1. A count of zero leaves no
        /// valid index.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        HRESULT GetBufferCount(uint* pdwBufferCount);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        HRESULT GetBufferByIndex(uint dwIndex, IMFMediaBuffer** ppBuffer);
    }

    /// <summary>
    /// Slots 1 to 41, up to GetBufferByIndex: the 33 IMFAttributes slots, then IMFSample's own; the
    /// slots after it are not declared. PROPVARIANT and enum pointers are written as void*, the
    /// MF_ATTRIBUTES_MATCH_TYPE value as int.
    /// </summary>
    internal struct Vtbl
    {
        /// <summary>
        /// IUnknown occupies slots 1 to 3, so the attribute methods start at slot 4.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<IMFSample*, global::System.Guid*, void**, HRESULT> QueryInterface_1;
        internal delegate* unmanaged[Stdcall]<IMFSample*, uint> AddRef_2;
        internal delegate* unmanaged[Stdcall]<IMFSample*, uint> Release_3;
        /// <summary>
        /// The PROPVARIANT and enum out-values of the attribute methods are untyped void* here. The
        /// caller must pass correctly sized storage.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<IMFSample*, global::System.Guid*, void*, HRESULT> GetItem_4;
        internal delegate* unmanaged[Stdcall]<IMFSample*, global::System.Guid*, void*, HRESULT> GetItemType_5;
        internal delegate* unmanaged[Stdcall]<IMFSample*, global::System.Guid*, void*, BOOL*, HRESULT> CompareItem_6;
        internal delegate* unmanaged[Stdcall]<IMFSample*, IMFAttributes*, int, BOOL*, HRESULT> Compare_7;
        internal delegate* unmanaged[Stdcall]<IMFSample*, global::System.Guid*, uint*, HRESULT> GetUINT32_8;
        internal delegate* unmanaged[Stdcall]<IMFSample*, global::System.Guid*, ulong*, HRESULT> GetUINT64_9;
        internal delegate* unmanaged[Stdcall]<IMFSample*, global::System.Guid*, double*, HRESULT> GetDouble_10;
        internal delegate* unmanaged[Stdcall]<IMFSample*, global::System.Guid*, global::System.Guid*, HRESULT> GetGUID_11;
        internal delegate* unmanaged[Stdcall]<IMFSample*, global::System.Guid*, uint*, HRESULT> GetStringLength_12;
        internal delegate* unmanaged[Stdcall]<IMFSample*, global::System.Guid*, char*, uint, uint*, HRESULT> GetString_13;
        internal delegate* unmanaged[Stdcall]<IMFSample*, global::System.Guid*, char**, uint*, HRESULT> GetAllocatedString_14;
        internal delegate* unmanaged[Stdcall]<IMFSample*, global::System.Guid*, uint*, HRESULT> GetBlobSize_15;
        internal delegate* unmanaged[Stdcall]<IMFSample*, global::System.Guid*, byte*, uint, uint*, HRESULT> GetBlob_16;
        internal delegate* unmanaged[Stdcall]<IMFSample*, global::System.Guid*, byte**, uint*, HRESULT> GetAllocatedBlob_17;
        internal delegate* unmanaged[Stdcall]<IMFSample*, global::System.Guid*, global::System.Guid*, void**, HRESULT> GetUnknown_18;
        internal delegate* unmanaged[Stdcall]<IMFSample*, global::System.Guid*, void*, HRESULT> SetItem_19;
        internal delegate* unmanaged[Stdcall]<IMFSample*, global::System.Guid*, HRESULT> DeleteItem_20;
        internal delegate* unmanaged[Stdcall]<IMFSample*, HRESULT> DeleteAllItems_21;
        internal delegate* unmanaged[Stdcall]<IMFSample*, global::System.Guid*, uint, HRESULT> SetUINT32_22;
        internal delegate* unmanaged[Stdcall]<IMFSample*, global::System.Guid*, ulong, HRESULT> SetUINT64_23;
        internal delegate* unmanaged[Stdcall]<IMFSample*, global::System.Guid*, double, HRESULT> SetDouble_24;
        internal delegate* unmanaged[Stdcall]<IMFSample*, global::System.Guid*, global::System.Guid*, HRESULT> SetGUID_25;
        internal delegate* unmanaged[Stdcall]<IMFSample*, global::System.Guid*, PCWSTR, HRESULT> SetString_26;
        internal delegate* unmanaged[Stdcall]<IMFSample*, global::System.Guid*, byte*, uint, HRESULT> SetBlob_27;
        internal delegate* unmanaged[Stdcall]<IMFSample*, global::System.Guid*, IUnknown*, HRESULT> SetUnknown_28;
        internal delegate* unmanaged[Stdcall]<IMFSample*, HRESULT> LockStore_29;
        internal delegate* unmanaged[Stdcall]<IMFSample*, HRESULT> UnlockStore_30;
        internal delegate* unmanaged[Stdcall]<IMFSample*, uint*, HRESULT> GetCount_31;
        internal delegate* unmanaged[Stdcall]<IMFSample*, uint, global::System.Guid*, void*, HRESULT> GetItemByIndex_32;
        internal delegate* unmanaged[Stdcall]<IMFSample*, IMFAttributes*, HRESULT> CopyAllItems_33;
        /// <summary>
        /// The sample's own methods begin at slot 34, right after CopyAllItems_33.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<IMFSample*, uint*, HRESULT> GetSampleFlags_34;
        internal delegate* unmanaged[Stdcall]<IMFSample*, uint, HRESULT> SetSampleFlags_35;
        internal delegate* unmanaged[Stdcall]<IMFSample*, long*, HRESULT> GetSampleTime_36;
        internal delegate* unmanaged[Stdcall]<IMFSample*, long, HRESULT> SetSampleTime_37;
        internal delegate* unmanaged[Stdcall]<IMFSample*, long*, HRESULT> GetSampleDuration_38;
        internal delegate* unmanaged[Stdcall]<IMFSample*, long, HRESULT> SetSampleDuration_39;
        internal delegate* unmanaged[Stdcall]<IMFSample*, uint*, HRESULT> GetBufferCount_40;
        /// <summary>
        /// Forty-first pointer, read at byte offset 320 in a 64-bit process or 160 in a 32-bit one.
        /// Any field missing above it would make GetBufferByIndex call the wrong method.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<IMFSample*, uint, IMFMediaBuffer**, HRESULT> GetBufferByIndex_41;
    }
}
