// Stand-in for the DXGI factory and a flip-model swap chain (stand-in build only): the factory
// reports no tearing support and makes swap chains; a swap chain keeps its buffer size, format and
// flags, hands out a back buffer texture of that size, and its frame-latency waitable object is
// released by each Present. Nothing reaches a screen.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Windows.Win32;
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

    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT CheckFeatureSupport(IDXGIFactory5* pThis, DXGI_FEATURE Feature, void* pFeatureSupportData, uint FeatureSupportDataSize)
    {
        if (Feature != DXGI_FEATURE.DXGI_FEATURE_PRESENT_ALLOW_TEARING || pFeatureSupportData is null || FeatureSupportDataSize != sizeof(BOOL))
        {
            return E_INVALIDARG;
        }

        // No display here can show a torn frame, so tearing is reported unsupported.
        *(BOOL*)pFeatureSupportData = false;
        return HRESULT.S_OK;
    }

    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT CreateSwapChainForHwnd(IDXGIFactory5* pThis, IUnknown* pDevice, HWND hWnd, DXGI_SWAP_CHAIN_DESC1* pDesc, DXGI_SWAP_CHAIN_FULLSCREEN_DESC* pFullscreenDesc, IDXGIOutput* pRestrictToOutput, IDXGISwapChain1** ppSwapChain)
    {
        if (pDevice is null || hWnd.IsNull || pDesc is null || ppSwapChain is null || Of<ComObject>(pDevice) is not Device)
        {
            return Direct3DErrors.DXGI_ERROR_INVALID_CALL;
        }

        // Flip-model swap chains need two to sixteen buffers and no multisampling.
        var description = *pDesc;
        if (description.BufferCount is < 2 or > SwapChain.MaxBuffers || description.SampleDesc.Count != 1 || description.Format == DXGI_FORMAT.DXGI_FORMAT_UNKNOWN)
        {
            return Direct3DErrors.DXGI_ERROR_INVALID_CALL;
        }

        // A zero width or height is taken from the window's client area, as DXGI does.
        if (description.Width == 0 || description.Height == 0)
        {
            RECT client;
            try
            {
                if (!PInvoke.GetClientRect(hWnd, &client))
                {
                    return Direct3DErrors.DXGI_ERROR_INVALID_CALL;
                }
            }
            catch (Exception)
            {
                return Direct3DErrors.DXGI_ERROR_INVALID_CALL;
            }

            description.Width = description.Width != 0 ? description.Width : (uint)Math.Max(client.right - client.left, 1);
            description.Height = description.Height != 0 ? description.Height : (uint)Math.Max(client.bottom - client.top, 1);
        }

        *ppSwapChain = new SwapChain(description).Pointer<IDXGISwapChain1>();
        return HRESULT.S_OK;
    }
}

/// <summary>
/// A flip-model swap chain. Its one face is IDXGISwapChain2's, which serves IDXGISwapChain and
/// IDXGISwapChain1 too. The current back buffer is one texture object that the swap chain holds a
/// reference to; GetBuffer hands out more.
/// </summary>
internal sealed unsafe class SwapChain : ComObject
{
    /// <summary>DXGI_MAX_SWAP_CHAIN_BUFFERS.</summary>
    internal const int MaxBuffers = 16;

    // DXGI refuses a ResizeBuffers whose flags differ from the creation flags in these two.
    private const DXGI_SWAP_CHAIN_FLAG FixedFlags =
        DXGI_SWAP_CHAIN_FLAG.DXGI_SWAP_CHAIN_FLAG_FRAME_LATENCY_WAITABLE_OBJECT | DXGI_SWAP_CHAIN_FLAG.DXGI_SWAP_CHAIN_FLAG_ALLOW_TEARING;

    private static readonly IDXGISwapChain2.Vtbl* table = Table();
    private static SwapChain? latest;

    private readonly object gate = new();
    private readonly Waitable? frameLatency;
    private DXGI_SWAP_CHAIN_DESC1 description;
    private Texture2D backBuffer;

