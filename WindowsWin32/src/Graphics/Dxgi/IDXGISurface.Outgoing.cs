/*
 * Adds wrappers to IDXGISurface that call through lpVtbl with the struct's own address as the
 * object pointer, so the struct must be reached through a pointer to the native object.
 * QueryInterface returns its HRESULT; all the other wrappers raise failures through ThrowOnFailure
 * and return nothing.
 */
using System.Runtime.CompilerServices;
using Windows.Win32.Foundation;
using Windows.Win32.Graphics.Dxgi.Common;
using Windows.Win32.System.Com;

namespace Windows.Win32.Graphics.Dxgi;

internal unsafe partial struct IDXGISurface
{
    internal HRESULT QueryInterface(global::System.Guid* riid, void** ppvObject) =>
        ((Vtbl*)lpVtbl)->QueryInterface_1((IDXGISurface*)Unsafe.AsPointer(ref this), riid, ppvObject);

    internal void SetPrivateData(global::System.Guid* Name, uint DataSize, void* pData) =>
        ((Vtbl*)lpVtbl)->SetPrivateData_4((IDXGISurface*)Unsafe.AsPointer(ref this), Name, DataSize, pData).ThrowOnFailure();

    internal void SetPrivateDataInterface(global::System.Guid* Name, IUnknown* pUnknown) =>
        ((Vtbl*)lpVtbl)->SetPrivateDataInterface_5((IDXGISurface*)Unsafe.AsPointer(ref this), Name, pUnknown).ThrowOnFailure();

    internal void GetPrivateData(global::System.Guid* Name, uint* pDataSize, void* pData) =>
        ((Vtbl*)lpVtbl)->GetPrivateData_6((IDXGISurface*)Unsafe.AsPointer(ref this), Name, pDataSize, pData).ThrowOnFailure();

    internal void GetParent(global::System.Guid* riid, void** ppParent) =>
        ((Vtbl*)lpVtbl)->GetParent_7((IDXGISurface*)Unsafe.AsPointer(ref this), riid, ppParent).ThrowOnFailure();

    /// <summary>
    /// riid selects the device interface written to ppDevice.
    /// </summary>
    internal void GetDevice(global::System.Guid* riid, void** ppDevice) =>
        ((Vtbl*)lpVtbl)->GetDevice_8((IDXGISurface*)Unsafe.AsPointer(ref this), riid, ppDevice).ThrowOnFailure();

    /// <summary>
    /// On success *pLockedRect receives the row pitch and a pointer to the surface data; MapFlags
    /// chooses read, write or discard access.
    /// </summary>
    internal void Map(DXGI_MAPPED_RECT* pLockedRect, DXGI_MAP_FLAGS MapFlags) =>
        ((Vtbl*)lpVtbl)->Map_10((IDXGISurface*)Unsafe.AsPointer(ref this), pLockedRect, MapFlags).ThrowOnFailure();
}
