/*
 * Forwards calls to a native capture client through its function table. Each wrapper casts lpVtbl
 * to Vtbl and passes its own address as the COM this pointer. All but QueryInterface turn a
 * failing HRESULT into an exception.
 */
namespace Windows.Win32.Media.Audio;

/// <summary>
/// The calls this side makes into a native IAudioCaptureClient, each through its own slot of the
/// Vtbl.
/// </summary>
internal unsafe partial struct IAudioCaptureClient
{
    internal Windows.Win32.Foundation.HRESULT QueryInterface(global::System.Guid* riid, void** ppvObject) =>
        ((Vtbl*)lpVtbl)->QueryInterface_1((IAudioCaptureClient*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), riid, ppvObject);

    /// <summary>
    /// On success, ppData points at the packet's bytes and pNumFramesToRead holds its frame count.
    /// If pdwFlags carries AUDCLNT_BUFFERFLAGS_SILENT, the packet must be treated as silence.
    /// </summary>
    internal void GetBuffer(byte** ppData, uint* pNumFramesToRead, uint* pdwFlags, ulong* pu64DevicePosition, ulong* pu64QPCPosition) =>
        ((Vtbl*)lpVtbl)->GetBuffer_4((IAudioCaptureClient*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), ppData, pNumFramesToRead, pdwFlags, pu64DevicePosition, pu64QPCPosition).ThrowOnFailure();

    internal void ReleaseBuffer(uint NumFramesRead) =>
        ((Vtbl*)lpVtbl)->ReleaseBuffer_5((IAudioCaptureClient*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), NumFramesRead).ThrowOnFailure();

    internal void GetNextPacketSize(uint* pNumFramesInNextPacket) =>
        ((Vtbl*)lpVtbl)->GetNextPacketSize_6((IAudioCaptureClient*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), pNumFramesInNextPacket).ThrowOnFailure();
}
