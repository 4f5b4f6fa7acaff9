/*
 * Adds wrappers for IMFMediaBuffer slots 1, 4, 5, 6 and 8. Each one calls through lpVtbl with the
 * struct's own address as the COM this pointer. Slot 7 has no wrapper.
 */
using System.Runtime.CompilerServices;
using Windows.Win32.Foundation;

namespace Windows.Win32.Media.MediaFoundation;

internal unsafe partial struct IMFMediaBuffer
{
    /// <summary>
    /// Returns the HRESULT instead of throwing, so a caller can test whether the interface is
    /// present without catching an exception.
    /// </summary>
    internal HRESULT QueryInterface(global::System.Guid* riid, void** ppvObject) =>
        ((Vtbl*)lpVtbl)->QueryInterface_1((IMFMediaBuffer*)Unsafe.AsPointer(ref this), riid, ppvObject);

    /// <summary>
    /// The byte pointer written here stays valid only until the matching Unlock. If Lock throws, no
    /// Unlock is owed.
    /// </summary>
    internal void Lock(byte** ppbBuffer, uint* pcbMaxLength, uint* pcbCurrentLength) =>
        ((Vtbl*)lpVtbl)->Lock_4((IMFMediaBuffer*)Unsafe.AsPointer(ref this), ppbBuffer, pcbMaxLength, pcbCurrentLength).ThrowOnFailure();

    internal void Unlock() =>
        ((Vtbl*)lpVtbl)->Unlock_5((IMFMediaBuffer*)Unsafe.AsPointer(ref this)).ThrowOnFailure();

    /// <summary>
    /// Both lengths are in bytes. The current length never exceeds the maximum length.
    /// </summary>
    internal void GetCurrentLength(uint* pcbCurrentLength) =>
        ((Vtbl*)lpVtbl)->GetCurrentLength_6((IMFMediaBuffer*)Unsafe.AsPointer(ref this), pcbCurrentLength).ThrowOnFailure();

    internal void GetMaxLength(uint* pcbMaxLength) =>
        ((Vtbl*)lpVtbl)->GetMaxLength_8((IMFMediaBuffer*)Unsafe.AsPointer(ref this), pcbMaxLength).ThrowOnFailure();
}
