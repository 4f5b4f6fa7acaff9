/*
 * Adds methods to the IMFMediaTypeHandler COM struct, each calling its slot in the vtable with the
 * struct's own address as the COM this pointer. Only QueryInterface hands back its HRESULT; the
 * other methods turn a failure code into an exception.
 */
using System.Runtime.CompilerServices;
using Windows.Win32.Foundation;

namespace Windows.Win32.Media.MediaFoundation;

internal unsafe partial struct IMFMediaTypeHandler
{
    /// <summary>
    /// The HRESULT comes back unchecked, so the caller decides how to treat a failed query.
    /// </summary>
    internal HRESULT QueryInterface(global::System.Guid* riid, void** ppvObject) =>
        ((Vtbl*)lpVtbl)->QueryInterface_1((IMFMediaTypeHandler*)Unsafe.AsPointer(ref this), riid, ppvObject);

    internal void IsMediaTypeSupported(IMFMediaType* pMediaType, IMFMediaType** ppMediaType) =>
        ((Vtbl*)lpVtbl)->IsMediaTypeSupported_4((IMFMediaTypeHandler*)Unsafe.AsPointer(ref this), pMediaType, ppMediaType).ThrowOnFailure();

    internal void GetMediaTypeCount(uint* pdwTypeCount) =>
        ((Vtbl*)lpVtbl)->GetMediaTypeCount_5((IMFMediaTypeHandler*)Unsafe.AsPointer(ref this), pdwTypeCount).ThrowOnFailure();

    internal void GetMajorType(global::System.Guid* pguidMajorType) =>
        ((Vtbl*)lpVtbl)->GetMajorType_9((IMFMediaTypeHandler*)Unsafe.AsPointer(ref this), pguidMajorType).ThrowOnFailure();
}
