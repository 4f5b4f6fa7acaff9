// Ignore Spelling: pdata

namespace Windows.Win32
{
    /// <summary>
    /// Extension methods on the pixel shader interface that take the Guid by reference, the size by
    /// ref and the data as spans, and turn them into the raw pointers that the interface's own
    /// GetPrivateData, SetPrivateData and SetPrivateDataInterface expect. Each method only pins its
    /// arguments and forwards them. The HRESULT comes back exactly as the native call returned it,
    /// and no method here checks it or throws.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal static class Graphics_Direct3D11_ID3D11PixelShader_Extensions
    {
        /// <inheritdoc cref="global::Windows.Win32.Graphics.Direct3D11.ID3D11PixelShader.GetPrivateData(System.Guid*,uint*,void*)"/>
        /// <param name="pData">Pointer to the buffer to receive the data.</param>
        internal static unsafe global::Windows.Win32.Foundation.HRESULT GetPrivateData(
            this global::Windows.Win32.Graphics.Direct3D11.ID3D11PixelShader.Interface @this,
            in global::System.Guid guid,
            ref uint pDataSize,
            [global::System.Runtime.InteropServices.Optional] global::System.Span<byte> pData
        )
        {
            // The three pins hold for the whole block, so the garbage collector cannot move the
            // Guid, the size or the buffer while native code reads or writes them. An empty span
            // pins to a null pointer, which is how a caller asks for only the stored size.
            fixed (global::System.Guid* pguidLocal = &guid)
            fixed (uint* pDataSizeLocal = &pDataSize)
            fixed (byte* pDataLocal = &pData.GetPinnableReference())
            {
                // pDataSize goes in as the capacity of the buffer and comes back as the byte
                // count. Nothing here compares it with pData.Length, so the caller must keep it no
                // larger than the span.
                return @this.GetPrivateData(
                    pguidLocal,
                    pDataSizeLocal,
                    pDataLocal);
            }
        }

        /// <inheritdoc cref="global::Windows.Win32.Graphics.Direct3D11.ID3D11PixelShader.SetPrivateData(System.Guid*,uint,void*)"/>
        /// <param name="pData">Pointer to the data to be stored with this resource, or <see langword="null"/> if <paramref name="DataSize"/> is 0.</param>
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal static unsafe global::Windows.Win32.Foundation.HRESULT SetPrivateData(
            this global::Windows.Win32.Graphics.Direct3D11.ID3D11PixelShader.Interface @this,
            in global::System.Guid guid,
            [global::System.Runtime.InteropServices.Optional] global::System.ReadOnlySpan<byte> pData
        )
        {
            // An empty span yields a null pointer and a length of 0 together, so the pointer and
            // the size can never disagree.
            fixed (global::System.Guid* pguidLocal = &guid)
            fixed (byte* pDataLocal = &pData.GetPinnableReference())
            {
                // The size comes from the span, so a 16-byte span passes 16. A span's Length is
                // never negative, so the cast to uint cannot wrap.
                return @this.SetPrivateData(
                    pguidLocal,
                    (uint)pData.Length,
                    pDataLocal);
            }
        }

        /// <inheritdoc cref="global::Windows.Win32.Graphics.Direct3D11.ID3D11PixelShader.SetPrivateDataInterface(System.Guid*,Windows.Win32.System.Com.IUnknown*)"/>
        /// <param name="pData">Pointer to an <see cref="global::Windows.Win32.System.Com.IUnknown"/>-derived interface to be associated with the resource.</param>
        internal static unsafe global::Windows.Win32.Foundation.HRESULT SetPrivateDataInterface(
            this global::Windows.Win32.Graphics.Direct3D11.ID3D11PixelShader.Interface @this,
            in global::System.Guid guid,
            [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.System.Com.IUnknown* pData
        )
        {
            // Only the Guid needs pinning, because pData is already an unmanaged pointer and
            // passes through as given, null included.
            fixed (global::System.Guid* pguidLocal = &guid)
            {
                // A failed call shows up only in the returned HRESULT.
                return @this.SetPrivateDataInterface(
                    pguidLocal,
                    pData);
            }
        }
    }
}
