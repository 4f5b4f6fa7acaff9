/*
 * Wraps native calls on a rasterizer state COM object. Each method dereferences lpVtbl as Vtbl,
 * invokes the numbered slot and passes this struct's address. That address comes from
 * Unsafe.AsPointer without pinning, so it holds only when the struct lives behind a native
 * pointer. Private-data failures throw, while QueryInterface's result is returned.
 */
using Windows.Win32.Foundation;
using Windows.Win32.System.Com;

namespace Windows.Win32.Graphics.Direct3D11;

/// <summary>
/// Outgoing calls: each method reads its slot from Vtbl and passes this object as the first
/// argument.
/// </summary>
internal unsafe partial struct ID3D11RasterizerState
{
    /// <summary>
    /// Slot 1. It returns the HRESULT unchanged for the caller to test.
    /// </summary>
    internal HRESULT QueryInterface(global::System.Guid* riid, void** ppvObject) =>
        ((Vtbl*)lpVtbl)->QueryInterface_1((ID3D11RasterizerState*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), riid, ppvObject);

    /// <summary>
    /// Slot 5. pDataSize is a pointer so the size can be read and written; failure throws.
    /// </summary>
    internal void GetPrivateData(global::System.Guid* guid, uint* pDataSize, void* pData) =>
        ((Vtbl*)lpVtbl)->GetPrivateData_5((ID3D11RasterizerState*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), guid, pDataSize, pData).ThrowOnFailure();

    /// <summary>
    /// Slot 6, size by value; a failing HRESULT throws.
    /// </summary>
    internal void SetPrivateData(global::System.Guid* guid, uint DataSize, void* pData) =>
        ((Vtbl*)lpVtbl)->SetPrivateData_6((ID3D11RasterizerState*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), guid, DataSize, pData).ThrowOnFailure();

    /// <summary>
    /// Slot 7, IUnknown value; a failing HRESULT throws.
    /// </summary>
    internal void SetPrivateDataInterface(global::System.Guid* guid, IUnknown* pData) =>
        ((Vtbl*)lpVtbl)->SetPrivateDataInterface_7((ID3D11RasterizerState*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), guid, pData).ThrowOnFailure();

    /// <summary>
    /// Slot 8 writes a D3D11_RASTERIZER_DESC into pDesc and returns nothing. The caller owns that
    /// storage and it must be writable.
    /// </summary>
    internal void GetDesc(D3D11_RASTERIZER_DESC* pDesc) =>
        ((Vtbl*)lpVtbl)->GetDesc_8((ID3D11RasterizerState*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), pDesc);
}
