// Ignore Spelling: pdata

namespace Windows.Win32
{
    /// <summary>
    /// Extension methods on the shader resource view interface that replace pointer parameters with
    /// an in Guid, a ref size, byte spans and an out view description. Each method pins its managed
    /// arguments for one call, invokes the interface's pointer-taking method of the same name, and
    /// returns that call's HRESULT or nothing. The wrappers add no checks, so failures surface only
    /// in the returned value.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal static class Graphics_Direct3D11_ID3D11ShaderResourceView_Extensions
    {
        /// <inheritdoc cref="global::Windows.Win32.Graphics.Direct3D11.ID3D11ShaderResourceView.GetPrivateData(System.Guid*,uint*,void*)"/>
        /// <param name="pData">Pointer to the buffer to receive the data.</param>
        internal static unsafe global::Windows.Win32.Foundation.HRESULT GetPrivateData(
            this global::Windows.Win32.Graphics.Direct3D11.ID3D11ShaderResourceView.Interface @this,
            in global::System.Guid guid,
            ref uint pDataSize,
            [global::System.Runtime.InteropServices.Optional] global::System.Span<byte> pData
        )
        {
            // The pins keep the Guid, the size and the buffer from moving until the native call
            // finishes. An empty span gives a null buffer pointer, so the caller gets back only
            // the size of what is stored.
            fixed (global::System.Guid* pguidLocal = &guid)
            fixed (uint* pDataSizeLocal = &pDataSize)
            fixed (byte* pDataLocal = &pData.GetPinnableReference())
            {
                // pDataSize is passed by address, so the value the native side writes appears in
                // the caller's variable. It must not exceed the span's length on entry, and the
                // wrapper does not check that.
                return @this.GetPrivateData(
                    pguidLocal,
                    pDataSizeLocal,
                    pDataLocal);
            }
        }

        /// <inheritdoc cref="global::Windows.Win32.Graphics.Direct3D11.ID3D11ShaderResourceView.SetPrivateData(System.Guid*,uint,void*)"/>
        /// <param name="pData">Pointer to the data to be stored with the device, or <see langword="null"/> if <paramref name="DataSize"/> is 0.</param>
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal static unsafe global::Windows.Win32.Foundation.HRESULT SetPrivateData(
            this global::Windows.Win32.Graphics.Direct3D11.ID3D11ShaderResourceView.Interface @this,
            in global::System.Guid guid,
            [global::System.Runtime.InteropServices.Optional] global::System.ReadOnlySpan<byte> pData
        )
        {
            // When pData is empty, the pinned pointer is null and the size below is 0, so both
            // describe the same empty input.
            fixed (global::System.Guid* pguidLocal = &guid)
            fixed (byte* pDataLocal = &pData.GetPinnableReference())
            {
                // The size is read from the span, so a 20-byte span passes 20. A span length is
                // never negative, which keeps the uint conversion exact.
                return @this.SetPrivateData(
                    pguidLocal,
                    (uint)pData.Length,
                    pDataLocal);
            }
        }

        /// <inheritdoc cref="global::Windows.Win32.Graphics.Direct3D11.ID3D11ShaderResourceView.SetPrivateDataInterface(System.Guid*,Windows.Win32.System.Com.IUnknown*)"/>
        /// <param name="pData">Pointer to an <see cref="global::Windows.Win32.System.Com.IUnknown"/>-derived interface to be associated with the device child.</param>
        internal static unsafe global::Windows.Win32.Foundation.HRESULT SetPrivateDataInterface(
            this global::Windows.Win32.Graphics.Direct3D11.ID3D11ShaderResourceView.Interface @this,
            in global::System.Guid guid,
            [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.System.Com.IUnknown* pData
        )
        {
            // pData is already a raw interface pointer and is forwarded as given, including null;
            // only the Guid must be pinned.
            fixed (global::System.Guid* pguidLocal = &guid)
            {
                return @this.SetPrivateDataInterface(
                    pguidLocal,
                    pData);
            }
        }

        /// <inheritdoc cref="global::Windows.Win32.Graphics.Direct3D11.ID3D11ShaderResourceView.GetDesc(Windows.Win32.Graphics.Direct3D11.D3D11_SHADER_RESOURCE_VIEW_DESC*)"/>
        /// <param name="pDesc">When this method returns, contains a pointer to a <see cref="global::Windows.Win32.Graphics.Direct3D11.D3D11_SHADER_RESOURCE_VIEW_DESC"/> structure that describes the shader resource view.</param>
        internal static unsafe void GetDesc(
            this global::Windows.Win32.Graphics.Direct3D11.ID3D11ShaderResourceView.Interface @this,
            out global::Windows.Win32.Graphics.Direct3D11.D3D11_SHADER_RESOURCE_VIEW_DESC pDesc)
        {
            // The fixed pointer is the address of the caller's out variable, so the shader
            // resource view description is filled in place.
            fixed (global::Windows.Win32.Graphics.Direct3D11.D3D11_SHADER_RESOURCE_VIEW_DESC* pDescLocal = &pDesc)
            {
                // No status comes back from this call; the written struct is its sole result.
                @this.GetDesc(
                    pDescLocal);
            }
        }
    }
}