    public SwapChain(in DXGI_SWAP_CHAIN_DESC1 description)
    {
        this.description = description;
        backBuffer = BackBuffer(description);

        // Only a swap chain made with the waitable flag has the object. Its maximum frame latency
        // starts at 1, and the object starts signalled: one frame may be queued.
        if ((description.Flags & DXGI_SWAP_CHAIN_FLAG.DXGI_SWAP_CHAIN_FLAG_FRAME_LATENCY_WAITABLE_OBJECT) != 0)
        {
            frameLatency = new Waitable(1, 1);
        }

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
                return (swapChain.description.Width, swapChain.description.Height);
            }
        }
    }

    protected override void Released()
    {
        backBuffer.ReleaseReference();

        // The stand-in's waitable lives as long as its swap chain, since the program never closes
        // the handle.
        frameLatency?.Close();
    }

    private static Texture2D BackBuffer(in DXGI_SWAP_CHAIN_DESC1 description) => new(new D3D11_TEXTURE2D_DESC
    {
        Width = description.Width,
        Height = description.Height,
        MipLevels = 1,
        ArraySize = 1,
        Format = description.Format,
        SampleDesc = description.SampleDesc,
        Usage = D3D11_USAGE.D3D11_USAGE_DEFAULT,
        BindFlags = Texture2D.BindRenderTarget,
    });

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

    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT Present(IDXGISwapChain2* pThis, uint SyncInterval, DXGI_PRESENT Flags)
    {
        var swapChain = Of<SwapChain>(pThis);
        lock (swapChain.gate)
        {
            var tearing = (Flags & DXGI_PRESENT.DXGI_PRESENT_ALLOW_TEARING) != 0;
            if (SyncInterval > 4
                || (tearing && (SyncInterval != 0 || (swapChain.description.Flags & DXGI_SWAP_CHAIN_FLAG.DXGI_SWAP_CHAIN_FLAG_ALLOW_TEARING) == 0)))
            {
                return Direct3DErrors.DXGI_ERROR_INVALID_CALL;
            }

            // A test present only asks whether the window is visible.
            if ((Flags & DXGI_PRESENT.DXGI_PRESENT_TEST) != 0)
            {
                return HRESULT.S_OK;
            }

            // Nothing is drawn, so the frame leaves the queue at once and frees its slot.
            swapChain.frameLatency?.Release();
            return HRESULT.S_OK;
        }
    }

    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT GetBuffer(IDXGISwapChain2* pThis, uint Buffer, Guid* riid, void** ppSurface)
    {
        // A flip-discard swap chain lets only the current back buffer, index 0, be reached.
        if (riid is null || ppSurface is null || Buffer != 0)
        {
            return Direct3DErrors.DXGI_ERROR_INVALID_CALL;
        }

        var swapChain = Of<SwapChain>(pThis);
        lock (swapChain.gate)
        {
            return ((IUnknown*)swapChain.backBuffer.Pointer<ID3D11Texture2D>())->QueryInterface(riid, ppSurface);
        }
    }

    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT ResizeBuffers(IDXGISwapChain2* pThis, uint BufferCount, uint Width, uint Height, DXGI_FORMAT NewFormat, uint SwapChainFlags)
    {
        var swapChain = Of<SwapChain>(pThis);
        var flags = (DXGI_SWAP_CHAIN_FLAG)SwapChainFlags;
        lock (swapChain.gate)
        {
            ref var description = ref swapChain.description;
            if ((flags & FixedFlags) != (description.Flags & FixedFlags) || BufferCount is 1 or > MaxBuffers)
            {
                return Direct3DErrors.DXGI_ERROR_INVALID_CALL;
            }

            // Every reference to the back buffer but the swap chain's own has to be gone,
            // views included.
            if (swapChain.backBuffer.ReferenceCount > 1)
            {
                return Direct3DErrors.DXGI_ERROR_INVALID_CALL;
            }

            // Zero keeps the count, the size and DXGI_FORMAT_UNKNOWN the format.
            description.BufferCount = BufferCount != 0 ? BufferCount : description.BufferCount;
            description.Width = Width != 0 ? Width : description.Width;
            description.Height = Height != 0 ? Height : description.Height;
            description.Format = NewFormat != DXGI_FORMAT.DXGI_FORMAT_UNKNOWN ? NewFormat : description.Format;
            description.Flags = flags;

            swapChain.backBuffer.ReleaseReference();
            swapChain.backBuffer = BackBuffer(description);
            return HRESULT.S_OK;
        }
    }

    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT SetMaximumFrameLatency(IDXGISwapChain2* pThis, uint MaxLatency)
    {
        var swapChain = Of<SwapChain>(pThis);
        if (swapChain.frameLatency is null || MaxLatency is 0 or > MaxBuffers)
        {
            return Direct3DErrors.DXGI_ERROR_INVALID_CALL;
        }

        swapChain.frameLatency.SetLimit((int)MaxLatency);
        return HRESULT.S_OK;
    }

    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HANDLE GetFrameLatencyWaitableObject(IDXGISwapChain2* pThis) =>
        Of<SwapChain>(pThis).frameLatency?.Handle ?? default;
}
