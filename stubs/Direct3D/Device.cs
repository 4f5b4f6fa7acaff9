// Stand-in for a Direct3D 11 device and its immediate context (stand-in build only): they accept
// the calls the presenter makes and make the objects it asks for, and draw nothing.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Windows.Win32.Foundation;
using Windows.Win32.Graphics.Direct3D11;
using Windows.Win32.Graphics.Dxgi.Common;

namespace StandIn;

/// <summary>The device, with its video device and multithread faces.</summary>
internal sealed unsafe class Device : ComObject
{
    private static readonly ID3D11Device.Vtbl* deviceTable = DeviceTable();
    private static readonly ID3D11VideoDevice.Vtbl* videoTable = VideoTable();
    private static readonly ID3D11Multithread.Vtbl* multithreadTable = MultithreadTable();

    private int multithreadProtected;

    public Device()
    {
        Face(deviceTable, ID3D11Device.IID_Guid);
        Face(videoTable, ID3D11VideoDevice.IID_Guid);
        Face(multithreadTable, ID3D11Multithread.IID_Guid);
    }

    private static ID3D11Device.Vtbl* DeviceTable()
    {
        var v = NewVtbl<ID3D11Device.Vtbl>();
        v->CreateTexture2D_6 = &CreateTexture2D;
        return v;
    }

    private static ID3D11VideoDevice.Vtbl* VideoTable()
    {
        var v = NewVtbl<ID3D11VideoDevice.Vtbl>();
        v->CreateVideoProcessor_5 = &CreateVideoProcessor;
        v->CreateVideoProcessorInputView_9 = &CreateVideoProcessorInputView;
        v->CreateVideoProcessorOutputView_10 = &CreateVideoProcessorOutputView;
        v->CreateVideoProcessorEnumerator_11 = &CreateVideoProcessorEnumerator;
        return v;
    }

    private static ID3D11Multithread.Vtbl* MultithreadTable()
    {
        var v = NewVtbl<ID3D11Multithread.Vtbl>();
        v->SetMultithreadProtected_6 = &SetMultithreadProtected;
        return v;
    }

    // The stand-in holds no pixels, so neither the description nor the initial data is kept.
    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT CreateTexture2D(ID3D11Device* pThis, D3D11_TEXTURE2D_DESC* pDesc, D3D11_SUBRESOURCE_DATA* pInitialData, ID3D11Texture2D** ppTexture2D)
    {
        *ppTexture2D = new Texture2D().Pointer<ID3D11Texture2D>();
        // The description is never checked, so this never fails, whereas Direct3D 11 rejects an
        // invalid texture description with E_INVALIDARG.
        return HRESULT.S_OK;
    }

    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT CreateVideoProcessorEnumerator(ID3D11VideoDevice* pThis, D3D11_VIDEO_PROCESSOR_CONTENT_DESC* pDesc, ID3D11VideoProcessorEnumerator** ppEnum)
    {
        *ppEnum = new VideoProcessorEnumerator().Pointer<ID3D11VideoProcessorEnumerator>();
        return HRESULT.S_OK;
    }

    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT CreateVideoProcessor(ID3D11VideoDevice* pThis, ID3D11VideoProcessorEnumerator* pEnum, uint RateConversionIndex, ID3D11VideoProcessor** ppVideoProcessor)
    {
        *ppVideoProcessor = new VideoProcessor().Pointer<ID3D11VideoProcessor>();
        return HRESULT.S_OK;
    }

    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT CreateVideoProcessorInputView(ID3D11VideoDevice* pThis, ID3D11Resource* pResource, ID3D11VideoProcessorEnumerator* pEnum, D3D11_VIDEO_PROCESSOR_INPUT_VIEW_DESC* pDesc, ID3D11VideoProcessorInputView** ppVPIView)
    {
        *ppVPIView = new VideoProcessorInputView().Pointer<ID3D11VideoProcessorInputView>();
        return HRESULT.S_OK;
    }

    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT CreateVideoProcessorOutputView(ID3D11VideoDevice* pThis, ID3D11Resource* pResource, ID3D11VideoProcessorEnumerator* pEnum, D3D11_VIDEO_PROCESSOR_OUTPUT_VIEW_DESC* pDesc, ID3D11VideoProcessorOutputView** ppVPOView)
    {
        *ppVPOView = new VideoProcessorOutputView().Pointer<ID3D11VideoProcessorOutputView>();
        return HRESULT.S_OK;
    }

    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static BOOL SetMultithreadProtected(ID3D11Multithread* pThis, BOOL bMTProtect)
    {
        var device = Of<Device>(pThis);
        return Interlocked.Exchange(ref device.multithreadProtected, bMTProtect ? 1 : 0) != 0;
    }
}

