// Ignore Spelling: pdata

namespace Windows.Win32
{
    /// <summary>
    /// Extension methods on the 2D texture interface that accept an in Guid, a ref size, byte spans
    /// and out values for the dimension and the texture description in place of raw pointers. Every
    /// method pins what it needs, makes one call to the same-named pointer overload, and returns
    /// that result unchanged. The dimension and description go directly into the caller's
    /// variables. Private-data failures are visible only in the HRESULT.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal static class Graphics_Direct3D11_ID3D11Texture2D_Extensions
    {
        /// <inheritdoc cref="global::Windows.Win32.Graphics.Direct3D11.ID3D11Texture2D.GetPrivateData(System.Guid*,uint*,void*)"/>
        /// <param name="pData">Pointer to the buffer to receive the data.</param>
        internal static unsafe global::Windows.Win32.Foundation.HRESULT GetPrivateData(
            this global::Windows.Win32.Graphics.Direct3D11.ID3D11Texture2D.Interface @this,
            in global::System.Guid guid,
            ref uint pDataSize,
            [global::System.Runtime.InteropServices.Optional] global::System.Span<byte> pData
        )
        {
            // Holding the Guid, the size and the buffer pinned for the whole block keeps their
            // addresses valid during the native call. An empty span is passed as a null buffer
            // pointer, so only the size is reported back.
            fixed (global::System.Guid* pguidLocal = &guid)
            fixed (uint* pDataSizeLocal = &pDataSize)
            fixed (byte* pDataLocal = &pData.GetPinnableReference())
            {
                // pDataSize tells the native side how much room pData offers and returns the byte
                // count it reports. The wrapper never derives it from pData.Length and does not
                // check that it stays within the span.
                return @this.GetPrivateData(
                    pguidLocal,
                    pDataSizeLocal,
                    pDataLocal);
            }
        }

        /// <inheritdoc cref="global::Windows.Win32.Graphics.Direct3D11.ID3D11Texture2D.SetPrivateData(System.Guid*,uint,void*)"/>
        /// <param name="pData">Pointer to the data to be stored with the device, or <see langword="null"/> if <paramref name="DataSize"/> is 0.</param>
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal static unsafe global::Windows.Win32.Foundation.HRESULT SetPrivateData(
            this global::Windows.Win32.Graphics.Direct3D11.ID3D11Texture2D.Interface @this,
            in global::System.Guid guid,
            [global::System.Runtime.InteropServices.Optional] global::System.ReadOnlySpan<byte> pData
        )
        {
            // For an empty span, the pinned pointer is null and the length is 0, so the two cannot
            // contradict each other.
            fixed (global::System.Guid* pguidLocal = &guid)
            fixed (byte* pDataLocal = &pData.GetPinnableReference())
            {
                // The size comes from the span, so a 48-byte span records 48 bytes. A non-negative
                // int converts to uint without change.
                return @this.SetPrivateData(
                    pguidLocal,
                    (uint)pData.Length,
                    pDataLocal);
            }
        }

        /// <inheritdoc cref="global::Windows.Win32.Graphics.Direct3D11.ID3D11Texture2D.SetPrivateDataInterface(System.Guid*,Windows.Win32.System.Com.IUnknown*)"/>
        /// <param name="pData">Pointer to an <see cref="global::Windows.Win32.System.Com.IUnknown"/>-derived interface to be associated with the device child.</param>
        internal static unsafe global::Windows.Win32.Foundation.HRESULT SetPrivateDataInterface(
            this global::Windows.Win32.Graphics.Direct3D11.ID3D11Texture2D.Interface @this,
            in global::System.Guid guid,
            [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.System.Com.IUnknown* pData
        )
        {
            // pData is forwarded as the raw pointer it already is, and it may be null; only the
            // Guid needs pinning.
            fixed (global::System.Guid* pguidLocal = &guid)
            {
                return @this.SetPrivateDataInterface(
                    pguidLocal,
                    pData);
            }
        }

        /// <inheritdoc cref="global::Windows.Win32.Graphics.Direct3D11.ID3D11Texture2D.GetType(Windows.Win32.Graphics.Direct3D11.D3D11_RESOURCE_DIMENSION*)"/>
        /// <param name="pResourceDimension">When this method returns, contains a pointer to a resource dimension type.</param>
        internal static unsafe void GetType(
            this global::Windows.Win32.Graphics.Direct3D11.ID3D11Texture2D.Interface @this,
            out global::Windows.Win32.Graphics.Direct3D11.D3D11_RESOURCE_DIMENSION pResourceDimension)
        {
            // An out reference always has an address, so the pointer handed to native code is
            // never null.
            fixed (global::Windows.Win32.Graphics.Direct3D11.D3D11_RESOURCE_DIMENSION* pResourceDimensionLocal = &pResourceDimension)
            {
                // A call with an out argument, such as texture.GetType(out var dimension), picks
                // this extension, because object.GetType takes no parameters.
                @this.GetType(
                    pResourceDimensionLocal);
            }
        }

        /// <inheritdoc cref="global::Windows.Win32.Graphics.Direct3D11.ID3D11Texture2D.GetDesc(Windows.Win32.Graphics.Direct3D11.D3D11_TEXTURE2D_DESC*)"/>
        /// <param name="pDesc">When this method returns, contains a pointer to a <see cref="global::Windows.Win32.Graphics.Direct3D11.D3D11_TEXTURE2D_DESC"/> structure that describes a 2D texture.</param>
        internal static unsafe void GetDesc(
            this global::Windows.Win32.Graphics.Direct3D11.ID3D11Texture2D.Interface @this,
            out global::Windows.Win32.Graphics.Direct3D11.D3D11_TEXTURE2D_DESC pDesc)
        {
            // The caller's out D3D11_TEXTURE2D_DESC is pinned and filled directly by the native
            // call.
            fixed (global::Windows.Win32.Graphics.Direct3D11.D3D11_TEXTURE2D_DESC* pDescLocal = &pDesc)
            {
                // There is no return value, so the caller reads the result from the description
                // alone.
                @this.GetDesc(
                    pDescLocal);
            }
        }
    }
}
