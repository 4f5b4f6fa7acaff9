// Stand-in for the DXGI factory and a flip-model swap chain (stand-in build only): the factory
// reports no tearing support and makes swap chains; a swap chain keeps its buffer size, hands out
// a back buffer texture, and its frame-latency waitable object is released by each Present.
// Nothing reaches a screen.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Windows.Win32.Foundation;
using Windows.Win32.Graphics.Direct3D11;
using Windows.Win32.Graphics.Dxgi;
using Windows.Win32.Graphics.Dxgi.Common;
using Windows.Win32.System.Com;

namespace StandIn;

/// <summary>The factory: one face serves IDXGIFactory up to IDXGIFactory5, which derive from each other.</summary>
internal sealed unsafe class Factory : ComObject
{
    private static readonly IDXGIFactory5.Vtbl* table = Table();

    public Factory() => Face(
        table,
        IDXGIFactory5.IID_Guid,
        IDXGIFactory4.IID_Guid,
        IDXGIFactory3.IID_Guid,
        IDXGIFactory2.IID_Guid,
        IDXGIFactory1.IID_Guid,
        IDXGIFactory.IID_Guid,
        IDXGIObject.IID_Guid);

    private static IDXGIFactory5.Vtbl* Table()
    {
        var v = NewVtbl<IDXGIFactory5.Vtbl>();
        v->CreateSwapChainForHwnd_16 = &CreateSwapChainForHwnd;
        v->CheckFeatureSupport_29 = &CheckFeatureSupport;
        return v;
    }

    // No display here can show a torn frame, so tearing is reported unsupported.
    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT CheckFeatureSupport(IDXGIFactory5* pThis, DXGI_FEATURE Feature, void* pFeatureSupportData, uint FeatureSupportDataSize)
    {
        *(BOOL*)pFeatureSupportData = false;
        return HRESULT.S_OK;
    }

    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT CreateSwapChainForHwnd(IDXGIFactory5* pThis, IUnknown* pDevice, HWND hWnd, DXGI_SWAP_CHAIN_DESC1* pDesc, DXGI_SWAP_CHAIN_FULLSCREEN_DESC* pFullscreenDesc, IDXGIOutput* pRestrictToOutput, IDXGISwapChain1** ppSwapChain)
    {
        *ppSwapChain = new SwapChain(pDesc->Width, pDesc->Height).Pointer<IDXGISwapChain1>();
        return HRESULT.S_OK;
    }
}

/// <summary>
/// A flip-model swap chain. Its one face is IDXGISwapChain2's, which serves IDXGISwapChain and
/// IDXGISwapChain1 too. The back buffer is one texture object that the swap chain holds a
/// reference to; GetBuffer hands out more.
/// </summary>
internal sealed unsafe class SwapChain : ComObject
{
    private static readonly IDXGISwapChain2.Vtbl* table = Table();
    private static SwapChain? latest;

    private readonly object gate = new();
    private readonly Texture2D backBuffer = new();

    // Its maximum frame latency starts at 1, and it starts signalled: one frame may be queued.
    private readonly Waitable frameLatency = new(1, 1);
    private (uint Width, uint Height) size;

    public SwapChain(uint width, uint height)
    {
        size = (width, height);
        Face(
            table,
            IDXGISwapChain2.IID_Guid,
            IDXGISwapChain1.IID_Guid,
            IDXGISwapChain.IID_Guid,
            IDXGIDeviceSubObject.IID_Guid,
            IDXGIObject.IID_Guid);
        Volatile.Write(ref latest, this);
    }

    /// <summary>
    /// The buffer size of the swap chain made last, as it is now (also after it is released);
    /// null before any. Lets a test see full screen resize the buffers to the monitor and back.
    /// </summary>
    internal static (uint Width, uint Height)? LatestBufferSize
    {
        get
        {
            if (Volatile.Read(ref latest) is not { } swapChain)
            {
                return null;
            }

            lock (swapChain.gate)
            {
                return swapChain.size;
            }
        }
    }

    protected override void Released()
    {
        backBuffer.ReleaseReference();

        // The stand-in's waitable lives as long as its swap chain, since the program never closes
        // the handle.
        frameLatency.Close();
    }

    private static IDXGISwapChain2.Vtbl* Table()
    {
        var v = NewVtbl<IDXGISwapChain2.Vtbl>();
        v->Present_9 = &Present;
        v->GetBuffer_10 = &GetBuffer;
        v->ResizeBuffers_14 = &ResizeBuffers;
        v->SetMaximumFrameLatency_32 = &SetMaximumFrameLatency;
        v->GetFrameLatencyWaitableObject_34 = &GetFrameLatencyWaitableObject;
        return v;
    }

    // Nothing is drawn, so the frame leaves the queue at once and frees its slot.
    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT Present(IDXGISwapChain2* pThis, uint SyncInterval, DXGI_PRESENT Flags)
    {
        Of<SwapChain>(pThis).frameLatency.Release();
        return HRESULT.S_OK;
    }

    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT GetBuffer(IDXGISwapChain2* pThis, uint Buffer, Guid* riid, void** ppSurface) =>
        ((IUnknown*)Of<SwapChain>(pThis).backBuffer.Pointer<ID3D11Texture2D>())->QueryInterface(riid, ppSurface);

    // The buffers hold no pixels, so only the size changes.
    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT ResizeBuffers(IDXGISwapChain2* pThis, uint BufferCount, uint Width, uint Height, DXGI_FORMAT NewFormat, uint SwapChainFlags)
    {
        var swapChain = Of<SwapChain>(pThis);
        lock (swapChain.gate)
        {
            swapChain.size = (Width, Height);
        }

        return HRESULT.S_OK;
    }

    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT SetMaximumFrameLatency(IDXGISwapChain2* pThis, uint MaxLatency)
    {
        Of<SwapChain>(pThis).frameLatency.SetLimit((int)MaxLatency);
        return HRESULT.S_OK;
    }

    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HANDLE GetFrameLatencyWaitableObject(IDXGISwapChain2* pThis) =>
        Of<SwapChain>(pThis).frameLatency.Handle;
}
