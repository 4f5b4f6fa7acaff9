// Ignore Spelling: pdata

namespace Windows.Win32
{
    /// <summary>
    /// Extension methods on the render target view interface that swap pointer parameters for an in
    /// Guid, a ref size, byte spans and an out view description. Each one pins its managed
    /// arguments for the length of a single native call, invokes the pointer overload of the same
    /// name, and returns the native result directly. No method here checks or translates an
    /// HRESULT.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal static class Graphics_Direct3D11_ID3D11RenderTargetView_Extensions
    {
        /// <inheritdoc cref="global::Windows.Win32.Graphics.Direct3D11.ID3D11RenderTargetView.GetPrivateData(System.Guid*,uint*,void*)"/>
        /// <param name="pData">Pointer to the buffer to receive the data.</param>
        internal static unsafe global::Windows.Win32.Foundation.HRESULT GetPrivateData(
            this global::Windows.Win32.Graphics.Direct3D11.ID3D11RenderTargetView.Interface @this,
            in global::System.Guid guid,
            ref uint pDataSize,
            [global::System.Runtime.InteropServices.Optional] global::System.Span<byte> pData
        )
        {
            // The fixed statements keep the Guid, the size and the buffer at stable addresses
            // until the native call returns. Passing an empty span sends a null buffer pointer,
            // the form that asks only for the stored size.
            fixed (global::System.Guid* pguidLocal = &guid)
            fixed (uint* pDataSizeLocal = &pDataSize)
            fixed (byte* pDataLocal = &pData.GetPinnableReference())
            {
                // pDataSize carries the caller's buffer capacity in and the reported byte count
                // out. It is independent of pData.Length here, so a size larger than the span
                // would let native code write past it.
                return @this.GetPrivateData(
                    pguidLocal,
                    pDataSizeLocal,
                    pDataLocal);
            }
        }

        /// <inheritdoc cref="global::Windows.Win32.Graphics.Direct3D11.ID3D11RenderTargetView.SetPrivateData(System.Guid*,uint,void*)"/>
        /// <param name="pData">Pointer to the data to be stored with the device, or <see langword="null"/> if <paramref name="DataSize"/> is 0.</param>
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal static unsafe global::Windows.Win32.Foundation.HRESULT SetPrivateData(
            this global::Windows.Win32.Graphics.Direct3D11.ID3D11RenderTargetView.Interface @this,
            in global::System.Guid guid,
            [global::System.Runtime.InteropServices.Optional] global::System.ReadOnlySpan<byte> pData
        )
        {
            // An empty span pins to null, so pointer and length together describe no data.
            fixed (global::System.Guid* pguidLocal = &guid)
            fixed (byte* pDataLocal = &pData.GetPinnableReference())
            {
                // The byte count comes from the span, so a 12-byte span sends 12. Since Length
                // cannot be negative, the conversion to uint never wraps.
                return @this.SetPrivateData(
                    pguidLocal,
                    (uint)pData.Length,
                    pDataLocal);
            }
        }

        /// <inheritdoc cref="global::Windows.Win32.Graphics.Direct3D11.ID3D11RenderTargetView.SetPrivateDataInterface(System.Guid*,Windows.Win32.System.Com.IUnknown*)"/>
        /// <param name="pData">Pointer to an <see cref="global::Windows.Win32.System.Com.IUnknown"/>-derived interface to be associated with the device child.</param>
        internal static unsafe global::Windows.Win32.Foundation.HRESULT SetPrivateDataInterface(
            this global::Windows.Win32.Graphics.Direct3D11.ID3D11RenderTargetView.Interface @this,
            in global::System.Guid guid,
            [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.System.Com.IUnknown* pData
        )
        {
            // Only the Guid is pinned; the IUnknown pointer is already unmanaged and is handed
            // over unchanged, null allowed.
            fixed (global::System.Guid* pguidLocal = &guid)
            {
                return @this.SetPrivateDataInterface(
                    pguidLocal,
                    pData);
            }
        }

        /// <inheritdoc cref="global::Windows.Win32.Graphics.Direct3D11.ID3D11RenderTargetView.GetDesc(Windows.Win32.Graphics.Direct3D11.D3D11_RENDER_TARGET_VIEW_DESC*)"/>
        /// <param name="pDesc">When this method returns, contains a pointer to a <see cref="global::Windows.Win32.Graphics.Direct3D11.D3D11_RENDER_TARGET_VIEW_DESC"/> structure that describes the resource.</param>
        internal static unsafe void GetDesc(
            this global::Windows.Win32.Graphics.Direct3D11.ID3D11RenderTargetView.Interface @this,
            out global::Windows.Win32.Graphics.Direct3D11.D3D11_RENDER_TARGET_VIEW_DESC pDesc)
        {
            // The out parameter is pinned in the caller's storage, so the native method fills the
            // D3D11_RENDER_TARGET_VIEW_DESC there with no extra copy.
            fixed (global::Windows.Win32.Graphics.Direct3D11.D3D11_RENDER_TARGET_VIEW_DESC* pDescLocal = &pDesc)
            {
                // There is no return value; the filled description is the only output of the call.
                @this.GetDesc(
                    pDescLocal);
            }
        }
    }
}
