/*
 * Extension methods adapt the buffer COM interface to managed spans and in, ref and out
 * parameters. Each method pins its arguments for the length of one native call, passes the
 * addresses to the interface's pointer-based method, and returns that method's result unchanged.
 * Besides the private-data calls, GetType and GetDesc return the resource dimension and the buffer
 * description as out values.
 */
namespace Windows.Win32;

[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
internal static class Graphics_Direct3D11_ID3D11Buffer_Extensions
{
    internal static unsafe global::Windows.Win32.Foundation.HRESULT GetPrivateData(this global::Windows.Win32.Graphics.Direct3D11.ID3D11Buffer.Interface @this, in global::System.Guid guid, ref uint pDataSize, [global::System.Runtime.InteropServices.Optional] global::System.Span<byte> pData)
    {
        // An empty span pins to a null pointer. The size passed is the value of pDataSize, not the
        // span length, and the native call can rewrite it.
        fixed (byte* _pData = &pData.GetPinnableReference())
        fixed (uint* _pDataSize2 = &pDataSize)
        fixed (global::System.Guid* _pGuid2 = &guid)
        return @this.GetPrivateData(_pGuid2, _pDataSize2, (void*)_pData);
    }

    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal static unsafe global::Windows.Win32.Foundation.HRESULT SetPrivateData(this global::Windows.Win32.Graphics.Direct3D11.ID3D11Buffer.Interface @this, in global::System.Guid guid, [global::System.Runtime.InteropServices.Optional] global::System.ReadOnlySpan<byte> pData)
    {
        // The size is taken from pData.Length, so an empty span sends a null pointer with 0.
        fixed (byte* _pData = &pData.GetPinnableReference())
        fixed (global::System.Guid* _pGuid2 = &guid)
        return @this.SetPrivateData(_pGuid2, (uint)pData.Length, (void*)_pData);
    }

    internal static unsafe global::Windows.Win32.Foundation.HRESULT SetPrivateDataInterface(this global::Windows.Win32.Graphics.Direct3D11.ID3D11Buffer.Interface @this, in global::System.Guid guid, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.System.Com.IUnknown* pData)
    {
        // Only the GUID needs pinning here. pData is already a raw pointer and is marked optional,
        // so it can be passed as null.
        fixed (global::System.Guid* _pGuid2 = &guid)
        return @this.SetPrivateDataInterface(_pGuid2, pData);
    }

    /// <summary>
    /// The out parameter keeps this extension separate from object.GetType(), which takes no
    /// arguments, so a call with an out argument binds here.
    /// </summary>
    internal static unsafe void GetType(this global::Windows.Win32.Graphics.Direct3D11.ID3D11Buffer.Interface @this, out global::Windows.Win32.Graphics.Direct3D11.D3D11_RESOURCE_DIMENSION pResourceDimension)
    {
        fixed (global::Windows.Win32.Graphics.Direct3D11.D3D11_RESOURCE_DIMENSION* _pResourceDimension = &pResourceDimension)
        @this.GetType(_pResourceDimension);
    }

    internal static unsafe void GetDesc(this global::Windows.Win32.Graphics.Direct3D11.ID3D11Buffer.Interface @this, out global::Windows.Win32.Graphics.Direct3D11.D3D11_BUFFER_DESC pDesc)
    {
        fixed (global::Windows.Win32.Graphics.Direct3D11.D3D11_BUFFER_DESC* _pDesc = &pDesc)
        @this.GetDesc(_pDesc);
    }
}