/// <summary>The immediate context, with its video context face.</summary>
internal sealed unsafe class DeviceContext : ComObject
{
    private static readonly ID3D11DeviceContext.Vtbl* contextTable = ContextTable();
    private static readonly ID3D11VideoContext1.Vtbl* videoTable = VideoTable();

    public DeviceContext()
    {
        Face(contextTable, ID3D11DeviceContext.IID_Guid, ID3D11DeviceChild.IID_Guid);
        Face(videoTable, ID3D11VideoContext1.IID_Guid, ID3D11VideoContext.IID_Guid);
    }

    private static ID3D11DeviceContext.Vtbl* ContextTable()
    {
        var v = NewVtbl<ID3D11DeviceContext.Vtbl>();
        v->UpdateSubresource_49 = &UpdateSubresource;
        return v;
    }

    private static ID3D11VideoContext1.Vtbl* VideoTable()
    {
        var v = NewVtbl<ID3D11VideoContext1.Vtbl>();
        v->VideoProcessorSetOutputTargetRect_14 = &VideoProcessorSetOutputTargetRect;
        v->VideoProcessorSetOutputBackgroundColor_15 = &VideoProcessorSetOutputBackgroundColor;
        v->VideoProcessorSetStreamFrameFormat_28 = &VideoProcessorSetStreamFrameFormat;
        v->VideoProcessorSetStreamDestRect_32 = &VideoProcessorSetStreamDestRect;
        v->VideoProcessorBlt_54 = &VideoProcessorBlt;
        v->VideoProcessorSetOutputColorSpace1_71 = &VideoProcessorSetOutputColorSpace1;
        v->VideoProcessorSetStreamColorSpace1_75 = &VideoProcessorSetStreamColorSpace1;
        return v;
    }

    // The copy is accepted and dropped: the stand-in holds no pixels.
    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static void UpdateSubresource(ID3D11DeviceContext* pThis, ID3D11Resource* pDstResource, uint DstSubresource, D3D11_BOX* pDstBox, void* pSrcData, uint SrcRowPitch, uint SrcDepthPitch)
    {
    }

    // The processor settings below shape only the picture, which is never drawn, so none is kept.
    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static void VideoProcessorSetOutputTargetRect(ID3D11VideoContext1* pThis, ID3D11VideoProcessor* pVideoProcessor, BOOL Enable, RECT* pRect)
    {
    }

    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static void VideoProcessorSetOutputBackgroundColor(ID3D11VideoContext1* pThis, ID3D11VideoProcessor* pVideoProcessor, BOOL YCbCr, D3D11_VIDEO_COLOR* pColor)
    {
    }

    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static void VideoProcessorSetStreamFrameFormat(ID3D11VideoContext1* pThis, ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, D3D11_VIDEO_FRAME_FORMAT FrameFormat)
    {
    }

    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static void VideoProcessorSetStreamDestRect(ID3D11VideoContext1* pThis, ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, BOOL Enable, RECT* pRect)
    {
    }

    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static void VideoProcessorSetOutputColorSpace1(ID3D11VideoContext1* pThis, ID3D11VideoProcessor* pVideoProcessor, DXGI_COLOR_SPACE_TYPE ColorSpace)
    {
    }

    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static void VideoProcessorSetStreamColorSpace1(ID3D11VideoContext1* pThis, ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, DXGI_COLOR_SPACE_TYPE ColorSpace)
    {
    }

    /// <summary>
    /// Returns S_OK without reading the streams or writing pView, whereas Direct3D 11 processes the
    /// input streams into the output view's resource.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT VideoProcessorBlt(ID3D11VideoContext1* pThis, ID3D11VideoProcessor* pVideoProcessor, ID3D11VideoProcessorOutputView* pView, uint OutputFrame, uint StreamCount, D3D11_VIDEO_PROCESSOR_STREAM* pStreams) =>
        HRESULT.S_OK;
}

