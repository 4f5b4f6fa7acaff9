namespace Windows.Win32.Media.Audio;

/// <summary>
/// Writes rendering data into a render endpoint buffer; obtained through IAudioClient.GetService.
/// </summary>
[global::System.Runtime.InteropServices.Guid("F294ACFC-3146-4483-A7BF-ADDCA7C260E2")]
[global::System.Runtime.Versioning.SupportedOSPlatform("windows6.0.6000")]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
internal unsafe partial struct IAudioRenderClient : IVTable<IAudioRenderClient, IAudioRenderClient.Vtbl>, IVTable, IComIID
{
    private void** lpVtbl;

    /// <summary>
    /// ppData points into the endpoint buffer and holds NumFramesRequested × nBlockAlign bytes, to
    /// be filled before ReleaseBuffer; asking for more than the buffer has free fails.
    /// </summary>
    internal void GetBuffer(uint NumFramesRequested, byte** ppData) =>
        ((Vtbl*)lpVtbl)->GetBuffer_4((IAudioRenderClient*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), NumFramesRequested, ppData).ThrowOnFailure();

    internal void ReleaseBuffer(uint NumFramesWritten, uint dwFlags) =>
        ((Vtbl*)lpVtbl)->ReleaseBuffer_5((IAudioRenderClient*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), NumFramesWritten, dwFlags).ThrowOnFailure();

    internal static readonly global::System.Guid IID_Guid = new global::System.Guid(0xF294ACFC, 0x3146, 0x4483, 0xA7, 0xBF, 0xAD, 0xDC, 0xA7, 0xC2, 0x60, 0xE2);

    /// <summary>Native slot order; the suffix is the 1-based slot, the first three are IUnknown.</summary>
    internal struct Vtbl
    {
        internal delegate* unmanaged[Stdcall]<IAudioRenderClient*, global::System.Guid*, void**, Windows.Win32.Foundation.HRESULT> QueryInterface_1;

        internal delegate* unmanaged[Stdcall]<IAudioRenderClient*, uint> AddRef_2;

        internal delegate* unmanaged[Stdcall]<IAudioRenderClient*, uint> Release_3;

        internal delegate* unmanaged[Stdcall]<IAudioRenderClient*, uint, byte**, Windows.Win32.Foundation.HRESULT> GetBuffer_4;

        internal delegate* unmanaged[Stdcall]<IAudioRenderClient*, uint, uint, Windows.Win32.Foundation.HRESULT> ReleaseBuffer_5;
    }
}
