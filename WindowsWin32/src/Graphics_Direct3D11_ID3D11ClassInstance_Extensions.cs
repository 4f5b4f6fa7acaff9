/*
 * Extension methods adapt the class-instance COM interface to managed spans and in, ref and out
 * arguments. Each method pins what it needs for one native call and forwards the addresses to the
 * pointer-based method. GetDesc returns a description through an out struct. GetInstanceName and
 * GetTypeName pass a caller-supplied string buffer together with a length that the native side can
 * read and rewrite.
 */
namespace Windows.Win32;

[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
internal static class Graphics_Direct3D11_ID3D11ClassInstance_Extensions
{
    internal static unsafe global::Windows.Win32.Foundation.HRESULT GetPrivateData(this global::Windows.Win32.Graphics.Direct3D11.ID3D11ClassInstance.Interface @this, in global::System.Guid guid, ref uint pDataSize, [global::System.Runtime.InteropServices.Optional] global::System.Span<byte> pData)
    {
        // An empty span pins to a null pointer. The native method gets the value in pDataSize as
        // the size and can update it.
        fixed (byte* _pData = &pData.GetPinnableReference())
        fixed (uint* _pDataSize2 = &pDataSize)
        fixed (global::System.Guid* _pGuid2 = &guid)
        return @this.GetPrivateData(_pGuid2, _pDataSize2, (void*)_pData);
    }

    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal static unsafe global::Windows.Win32.Foundation.HRESULT SetPrivateData(this global::Windows.Win32.Graphics.Direct3D11.ID3D11ClassInstance.Interface @this, in global::System.Guid guid, [global::System.Runtime.InteropServices.Optional] global::System.ReadOnlySpan<byte> pData)
    {
        // The byte count is pData.Length, so an empty span passes a null pointer and 0.
        fixed (byte* _pData = &pData.GetPinnableReference())
        fixed (global::System.Guid* _pGuid2 = &guid)
        return @this.SetPrivateData(_pGuid2, (uint)pData.Length, (void*)_pData);
    }

    internal static unsafe global::Windows.Win32.Foundation.HRESULT SetPrivateDataInterface(this global::Windows.Win32.Graphics.Direct3D11.ID3D11ClassInstance.Interface @this, in global::System.Guid guid, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.System.Com.IUnknown* pData)
    {
        // pData is already a raw pointer, so only the GUID is pinned. pData is marked optional and
        // can be null.
        fixed (global::System.Guid* _pGuid2 = &guid)
        return @this.SetPrivateDataInterface(_pGuid2, pData);
    }

    internal static unsafe void GetDesc(this global::Windows.Win32.Graphics.Direct3D11.ID3D11ClassInstance.Interface @this, out global::Windows.Win32.Graphics.Direct3D11.D3D11_CLASS_INSTANCE_DESC pDesc)
    {
        // The description is written directly through the pinned address of pDesc.
        fixed (global::Windows.Win32.Graphics.Direct3D11.D3D11_CLASS_INSTANCE_DESC* _pDesc = &pDesc)
        @this.GetDesc(_pDesc);
    }

    /// <summary>
    /// pInstanceName is passed as is and can be default. pBufferLength is pinned by reference so
    /// the native call can read the capacity the caller gives and write a length back into the
    /// caller's variable.
    /// </summary>
    internal static unsafe void GetInstanceName(this global::Windows.Win32.Graphics.Direct3D11.ID3D11ClassInstance.Interface @this, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Foundation.PSTR pInstanceName, ref nuint pBufferLength)
    {
        fixed (nuint* _pBufferLength = &pBufferLength)
        @this.GetInstanceName(pInstanceName, _pBufferLength);
    }

    /// <summary>
    /// This works like GetInstanceName: the type-name buffer goes through unchanged, and
    /// pBufferLength is shared by reference so the native side can both read and update it.
    /// </summary>
    internal static unsafe void GetTypeName(this global::Windows.Win32.Graphics.Direct3D11.ID3D11ClassInstance.Interface @this, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Foundation.PSTR pTypeName, ref nuint pBufferLength)
    {
        fixed (nuint* _pBufferLength = &pBufferLength)
        @this.GetTypeName(pTypeName, _pBufferLength);
    }
}
