// Ignore Spelling: pdata

namespace Windows.Win32
{
    /// <summary>
    /// Extension methods on the 3D texture interface that change an in Guid, a ref size, byte spans
    /// and out values for the dimension and the texture description into the pointers the interface
    /// declares. Each method pins its managed arguments, calls the pointer-taking method of the
    /// same name once, and passes back its HRESULT or nothing. No input is validated, and outputs
    /// are written straight into caller-owned storage.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal static class Graphics_Direct3D11_ID3D11Texture3D_Extensions
    {
        /// <inheritdoc cref="global::Windows.Win32.Graphics.Direct3D11.ID3D11Texture3D.GetPrivateData(System.Guid*,uint*,void*)"/>
        /// <param name="pData">Pointer to the buffer to receive the data.</param>
        internal static unsafe global::Windows.Win32.Foundation.HRESULT GetPrivateData(
            this global::Windows.Win32.Graphics.Direct3D11.ID3D11Texture3D.Interface @this,
            in global::System.Guid guid,
            ref uint pDataSize,
            [global::System.Runtime.InteropServices.Optional] global::System.Span<byte> pData
        )
        {
            // The fixed pointers stay valid until the block ends, so the garbage collector cannot
            // move the Guid, the size or the buffer mid-call. An empty span produces a null buffer
            // pointer, which asks only for the stored size.
            fixed (global::System.Guid* pguidLocal = &guid)
            fixed (uint* pDataSizeLocal = &pDataSize)
            fixed (byte* pDataLocal = &pData.GetPinnableReference())
            {
                // pDataSize is read as the caller's capacity and overwritten with the reported
                // byte count. The wrapper leaves the caller responsible for keeping it within
                // pData.Length.
                return @this.GetPrivateData(
                    pguidLocal,
                    pDataSizeLocal,
                    pDataLocal);
            }
        }

        /// <inheritdoc cref="global::Windows.Win32.Graphics.Direct3D11.ID3D11Texture3D.SetPrivateData(System.Guid*,uint,void*)"/>
        /// <param name="pData">Pointer to the data to be stored with the device, or <see langword="null"/> if <paramref name="DataSize"/> is 0.</param>
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal static unsafe global::Windows.Win32.Foundation.HRESULT SetPrivateData(
            this global::Windows.Win32.Graphics.Direct3D11.ID3D11Texture3D.Interface @this,
            in global::System.Guid guid,
            [global::System.Runtime.InteropServices.Optional] global::System.ReadOnlySpan<byte> pData
        )
        {
            // An empty span pins to null, consistent with the zero length computed for it.
            fixed (global::System.Guid* pguidLocal = &guid)
            fixed (byte* pDataLocal = &pData.GetPinnableReference())
            {
                // The byte count is taken from the span, so a 6-byte span stores 6. Length is
                // never negative, so the uint conversion is exact.
                return @this.SetPrivateData(
                    pguidLocal,
                    (uint)pData.Length,
                    pDataLocal);
            }
        }

        /// <inheritdoc cref="global::Windows.Win32.Graphics.Direct3D11.ID3D11Texture3D.SetPrivateDataInterface(System.Guid*,Windows.Win32.System.Com.IUnknown*)"/>
        /// <param name="pData">Pointer to an <see cref="global::Windows.Win32.System.Com.IUnknown"/>-derived interface to be associated with the device child.</param>
        internal static unsafe global::Windows.Win32.Foundation.HRESULT SetPrivateDataInterface(
            this global::Windows.Win32.Graphics.Direct3D11.ID3D11Texture3D.Interface @this,
            in global::System.Guid guid,
            [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.System.Com.IUnknown* pData
        )
        {
            // The IUnknown pointer is already unmanaged and goes through as given, null included;
            // the Guid is the only pinned value.
            fixed (global::System.Guid* pguidLocal = &guid)
            {
                return @this.SetPrivateDataInterface(
                    pguidLocal,
                    pData);
            }
        }

        /// <inheritdoc cref="global::Windows.Win32.Graphics.Direct3D11.ID3D11Texture3D.GetType(Windows.Win32.Graphics.Direct3D11.D3D11_RESOURCE_DIMENSION*)"/>
        /// <param name="pResourceDimension">When this method returns, contains a pointer to a resource dimension type.</param>
        internal static unsafe void GetType(
            this global::Windows.Win32.Graphics.Direct3D11.ID3D11Texture3D.Interface @this,
            out global::Windows.Win32.Graphics.Direct3D11.D3D11_RESOURCE_DIMENSION pResourceDimension)
        {
            // Pinning an out reference always produces a valid, non-null address for the native
            // method to fill.
            fixed (global::Windows.Win32.Graphics.Direct3D11.D3D11_RESOURCE_DIMENSION* pResourceDimensionLocal = &pResourceDimension)
            {
                // An out argument steers calls such as texture.GetType(out var dimension) to this
                // extension rather than to object.GetType, which takes none.
                @this.GetType(
                    pResourceDimensionLocal);
            }
        }

        /// <inheritdoc cref="global::Windows.Win32.Graphics.Direct3D11.ID3D11Texture3D.GetDesc(Windows.Win32.Graphics.Direct3D11.D3D11_TEXTURE3D_DESC*)"/>
        /// <param name="pDesc">When this method returns, contains a pointer to a <see cref="global::Windows.Win32.Graphics.Direct3D11.D3D11_TEXTURE3D_DESC"/> structure that describes a 3D texture.</param>
        internal static unsafe void GetDesc(
            this global::Windows.Win32.Graphics.Direct3D11.ID3D11Texture3D.Interface @this,
            out global::Windows.Win32.Graphics.Direct3D11.D3D11_TEXTURE3D_DESC pDesc)
        {
            // The native method writes the D3D11_TEXTURE3D_DESC directly into the caller's pinned
            // out variable.
            fixed (global::Windows.Win32.Graphics.Direct3D11.D3D11_TEXTURE3D_DESC* pDescLocal = &pDesc)
            {
                // This call is void, so the caller learns nothing beyond the description it fills.
                @this.GetDesc(
                    pDescLocal);
            }
        }
    }
}
