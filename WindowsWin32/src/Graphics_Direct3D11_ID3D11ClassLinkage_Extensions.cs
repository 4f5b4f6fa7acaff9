/*
 * Extension methods let callers attach and read private data on the class-linkage COM interface
 * with spans and in and ref arguments. Each method pins its arguments for one native call,
 * forwards the raw addresses, and returns the HRESULT unchanged.
 */
namespace Windows.Win32;

[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
internal static class Graphics_Direct3D11_ID3D11ClassLinkage_Extensions
{
    internal static unsafe global::Windows.Win32.Foundation.HRESULT GetPrivateData(this global::Windows.Win32.Graphics.Direct3D11.ID3D11ClassLinkage.Interface @this, in global::System.Guid guid, ref uint pDataSize, [global::System.Runtime.InteropServices.Optional] global::System.Span<byte> pData)
    {
        // An empty span pins to a null pointer. The size passed is the current value of pDataSize,
        // and the native call can rewrite it.
        fixed (byte* _pData = &pData.GetPinnableReference())
        fixed (uint* _pDataSize2 = &pDataSize)
        fixed (global::System.Guid* _pGuid2 = &guid)
        return @this.GetPrivateData(_pGuid2, _pDataSize2, (void*)_pData);
    }

    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal static unsafe global::Windows.Win32.Foundation.HRESULT SetPrivateData(this global::Windows.Win32.Graphics.Direct3D11.ID3D11ClassLinkage.Interface @this, in global::System.Guid guid, [global::System.Runtime.InteropServices.Optional] global::System.ReadOnlySpan<byte> pData)
    {
        // The length comes from pData.Length, so an empty span sends a null pointer and 0.
        fixed (byte* _pData = &pData.GetPinnableReference())
        fixed (global::System.Guid* _pGuid2 = &guid)
        return @this.SetPrivateData(_pGuid2, (uint)pData.Length, (void*)_pData);
    }

    internal static unsafe global::Windows.Win32.Foundation.HRESULT SetPrivateDataInterface(this global::Windows.Win32.Graphics.Direct3D11.ID3D11ClassLinkage.Interface @this, in global::System.Guid guid, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.System.Com.IUnknown* pData)
    {
        // Only the GUID is pinned. pData is already a pointer and, being optional, can be null.
        fixed (global::System.Guid* _pGuid2 = &guid)
        return @this.SetPrivateDataInterface(_pGuid2, pData);
    }
}
