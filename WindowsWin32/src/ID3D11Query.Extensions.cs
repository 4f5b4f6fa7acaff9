// Ignore Spelling: pdata

namespace Windows.Win32
{
    /// <summary>
    /// Extension methods on the query interface that let callers use a Guid by reference, a size by
    /// ref, byte spans and an out description instead of the raw pointers the interface takes. Each
    /// method fixes its managed arguments in memory, forwards the pointers to the same-named
    /// method, and passes back its HRESULT or nothing. No method adds validation, retries or
    /// exceptions.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal static class Graphics_Direct3D11_ID3D11Query_Extensions
    {
        /// <inheritdoc cref="global::Windows.Win32.Graphics.Direct3D11.ID3D11Query.GetPrivateData(System.Guid*,uint*,void*)"/>
        /// <param name="pData">Pointer to the buffer to receive the data.</param>
        internal static unsafe global::Windows.Win32.Foundation.HRESULT GetPrivateData(
            this global::Windows.Win32.Graphics.Direct3D11.ID3D11Query.Interface @this,
            in global::System.Guid guid,
            ref uint pDataSize,
            [global::System.Runtime.InteropServices.Optional] global::System.Span<byte> pData
        )
        {
            // The Guid, the size and the buffer stay pinned until the block ends, so native writes
            // land in the caller's storage. An empty span becomes a null buffer pointer, the form
            // used to ask only how many bytes are stored.
            fixed (global::System.Guid* pguidLocal = &guid)
            fixed (uint* pDataSizeLocal = &pDataSize)
            fixed (byte* pDataLocal = &pData.GetPinnableReference())
            {
                // The caller sets pDataSize to the span's capacity before the call and reads the
                // returned byte count after it. The two are not cross-checked here.
                return @this.GetPrivateData(
                    pguidLocal,
                    pDataSizeLocal,
                    pDataLocal);
            }
        }

        /// <inheritdoc cref="global::Windows.Win32.Graphics.Direct3D11.ID3D11Query.SetPrivateData(System.Guid*,uint,void*)"/>
        /// <param name="pData">Pointer to the data to be stored with the device, or <see langword="null"/> if <paramref name="DataSize"/> is 0.</param>
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal static unsafe global::Windows.Win32.Foundation.HRESULT SetPrivateData(
            this global::Windows.Win32.Graphics.Direct3D11.ID3D11Query.Interface @this,
            in global::System.Guid guid,
            [global::System.Runtime.InteropServices.Optional] global::System.ReadOnlySpan<byte> pData
        )
        {
            // A zero-length span pins to null, so pointer and size both describe "no data" at the
            // same time.
            fixed (global::System.Guid* pguidLocal = &guid)
            fixed (byte* pDataLocal = &pData.GetPinnableReference())
            {
                // The count sent is pData.Length; a 24-byte span sends 24. Because span lengths
                // are never negative, the conversion to uint is exact.
                return @this.SetPrivateData(
                    pguidLocal,
                    (uint)pData.Length,
                    pDataLocal);
            }
        }

        /// <inheritdoc cref="global::Windows.Win32.Graphics.Direct3D11.ID3D11Query.SetPrivateDataInterface(System.Guid*,Windows.Win32.System.Com.IUnknown*)"/>
        /// <param name="pData">Pointer to an <see cref="global::Windows.Win32.System.Com.IUnknown"/>-derived interface to be associated with the device child.</param>
        internal static unsafe global::Windows.Win32.Foundation.HRESULT SetPrivateDataInterface(
            this global::Windows.Win32.Graphics.Direct3D11.ID3D11Query.Interface @this,
            in global::System.Guid guid,
            [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.System.Com.IUnknown* pData
        )
        {
            // pData is passed through unchanged and may be null, since it is already an unmanaged
            // pointer; only the Guid is fixed.
            fixed (global::System.Guid* pguidLocal = &guid)
            {
                return @this.SetPrivateDataInterface(
                    pguidLocal,
                    pData);
            }
        }

        /// <inheritdoc cref="global::Windows.Win32.Graphics.Direct3D11.ID3D11Query.GetDesc(Windows.Win32.Graphics.Direct3D11.D3D11_QUERY_DESC*)"/>
        /// <param name="pDesc">When this method returns, contains a pointer to a <see cref="global::Windows.Win32.Graphics.Direct3D11.D3D11_QUERY_DESC"/> structure that is the description of the query.</param>
        internal static unsafe void GetDesc(
            this global::Windows.Win32.Graphics.Direct3D11.ID3D11Query.Interface @this,
            out global::Windows.Win32.Graphics.Direct3D11.D3D11_QUERY_DESC pDesc)
        {
            // Pinning the out parameter gives the native method the address of the caller's own
            // D3D11_QUERY_DESC, so the description is written there directly.
            fixed (global::Windows.Win32.Graphics.Direct3D11.D3D11_QUERY_DESC* pDescLocal = &pDesc)
            {
                // Nothing is returned, so the only result of this call is the filled struct.
                @this.GetDesc(
                    pDescLocal);
            }
        }
    }
}
