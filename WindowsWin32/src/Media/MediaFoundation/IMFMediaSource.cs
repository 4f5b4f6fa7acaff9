/*
 * Exposes the full IMFMediaSource vtable, all 13 slots, from IUnknown through the event generator
 * methods to the source's own. The only throwing wrapper is for Shutdown. Every other method can
 * be reached through the raw Vtbl pointers or the ComImport Interface, each of which hands back
 * its HRESULT without checking it.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using Windows.Win32.Foundation;
using Windows.Win32.System.Com;

namespace Windows.Win32.Media.MediaFoundation;

[Guid("279A808D-AEC7-40C8-9C6B-A6B492C78A66")]
[SupportedOSPlatform("windows6.0.6000")]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
internal unsafe partial struct IMFMediaSource : IVTable<IMFMediaSource, IMFMediaSource.Vtbl>, IVTable, IComIID
{
    /// <summary>
    /// First and only field, so the struct's address is the native interface pointer and this field
    /// is the object's first pointer.
    /// </summary>
    private void** lpVtbl;

    /// <summary>
    /// Calls the last slot. A failing HRESULT from the source becomes an exception here instead of
    /// being returned.
    /// </summary>
    internal void Shutdown() =>
        ((Vtbl*)lpVtbl)->Shutdown_13((IMFMediaSource*)Unsafe.AsPointer(ref this)).ThrowOnFailure();

    /// <summary>
    /// Same GUID as the type's Guid attribute, held as a field so its address can be passed
    /// wherever a riid pointer is expected.
    /// </summary>
    internal static readonly global::System.Guid IID_Guid = new(0x279A808D, 0xAEC7, 0x40C8, 0x9C, 0x6B, 0xA6, 0xB4, 0x92, 0xC7, 0x8A, 0x66);

    /// <summary>
    /// The inherited IMFMediaEventGenerator methods come first, in the base interface's order.
    /// </summary>
    [ComImport]
    [Guid("279A808D-AEC7-40C8-9C6B-A6B492C78A66")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [SupportedOSPlatform("windows6.0.6000")]
    internal interface Interface
    {
        /// <summary>
        /// dwFlags is passed through unchanged. The event object comes back as an untyped pointer
        /// that the caller owns and must release.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        HRESULT GetEvent(uint dwFlags, void** ppEvent);

        /// <summary>
        /// The callback and the later result are untyped pointers here, so nothing in this
        /// declaration checks what they point to.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        HRESULT BeginGetEvent(void* pCallback, IUnknown* punkState);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        HRESULT EndGetEvent(void* pResult, void** ppEvent);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        HRESULT QueueEvent(uint met, global::System.Guid* guidExtendedType, HRESULT hrStatus, void* pvValue);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        HRESULT GetCharacteristics(uint* pdwCharacteristics);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        HRESULT CreatePresentationDescriptor(void** ppPresentationDescriptor);

        /// <summary>
        /// Start takes a presentation descriptor and a start position that are both untyped. The
        /// time-format GUID is passed by address.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        HRESULT Start(void* pPresentationDescriptor, global::System.Guid* pguidTimeFormat, void* pvarStartPosition);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        HRESULT Stop();

        [MethodImpl(MethodImplOptions.PreserveSig)]
        HRESULT Pause();

        /// <summary>
        /// Declared last, so it matches Shutdown_13 in the Vtbl. Inserting a method above it would
        /// shift every later slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        HRESULT Shutdown();
    }

    /// <summary>
    /// Slots 1 to 13, all of them: IUnknown, the four IMFMediaEventGenerator slots, then
    /// IMFMediaSource's own. Pointers to IMFMediaEvent, IMFAsyncCallback, IMFAsyncResult,
    /// IMFPresentationDescriptor and PROPVARIANT are written as void*.
    /// </summary>
    internal struct Vtbl
    {
        /// <summary>
        /// The three IUnknown slots come first in every COM vtable and keep their 1-based numbers
        /// in the field names.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<IMFMediaSource*, global::System.Guid*, void**, HRESULT> QueryInterface_1;
        internal delegate* unmanaged[Stdcall]<IMFMediaSource*, uint> AddRef_2;
        internal delegate* unmanaged[Stdcall]<IMFMediaSource*, uint> Release_3;
        /// <summary>
        /// The event generator slots run 4 to 7. GetEvent's void** output receives the event
        /// interface pointer.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<IMFMediaSource*, uint, void**, HRESULT> GetEvent_4;
        internal delegate* unmanaged[Stdcall]<IMFMediaSource*, void*, IUnknown*, HRESULT> BeginGetEvent_5;
        internal delegate* unmanaged[Stdcall]<IMFMediaSource*, void*, void**, HRESULT> EndGetEvent_6;
        internal delegate* unmanaged[Stdcall]<IMFMediaSource*, uint, global::System.Guid*, HRESULT, void*, HRESULT> QueueEvent_7;
        internal delegate* unmanaged[Stdcall]<IMFMediaSource*, uint*, HRESULT> GetCharacteristics_8;
        internal delegate* unmanaged[Stdcall]<IMFMediaSource*, void**, HRESULT> CreatePresentationDescriptor_9;
        internal delegate* unmanaged[Stdcall]<IMFMediaSource*, void*, global::System.Guid*, void*, HRESULT> Start_10;
        internal delegate* unmanaged[Stdcall]<IMFMediaSource*, HRESULT> Stop_11;
        internal delegate* unmanaged[Stdcall]<IMFMediaSource*, HRESULT> Pause_12;
        /// <summary>
        /// Thirteenth pointer, so it is read at byte offset 96 in a 64-bit process. Field order
        /// here must match the native table exactly.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<IMFMediaSource*, HRESULT> Shutdown_13;
    }
}
