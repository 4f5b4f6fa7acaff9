/*
 * Wrappers that call the native authenticated channel through its function table, passing the
 * object's own address as the first argument. Calls whose slot returns an HRESULT go through
 * ThrowOnFailure, so the wrapper returns nothing. QueryInterface hands its HRESULT back instead.
 */
namespace Windows.Win32.Graphics.Direct3D11;

/// <summary>
/// The outgoing calls of ID3D11AuthenticatedChannel: each goes through the native function table, slot by
/// slot as the Vtbl declares it.
/// </summary>
internal unsafe partial struct ID3D11AuthenticatedChannel
{
    /// <summary>
    /// Keeps the raw HRESULT, so a failed lookup reaches the caller as a value. Unsafe.AsPointer on
    /// this only yields the native object's address when the struct is reached through a pointer to
    /// that object, not through a copy.
    /// </summary>
    internal global::Windows.Win32.Foundation.HRESULT QueryInterface(global::System.Guid* riid, void** ppvObject) =>
        ((Vtbl*)lpVtbl)->QueryInterface_1((ID3D11AuthenticatedChannel*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), riid, ppvObject);

    internal void GetPrivateData(global::System.Guid* guid, uint* pDataSize, void* pData) =>
        ((Vtbl*)lpVtbl)->GetPrivateData_5((ID3D11AuthenticatedChannel*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), guid, pDataSize, pData).ThrowOnFailure();

    internal void SetPrivateData(global::System.Guid* guid, uint DataSize, void* pData) =>
        ((Vtbl*)lpVtbl)->SetPrivateData_6((ID3D11AuthenticatedChannel*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), guid, DataSize, pData).ThrowOnFailure();

    internal void SetPrivateDataInterface(global::System.Guid* guid, global::Windows.Win32.System.Com.IUnknown* pData) =>
        ((Vtbl*)lpVtbl)->SetPrivateDataInterface_7((ID3D11AuthenticatedChannel*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), guid, pData).ThrowOnFailure();

    internal void GetCertificateSize(uint* pCertificateSize) =>
        ((Vtbl*)lpVtbl)->GetCertificateSize_8((ID3D11AuthenticatedChannel*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), pCertificateSize).ThrowOnFailure();

    /// <summary>
    /// pCertificate must have room for CertificateSize bytes, the count that GetCertificateSize
    /// writes, so the size call comes first.
    /// </summary>
    internal void GetCertificate(uint CertificateSize, byte* pCertificate) =>
        ((Vtbl*)lpVtbl)->GetCertificate_9((ID3D11AuthenticatedChannel*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), CertificateSize, pCertificate).ThrowOnFailure();

    /// <summary>
    /// No ThrowOnFailure here: the handle is written straight into pChannelHandle and there is no
    /// result to test.
    /// </summary>
    internal void GetChannelHandle(global::Windows.Win32.Foundation.HANDLE* pChannelHandle) =>
        ((Vtbl*)lpVtbl)->GetChannelHandle_10((ID3D11AuthenticatedChannel*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), pChannelHandle);
}
