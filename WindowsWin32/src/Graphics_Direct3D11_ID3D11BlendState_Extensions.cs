/*
 * Extension methods adapt the blend-state COM interface to managed spans and in, ref and out
 * parameters. Each method pins its arguments with fixed for one native call, forwards the
 * addresses to the pointer-based method, and returns its result unchanged. GetDesc fills a blend
 * description through an out struct.
 */
namespace Windows.Win32;

[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
internal static class Graphics_Direct3D11_ID3D11BlendState_Extensions
{
    internal static unsafe global::Windows.Win32.Foundation.HRESULT GetPrivateData(this global::Windows.Win32.Graphics.Direct3D11.ID3D11BlendState.Interface @this, in global::System.Guid guid, ref uint pDataSize, [global::System.Runtime.InteropServices.Optional] global::System.Span<byte> pData)
    {
        // An empty span pins to a null pointer. The size passed is the current value of pDataSize,
        // which the native call can update in place.
        fixed (byte* _pData = &pData.GetPinnableReference())
        fixed (uint* _pDataSize2 = &pDataSize)
        fixed (global::System.Guid* _pGuid2 = &guid)
        return @this.GetPrivateData(_pGuid2, _pDataSize2, (void*)_pData);
    }

    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal static unsafe global::Windows.Win32.Foundation.HRESULT SetPrivateData(this global::Windows.Win32.Graphics.Direct3D11.ID3D11BlendState.Interface @this, in global::System.Guid guid, [global::System.Runtime.InteropServices.Optional] global::System.ReadOnlySpan<byte> pData)
    {
        // The length comes from pData.Length, so an empty span passes a null pointer and 0.
        fixed (byte* _pData = &pData.GetPinnableReference())
        fixed (global::System.Guid* _pGuid2 = &guid)
        return @this.SetPrivateData(_pGuid2, (uint)pData.Length, (void*)_pData);
    }

    internal static unsafe global::Windows.Win32.Foundation.HRESULT SetPrivateDataInterface(this global::Windows.Win32.Graphics.Direct3D11.ID3D11BlendState.Interface @this, in global::System.Guid guid, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.System.Com.IUnknown* pData)
    {
        fixed (global::System.Guid* _pGuid2 = &guid)
        return @this.SetPrivateDataInterface(_pGuid2, pData);
    }

    internal static unsafe void GetDesc(this global::Windows.Win32.Graphics.Direct3D11.ID3D11BlendState.Interface @this, out global::Windows.Win32.Graphics.Direct3D11.D3D11_BLEND_DESC pDesc)
    {
        // The native call writes the description directly into pDesc through its pinned address.
        fixed (global::Windows.Win32.Graphics.Direct3D11.D3D11_BLEND_DESC* _pDesc = &pDesc)
        @this.GetDesc(_pDesc);
    }
}
