/*
 * Extension methods let callers use the authenticated-channel COM interface with spans and in, ref
 * and out arguments. Each method pins its managed arguments with fixed, passes the addresses to
 * the interface's pointer-based method, and returns that method's HRESULT unchanged. Each pin
 * lasts only for that one native call. Certificate bytes can be read in two steps:
 * GetCertificateSize reports a size the caller can use to allocate the span given to
 * GetCertificate. GetChannelHandle turns the raw handle the channel writes into a SafeFileHandle
 * wrapper.
 */
namespace Windows.Win32;

[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
internal static class Graphics_Direct3D11_ID3D11AuthenticatedChannel_Extensions
{
    internal static unsafe global::Windows.Win32.Foundation.HRESULT GetPrivateData(this global::Windows.Win32.Graphics.Direct3D11.ID3D11AuthenticatedChannel.Interface @this, in global::System.Guid guid, ref uint pDataSize, [global::System.Runtime.InteropServices.Optional] global::System.Span<byte> pData)
    {
        // An empty pData pins to a null pointer. The native method gets the current value of
        // pDataSize as the buffer size, not pData.Length, and it can write a new value back
        // through the same address.
        fixed (byte* _pData = &pData.GetPinnableReference())
        fixed (uint* _pDataSize2 = &pDataSize)
        fixed (global::System.Guid* _pGuid2 = &guid)
        return @this.GetPrivateData(_pGuid2, _pDataSize2, (void*)_pData);
    }

    /// <summary>
    /// Priority 1 makes overload resolution choose this span overload when another overload fits
    /// the call equally well.
    /// </summary>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal static unsafe global::Windows.Win32.Foundation.HRESULT SetPrivateData(this global::Windows.Win32.Graphics.Direct3D11.ID3D11AuthenticatedChannel.Interface @this, in global::System.Guid guid, [global::System.Runtime.InteropServices.Optional] global::System.ReadOnlySpan<byte> pData)
    {
        // The byte count comes from the span itself, so an empty span sends a null pointer with a
        // size of 0.
        fixed (byte* _pData = &pData.GetPinnableReference())
        fixed (global::System.Guid* _pGuid2 = &guid)
        return @this.SetPrivateData(_pGuid2, (uint)pData.Length, (void*)_pData);
    }

    internal static unsafe global::Windows.Win32.Foundation.HRESULT SetPrivateDataInterface(this global::Windows.Win32.Graphics.Direct3D11.ID3D11AuthenticatedChannel.Interface @this, in global::System.Guid guid, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.System.Com.IUnknown* pData)
    {
        fixed (global::System.Guid* _pGuid2 = &guid)
        return @this.SetPrivateDataInterface(_pGuid2, pData);
    }

    internal static unsafe global::Windows.Win32.Foundation.HRESULT GetCertificateSize(this global::Windows.Win32.Graphics.Direct3D11.ID3D11AuthenticatedChannel.Interface @this, out uint pCertificateSize)
    {
        fixed (uint* _pCertificateSize = &pCertificateSize)
        return @this.GetCertificateSize(_pCertificateSize);
    }

    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal static unsafe global::Windows.Win32.Foundation.HRESULT GetCertificate(this global::Windows.Win32.Graphics.Direct3D11.ID3D11AuthenticatedChannel.Interface @this, global::System.Span<byte> pCertificate)
    {
        fixed (byte* _pCertificate = &pCertificate.GetPinnableReference())
        return @this.GetCertificate((uint)pCertificate.Length, _pCertificate);
    }

    /// <summary>
    /// The handle is wrapped in a SafeFileHandle that does not own it: the channel keeps ownership,
    /// so disposing the wrapper does not close the handle.
    /// </summary>
    internal static unsafe void GetChannelHandle(this global::Windows.Win32.Graphics.Direct3D11.ID3D11AuthenticatedChannel.Interface @this, out global::Microsoft.Win32.SafeHandles.SafeFileHandle pChannelHandle)
    {
        // The out parameter gets a non-owning wrapper with value 0 before the native call runs, so
        // it already refers to a real object at that point.
        pChannelHandle = new global::Microsoft.Win32.SafeHandles.SafeFileHandle((nint)0, false);
        global::Windows.Win32.Foundation.HANDLE _pChannelHandle2 = default;
        @this.GetChannelHandle(&_pChannelHandle2);
        // InitHandle stores the value the channel wrote into the existing wrapper. If the channel
        // left it at 0, IsInvalid on the SafeFileHandle reports true.
        global::System.Runtime.InteropServices.Marshal.InitHandle(pChannelHandle, (nint)_pChannelHandle2);
    }
}
