/*
 * Calls into a native crypto session by slot, passing the object's own address first. Slots that
 * return an HRESULT run through ThrowOnFailure, and their wrappers return void. The GUID and
 * handle getters write straight into their out pointers with nothing to check. Getting the
 * certificate takes two calls: GetCertificateSize, then GetCertificate with a buffer of that many
 * bytes.
 */
namespace Windows.Win32.Graphics.Direct3D11;

/// <summary>
/// The outgoing calls of ID3D11CryptoSession: each goes through the native function table, slot by
/// slot as the Vtbl declares it.
/// </summary>
internal unsafe partial struct ID3D11CryptoSession
{
    /// <summary>
    /// Returns the HRESULT unchanged and relies on this being the native object reached by pointer,
    /// since Unsafe.AsPointer takes its address.
    /// </summary>
    internal global::Windows.Win32.Foundation.HRESULT QueryInterface(global::System.Guid* riid, void** ppvObject) =>
        ((Vtbl*)lpVtbl)->QueryInterface_1((ID3D11CryptoSession*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), riid, ppvObject);

    internal void GetPrivateData(global::System.Guid* guid, uint* pDataSize, void* pData) =>
        ((Vtbl*)lpVtbl)->GetPrivateData_5((ID3D11CryptoSession*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), guid, pDataSize, pData).ThrowOnFailure();

    internal void SetPrivateData(global::System.Guid* guid, uint DataSize, void* pData) =>
        ((Vtbl*)lpVtbl)->SetPrivateData_6((ID3D11CryptoSession*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), guid, DataSize, pData).ThrowOnFailure();

    internal void SetPrivateDataInterface(global::System.Guid* guid, global::Windows.Win32.System.Com.IUnknown* pData) =>
        ((Vtbl*)lpVtbl)->SetPrivateDataInterface_7((ID3D11CryptoSession*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), guid, pData).ThrowOnFailure();

    /// <summary>
    /// Writes one GUID into *pCryptoType; the caller owns that storage.
    /// </summary>
    internal void GetCryptoType(global::System.Guid* pCryptoType) =>
        ((Vtbl*)lpVtbl)->GetCryptoType_8((ID3D11CryptoSession*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), pCryptoType);

    internal void GetDecoderProfile(global::System.Guid* pDecoderProfile) =>
        ((Vtbl*)lpVtbl)->GetDecoderProfile_9((ID3D11CryptoSession*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), pDecoderProfile);

    internal void GetCertificateSize(uint* pCertificateSize) =>
        ((Vtbl*)lpVtbl)->GetCertificateSize_10((ID3D11CryptoSession*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), pCertificateSize).ThrowOnFailure();

    /// <summary>
    /// CertificateSize must not exceed the space at pCertificate, and the value from
    /// GetCertificateSize gives the count to allocate.
    /// </summary>
    internal void GetCertificate(uint CertificateSize, byte* pCertificate) =>
        ((Vtbl*)lpVtbl)->GetCertificate_11((ID3D11CryptoSession*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), CertificateSize, pCertificate).ThrowOnFailure();

    /// <summary>
    /// The handle is written to *pCryptoSessionHandle as is; this wrapper produces no HRESULT to
    /// check.
    /// </summary>
    internal void GetCryptoSessionHandle(global::Windows.Win32.Foundation.HANDLE* pCryptoSessionHandle) =>
        ((Vtbl*)lpVtbl)->GetCryptoSessionHandle_12((ID3D11CryptoSession*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), pCryptoSessionHandle);
}
