// Stand-in for Media Foundation samples and memory buffers (stand-in build only): the IMFSample that
// the source reader hands out, holding one system-memory IMFMediaBuffer of a frame's size. Being no
// DXGI buffer, it answers no IMFDXGIBuffer, which tells the presenter to upload it.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Windows.Win32.Foundation;
using Windows.Win32.Media.MediaFoundation;

namespace StandIn;

internal sealed unsafe class Sample : ComObject
{
    private static readonly IMFSample.Vtbl* vtable = Build();

    // Holds the buffer's first reference.
    private readonly MediaBuffer buffer;

    public Sample(MediaBuffer buffer)
    {
        this.buffer = buffer;
        Face(vtable, IMFSample.IID_Guid);
    }

    protected override void Released() => buffer.ReleaseReference();

    private static IMFSample.Vtbl* Build()
    {
        var v = NewVtbl<IMFSample.Vtbl>();
        v->GetBufferByIndex_41 = &GetBufferByIndex;
        return v;
    }

    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT GetBufferByIndex(IMFSample* pThis, uint dwIndex, IMFMediaBuffer** ppBuffer) =>
        Of<Sample>(pThis).buffer.Hand(ppBuffer);
}

internal sealed unsafe class MediaBuffer : ComObject
{
    private static readonly IMFMediaBuffer.Vtbl* vtable = Build();

    private readonly byte* data;
    private readonly uint length;

    /// <summary>A zeroed buffer whose whole length holds data: nothing draws into a frame here.</summary>
    public MediaBuffer(uint length)
    {
        data = (byte*)NativeMemory.AllocZeroed(length);
        this.length = length;
        Face(vtable, IMFMediaBuffer.IID_Guid);
    }

    protected override void Released() => NativeMemory.Free(data);

    private static IMFMediaBuffer.Vtbl* Build()
    {
        var v = NewVtbl<IMFMediaBuffer.Vtbl>();
        v->Lock_4 = &Lock;
        v->Unlock_5 = &Unlock;
        return v;
    }

    // The program asks for the data and its length only.
    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT Lock(IMFMediaBuffer* pThis, byte** ppbBuffer, uint* pcbMaxLength, uint* pcbCurrentLength)
    {
        var buffer = Of<MediaBuffer>(pThis);
        *ppbBuffer = buffer.data;
        *pcbCurrentLength = buffer.length;
        return HRESULT.S_OK;
    }

    // The memory stays put for the buffer's life, so unlocking has nothing to undo.
    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT Unlock(IMFMediaBuffer* pThis) => HRESULT.S_OK;
}
