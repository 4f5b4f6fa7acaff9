// Ignore Spelling: pdata

namespace Windows.Win32
{
    /// <summary>
    /// Extension methods on the 1D texture interface that let callers pass an in Guid, a ref size,
    /// byte spans and out values for the dimension and the texture description instead of raw
    /// pointers. Each method pins its managed arguments, calls the same-named pointer method once,
    /// and returns the native result as is. GetType and GetDesc both write into caller-owned
    /// variables through pinned addresses. The private-data methods report failure only through the
    /// returned HRESULT.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal static class Graphics_Direct3D11_ID3D11Texture1D_Extensions
    {
        /// <inheritdoc cref="global::Windows.Win32.Graphics.Direct3D11.ID3D11Texture1D.GetPrivateData(System.Guid*,uint*,void*)"/>
        /// <param name="pData">Pointer to the buffer to receive the data.</param>
        internal static unsafe global::Windows.Win32.Foundation.HRESULT GetPrivateData(
            this global::Windows.Win32.Graphics.Direct3D11.ID3D11Texture1D.Interface @this,
            in global::System.Guid guid,
            ref uint pDataSize,
            [global::System.Runtime.InteropServices.Optional] global::System.Span<byte> pData
        )
        {
            // The Guid, the size and the buffer stay pinned until the block closes, so the native
            // side can use their addresses for the entire call. An empty span pins to null, so
            // only the size is reported back.
            fixed (global::System.Guid* pguidLocal = &guid)
            fixed (uint* pDataSizeLocal = &pDataSize)
            fixed (byte* pDataLocal = &pData.GetPinnableReference())
            {
                // pDataSize must start at or below the span's length and returns holding the
                // reported byte count. This method performs no check between the two.
                return @this.GetPrivateData(
                    pguidLocal,
                    pDataSizeLocal,
                    pDataLocal);
            }
        }

        /// <inheritdoc cref="global::Windows.Win32.Graphics.Direct3D11.ID3D11Texture1D.SetPrivateData(System.Guid*,uint,void*)"/>
        /// <param name="pData">Pointer to the data to be stored with the device, or <see langword="null"/> if <paramref name="DataSize"/> is 0.</param>
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal static unsafe global::Windows.Win32.Foundation.HRESULT SetPrivateData(
            this global::Windows.Win32.Graphics.Direct3D11.ID3D11Texture1D.Interface @this,
            in global::System.Guid guid,
            [global::System.Runtime.InteropServices.Optional] global::System.ReadOnlySpan<byte> pData
        )
        {
            // An empty span becomes a null pointer, which matches the size of 0 sent alongside it.
            fixed (global::System.Guid* pguidLocal = &guid)
            fixed (byte* pDataLocal = &pData.GetPinnableReference())
            {
                // The size is computed from the span, so a 10-byte span sends 10. Length cannot be
                // negative, so the uint cast never wraps.
                return @this.SetPrivateData(
                    pguidLocal,
                    (uint)pData.Length,
                    pDataLocal);
            }
        }

        /// <inheritdoc cref="global::Windows.Win32.Graphics.Direct3D11.ID3D11Texture1D.SetPrivateDataInterface(System.Guid*,Windows.Win32.System.Com.IUnknown*)"/>
        /// <param name="pData">Pointer to an <see cref="global::Windows.Win32.System.Com.IUnknown"/>-derived interface to be associated with the device child.</param>
        internal static unsafe global::Windows.Win32.Foundation.HRESULT SetPrivateDataInterface(
            this global::Windows.Win32.Graphics.Direct3D11.ID3D11Texture1D.Interface @this,
            in global::System.Guid guid,
            [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.System.Com.IUnknown* pData
        )
        {
            // The interface pointer is unmanaged and forwarded untouched, null allowed; only the
            // Guid is fixed.
            fixed (global::System.Guid* pguidLocal = &guid)
            {
                return @this.SetPrivateDataInterface(
                    pguidLocal,
                    pData);
            }
        }

        /// <inheritdoc cref="global::Windows.Win32.Graphics.Direct3D11.ID3D11Texture1D.GetType(Windows.Win32.Graphics.Direct3D11.D3D11_RESOURCE_DIMENSION*)"/>
        /// <param name="pResourceDimension">When this method returns, contains a pointer to a resource dimension type.</param>
        internal static unsafe void GetType(
            this global::Windows.Win32.Graphics.Direct3D11.ID3D11Texture1D.Interface @this,
            out global::Windows.Win32.Graphics.Direct3D11.D3D11_RESOURCE_DIMENSION pResourceDimension)
        {
            // The out argument's address is never null, so the native method always has somewhere
            // to write the dimension value.
            fixed (global::Windows.Win32.Graphics.Direct3D11.D3D11_RESOURCE_DIMENSION* pResourceDimensionLocal = &pResourceDimension)
            {
                // Because this overload requires an out argument, texture.GetType(out var
                // dimension) resolves here and not to the parameterless object.GetType.
                @this.GetType(
                    pResourceDimensionLocal);
            }
        }

        /// <inheritdoc cref="global::Windows.Win32.Graphics.Direct3D11.ID3D11Texture1D.GetDesc(Windows.Win32.Graphics.Direct3D11.D3D11_TEXTURE1D_DESC*)"/>
        /// <param name="pDesc">When this method returns, contains a pointer to a <see cref="global::Windows.Win32.Graphics.Direct3D11.D3D11_TEXTURE1D_DESC"/> structure that describes the 1D texture.</param>
        internal static unsafe void GetDesc(
            this global::Windows.Win32.Graphics.Direct3D11.ID3D11Texture1D.Interface @this,
            out global::Windows.Win32.Graphics.Direct3D11.D3D11_TEXTURE1D_DESC pDesc)
        {
            // Pinning the out parameter gives the native call the caller's own
            // D3D11_TEXTURE1D_DESC, so the description is written there with no intermediate copy.
            fixed (global::Windows.Win32.Graphics.Direct3D11.D3D11_TEXTURE1D_DESC* pDescLocal = &pDesc)
            {
                // The native method returns void, so the filled description is the entire outcome
                // of the call.
                @this.GetDesc(
                    pDescLocal);
            }
        }
    }
}
