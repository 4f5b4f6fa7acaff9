/*
 * Extension methods adapt the crypto-session COM interface to managed spans and in, ref and out
 * parameters. Each method pins its arguments for one native call, forwards the addresses to the
 * pointer-based method, and returns any HRESULT unchanged. GetCryptoType and GetDecoderProfile
 * return GUIDs through out parameters. Certificate bytes can be read in two steps:
 * GetCertificateSize gives a size for allocating the span that GetCertificate fills.
 * GetCryptoSessionHandle puts the raw handle the session writes into a SafeFileHandle wrapper.
 */
namespace Windows.Win32;

[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
internal static class Graphics_Direct3D11_ID3D11CryptoSession_Extensions
{
    internal static unsafe global::Windows.Win32.Foundation.HRESULT GetPrivateData(this global::Windows.Win32.Graphics.Direct3D11.ID3D11CryptoSession.Interface @this, in global::System.Guid guid, ref uint pDataSize, [global::System.Runtime.InteropServices.Optional] global::System.Span<byte> pData)
    {
        // An empty span pins to a null pointer. The size passed is the current value of pDataSize,
        // not pData.Length, and the native call can rewrite it.
        fixed (byte* _pData = &pData.GetPinnableReference())
        fixed (uint* _pDataSize2 = &pDataSize)
        fixed (global::System.Guid* _pGuid2 = &guid)
        return @this.GetPrivateData(_pGuid2, _pDataSize2, (void*)_pData);
    }

    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal static unsafe global::Windows.Win32.Foundation.HRESULT SetPrivateData(this global::Windows.Win32.Graphics.Direct3D11.ID3D11CryptoSession.Interface @this, in global::System.Guid guid, [global::System.Runtime.InteropServices.Optional] global::System.ReadOnlySpan<byte> pData)
    {
        // The length comes from the span, so an empty span sends a null pointer and 0.
        fixed (byte* _pData = &pData.GetPinnableReference())
        fixed (global::System.Guid* _pGuid2 = &guid)
        return @this.SetPrivateData(_pGuid2, (uint)pData.Length, (void*)_pData);
    }

    internal static unsafe global::Windows.Win32.Foundation.HRESULT SetPrivateDataInterface(this global::Windows.Win32.Graphics.Direct3D11.ID3D11CryptoSession.Interface @this, in global::System.Guid guid, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.System.Com.IUnknown* pData)
    {
        // Only the GUID is pinned. pData is already a pointer and, being optional, can be null.
        fixed (global::System.Guid* _pGuid2 = &guid)
        return @this.SetPrivateDataInterface(_pGuid2, pData);
    }

    internal static unsafe void GetCryptoType(this global::Windows.Win32.Graphics.Direct3D11.ID3D11CryptoSession.Interface @this, out global::System.Guid pCryptoType)
    {
        // The native call writes the GUID straight into pCryptoType through its pinned address.
        fixed (global::System.Guid* _pCryptoType = &pCryptoType)
        @this.GetCryptoType(_pCryptoType);
    }

    internal static unsafe void GetDecoderProfile(this global::Windows.Win32.Graphics.Direct3D11.ID3D11CryptoSession.Interface @this, out global::System.Guid pDecoderProfile)
    {
        // This works the same way as GetCryptoType: the decoder-profile GUID is written directly
        // into the caller's out variable.
        fixed (global::System.Guid* _pDecoderProfile = &pDecoderProfile)
        @this.GetDecoderProfile(_pDecoderProfile);
    }

    internal static unsafe global::Windows.Win32.Foundation.HRESULT GetCertificateSize(this global::Windows.Win32.Graphics.Direct3D11.ID3D11CryptoSession.Interface @this, out uint pCertificateSize)
    {
        // The size is written into the caller's variable and can be used to size the span passed
        // to GetCertificate.
        fixed (uint* _pCertificateSize = &pCertificateSize)
        return @this.GetCertificateSize(_pCertificateSize);
    }

    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal static unsafe global::Windows.Win32.Foundation.HRESULT GetCertificate(this global::Windows.Win32.Graphics.Direct3D11.ID3D11CryptoSession.Interface @this, global::System.Span<byte> pCertificate)
    {
        // The span length is passed as the buffer size. An empty span sends 0 and a null pointer.
        fixed (byte* _pCertificate = &pCertificate.GetPinnableReference())
        return @this.GetCertificate((uint)pCertificate.Length, _pCertificate);
    }

    /// <summary>
    /// The session keeps ownership of the handle, so disposing the result does not close it.
    /// </summary>
    internal static unsafe void GetCryptoSessionHandle(this global::Windows.Win32.Graphics.Direct3D11.ID3D11CryptoSession.Interface @this, out global::Microsoft.Win32.SafeHandles.SafeFileHandle pCryptoSessionHandle)
    {
        // The out parameter starts as a non-owning wrapper with value 0, so it already holds an
        // object before the native call.
        pCryptoSessionHandle = new global::Microsoft.Win32.SafeHandles.SafeFileHandle((nint)0, false);
        global::Windows.Win32.Foundation.HANDLE _pCryptoSessionHandle2 = default;
        @this.GetCryptoSessionHandle(&_pCryptoSessionHandle2);
        // InitHandle places the value the session wrote into the existing wrapper. If the session
        // left it at 0, IsInvalid on the SafeFileHandle reports true.
        global::System.Runtime.InteropServices.Marshal.InitHandle(pCryptoSessionHandle, (nint)_pCryptoSessionHandle2);
    }
}
