/*
 * Gives typed, throwing access to an IMFMediaType's attribute store for 32-bit, 64-bit and GUID
 * values. Each value is read by key through the inherited IMFAttributes slots. Every wrapper
 * passes the struct's own address as the COM this pointer and turns a failing HRESULT into an
 * exception. The Vtbl stops at slot 11, so attribute methods beyond GetGUID cannot be called
 * through this struct.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using Windows.Win32.Foundation;

namespace Windows.Win32.Media.MediaFoundation;

[Guid("44AE0FA8-EA31-4109-8D2E-4CAE4997C555")]
[SupportedOSPlatform("windows6.0.6000")]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
internal unsafe partial struct IMFMediaType : IVTable<IMFMediaType, IMFMediaType.Vtbl>, IVTable, IComIID
{
    /// <summary>
    /// Must remain the only field so the struct overlays the native object and this points at its
    /// vtable pointer.
    /// </summary>
    private void** lpVtbl;

    /// <summary>
    /// When a call could bind to either GetUINT32 overload, the compiler picks this one because of
    /// its priority of 1.
    /// </summary>
    [OverloadResolutionPriority(1)]
    internal void GetUINT32(global::System.Guid* guidKey, out uint punValue)
    {
        // Pins the out target, which could be a field of a movable object, while native code
        // writes through its address.
        fixed (uint* punValueLocal = &punValue)
        {
            this.GetUINT32(guidKey, punValueLocal);
        }
    }

    /// <summary>
    /// A key that is absent or stored as another type makes the native call fail, so this throws
    /// instead of leaving a default value.
    /// </summary>
    internal void GetUINT32(global::System.Guid* guidKey, uint* punValue) =>
        ((Vtbl*)lpVtbl)->GetUINT32_8((IMFMediaType*)Unsafe.AsPointer(ref this), guidKey, punValue).ThrowOnFailure();

    /// <summary>
    /// Reads a 64-bit value. Keys that pack two 32-bit numbers keep one in the high half and one in
    /// the low half.
    /// </summary>
    internal void GetUINT64(global::System.Guid* guidKey, ulong* punValue) =>
        ((Vtbl*)lpVtbl)->GetUINT64_9((IMFMediaType*)Unsafe.AsPointer(ref this), guidKey, punValue).ThrowOnFailure();

    /// <summary>
    /// The GUID is copied into the caller's storage, so nothing needs to be released afterwards.
    /// </summary>
    internal void GetGUID(global::System.Guid* guidKey, global::System.Guid* pguidValue) =>
        ((Vtbl*)lpVtbl)->GetGUID_11((IMFMediaType*)Unsafe.AsPointer(ref this), guidKey, pguidValue).ThrowOnFailure();

    internal static readonly global::System.Guid IID_Guid = new(0x44AE0FA8, 0xEA31, 0x4109, 0x8D, 0x2E, 0x4C, 0xAE, 0x49, 0x97, 0xC5, 0x55);

    /// <summary>
    /// The inherited IMFAttributes methods come first, in the base interface's order.
    /// </summary>
    [ComImport]
    [Guid("44AE0FA8-EA31-4109-8D2E-4CAE4997C555")]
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

        /// <summary>
        /// MatchType is a plain int here, so any value compiles. The native side decides which
        /// values it accepts.
        /// </summary>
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
    }

    /// <summary>
    /// Slots 1 to 11, up to GetGUID, all inherited from IMFAttributes; the slots after it are not
    /// declared. PROPVARIANT and enum pointers are written as void*, the MF_ATTRIBUTES_MATCH_TYPE
    /// value as int.
    /// </summary>
    internal struct Vtbl
    {
        internal delegate* unmanaged[Stdcall]<IMFMediaType*, global::System.Guid*, void**, HRESULT> QueryInterface_1;
        internal delegate* unmanaged[Stdcall]<IMFMediaType*, uint> AddRef_2;
        internal delegate* unmanaged[Stdcall]<IMFMediaType*, uint> Release_3;
        internal delegate* unmanaged[Stdcall]<IMFMediaType*, global::System.Guid*, void*, HRESULT> GetItem_4;
        internal delegate* unmanaged[Stdcall]<IMFMediaType*, global::System.Guid*, void*, HRESULT> GetItemType_5;
        internal delegate* unmanaged[Stdcall]<IMFMediaType*, global::System.Guid*, void*, BOOL*, HRESULT> CompareItem_6;
        /// <summary>
        /// IMFAttributes* is passed straight through. Its pointer type matters only to the C#
        /// signature, not to the native call.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<IMFMediaType*, IMFAttributes*, int, BOOL*, HRESULT> Compare_7;
        internal delegate* unmanaged[Stdcall]<IMFMediaType*, global::System.Guid*, uint*, HRESULT> GetUINT32_8;
        internal delegate* unmanaged[Stdcall]<IMFMediaType*, global::System.Guid*, ulong*, HRESULT> GetUINT64_9;
        internal delegate* unmanaged[Stdcall]<IMFMediaType*, global::System.Guid*, double*, HRESULT> GetDouble_10;
        /// <summary>
        /// Eleventh pointer, at byte offset 80 in a 64-bit process. The fields must stay in slot
        /// order.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<IMFMediaType*, global::System.Guid*, global::System.Guid*, HRESULT> GetGUID_11;
    }
}
