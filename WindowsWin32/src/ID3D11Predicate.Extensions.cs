// Ignore Spelling: pdata

namespace Windows.Win32
{
    /// <summary>
    /// Extension methods on the predicate interface that replace the pointer parameters of its
    /// private-data and description methods with in, ref and out references and spans. Every method
    /// pins its managed arguments with fixed, calls the pointer overload of the same name, and
    /// returns that call's result untouched. Failures of the private-data calls show up only in the
    /// returned HRESULT, never as exceptions.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal static class Graphics_Direct3D11_ID3D11Predicate_Extensions
    {
        /// <inheritdoc cref="global::Windows.Win32.Graphics.Direct3D11.ID3D11Predicate.GetPrivateData(System.Guid*,uint*,void*)"/>
        /// <param name="pData">Pointer to the buffer to receive the data.</param>
        internal static unsafe global::Windows.Win32.Foundation.HRESULT GetPrivateData(
            this global::Windows.Win32.Graphics.Direct3D11.ID3D11Predicate.Interface @this,
            in global::System.Guid guid,
            ref uint pDataSize,
            [global::System.Runtime.InteropServices.Optional] global::System.Span<byte> pData
        )
        {
            // Pinning keeps the Guid, the size and the buffer at fixed addresses for the whole
            // native call. When the span is empty, its pinnable reference is null, so the native
            // method receives a null buffer pointer and can report only the size.
            fixed (global::System.Guid* pguidLocal = &guid)
            fixed (uint* pDataSizeLocal = &pDataSize)
            fixed (byte* pDataLocal = &pData.GetPinnableReference())
            {
                // The size is in/out. On entry it must be the number of bytes the span can take,
                // and nothing here checks that against pData.Length. On return it holds what the
                // native side reports.
                return @this.GetPrivateData(
                    pguidLocal,
                    pDataSizeLocal,
                    pDataLocal);
            }
        }

        /// <inheritdoc cref="global::Windows.Win32.Graphics.Direct3D11.ID3D11Predicate.SetPrivateData(System.Guid*,uint,void*)"/>
        /// <param name="pData">Pointer to the data to be stored with the device, or <see langword="null"/> if <paramref name="DataSize"/> is 0.</param>
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal static unsafe global::Windows.Win32.Foundation.HRESULT SetPrivateData(
            this global::Windows.Win32.Graphics.Direct3D11.ID3D11Predicate.Interface @this,
            in global::System.Guid guid,
            [global::System.Runtime.InteropServices.Optional] global::System.ReadOnlySpan<byte> pData
        )
        {
            // If pData is empty, pDataLocal is null, which is the form the parameter note allows
            // when the size is 0.
            fixed (global::System.Guid* pguidLocal = &guid)
            fixed (byte* pDataLocal = &pData.GetPinnableReference())
            {
                // The byte count is derived, not passed. For example, an 8-byte span sends 8.
                // Length is a non-negative int, so the uint cast keeps its value.
                return @this.SetPrivateData(
                    pguidLocal,
                    (uint)pData.Length,
                    pDataLocal);
            }
        }

        /// <inheritdoc cref="global::Windows.Win32.Graphics.Direct3D11.ID3D11Predicate.SetPrivateDataInterface(System.Guid*,Windows.Win32.System.Com.IUnknown*)"/>
        /// <param name="pData">Pointer to an <see cref="global::Windows.Win32.System.Com.IUnknown"/>-derived interface to be associated with the device child.</param>
        internal static unsafe global::Windows.Win32.Foundation.HRESULT SetPrivateDataInterface(
            this global::Windows.Win32.Graphics.Direct3D11.ID3D11Predicate.Interface @this,
            in global::System.Guid guid,
            [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.System.Com.IUnknown* pData
        )
        {
            // The interface pointer is unmanaged already, so the Guid is the only argument that
            // needs fixing in place.
            fixed (global::System.Guid* pguidLocal = &guid)
            {
                return @this.SetPrivateDataInterface(
                    pguidLocal,
                    pData);
            }
        }

        /// <inheritdoc cref="global::Windows.Win32.Graphics.Direct3D11.ID3D11Predicate.GetDesc(Windows.Win32.Graphics.Direct3D11.D3D11_QUERY_DESC*)"/>
        /// <param name="pDesc">When this method returns, contains a pointer to a <see cref="global::Windows.Win32.Graphics.Direct3D11.D3D11_QUERY_DESC"/> structure that is the description of the query.</param>
        internal static unsafe void GetDesc(
            this global::Windows.Win32.Graphics.Direct3D11.ID3D11Predicate.Interface @this,
            out global::Windows.Win32.Graphics.Direct3D11.D3D11_QUERY_DESC pDesc)
        {
            // The out struct is pinned where the caller holds it, so the native call writes the
            // query description straight into that storage with no temporary copy.
            fixed (global::Windows.Win32.Graphics.Direct3D11.D3D11_QUERY_DESC* pDescLocal = &pDesc)
            {
                // The native GetDesc returns nothing, so this wrapper has no status to pass on.
                @this.GetDesc(
                    pDescLocal);
            }
        }
    }
}
