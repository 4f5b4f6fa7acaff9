// Ignore Spelling: pdata

namespace Windows.Win32
{
    /// <summary>
    /// Extension methods on the unordered access view interface that take an in Guid, a ref size,
    /// byte spans and an out view description instead of raw pointers. Each method pins its managed
    /// arguments for a single forwarded call to the interface's same-named pointer method. It
    /// returns that call's HRESULT or nothing, without checking it. Outputs land directly in the
    /// caller's variables.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal static class Graphics_Direct3D11_ID3D11UnorderedAccessView_Extensions
    {
        /// <inheritdoc cref="global::Windows.Win32.Graphics.Direct3D11.ID3D11UnorderedAccessView.GetPrivateData(System.Guid*,uint*,void*)"/>
        /// <param name="pData">Pointer to the buffer to receive the data.</param>
        internal static unsafe global::Windows.Win32.Foundation.HRESULT GetPrivateData(
            this global::Windows.Win32.Graphics.Direct3D11.ID3D11UnorderedAccessView.Interface @this,
            in global::System.Guid guid,
            ref uint pDataSize,
            [global::System.Runtime.InteropServices.Optional] global::System.Span<byte> pData
        )
        {
            // The Guid, the size and the buffer are pinned for the whole block, so their addresses
            // stay valid throughout the native call. An empty span pins to null, so only the size
            // is reported back.
            fixed (global::System.Guid* pguidLocal = &guid)
            fixed (uint* pDataSizeLocal = &pDataSize)
            fixed (byte* pDataLocal = &pData.GetPinnableReference())
            {
                // pDataSize carries the span's usable size in and the reported byte count out.
                // Nothing here ties it to pData.Length, so a mismatch is the caller's to avoid.
                return @this.GetPrivateData(
                    pguidLocal,
                    pDataSizeLocal,
                    pDataLocal);
            }
        }

        /// <inheritdoc cref="global::Windows.Win32.Graphics.Direct3D11.ID3D11UnorderedAccessView.SetPrivateData(System.Guid*,uint,void*)"/>
        /// <param name="pData">Pointer to the data to be stored with the device, or <see langword="null"/> if <paramref name="DataSize"/> is 0.</param>
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal static unsafe global::Windows.Win32.Foundation.HRESULT SetPrivateData(
            this global::Windows.Win32.Graphics.Direct3D11.ID3D11UnorderedAccessView.Interface @this,
            in global::System.Guid guid,
            [global::System.Runtime.InteropServices.Optional] global::System.ReadOnlySpan<byte> pData
        )
        {
            // If the span is empty, its pinned pointer is null, in step with the zero length sent
            // below.
            fixed (global::System.Guid* pguidLocal = &guid)
            fixed (byte* pDataLocal = &pData.GetPinnableReference())
            {
                // The size equals the span's length, so a 28-byte span sends 28. Because Length is
                // never negative, casting to uint preserves it.
                return @this.SetPrivateData(
                    pguidLocal,
                    (uint)pData.Length,
                    pDataLocal);
            }
        }

        /// <inheritdoc cref="global::Windows.Win32.Graphics.Direct3D11.ID3D11UnorderedAccessView.SetPrivateDataInterface(System.Guid*,Windows.Win32.System.Com.IUnknown*)"/>
        /// <param name="pData">Pointer to an <see cref="global::Windows.Win32.System.Com.IUnknown"/>-derived interface to be associated with the device child.</param>
        internal static unsafe global::Windows.Win32.Foundation.HRESULT SetPrivateDataInterface(
            this global::Windows.Win32.Graphics.Direct3D11.ID3D11UnorderedAccessView.Interface @this,
            in global::System.Guid guid,
            [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.System.Com.IUnknown* pData
        )
        {
            // pData needs no pinning because it is already an unmanaged pointer; it is forwarded
            // unchanged and may be null.
            fixed (global::System.Guid* pguidLocal = &guid)
            {
                return @this.SetPrivateDataInterface(
                    pguidLocal,
                    pData);
            }
        }

        /// <inheritdoc cref="global::Windows.Win32.Graphics.Direct3D11.ID3D11UnorderedAccessView.GetDesc(Windows.Win32.Graphics.Direct3D11.D3D11_UNORDERED_ACCESS_VIEW_DESC*)"/>
        /// <param name="pDesc">When this method returns, contains a pointer to a <see cref="global::Windows.Win32.Graphics.Direct3D11.D3D11_UNORDERED_ACCESS_VIEW_DESC"/> structure that describes the unordered access view.</param>
        internal static unsafe void GetDesc(
            this global::Windows.Win32.Graphics.Direct3D11.ID3D11UnorderedAccessView.Interface @this,
            out global::Windows.Win32.Graphics.Direct3D11.D3D11_UNORDERED_ACCESS_VIEW_DESC pDesc)
        {
            // The caller's out D3D11_UNORDERED_ACCESS_VIEW_DESC is pinned, so the native call
            // writes the description into it directly.
            fixed (global::Windows.Win32.Graphics.Direct3D11.D3D11_UNORDERED_ACCESS_VIEW_DESC* pDescLocal = &pDesc)
            {
                // The native method is void, so no success or failure is reported here.
                @this.GetDesc(
                    pDescLocal);
            }
        }
    }
}
