// Stand-in for a Direct3D 11 device and its immediate context (stand-in build only): they accept
// the calls the presenter makes and make the objects it asks for, and draw nothing.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Windows.Win32.Foundation;
using Windows.Win32.Graphics.Direct3D;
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

    /// <summary>
    /// The first level of the list that the stand-in's hardware (11.1, like any current GPU)
    /// supports; without a list, Direct3D's default list from 11.0 down to 9.1.
    /// </summary>
    public static D3D_FEATURE_LEVEL? ChosenFeatureLevel(D3D_FEATURE_LEVEL* levels, uint count)
    {
        const int Level9_1 = 0x9100;
        ReadOnlySpan<D3D_FEATURE_LEVEL> defaults = [(D3D_FEATURE_LEVEL)0xB000, (D3D_FEATURE_LEVEL)0xA100, (D3D_FEATURE_LEVEL)0xA000, (D3D_FEATURE_LEVEL)0x9300, (D3D_FEATURE_LEVEL)0x9200, (D3D_FEATURE_LEVEL)Level9_1];
        var list = levels is null ? defaults : new ReadOnlySpan<D3D_FEATURE_LEVEL>(levels, (int)count);
        foreach (var level in list)
        {
            if ((int)level >= Level9_1 && level <= D3D_FEATURE_LEVEL.D3D_FEATURE_LEVEL_11_1)
            {
                return level;
            }
        }

        return null;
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

    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT CreateTexture2D(ID3D11Device* pThis, D3D11_TEXTURE2D_DESC* pDesc, D3D11_SUBRESOURCE_DATA* pInitialData, ID3D11Texture2D** ppTexture2D)
    {
        if (pDesc is null || pDesc->Width == 0 || pDesc->Height == 0 || pDesc->ArraySize == 0 || pDesc->SampleDesc.Count == 0)
        {
            return E_INVALIDARG;
        }

        // A null out slot asks only whether the description is valid, and S_FALSE says it is.
        if (ppTexture2D is null)
        {
            return Direct3DErrors.S_FALSE;
        }

        // Initial data is not kept: the stand-in holds no pixels.
        *ppTexture2D = new Texture2D(*pDesc).Pointer<ID3D11Texture2D>();
        return HRESULT.S_OK;
    }

    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT CreateVideoProcessorEnumerator(ID3D11VideoDevice* pThis, D3D11_VIDEO_PROCESSOR_CONTENT_DESC* pDesc, ID3D11VideoProcessorEnumerator** ppEnum)
    {
        if (pDesc is null || ppEnum is null || pDesc->InputWidth == 0 || pDesc->InputHeight == 0 || pDesc->OutputWidth == 0 || pDesc->OutputHeight == 0)
        {
            return E_INVALIDARG;
        }

        *ppEnum = new VideoProcessorEnumerator().Pointer<ID3D11VideoProcessorEnumerator>();
        return HRESULT.S_OK;
    }

    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT CreateVideoProcessor(ID3D11VideoDevice* pThis, ID3D11VideoProcessorEnumerator* pEnum, uint RateConversionIndex, ID3D11VideoProcessor** ppVideoProcessor)
    {
        // The stand-in's enumerator offers one rate conversion, index 0.
        if (pEnum is null || ppVideoProcessor is null || RateConversionIndex != 0)
        {
            return E_INVALIDARG;
        }

        *ppVideoProcessor = new VideoProcessor().Pointer<ID3D11VideoProcessor>();
        return HRESULT.S_OK;
    }

    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT CreateVideoProcessorInputView(ID3D11VideoDevice* pThis, ID3D11Resource* pResource, ID3D11VideoProcessorEnumerator* pEnum, D3D11_VIDEO_PROCESSOR_INPUT_VIEW_DESC* pDesc, ID3D11VideoProcessorInputView** ppVPIView)
    {
        if (pResource is null || pEnum is null || pDesc is null || ppVPIView is null || Of<ComObject>(pResource) is not Texture2D texture)
        {
            return E_INVALIDARG;
        }

        // The view picks one slice of the texture, which has to exist.
        if (pDesc->ViewDimension != D3D11_VPIV_DIMENSION.D3D11_VPIV_DIMENSION_TEXTURE2D
            || pDesc->Anonymous.Texture2D.ArraySlice >= texture.Description.ArraySize)
        {
            return E_INVALIDARG;
        }

        *ppVPIView = new VideoProcessorInputView(texture).Pointer<ID3D11VideoProcessorInputView>();
        return HRESULT.S_OK;
    }

    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT CreateVideoProcessorOutputView(ID3D11VideoDevice* pThis, ID3D11Resource* pResource, ID3D11VideoProcessorEnumerator* pEnum, D3D11_VIDEO_PROCESSOR_OUTPUT_VIEW_DESC* pDesc, ID3D11VideoProcessorOutputView** ppVPOView)
    {
        if (pResource is null || pEnum is null || pDesc is null || ppVPOView is null || Of<ComObject>(pResource) is not Texture2D texture)
        {
            return E_INVALIDARG;
        }

        // The video processor writes only into render targets, such as a swap chain's back buffer.
        if (pDesc->ViewDimension == D3D11_VPOV_DIMENSION.D3D11_VPOV_DIMENSION_UNKNOWN
            || (texture.Description.BindFlags & Texture2D.BindRenderTarget) == 0)
        {
            return E_INVALIDARG;
        }

        *ppVPOView = new VideoProcessorOutputView(texture).Pointer<ID3D11VideoProcessorOutputView>();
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

    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT VideoProcessorBlt(ID3D11VideoContext1* pThis, ID3D11VideoProcessor* pVideoProcessor, ID3D11VideoProcessorOutputView* pView, uint OutputFrame, uint StreamCount, D3D11_VIDEO_PROCESSOR_STREAM* pStreams)
    {
        if (pVideoProcessor is null || pView is null || StreamCount == 0 || pStreams is null)
        {
            return E_INVALIDARG;
        }

        return HRESULT.S_OK;
    }
}

/// <summary>Result codes of Direct3D and DXGI that the bindings do not name.</summary>
internal static class Direct3DErrors
{
    public static readonly HRESULT S_FALSE = (HRESULT)1;
    public static readonly HRESULT DXGI_ERROR_INVALID_CALL = (HRESULT)unchecked((int)0x887A0001);
    public static readonly HRESULT DXGI_ERROR_UNSUPPORTED = (HRESULT)unchecked((int)0x887A0004);
}
