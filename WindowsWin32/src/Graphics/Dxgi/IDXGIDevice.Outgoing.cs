/*
 * Adds callable wrappers to the IDXGIDevice struct. Each one reads the vtable through lpVtbl,
 * passes the struct's own address as the native object pointer, and forwards the arguments to the
 * slot named by the field's number. Every wrapper except QueryInterface turns a failing HRESULT
 * into an exception through ThrowOnFailure.
 */
using System.Runtime.CompilerServices;
using Windows.Win32.Foundation;
using Windows.Win32.Graphics.Dxgi.Common;
using Windows.Win32.System.Com;

namespace Windows.Win32.Graphics.Dxgi;

internal unsafe partial struct IDXGIDevice
{
    /// <summary>
    /// Returns the HRESULT instead of throwing, so the caller must check whether the query failed.
    /// The struct must be used in place over the native object, because on a copy the native method
    /// would get the copy's address instead of the object's.
    /// </summary>
    internal HRESULT QueryInterface(global::System.Guid* riid, void** ppvObject) =>
        ((Vtbl*)lpVtbl)->QueryInterface_1((IDXGIDevice*)Unsafe.AsPointer(ref this), riid, ppvObject);

    internal void SetPrivateData(global::System.Guid* Name, uint DataSize, void* pData) =>
        ((Vtbl*)lpVtbl)->SetPrivateData_4((IDXGIDevice*)Unsafe.AsPointer(ref this), Name, DataSize, pData).ThrowOnFailure();

    internal void SetPrivateDataInterface(global::System.Guid* Name, IUnknown* pUnknown) =>
        ((Vtbl*)lpVtbl)->SetPrivateDataInterface_5((IDXGIDevice*)Unsafe.AsPointer(ref this), Name, pUnknown).ThrowOnFailure();

    internal void GetPrivateData(global::System.Guid* Name, uint* pDataSize, void* pData) =>
        ((Vtbl*)lpVtbl)->GetPrivateData_6((IDXGIDevice*)Unsafe.AsPointer(ref this), Name, pDataSize, pData).ThrowOnFailure();

    internal void GetParent(global::System.Guid* riid, void** ppParent) =>
        ((Vtbl*)lpVtbl)->GetParent_7((IDXGIDevice*)Unsafe.AsPointer(ref this), riid, ppParent).ThrowOnFailure();

    /// <summary>
    /// NumResources gives the element count of both arrays, ppResources and pResidencyStatus, so
    /// both must hold at least that many entries.
    /// </summary>
    internal void QueryResourceResidency(IUnknown** ppResources, DXGI_RESIDENCY* pResidencyStatus, uint NumResources) =>
        ((Vtbl*)lpVtbl)->QueryResourceResidency_10((IDXGIDevice*)Unsafe.AsPointer(ref this), ppResources, pResidencyStatus, NumResources).ThrowOnFailure();

    internal void GetGPUThreadPriority(int* pPriority) =>
        ((Vtbl*)lpVtbl)->GetGPUThreadPriority_12((IDXGIDevice*)Unsafe.AsPointer(ref this), pPriority).ThrowOnFailure();
}
