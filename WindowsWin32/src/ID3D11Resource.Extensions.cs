// Ignore Spelling: pdata

namespace Windows.Win32
{
    /// <summary>
    /// Extension methods on the resource interface that let callers pass a Guid by reference, a
    /// size by ref, byte spans and an out dimension instead of raw pointers. Each method pins its
    /// managed arguments, forwards the pointers to the interface's method of the same name, and
    /// returns that result without inspecting it. Errors from the private-data calls arrive only as
    /// HRESULT values.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal static class Graphics_Direct3D11_ID3D11Resource_Extensions
    {
        /// <inheritdoc cref="global::Windows.Win32.Graphics.Direct3D11.ID3D11Resource.GetPrivateData(System.Guid*,uint*,void*)"/>
        /// <param name="pData">Pointer to the buffer to receive the data.</param>
        internal static unsafe global::Windows.Win32.Foundation.HRESULT GetPrivateData(
            this global::Windows.Win32.Graphics.Direct3D11.ID3D11Resource.Interface @this,
            in global::System.Guid guid,
            ref uint pDataSize,
            [global::System.Runtime.InteropServices.Optional] global::System.Span<byte> pData
        )
        {
            // The Guid, the size and the buffer are held in place until the block exits, so the
            // native code can read and write them safely. An empty span pins to a null buffer
            // pointer, so the call only updates the size.
            fixed (global::System.Guid* pguidLocal = &guid)
            fixed (uint* pDataSizeLocal = &pDataSize)
            fixed (byte* pDataLocal = &pData.GetPinnableReference())
            {
                // pDataSize is in/out. Before the call it should equal the room available in
                // pData, and afterwards it holds the byte count reported. The wrapper does not
                // enforce the first part.
                return @this.GetPrivateData(
                    pguidLocal,
                    pDataSizeLocal,
                    pDataLocal);
            }
        }

        /// <inheritdoc cref="global::Windows.Win32.Graphics.Direct3D11.ID3D11Resource.SetPrivateData(System.Guid*,uint,void*)"/>
        /// <param name="pData">Pointer to the data to be stored with the device, or <see langword="null"/> if <paramref name="DataSize"/> is 0.</param>
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal static unsafe global::Windows.Win32.Foundation.HRESULT SetPrivateData(
            this global::Windows.Win32.Graphics.Direct3D11.ID3D11Resource.Interface @this,
            in global::System.Guid guid,
            [global::System.Runtime.InteropServices.Optional] global::System.ReadOnlySpan<byte> pData
        )
        {
            // Pinning an empty span gives null, which lines up with the zero size computed below.
            fixed (global::System.Guid* pguidLocal = &guid)
            fixed (byte* pDataLocal = &pData.GetPinnableReference())
            {
                // The stored size is the span length, so a 4-byte span records 4 bytes. Span
                // lengths are never negative, so the uint cast keeps the value exactly.
                return @this.SetPrivateData(
                    pguidLocal,
                    (uint)pData.Length,
                    pDataLocal);
            }
        }

        /// <inheritdoc cref="global::Windows.Win32.Graphics.Direct3D11.ID3D11Resource.SetPrivateDataInterface(System.Guid*,Windows.Win32.System.Com.IUnknown*)"/>
        /// <param name="pData">Pointer to an <see cref="global::Windows.Win32.System.Com.IUnknown"/>-derived interface to be associated with the device child.</param>
        internal static unsafe global::Windows.Win32.Foundation.HRESULT SetPrivateDataInterface(
            this global::Windows.Win32.Graphics.Direct3D11.ID3D11Resource.Interface @this,
            in global::System.Guid guid,
            [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.System.Com.IUnknown* pData
        )
        {
            // pData is an unmanaged pointer already and is forwarded unchanged, including null;
            // only the Guid is pinned.
            fixed (global::System.Guid* pguidLocal = &guid)
            {
                return @this.SetPrivateDataInterface(
                    pguidLocal,
                    pData);
            }
        }

        /// <inheritdoc cref="global::Windows.Win32.Graphics.Direct3D11.ID3D11Resource.GetType(Windows.Win32.Graphics.Direct3D11.D3D11_RESOURCE_DIMENSION*)"/>
        /// <param name="pResourceDimension">When this method returns, contains a pointer to a resource dimension type. This parameter must not be <see langword="null"/>.</param>
        internal static unsafe void GetType(
            this global::Windows.Win32.Graphics.Direct3D11.ID3D11Resource.Interface @this,
            out global::Windows.Win32.Graphics.Direct3D11.D3D11_RESOURCE_DIMENSION pResourceDimension)
        {
            // pResourceDimension is an out reference, so its pinned address is never null, which
            // meets the parameter's non-null requirement.
            fixed (global::Windows.Win32.Graphics.Direct3D11.D3D11_RESOURCE_DIMENSION* pResourceDimensionLocal = &pResourceDimension)
            {
                // This overload takes an out argument, so a call like resource.GetType(out var
                // dimension) binds here rather than to the parameterless object.GetType.
                @this.GetType(
                    pResourceDimensionLocal);
            }
        }
    }
}
