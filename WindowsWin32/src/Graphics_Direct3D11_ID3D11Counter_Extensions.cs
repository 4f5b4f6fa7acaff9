/*
 * Extension methods adapt the counter COM interface to managed spans and in, ref and out
 * parameters. The private-data methods pin their arguments for one native call and return the
 * HRESULT unchanged. GetDesc returns the counter description through an out struct that the native
 * side fills in directly.
 */
namespace Windows.Win32;

[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
internal static class Graphics_Direct3D11_ID3D11Counter_Extensions
{
    internal static unsafe global::Windows.Win32.Foundation.HRESULT GetPrivateData(this global::Windows.Win32.Graphics.Direct3D11.ID3D11Counter.Interface @this, in global::System.Guid guid, ref uint pDataSize, [global::System.Runtime.InteropServices.Optional] global::System.Span<byte> pData)
    {
        // An empty span pins to a null pointer. The native method gets the value in pDataSize as
        // the size and can update that variable.
        fixed (byte* _pData = &pData.GetPinnableReference())
        fixed (uint* _pDataSize2 = &pDataSize)
        fixed (global::System.Guid* _pGuid2 = &guid)
        return @this.GetPrivateData(_pGuid2, _pDataSize2, (void*)_pData);
    }

    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal static unsafe global::Windows.Win32.Foundation.HRESULT SetPrivateData(this global::Windows.Win32.Graphics.Direct3D11.ID3D11Counter.Interface @this, in global::System.Guid guid, [global::System.Runtime.InteropServices.Optional] global::System.ReadOnlySpan<byte> pData)
    {
        // The byte count is pData.Length, so an empty span sends a null pointer with 0.
        fixed (byte* _pData = &pData.GetPinnableReference())
        fixed (global::System.Guid* _pGuid2 = &guid)
        return @this.SetPrivateData(_pGuid2, (uint)pData.Length, (void*)_pData);
    }

    internal static unsafe global::Windows.Win32.Foundation.HRESULT SetPrivateDataInterface(this global::Windows.Win32.Graphics.Direct3D11.ID3D11Counter.Interface @this, in global::System.Guid guid, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.System.Com.IUnknown* pData)
    {
        fixed (global::System.Guid* _pGuid2 = &guid)
        return @this.SetPrivateDataInterface(_pGuid2, pData);
    }

    internal static unsafe void GetDesc(this global::Windows.Win32.Graphics.Direct3D11.ID3D11Counter.Interface @this, out global::Windows.Win32.Graphics.Direct3D11.D3D11_COUNTER_DESC pDesc)
    {
        // The pinned address of pDesc is handed to the native call, which writes the description
        // straight into the caller's variable.
        fixed (global::Windows.Win32.Graphics.Direct3D11.D3D11_COUNTER_DESC* _pDesc = &pDesc)
        @this.GetDesc(_pDesc);
    }
}
