using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using Windows.Win32.Foundation;
using Windows.Win32.System.Com;

namespace Windows.Win32.Media.MediaFoundation;

[Guid("2CD2D921-C447-44A7-A13C-4ADABFC247E3")]
[SupportedOSPlatform("windows6.0.6000")]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
internal unsafe partial struct IMFAttributes : IVTable<IMFAttributes, IMFAttributes.Vtbl>, IVTable, IComIID
{
    private void** lpVtbl;

    internal void SetUINT32(global::System.Guid* guidKey, uint unValue) =>
        ((Vtbl*)lpVtbl)->SetUINT32_22((IMFAttributes*)Unsafe.AsPointer(ref this), guidKey, unValue).ThrowOnFailure();

    internal void SetUINT64(global::System.Guid* guidKey, ulong unValue) =>
        ((Vtbl*)lpVtbl)->SetUINT64_23((IMFAttributes*)Unsafe.AsPointer(ref this), guidKey, unValue).ThrowOnFailure();

    internal void SetGUID(global::System.Guid* guidKey, global::System.Guid* guidValue) =>
        ((Vtbl*)lpVtbl)->SetGUID_25((IMFAttributes*)Unsafe.AsPointer(ref this), guidKey, guidValue).ThrowOnFailure();

    internal void SetString(global::System.Guid* guidKey, PCWSTR wszValue) =>
        ((Vtbl*)lpVtbl)->SetString_26((IMFAttributes*)Unsafe.AsPointer(ref this), guidKey, wszValue).ThrowOnFailure();

    internal void SetUnknown(global::System.Guid* guidKey, IUnknown* pUnknown) =>
        ((Vtbl*)lpVtbl)->SetUnknown_28((IMFAttributes*)Unsafe.AsPointer(ref this), guidKey, pUnknown).ThrowOnFailure();

    internal static readonly global::System.Guid IID_Guid = new(0x2CD2D921, 0xC447, 0x44A7, 0xA1, 0x3C, 0x4A, 0xDA, 0xBF, 0xC2, 0x47, 0xE3);

    [ComImport]
    [Guid("2CD2D921-C447-44A7-A13C-4ADABFC247E3")]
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

        [MethodImpl(MethodImplOptions.PreserveSig)]
        HRESULT GetStringLength(global::System.Guid* guidKey, uint* pcchLength);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        HRESULT GetString(global::System.Guid* guidKey, char* pwszValue, uint cchBufSize, uint* pcchLength);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        HRESULT GetAllocatedString(global::System.Guid* guidKey, char** ppwszValue, uint* pcchLength);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        HRESULT GetBlobSize(global::System.Guid* guidKey, uint* pcbBlobSize);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        HRESULT GetBlob(global::System.Guid* guidKey, byte* pBuf, uint cbBufSize, uint* pcbBlobSize);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        HRESULT GetAllocatedBlob(global::System.Guid* guidKey, byte** ppBuf, uint* pcbSize);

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
    }

    /// <summary>
    /// Slots 1 to 28, up to SetUnknown; the slots after it are not declared. PROPVARIANT and enum
    /// pointers of the unused slots are written as void*, the MF_ATTRIBUTES_MATCH_TYPE value as int.
    /// </summary>
    internal struct Vtbl
    {
        internal delegate* unmanaged[Stdcall]<IMFAttributes*, global::System.Guid*, void**, HRESULT> QueryInterface_1;
        internal delegate* unmanaged[Stdcall]<IMFAttributes*, uint> AddRef_2;
        internal delegate* unmanaged[Stdcall]<IMFAttributes*, uint> Release_3;
        internal delegate* unmanaged[Stdcall]<IMFAttributes*, global::System.Guid*, void*, HRESULT> GetItem_4;
        internal delegate* unmanaged[Stdcall]<IMFAttributes*, global::System.Guid*, void*, HRESULT> GetItemType_5;
        internal delegate* unmanaged[Stdcall]<IMFAttributes*, global::System.Guid*, void*, BOOL*, HRESULT> CompareItem_6;
        internal delegate* unmanaged[Stdcall]<IMFAttributes*, IMFAttributes*, int, BOOL*, HRESULT> Compare_7;
        internal delegate* unmanaged[Stdcall]<IMFAttributes*, global::System.Guid*, uint*, HRESULT> GetUINT32_8;
        internal delegate* unmanaged[Stdcall]<IMFAttributes*, global::System.Guid*, ulong*, HRESULT> GetUINT64_9;
        internal delegate* unmanaged[Stdcall]<IMFAttributes*, global::System.Guid*, double*, HRESULT> GetDouble_10;
        internal delegate* unmanaged[Stdcall]<IMFAttributes*, global::System.Guid*, global::System.Guid*, HRESULT> GetGUID_11;
        internal delegate* unmanaged[Stdcall]<IMFAttributes*, global::System.Guid*, uint*, HRESULT> GetStringLength_12;
        internal delegate* unmanaged[Stdcall]<IMFAttributes*, global::System.Guid*, char*, uint, uint*, HRESULT> GetString_13;
        internal delegate* unmanaged[Stdcall]<IMFAttributes*, global::System.Guid*, char**, uint*, HRESULT> GetAllocatedString_14;
        internal delegate* unmanaged[Stdcall]<IMFAttributes*, global::System.Guid*, uint*, HRESULT> GetBlobSize_15;
        internal delegate* unmanaged[Stdcall]<IMFAttributes*, global::System.Guid*, byte*, uint, uint*, HRESULT> GetBlob_16;
        internal delegate* unmanaged[Stdcall]<IMFAttributes*, global::System.Guid*, byte**, uint*, HRESULT> GetAllocatedBlob_17;
        internal delegate* unmanaged[Stdcall]<IMFAttributes*, global::System.Guid*, global::System.Guid*, void**, HRESULT> GetUnknown_18;
        internal delegate* unmanaged[Stdcall]<IMFAttributes*, global::System.Guid*, void*, HRESULT> SetItem_19;
        internal delegate* unmanaged[Stdcall]<IMFAttributes*, global::System.Guid*, HRESULT> DeleteItem_20;
        internal delegate* unmanaged[Stdcall]<IMFAttributes*, HRESULT> DeleteAllItems_21;
        internal delegate* unmanaged[Stdcall]<IMFAttributes*, global::System.Guid*, uint, HRESULT> SetUINT32_22;
        internal delegate* unmanaged[Stdcall]<IMFAttributes*, global::System.Guid*, ulong, HRESULT> SetUINT64_23;
        internal delegate* unmanaged[Stdcall]<IMFAttributes*, global::System.Guid*, double, HRESULT> SetDouble_24;
        internal delegate* unmanaged[Stdcall]<IMFAttributes*, global::System.Guid*, global::System.Guid*, HRESULT> SetGUID_25;
        internal delegate* unmanaged[Stdcall]<IMFAttributes*, global::System.Guid*, PCWSTR, HRESULT> SetString_26;
        internal delegate* unmanaged[Stdcall]<IMFAttributes*, global::System.Guid*, byte*, uint, HRESULT> SetBlob_27;
        internal delegate* unmanaged[Stdcall]<IMFAttributes*, global::System.Guid*, IUnknown*, HRESULT> SetUnknown_28;
    }
}
