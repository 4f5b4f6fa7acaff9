#pragma warning disable IDE0005
using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using Windows.Win32.Foundation;
using Windows.Win32.Graphics.Dxgi.Common;
using Windows.Win32.System.Com;
#pragma warning restore IDE0005

namespace Windows.Win32.Graphics.Direct3D11;

/// <summary>Exposes methods that configure and use video decoding hardware.</summary>
[Guid("A7F026DA-A5F8-4487-A564-15E34357651E")]
[SupportedOSPlatform("windows10.0.10240")]
[GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
internal unsafe partial struct ID3D11VideoContext1 : IVTable<ID3D11VideoContext1, ID3D11VideoContext1.Vtbl>, IVTable, IComIID
{
    internal static readonly Guid IID_Guid = new(0xA7F026DA, 0xA5F8, 0x4487, 0xA5, 0x64, 0x15, 0xE3, 0x43, 0x57, 0x65, 0x1E);

    private void** lpVtbl;

    internal HRESULT QueryInterface<T>(out T* ppvObject)
        where T : unmanaged
    {
        Guid riid = typeof(T).GUID;
        void* pv;
        HRESULT __result = QueryInterface(&riid, &pv);
        ppvObject = (T*)pv;
        return __result;
    }

    [UnmanagedCallersOnly(CallConvs = [ typeof(CallConvStdcall) ])]
    private static void GetDevice(ID3D11VideoContext1* pThis, ID3D11Device** ppDevice)
    {
        try
        {
            ((HRESULT)ComHelpers.UnwrapCCW<ID3D11VideoContext1, ID3D11VideoContext1.Interface>(pThis, out ID3D11VideoContext1.Interface @this)).ThrowOnFailure();
            @this.GetDevice(ppDevice);
        }
        #pragma warning disable CA1031 // COM object threw an exception which cannot be converted to an HRESULT
        catch (Exception e)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            throw;
        }
        #pragma warning restore CA1031
    }

    [OverloadResolutionPriority(1)]
    internal void GetPrivateData(in Guid guid, ref uint pDataSize, [Optional] Span<byte> pData)
    {
        fixed (byte* _pData = &pData.GetPinnableReference())
        fixed (uint* _pDataSize = &pDataSize)
        fixed (Guid* _guid = &guid)
            GetPrivateData(_guid, _pDataSize, (void*)_pData);
    }

    [UnmanagedCallersOnly(CallConvs = [ typeof(CallConvStdcall) ])]
    private static HRESULT GetPrivateData(ID3D11VideoContext1* pThis, Guid* guid, uint* pDataSize, [Optional] void* pData)
    {
        try
        {
            HRESULT __result = ComHelpers.UnwrapCCW<ID3D11VideoContext1, ID3D11VideoContext1.Interface>(pThis, out ID3D11VideoContext1.Interface @this);
        if (__result.Failed)
                return __result;
            return @this.GetPrivateData(guid, pDataSize, pData);
        }
        #pragma warning disable CA1031 // COM object threw an exception which cannot be converted to an HRESULT
        catch (Exception __exception__)
        {
            return (HRESULT)__exception__.HResult;
        }
        #pragma warning restore CA1031
    }

    internal void SetPrivateData(in Guid guid, [Optional] ReadOnlySpan<byte> pData)
    {
        fixed (byte* _pData = &pData.GetPinnableReference())
        fixed (Guid* _guid = &guid)
            SetPrivateData(_guid, (uint)pData.Length, (void*)_pData);
    }

    [UnmanagedCallersOnly(CallConvs = [ typeof(CallConvStdcall) ])]
    private static HRESULT SetPrivateData(ID3D11VideoContext1* pThis, Guid* guid, uint DataSize, [Optional] void* pData)
    {
        try
        {
            HRESULT __result = ComHelpers.UnwrapCCW<ID3D11VideoContext1, ID3D11VideoContext1.Interface>(pThis, out ID3D11VideoContext1.Interface @this);
        if (__result.Failed)
                return __result;
            return @this.SetPrivateData(guid, DataSize, pData);
        }
        #pragma warning disable CA1031 // COM object threw an exception which cannot be converted to an HRESULT
        catch (Exception __exception__)
        {
            return (HRESULT)__exception__.HResult;
        }
        #pragma warning restore CA1031
    }

    [OverloadResolutionPriority(1)]
    internal void SetPrivateDataInterface(in Guid guid, [Optional] IUnknown* pData)
    {
        fixed (Guid* _guid = &guid)
            SetPrivateDataInterface(_guid, pData);
    }

    [UnmanagedCallersOnly(CallConvs = [ typeof(CallConvStdcall) ])]
    private static HRESULT SetPrivateDataInterface(ID3D11VideoContext1* pThis, Guid* guid, [Optional] IUnknown* pData)
    {
        try
        {
            HRESULT __result = ComHelpers.UnwrapCCW<ID3D11VideoContext1, ID3D11VideoContext1.Interface>(pThis, out ID3D11VideoContext1.Interface @this);
        if (__result.Failed)
                return __result;
            return @this.SetPrivateDataInterface(guid, pData);
        }
        #pragma warning disable CA1031 // COM object threw an exception which cannot be converted to an HRESULT
        catch (Exception __exception__)
        {
            return (HRESULT)__exception__.HResult;
        }
        #pragma warning restore CA1031
    }

    [OverloadResolutionPriority(1)]
    internal void GetDecoderBuffer(ID3D11VideoDecoder* pDecoder, D3D11_VIDEO_DECODER_BUFFER_TYPE Type, out uint pBufferSize, out void* ppBuffer)
    {
        fixed (void** _ppBuffer = &ppBuffer)
        fixed (uint* _pBufferSize = &pBufferSize)
            GetDecoderBuffer(pDecoder, Type, _pBufferSize, _ppBuffer);
    }

    [UnmanagedCallersOnly(CallConvs = [ typeof(CallConvStdcall) ])]
    private static HRESULT GetDecoderBuffer(ID3D11VideoContext1* pThis, ID3D11VideoDecoder* pDecoder, D3D11_VIDEO_DECODER_BUFFER_TYPE Type, uint* pBufferSize, void** ppBuffer)
    {
        try
        {
            HRESULT __result = ComHelpers.UnwrapCCW<ID3D11VideoContext1, ID3D11VideoContext1.Interface>(pThis, out ID3D11VideoContext1.Interface @this);
        if (__result.Failed)
                return __result;
            return @this.GetDecoderBuffer(pDecoder, Type, pBufferSize, ppBuffer);
        }
        #pragma warning disable CA1031 // COM object threw an exception which cannot be converted to an HRESULT
        catch (Exception __exception__)
        {
            return (HRESULT)__exception__.HResult;
        }
        #pragma warning restore CA1031
    }

    [UnmanagedCallersOnly(CallConvs = [ typeof(CallConvStdcall) ])]
    private static HRESULT ReleaseDecoderBuffer(ID3D11VideoContext1* pThis, ID3D11VideoDecoder* pDecoder, D3D11_VIDEO_DECODER_BUFFER_TYPE Type)
    {
        try
        {
            HRESULT __result = ComHelpers.UnwrapCCW<ID3D11VideoContext1, ID3D11VideoContext1.Interface>(pThis, out ID3D11VideoContext1.Interface @this);
        if (__result.Failed)
                return __result;
            return @this.ReleaseDecoderBuffer(pDecoder, Type);
        }
        #pragma warning disable CA1031 // COM object threw an exception which cannot be converted to an HRESULT
        catch (Exception __exception__)
        {
            return (HRESULT)__exception__.HResult;
        }
        #pragma warning restore CA1031
    }

    internal void DecoderBeginFrame(ID3D11VideoDecoder* pDecoder, ID3D11VideoDecoderOutputView* pView, [Optional] ReadOnlySpan<byte> pContentKey)
    {
        fixed (byte* _pContentKey = &pContentKey.GetPinnableReference())
            DecoderBeginFrame(pDecoder, pView, (uint)pContentKey.Length, (void*)_pContentKey);
    }

    [UnmanagedCallersOnly(CallConvs = [ typeof(CallConvStdcall) ])]
    private static HRESULT DecoderBeginFrame(ID3D11VideoContext1* pThis, ID3D11VideoDecoder* pDecoder, ID3D11VideoDecoderOutputView* pView, uint ContentKeySize, [Optional] void* pContentKey)
    {
        try
        {
            HRESULT __result = ComHelpers.UnwrapCCW<ID3D11VideoContext1, ID3D11VideoContext1.Interface>(pThis, out ID3D11VideoContext1.Interface @this);
        if (__result.Failed)
                return __result;
            return @this.DecoderBeginFrame(pDecoder, pView, ContentKeySize, pContentKey);
        }
        #pragma warning disable CA1031 // COM object threw an exception which cannot be converted to an HRESULT
        catch (Exception __exception__)
        {
            return (HRESULT)__exception__.HResult;
        }
        #pragma warning restore CA1031
    }

    [UnmanagedCallersOnly(CallConvs = [ typeof(CallConvStdcall) ])]
    private static HRESULT DecoderEndFrame(ID3D11VideoContext1* pThis, ID3D11VideoDecoder* pDecoder)
    {
        try
        {
            HRESULT __result = ComHelpers.UnwrapCCW<ID3D11VideoContext1, ID3D11VideoContext1.Interface>(pThis, out ID3D11VideoContext1.Interface @this);
        if (__result.Failed)
                return __result;
            return @this.DecoderEndFrame(pDecoder);
        }
        #pragma warning disable CA1031 // COM object threw an exception which cannot be converted to an HRESULT
        catch (Exception __exception__)
        {
            return (HRESULT)__exception__.HResult;
        }
        #pragma warning restore CA1031
    }

    internal void SubmitDecoderBuffers(ID3D11VideoDecoder* pDecoder, ReadOnlySpan<D3D11_VIDEO_DECODER_BUFFER_DESC> pBufferDesc)
    {
        fixed (D3D11_VIDEO_DECODER_BUFFER_DESC* _pBufferDesc = &pBufferDesc.GetPinnableReference())
            SubmitDecoderBuffers(pDecoder, (uint)pBufferDesc.Length, _pBufferDesc);
    }

    [UnmanagedCallersOnly(CallConvs = [ typeof(CallConvStdcall) ])]
    private static HRESULT SubmitDecoderBuffers(ID3D11VideoContext1* pThis, ID3D11VideoDecoder* pDecoder, uint NumBuffers, D3D11_VIDEO_DECODER_BUFFER_DESC* pBufferDesc)
    {
        try
        {
            HRESULT __result = ComHelpers.UnwrapCCW<ID3D11VideoContext1, ID3D11VideoContext1.Interface>(pThis, out ID3D11VideoContext1.Interface @this);
        if (__result.Failed)
                return __result;
            return @this.SubmitDecoderBuffers(pDecoder, NumBuffers, pBufferDesc);
        }
        #pragma warning disable CA1031 // COM object threw an exception which cannot be converted to an HRESULT
        catch (Exception __exception__)
        {
            return (HRESULT)__exception__.HResult;
        }
        #pragma warning restore CA1031
    }

    [OverloadResolutionPriority(1)]
    internal int DecoderExtension(ID3D11VideoDecoder* pDecoder, in D3D11_VIDEO_DECODER_EXTENSION pExtensionData)
    {
        fixed (D3D11_VIDEO_DECODER_EXTENSION* _pExtensionData = &pExtensionData)
            return DecoderExtension(pDecoder, _pExtensionData);
    }

    [UnmanagedCallersOnly(CallConvs = [ typeof(CallConvStdcall) ])]
    private static int DecoderExtension(ID3D11VideoContext1* pThis, ID3D11VideoDecoder* pDecoder, D3D11_VIDEO_DECODER_EXTENSION* pExtensionData)
    {
        try
        {
            ((HRESULT)ComHelpers.UnwrapCCW<ID3D11VideoContext1, ID3D11VideoContext1.Interface>(pThis, out ID3D11VideoContext1.Interface @this)).ThrowOnFailure();
            return @this.DecoderExtension(pDecoder, pExtensionData);
        }
        #pragma warning disable CA1031 // COM object threw an exception which cannot be converted to an HRESULT
        catch (Exception e)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            throw;
        }
        #pragma warning restore CA1031
    }

    [UnmanagedCallersOnly(CallConvs = [ typeof(CallConvStdcall) ])]
    private static void VideoProcessorSetOutputTargetRect(ID3D11VideoContext1* pThis, ID3D11VideoProcessor* pVideoProcessor, BOOL Enable, [Optional] RECT* pRect)
    {
        try
        {
            ((HRESULT)ComHelpers.UnwrapCCW<ID3D11VideoContext1, ID3D11VideoContext1.Interface>(pThis, out ID3D11VideoContext1.Interface @this)).ThrowOnFailure();
            @this.VideoProcessorSetOutputTargetRect(pVideoProcessor, Enable, pRect);
        }
        #pragma warning disable CA1031 // COM object threw an exception which cannot be converted to an HRESULT
        catch (Exception e)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            throw;
        }
        #pragma warning restore CA1031
    }

    [OverloadResolutionPriority(1)]
    internal void VideoProcessorSetOutputBackgroundColor(ID3D11VideoProcessor* pVideoProcessor, BOOL YCbCr, in D3D11_VIDEO_COLOR pColor)
    {
        fixed (D3D11_VIDEO_COLOR* _pColor = &pColor)
            VideoProcessorSetOutputBackgroundColor(pVideoProcessor, YCbCr, _pColor);
    }

    [UnmanagedCallersOnly(CallConvs = [ typeof(CallConvStdcall) ])]
    private static void VideoProcessorSetOutputBackgroundColor(ID3D11VideoContext1* pThis, ID3D11VideoProcessor* pVideoProcessor, BOOL YCbCr, D3D11_VIDEO_COLOR* pColor)
    {
        try
        {
            ((HRESULT)ComHelpers.UnwrapCCW<ID3D11VideoContext1, ID3D11VideoContext1.Interface>(pThis, out ID3D11VideoContext1.Interface @this)).ThrowOnFailure();
            @this.VideoProcessorSetOutputBackgroundColor(pVideoProcessor, YCbCr, pColor);
        }
        #pragma warning disable CA1031 // COM object threw an exception which cannot be converted to an HRESULT
        catch (Exception e)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            throw;
        }
        #pragma warning restore CA1031
    }

    [OverloadResolutionPriority(1)]
    internal void VideoProcessorSetOutputColorSpace(ID3D11VideoProcessor* pVideoProcessor, in D3D11_VIDEO_PROCESSOR_COLOR_SPACE pColorSpace)
    {
        fixed (D3D11_VIDEO_PROCESSOR_COLOR_SPACE* _pColorSpace = &pColorSpace)
            VideoProcessorSetOutputColorSpace(pVideoProcessor, _pColorSpace);
    }

    [UnmanagedCallersOnly(CallConvs = [ typeof(CallConvStdcall) ])]
    private static void VideoProcessorSetOutputColorSpace(ID3D11VideoContext1* pThis, ID3D11VideoProcessor* pVideoProcessor, D3D11_VIDEO_PROCESSOR_COLOR_SPACE* pColorSpace)
    {
        try
        {
            ((HRESULT)ComHelpers.UnwrapCCW<ID3D11VideoContext1, ID3D11VideoContext1.Interface>(pThis, out ID3D11VideoContext1.Interface @this)).ThrowOnFailure();
            @this.VideoProcessorSetOutputColorSpace(pVideoProcessor, pColorSpace);
        }
        #pragma warning disable CA1031 // COM object threw an exception which cannot be converted to an HRESULT
        catch (Exception e)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            throw;
        }
        #pragma warning restore CA1031
    }

    [UnmanagedCallersOnly(CallConvs = [ typeof(CallConvStdcall) ])]
    private static void VideoProcessorSetOutputAlphaFillMode(ID3D11VideoContext1* pThis, ID3D11VideoProcessor* pVideoProcessor, D3D11_VIDEO_PROCESSOR_ALPHA_FILL_MODE AlphaFillMode, uint StreamIndex)
    {
        try
        {
            ((HRESULT)ComHelpers.UnwrapCCW<ID3D11VideoContext1, ID3D11VideoContext1.Interface>(pThis, out ID3D11VideoContext1.Interface @this)).ThrowOnFailure();
            @this.VideoProcessorSetOutputAlphaFillMode(pVideoProcessor, AlphaFillMode, StreamIndex);
        }
        #pragma warning disable CA1031 // COM object threw an exception which cannot be converted to an HRESULT
        catch (Exception e)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            throw;
        }
        #pragma warning restore CA1031
    }

    [UnmanagedCallersOnly(CallConvs = [ typeof(CallConvStdcall) ])]
    private static void VideoProcessorSetOutputConstriction(ID3D11VideoContext1* pThis, ID3D11VideoProcessor* pVideoProcessor, BOOL Enable, SIZE Size)
    {
        try
        {
            ((HRESULT)ComHelpers.UnwrapCCW<ID3D11VideoContext1, ID3D11VideoContext1.Interface>(pThis, out ID3D11VideoContext1.Interface @this)).ThrowOnFailure();
            @this.VideoProcessorSetOutputConstriction(pVideoProcessor, Enable, Size);
        }
        #pragma warning disable CA1031 // COM object threw an exception which cannot be converted to an HRESULT
        catch (Exception e)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            throw;
        }
        #pragma warning restore CA1031
    }

    [UnmanagedCallersOnly(CallConvs = [ typeof(CallConvStdcall) ])]
    private static void VideoProcessorSetOutputStereoMode(ID3D11VideoContext1* pThis, ID3D11VideoProcessor* pVideoProcessor, BOOL Enable)
    {
        try
        {
            ((HRESULT)ComHelpers.UnwrapCCW<ID3D11VideoContext1, ID3D11VideoContext1.Interface>(pThis, out ID3D11VideoContext1.Interface @this)).ThrowOnFailure();
            @this.VideoProcessorSetOutputStereoMode(pVideoProcessor, Enable);
        }
        #pragma warning disable CA1031 // COM object threw an exception which cannot be converted to an HRESULT
        catch (Exception e)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            throw;
        }
        #pragma warning restore CA1031
    }

    [OverloadResolutionPriority(1)]
    internal int VideoProcessorSetOutputExtension(ID3D11VideoProcessor* pVideoProcessor, in Guid pExtensionGuid, uint DataSize, void* pData)
    {
        fixed (Guid* _pExtensionGuid = &pExtensionGuid)
            return VideoProcessorSetOutputExtension(pVideoProcessor, _pExtensionGuid, DataSize, pData);
    }

    [UnmanagedCallersOnly(CallConvs = [ typeof(CallConvStdcall) ])]
    private static int VideoProcessorSetOutputExtension(ID3D11VideoContext1* pThis, ID3D11VideoProcessor* pVideoProcessor, Guid* pExtensionGuid, uint DataSize, void* pData)
    {
        try
        {
            ((HRESULT)ComHelpers.UnwrapCCW<ID3D11VideoContext1, ID3D11VideoContext1.Interface>(pThis, out ID3D11VideoContext1.Interface @this)).ThrowOnFailure();
            return @this.VideoProcessorSetOutputExtension(pVideoProcessor, pExtensionGuid, DataSize, pData);
        }
        #pragma warning disable CA1031 // COM object threw an exception which cannot be converted to an HRESULT
        catch (Exception e)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            throw;
        }
        #pragma warning restore CA1031
    }

    [OverloadResolutionPriority(1)]
    internal void VideoProcessorGetOutputTargetRect(ID3D11VideoProcessor* pVideoProcessor, out BOOL Enabled, out RECT pRect)
    {
        fixed (RECT* _pRect = &pRect)
        fixed (BOOL* _Enabled = &Enabled)
            VideoProcessorGetOutputTargetRect(pVideoProcessor, _Enabled, _pRect);
    }

    [UnmanagedCallersOnly(CallConvs = [ typeof(CallConvStdcall) ])]
    private static void VideoProcessorGetOutputTargetRect(ID3D11VideoContext1* pThis, ID3D11VideoProcessor* pVideoProcessor, BOOL* Enabled, RECT* pRect)
    {
        try
        {
            ((HRESULT)ComHelpers.UnwrapCCW<ID3D11VideoContext1, ID3D11VideoContext1.Interface>(pThis, out ID3D11VideoContext1.Interface @this)).ThrowOnFailure();
            @this.VideoProcessorGetOutputTargetRect(pVideoProcessor, Enabled, pRect);
        }
        #pragma warning disable CA1031 // COM object threw an exception which cannot be converted to an HRESULT
        catch (Exception e)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            throw;
        }
        #pragma warning restore CA1031
    }

    [OverloadResolutionPriority(1)]
    internal void VideoProcessorGetOutputBackgroundColor(ID3D11VideoProcessor* pVideoProcessor, out BOOL pYCbCr, out D3D11_VIDEO_COLOR pColor)
    {
        fixed (D3D11_VIDEO_COLOR* _pColor = &pColor)
        fixed (BOOL* _pYCbCr = &pYCbCr)
            VideoProcessorGetOutputBackgroundColor(pVideoProcessor, _pYCbCr, _pColor);
    }

    [UnmanagedCallersOnly(CallConvs = [ typeof(CallConvStdcall) ])]
    private static void VideoProcessorGetOutputBackgroundColor(ID3D11VideoContext1* pThis, ID3D11VideoProcessor* pVideoProcessor, BOOL* pYCbCr, D3D11_VIDEO_COLOR* pColor)
    {
        try
        {
            ((HRESULT)ComHelpers.UnwrapCCW<ID3D11VideoContext1, ID3D11VideoContext1.Interface>(pThis, out ID3D11VideoContext1.Interface @this)).ThrowOnFailure();
            @this.VideoProcessorGetOutputBackgroundColor(pVideoProcessor, pYCbCr, pColor);
        }
        #pragma warning disable CA1031 // COM object threw an exception which cannot be converted to an HRESULT
        catch (Exception e)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            throw;
        }
        #pragma warning restore CA1031
    }

    [OverloadResolutionPriority(1)]
    internal void VideoProcessorGetOutputColorSpace(ID3D11VideoProcessor* pVideoProcessor, out D3D11_VIDEO_PROCESSOR_COLOR_SPACE pColorSpace)
    {
        fixed (D3D11_VIDEO_PROCESSOR_COLOR_SPACE* _pColorSpace = &pColorSpace)
            VideoProcessorGetOutputColorSpace(pVideoProcessor, _pColorSpace);
    }

    [UnmanagedCallersOnly(CallConvs = [ typeof(CallConvStdcall) ])]
    private static void VideoProcessorGetOutputColorSpace(ID3D11VideoContext1* pThis, ID3D11VideoProcessor* pVideoProcessor, D3D11_VIDEO_PROCESSOR_COLOR_SPACE* pColorSpace)
    {
        try
        {
            ((HRESULT)ComHelpers.UnwrapCCW<ID3D11VideoContext1, ID3D11VideoContext1.Interface>(pThis, out ID3D11VideoContext1.Interface @this)).ThrowOnFailure();
            @this.VideoProcessorGetOutputColorSpace(pVideoProcessor, pColorSpace);
        }
        #pragma warning disable CA1031 // COM object threw an exception which cannot be converted to an HRESULT
        catch (Exception e)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            throw;
        }
        #pragma warning restore CA1031
    }

    [OverloadResolutionPriority(1)]
    internal void VideoProcessorGetOutputAlphaFillMode(ID3D11VideoProcessor* pVideoProcessor, out D3D11_VIDEO_PROCESSOR_ALPHA_FILL_MODE pAlphaFillMode, out uint pStreamIndex)
    {
        fixed (uint* _pStreamIndex = &pStreamIndex)
        fixed (D3D11_VIDEO_PROCESSOR_ALPHA_FILL_MODE* _pAlphaFillMode = &pAlphaFillMode)
            VideoProcessorGetOutputAlphaFillMode(pVideoProcessor, _pAlphaFillMode, _pStreamIndex);
    }

    [UnmanagedCallersOnly(CallConvs = [ typeof(CallConvStdcall) ])]
    private static void VideoProcessorGetOutputAlphaFillMode(ID3D11VideoContext1* pThis, ID3D11VideoProcessor* pVideoProcessor, D3D11_VIDEO_PROCESSOR_ALPHA_FILL_MODE* pAlphaFillMode, uint* pStreamIndex)
    {
        try
        {
            ((HRESULT)ComHelpers.UnwrapCCW<ID3D11VideoContext1, ID3D11VideoContext1.Interface>(pThis, out ID3D11VideoContext1.Interface @this)).ThrowOnFailure();
            @this.VideoProcessorGetOutputAlphaFillMode(pVideoProcessor, pAlphaFillMode, pStreamIndex);
        }
        #pragma warning disable CA1031 // COM object threw an exception which cannot be converted to an HRESULT
        catch (Exception e)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            throw;
        }
        #pragma warning restore CA1031
    }

    [OverloadResolutionPriority(1)]
    internal void VideoProcessorGetOutputConstriction(ID3D11VideoProcessor* pVideoProcessor, out BOOL pEnabled, out SIZE pSize)
    {
        fixed (SIZE* _pSize = &pSize)
        fixed (BOOL* _pEnabled = &pEnabled)
            VideoProcessorGetOutputConstriction(pVideoProcessor, _pEnabled, _pSize);
    }

    [UnmanagedCallersOnly(CallConvs = [ typeof(CallConvStdcall) ])]
    private static void VideoProcessorGetOutputConstriction(ID3D11VideoContext1* pThis, ID3D11VideoProcessor* pVideoProcessor, BOOL* pEnabled, SIZE* pSize)
    {
        try
        {
            ((HRESULT)ComHelpers.UnwrapCCW<ID3D11VideoContext1, ID3D11VideoContext1.Interface>(pThis, out ID3D11VideoContext1.Interface @this)).ThrowOnFailure();
            @this.VideoProcessorGetOutputConstriction(pVideoProcessor, pEnabled, pSize);
        }
        #pragma warning disable CA1031 // COM object threw an exception which cannot be converted to an HRESULT
        catch (Exception e)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            throw;
        }
        #pragma warning restore CA1031
    }

    [OverloadResolutionPriority(1)]
    internal void VideoProcessorGetOutputStereoMode(ID3D11VideoProcessor* pVideoProcessor, out BOOL pEnabled)
    {
        fixed (BOOL* _pEnabled = &pEnabled)
            VideoProcessorGetOutputStereoMode(pVideoProcessor, _pEnabled);
    }

    [UnmanagedCallersOnly(CallConvs = [ typeof(CallConvStdcall) ])]
    private static void VideoProcessorGetOutputStereoMode(ID3D11VideoContext1* pThis, ID3D11VideoProcessor* pVideoProcessor, BOOL* pEnabled)
    {
        try
        {
            ((HRESULT)ComHelpers.UnwrapCCW<ID3D11VideoContext1, ID3D11VideoContext1.Interface>(pThis, out ID3D11VideoContext1.Interface @this)).ThrowOnFailure();
            @this.VideoProcessorGetOutputStereoMode(pVideoProcessor, pEnabled);
        }
        #pragma warning disable CA1031 // COM object threw an exception which cannot be converted to an HRESULT
        catch (Exception e)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            throw;
        }
        #pragma warning restore CA1031
    }

    internal int VideoProcessorGetOutputExtension(ID3D11VideoProcessor* pVideoProcessor, in Guid pExtensionGuid, Span<byte> pData)
    {
        fixed (byte* _pData = &pData.GetPinnableReference())
        fixed (Guid* _pExtensionGuid = &pExtensionGuid)
            return VideoProcessorGetOutputExtension(pVideoProcessor, _pExtensionGuid, (uint)pData.Length, (void*)_pData);
    }

    [UnmanagedCallersOnly(CallConvs = [ typeof(CallConvStdcall) ])]
    private static int VideoProcessorGetOutputExtension(ID3D11VideoContext1* pThis, ID3D11VideoProcessor* pVideoProcessor, Guid* pExtensionGuid, uint DataSize, void* pData)
    {
        try
        {
            ((HRESULT)ComHelpers.UnwrapCCW<ID3D11VideoContext1, ID3D11VideoContext1.Interface>(pThis, out ID3D11VideoContext1.Interface @this)).ThrowOnFailure();
            return @this.VideoProcessorGetOutputExtension(pVideoProcessor, pExtensionGuid, DataSize, pData);
        }
        #pragma warning disable CA1031 // COM object threw an exception which cannot be converted to an HRESULT
        catch (Exception e)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            throw;
        }
        #pragma warning restore CA1031
    }

    [UnmanagedCallersOnly(CallConvs = [ typeof(CallConvStdcall) ])]
    private static void VideoProcessorSetStreamFrameFormat(ID3D11VideoContext1* pThis, ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, D3D11_VIDEO_FRAME_FORMAT FrameFormat)
    {
        try
        {
            ((HRESULT)ComHelpers.UnwrapCCW<ID3D11VideoContext1, ID3D11VideoContext1.Interface>(pThis, out ID3D11VideoContext1.Interface @this)).ThrowOnFailure();
            @this.VideoProcessorSetStreamFrameFormat(pVideoProcessor, StreamIndex, FrameFormat);
        }
        #pragma warning disable CA1031 // COM object threw an exception which cannot be converted to an HRESULT
        catch (Exception e)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            throw;
        }
        #pragma warning restore CA1031
    }

    [OverloadResolutionPriority(1)]
    internal void VideoProcessorSetStreamColorSpace(ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, in D3D11_VIDEO_PROCESSOR_COLOR_SPACE pColorSpace)
    {
        fixed (D3D11_VIDEO_PROCESSOR_COLOR_SPACE* _pColorSpace = &pColorSpace)
            VideoProcessorSetStreamColorSpace(pVideoProcessor, StreamIndex, _pColorSpace);
    }

    [UnmanagedCallersOnly(CallConvs = [ typeof(CallConvStdcall) ])]
    private static void VideoProcessorSetStreamColorSpace(ID3D11VideoContext1* pThis, ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, D3D11_VIDEO_PROCESSOR_COLOR_SPACE* pColorSpace)
    {
        try
        {
            ((HRESULT)ComHelpers.UnwrapCCW<ID3D11VideoContext1, ID3D11VideoContext1.Interface>(pThis, out ID3D11VideoContext1.Interface @this)).ThrowOnFailure();
            @this.VideoProcessorSetStreamColorSpace(pVideoProcessor, StreamIndex, pColorSpace);
        }
        #pragma warning disable CA1031 // COM object threw an exception which cannot be converted to an HRESULT
        catch (Exception e)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            throw;
        }
        #pragma warning restore CA1031
    }

    [UnmanagedCallersOnly(CallConvs = [ typeof(CallConvStdcall) ])]
    private static void VideoProcessorSetStreamOutputRate(ID3D11VideoContext1* pThis, ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, D3D11_VIDEO_PROCESSOR_OUTPUT_RATE OutputRate, BOOL RepeatFrame, [Optional] DXGI_RATIONAL* pCustomRate)
    {
        try
        {
            ((HRESULT)ComHelpers.UnwrapCCW<ID3D11VideoContext1, ID3D11VideoContext1.Interface>(pThis, out ID3D11VideoContext1.Interface @this)).ThrowOnFailure();
            @this.VideoProcessorSetStreamOutputRate(pVideoProcessor, StreamIndex, OutputRate, RepeatFrame, pCustomRate);
        }
        #pragma warning disable CA1031 // COM object threw an exception which cannot be converted to an HRESULT
        catch (Exception e)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            throw;
        }
        #pragma warning restore CA1031
    }

    [UnmanagedCallersOnly(CallConvs = [ typeof(CallConvStdcall) ])]
    private static void VideoProcessorSetStreamSourceRect(ID3D11VideoContext1* pThis, ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, BOOL Enable, [Optional] RECT* pRect)
    {
        try
        {
            ((HRESULT)ComHelpers.UnwrapCCW<ID3D11VideoContext1, ID3D11VideoContext1.Interface>(pThis, out ID3D11VideoContext1.Interface @this)).ThrowOnFailure();
            @this.VideoProcessorSetStreamSourceRect(pVideoProcessor, StreamIndex, Enable, pRect);
        }
        #pragma warning disable CA1031 // COM object threw an exception which cannot be converted to an HRESULT
        catch (Exception e)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            throw;
        }
        #pragma warning restore CA1031
    }

    [UnmanagedCallersOnly(CallConvs = [ typeof(CallConvStdcall) ])]
    private static void VideoProcessorSetStreamDestRect(ID3D11VideoContext1* pThis, ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, BOOL Enable, [Optional] RECT* pRect)
    {
        try
        {
            ((HRESULT)ComHelpers.UnwrapCCW<ID3D11VideoContext1, ID3D11VideoContext1.Interface>(pThis, out ID3D11VideoContext1.Interface @this)).ThrowOnFailure();
            @this.VideoProcessorSetStreamDestRect(pVideoProcessor, StreamIndex, Enable, pRect);
        }
        #pragma warning disable CA1031 // COM object threw an exception which cannot be converted to an HRESULT
        catch (Exception e)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            throw;
        }
        #pragma warning restore CA1031
    }

    [UnmanagedCallersOnly(CallConvs = [ typeof(CallConvStdcall) ])]
    private static void VideoProcessorSetStreamAlpha(ID3D11VideoContext1* pThis, ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, BOOL Enable, float Alpha)
    {
        try
        {
            ((HRESULT)ComHelpers.UnwrapCCW<ID3D11VideoContext1, ID3D11VideoContext1.Interface>(pThis, out ID3D11VideoContext1.Interface @this)).ThrowOnFailure();
            @this.VideoProcessorSetStreamAlpha(pVideoProcessor, StreamIndex, Enable, Alpha);
        }
        #pragma warning disable CA1031 // COM object threw an exception which cannot be converted to an HRESULT
        catch (Exception e)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            throw;
        }
        #pragma warning restore CA1031
    }

    internal void VideoProcessorSetStreamPalette(ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, [Optional] ReadOnlySpan<uint> pEntries)
    {
        fixed (uint* _pEntries = &pEntries.GetPinnableReference())
            VideoProcessorSetStreamPalette(pVideoProcessor, StreamIndex, (uint)pEntries.Length, _pEntries);
    }

    [UnmanagedCallersOnly(CallConvs = [ typeof(CallConvStdcall) ])]
    private static void VideoProcessorSetStreamPalette(ID3D11VideoContext1* pThis, ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, uint Count, [Optional] uint* pEntries)
    {
        try
        {
            ((HRESULT)ComHelpers.UnwrapCCW<ID3D11VideoContext1, ID3D11VideoContext1.Interface>(pThis, out ID3D11VideoContext1.Interface @this)).ThrowOnFailure();
            @this.VideoProcessorSetStreamPalette(pVideoProcessor, StreamIndex, Count, pEntries);
        }
        #pragma warning disable CA1031 // COM object threw an exception which cannot be converted to an HRESULT
        catch (Exception e)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            throw;
        }
        #pragma warning restore CA1031
    }

    [UnmanagedCallersOnly(CallConvs = [ typeof(CallConvStdcall) ])]
    private static void VideoProcessorSetStreamPixelAspectRatio(ID3D11VideoContext1* pThis, ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, BOOL Enable, [Optional] DXGI_RATIONAL* pSourceAspectRatio, [Optional] DXGI_RATIONAL* pDestinationAspectRatio)
    {
        try
        {
            ((HRESULT)ComHelpers.UnwrapCCW<ID3D11VideoContext1, ID3D11VideoContext1.Interface>(pThis, out ID3D11VideoContext1.Interface @this)).ThrowOnFailure();
            @this.VideoProcessorSetStreamPixelAspectRatio(pVideoProcessor, StreamIndex, Enable, pSourceAspectRatio, pDestinationAspectRatio);
        }
        #pragma warning disable CA1031 // COM object threw an exception which cannot be converted to an HRESULT
        catch (Exception e)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            throw;
        }
        #pragma warning restore CA1031
    }

    [UnmanagedCallersOnly(CallConvs = [ typeof(CallConvStdcall) ])]
    private static void VideoProcessorSetStreamLumaKey(ID3D11VideoContext1* pThis, ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, BOOL Enable, float Lower, float Upper)
    {
        try
        {
            ((HRESULT)ComHelpers.UnwrapCCW<ID3D11VideoContext1, ID3D11VideoContext1.Interface>(pThis, out ID3D11VideoContext1.Interface @this)).ThrowOnFailure();
            @this.VideoProcessorSetStreamLumaKey(pVideoProcessor, StreamIndex, Enable, Lower, Upper);
        }
        #pragma warning disable CA1031 // COM object threw an exception which cannot be converted to an HRESULT
        catch (Exception e)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            throw;
        }
        #pragma warning restore CA1031
    }

    [UnmanagedCallersOnly(CallConvs = [ typeof(CallConvStdcall) ])]
    private static void VideoProcessorSetStreamStereoFormat(ID3D11VideoContext1* pThis, ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, BOOL Enable, D3D11_VIDEO_PROCESSOR_STEREO_FORMAT Format, BOOL LeftViewFrame0, BOOL BaseViewFrame0, D3D11_VIDEO_PROCESSOR_STEREO_FLIP_MODE FlipMode, int MonoOffset)
    {
        try
        {
            ((HRESULT)ComHelpers.UnwrapCCW<ID3D11VideoContext1, ID3D11VideoContext1.Interface>(pThis, out ID3D11VideoContext1.Interface @this)).ThrowOnFailure();
            @this.VideoProcessorSetStreamStereoFormat(pVideoProcessor, StreamIndex, Enable, Format, LeftViewFrame0, BaseViewFrame0, FlipMode, MonoOffset);
        }
        #pragma warning disable CA1031 // COM object threw an exception which cannot be converted to an HRESULT
        catch (Exception e)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            throw;
        }
        #pragma warning restore CA1031
    }

    [UnmanagedCallersOnly(CallConvs = [ typeof(CallConvStdcall) ])]
    private static void VideoProcessorSetStreamAutoProcessingMode(ID3D11VideoContext1* pThis, ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, BOOL Enable)
    {
        try
        {
            ((HRESULT)ComHelpers.UnwrapCCW<ID3D11VideoContext1, ID3D11VideoContext1.Interface>(pThis, out ID3D11VideoContext1.Interface @this)).ThrowOnFailure();
            @this.VideoProcessorSetStreamAutoProcessingMode(pVideoProcessor, StreamIndex, Enable);
        }
        #pragma warning disable CA1031 // COM object threw an exception which cannot be converted to an HRESULT
        catch (Exception e)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            throw;
        }
        #pragma warning restore CA1031
    }

    [UnmanagedCallersOnly(CallConvs = [ typeof(CallConvStdcall) ])]
    private static void VideoProcessorSetStreamFilter(ID3D11VideoContext1* pThis, ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, D3D11_VIDEO_PROCESSOR_FILTER Filter, BOOL Enable, int Level)
    {
        try
        {
            ((HRESULT)ComHelpers.UnwrapCCW<ID3D11VideoContext1, ID3D11VideoContext1.Interface>(pThis, out ID3D11VideoContext1.Interface @this)).ThrowOnFailure();
            @this.VideoProcessorSetStreamFilter(pVideoProcessor, StreamIndex, Filter, Enable, Level);
        }
        #pragma warning disable CA1031 // COM object threw an exception which cannot be converted to an HRESULT
        catch (Exception e)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            throw;
        }
        #pragma warning restore CA1031
    }

    [OverloadResolutionPriority(1)]
    internal int VideoProcessorSetStreamExtension(ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, in Guid pExtensionGuid, uint DataSize, void* pData)
    {
        fixed (Guid* _pExtensionGuid = &pExtensionGuid)
            return VideoProcessorSetStreamExtension(pVideoProcessor, StreamIndex, _pExtensionGuid, DataSize, pData);
    }

    [UnmanagedCallersOnly(CallConvs = [ typeof(CallConvStdcall) ])]
    private static int VideoProcessorSetStreamExtension(ID3D11VideoContext1* pThis, ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, Guid* pExtensionGuid, uint DataSize, void* pData)
    {
        try
        {
            ((HRESULT)ComHelpers.UnwrapCCW<ID3D11VideoContext1, ID3D11VideoContext1.Interface>(pThis, out ID3D11VideoContext1.Interface @this)).ThrowOnFailure();
            return @this.VideoProcessorSetStreamExtension(pVideoProcessor, StreamIndex, pExtensionGuid, DataSize, pData);
        }
        #pragma warning disable CA1031 // COM object threw an exception which cannot be converted to an HRESULT
        catch (Exception e)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            throw;
        }
        #pragma warning restore CA1031
    }

    [OverloadResolutionPriority(1)]
    internal void VideoProcessorGetStreamFrameFormat(ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, out D3D11_VIDEO_FRAME_FORMAT pFrameFormat)
    {
        fixed (D3D11_VIDEO_FRAME_FORMAT* _pFrameFormat = &pFrameFormat)
            VideoProcessorGetStreamFrameFormat(pVideoProcessor, StreamIndex, _pFrameFormat);
    }

    [UnmanagedCallersOnly(CallConvs = [ typeof(CallConvStdcall) ])]
    private static void VideoProcessorGetStreamFrameFormat(ID3D11VideoContext1* pThis, ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, D3D11_VIDEO_FRAME_FORMAT* pFrameFormat)
    {
        try
        {
            ((HRESULT)ComHelpers.UnwrapCCW<ID3D11VideoContext1, ID3D11VideoContext1.Interface>(pThis, out ID3D11VideoContext1.Interface @this)).ThrowOnFailure();
            @this.VideoProcessorGetStreamFrameFormat(pVideoProcessor, StreamIndex, pFrameFormat);
        }
        #pragma warning disable CA1031 // COM object threw an exception which cannot be converted to an HRESULT
        catch (Exception e)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            throw;
        }
        #pragma warning restore CA1031
    }

    [OverloadResolutionPriority(1)]
    internal void VideoProcessorGetStreamColorSpace(ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, out D3D11_VIDEO_PROCESSOR_COLOR_SPACE pColorSpace)
    {
        fixed (D3D11_VIDEO_PROCESSOR_COLOR_SPACE* _pColorSpace = &pColorSpace)
            VideoProcessorGetStreamColorSpace(pVideoProcessor, StreamIndex, _pColorSpace);
    }

    [UnmanagedCallersOnly(CallConvs = [ typeof(CallConvStdcall) ])]
    private static void VideoProcessorGetStreamColorSpace(ID3D11VideoContext1* pThis, ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, D3D11_VIDEO_PROCESSOR_COLOR_SPACE* pColorSpace)
    {
        try
        {
            ((HRESULT)ComHelpers.UnwrapCCW<ID3D11VideoContext1, ID3D11VideoContext1.Interface>(pThis, out ID3D11VideoContext1.Interface @this)).ThrowOnFailure();
            @this.VideoProcessorGetStreamColorSpace(pVideoProcessor, StreamIndex, pColorSpace);
        }
        #pragma warning disable CA1031 // COM object threw an exception which cannot be converted to an HRESULT
        catch (Exception e)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            throw;
        }
        #pragma warning restore CA1031
    }

    [OverloadResolutionPriority(1)]
    internal void VideoProcessorGetStreamOutputRate(ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, out D3D11_VIDEO_PROCESSOR_OUTPUT_RATE pOutputRate, out BOOL pRepeatFrame, out DXGI_RATIONAL pCustomRate)
    {
        fixed (DXGI_RATIONAL* _pCustomRate = &pCustomRate)
        fixed (BOOL* _pRepeatFrame = &pRepeatFrame)
        fixed (D3D11_VIDEO_PROCESSOR_OUTPUT_RATE* _pOutputRate = &pOutputRate)
            VideoProcessorGetStreamOutputRate(pVideoProcessor, StreamIndex, _pOutputRate, _pRepeatFrame, _pCustomRate);
    }

    [UnmanagedCallersOnly(CallConvs = [ typeof(CallConvStdcall) ])]
    private static void VideoProcessorGetStreamOutputRate(ID3D11VideoContext1* pThis, ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, D3D11_VIDEO_PROCESSOR_OUTPUT_RATE* pOutputRate, BOOL* pRepeatFrame, DXGI_RATIONAL* pCustomRate)
    {
        try
        {
            ((HRESULT)ComHelpers.UnwrapCCW<ID3D11VideoContext1, ID3D11VideoContext1.Interface>(pThis, out ID3D11VideoContext1.Interface @this)).ThrowOnFailure();
            @this.VideoProcessorGetStreamOutputRate(pVideoProcessor, StreamIndex, pOutputRate, pRepeatFrame, pCustomRate);
        }
        #pragma warning disable CA1031 // COM object threw an exception which cannot be converted to an HRESULT
        catch (Exception e)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            throw;
        }
        #pragma warning restore CA1031
    }

    [OverloadResolutionPriority(1)]
    internal void VideoProcessorGetStreamSourceRect(ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, out BOOL pEnabled, out RECT pRect)
    {
        fixed (RECT* _pRect = &pRect)
        fixed (BOOL* _pEnabled = &pEnabled)
            VideoProcessorGetStreamSourceRect(pVideoProcessor, StreamIndex, _pEnabled, _pRect);
    }

    [UnmanagedCallersOnly(CallConvs = [ typeof(CallConvStdcall) ])]
    private static void VideoProcessorGetStreamSourceRect(ID3D11VideoContext1* pThis, ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, BOOL* pEnabled, RECT* pRect)
    {
        try
        {
            ((HRESULT)ComHelpers.UnwrapCCW<ID3D11VideoContext1, ID3D11VideoContext1.Interface>(pThis, out ID3D11VideoContext1.Interface @this)).ThrowOnFailure();
            @this.VideoProcessorGetStreamSourceRect(pVideoProcessor, StreamIndex, pEnabled, pRect);
        }
        #pragma warning disable CA1031 // COM object threw an exception which cannot be converted to an HRESULT
        catch (Exception e)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            throw;
        }
        #pragma warning restore CA1031
    }

    [OverloadResolutionPriority(1)]
    internal void VideoProcessorGetStreamDestRect(ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, out BOOL pEnabled, out RECT pRect)
    {
        fixed (RECT* _pRect = &pRect)
        fixed (BOOL* _pEnabled = &pEnabled)
            VideoProcessorGetStreamDestRect(pVideoProcessor, StreamIndex, _pEnabled, _pRect);
    }

    [UnmanagedCallersOnly(CallConvs = [ typeof(CallConvStdcall) ])]
    private static void VideoProcessorGetStreamDestRect(ID3D11VideoContext1* pThis, ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, BOOL* pEnabled, RECT* pRect)
    {
        try
        {
            ((HRESULT)ComHelpers.UnwrapCCW<ID3D11VideoContext1, ID3D11VideoContext1.Interface>(pThis, out ID3D11VideoContext1.Interface @this)).ThrowOnFailure();
            @this.VideoProcessorGetStreamDestRect(pVideoProcessor, StreamIndex, pEnabled, pRect);
        }
        #pragma warning disable CA1031 // COM object threw an exception which cannot be converted to an HRESULT
        catch (Exception e)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            throw;
        }
        #pragma warning restore CA1031
    }

    [OverloadResolutionPriority(1)]
    internal void VideoProcessorGetStreamAlpha(ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, out BOOL pEnabled, out float pAlpha)
    {
        fixed (float* _pAlpha = &pAlpha)
        fixed (BOOL* _pEnabled = &pEnabled)
            VideoProcessorGetStreamAlpha(pVideoProcessor, StreamIndex, _pEnabled, _pAlpha);
    }

    [UnmanagedCallersOnly(CallConvs = [ typeof(CallConvStdcall) ])]
    private static void VideoProcessorGetStreamAlpha(ID3D11VideoContext1* pThis, ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, BOOL* pEnabled, float* pAlpha)
    {
        try
        {
            ((HRESULT)ComHelpers.UnwrapCCW<ID3D11VideoContext1, ID3D11VideoContext1.Interface>(pThis, out ID3D11VideoContext1.Interface @this)).ThrowOnFailure();
            @this.VideoProcessorGetStreamAlpha(pVideoProcessor, StreamIndex, pEnabled, pAlpha);
        }
        #pragma warning disable CA1031 // COM object threw an exception which cannot be converted to an HRESULT
        catch (Exception e)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            throw;
        }
        #pragma warning restore CA1031
    }

    internal void VideoProcessorGetStreamPalette(ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, Span<uint> pEntries)
    {
        fixed (uint* _pEntries = &pEntries.GetPinnableReference())
            VideoProcessorGetStreamPalette(pVideoProcessor, StreamIndex, (uint)pEntries.Length, _pEntries);
    }

    [UnmanagedCallersOnly(CallConvs = [ typeof(CallConvStdcall) ])]
    private static void VideoProcessorGetStreamPalette(ID3D11VideoContext1* pThis, ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, uint Count, uint* pEntries)
    {
        try
        {
            ((HRESULT)ComHelpers.UnwrapCCW<ID3D11VideoContext1, ID3D11VideoContext1.Interface>(pThis, out ID3D11VideoContext1.Interface @this)).ThrowOnFailure();
            @this.VideoProcessorGetStreamPalette(pVideoProcessor, StreamIndex, Count, pEntries);
        }
        #pragma warning disable CA1031 // COM object threw an exception which cannot be converted to an HRESULT
        catch (Exception e)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            throw;
        }
        #pragma warning restore CA1031
    }

    [OverloadResolutionPriority(1)]
    internal void VideoProcessorGetStreamPixelAspectRatio(ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, out BOOL pEnabled, out DXGI_RATIONAL pSourceAspectRatio, out DXGI_RATIONAL pDestinationAspectRatio)
    {
        fixed (DXGI_RATIONAL* _pDestinationAspectRatio = &pDestinationAspectRatio)
        fixed (DXGI_RATIONAL* _pSourceAspectRatio = &pSourceAspectRatio)
        fixed (BOOL* _pEnabled = &pEnabled)
            VideoProcessorGetStreamPixelAspectRatio(pVideoProcessor, StreamIndex, _pEnabled, _pSourceAspectRatio, _pDestinationAspectRatio);
    }

    [UnmanagedCallersOnly(CallConvs = [ typeof(CallConvStdcall) ])]
    private static void VideoProcessorGetStreamPixelAspectRatio(ID3D11VideoContext1* pThis, ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, BOOL* pEnabled, DXGI_RATIONAL* pSourceAspectRatio, DXGI_RATIONAL* pDestinationAspectRatio)
    {
        try
        {
            ((HRESULT)ComHelpers.UnwrapCCW<ID3D11VideoContext1, ID3D11VideoContext1.Interface>(pThis, out ID3D11VideoContext1.Interface @this)).ThrowOnFailure();
            @this.VideoProcessorGetStreamPixelAspectRatio(pVideoProcessor, StreamIndex, pEnabled, pSourceAspectRatio, pDestinationAspectRatio);
        }
        #pragma warning disable CA1031 // COM object threw an exception which cannot be converted to an HRESULT
        catch (Exception e)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            throw;
        }
        #pragma warning restore CA1031
    }

    [OverloadResolutionPriority(1)]
    internal void VideoProcessorGetStreamLumaKey(ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, out BOOL pEnabled, out float pLower, out float pUpper)
    {
        fixed (float* _pUpper = &pUpper)
        fixed (float* _pLower = &pLower)
        fixed (BOOL* _pEnabled = &pEnabled)
            VideoProcessorGetStreamLumaKey(pVideoProcessor, StreamIndex, _pEnabled, _pLower, _pUpper);
    }

    [UnmanagedCallersOnly(CallConvs = [ typeof(CallConvStdcall) ])]
    private static void VideoProcessorGetStreamLumaKey(ID3D11VideoContext1* pThis, ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, BOOL* pEnabled, float* pLower, float* pUpper)
    {
        try
        {
            ((HRESULT)ComHelpers.UnwrapCCW<ID3D11VideoContext1, ID3D11VideoContext1.Interface>(pThis, out ID3D11VideoContext1.Interface @this)).ThrowOnFailure();
            @this.VideoProcessorGetStreamLumaKey(pVideoProcessor, StreamIndex, pEnabled, pLower, pUpper);
        }
        #pragma warning disable CA1031 // COM object threw an exception which cannot be converted to an HRESULT
        catch (Exception e)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            throw;
        }
        #pragma warning restore CA1031
    }

    [OverloadResolutionPriority(1)]
    internal void VideoProcessorGetStreamStereoFormat(ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, out BOOL pEnable, out D3D11_VIDEO_PROCESSOR_STEREO_FORMAT pFormat, out BOOL pLeftViewFrame0, out BOOL pBaseViewFrame0, out D3D11_VIDEO_PROCESSOR_STEREO_FLIP_MODE pFlipMode, out int MonoOffset)
    {
        fixed (int* _MonoOffset = &MonoOffset)
        fixed (D3D11_VIDEO_PROCESSOR_STEREO_FLIP_MODE* _pFlipMode = &pFlipMode)
        fixed (BOOL* _pBaseViewFrame0 = &pBaseViewFrame0)
        fixed (BOOL* _pLeftViewFrame0 = &pLeftViewFrame0)
        fixed (D3D11_VIDEO_PROCESSOR_STEREO_FORMAT* _pFormat = &pFormat)
        fixed (BOOL* _pEnable = &pEnable)
            VideoProcessorGetStreamStereoFormat(pVideoProcessor, StreamIndex, _pEnable, _pFormat, _pLeftViewFrame0, _pBaseViewFrame0, _pFlipMode, _MonoOffset);
    }

    [UnmanagedCallersOnly(CallConvs = [ typeof(CallConvStdcall) ])]
    private static void VideoProcessorGetStreamStereoFormat(ID3D11VideoContext1* pThis, ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, BOOL* pEnable, D3D11_VIDEO_PROCESSOR_STEREO_FORMAT* pFormat, BOOL* pLeftViewFrame0, BOOL* pBaseViewFrame0, D3D11_VIDEO_PROCESSOR_STEREO_FLIP_MODE* pFlipMode, int* MonoOffset)
    {
        try
        {
            ((HRESULT)ComHelpers.UnwrapCCW<ID3D11VideoContext1, ID3D11VideoContext1.Interface>(pThis, out ID3D11VideoContext1.Interface @this)).ThrowOnFailure();
            @this.VideoProcessorGetStreamStereoFormat(pVideoProcessor, StreamIndex, pEnable, pFormat, pLeftViewFrame0, pBaseViewFrame0, pFlipMode, MonoOffset);
        }
        #pragma warning disable CA1031 // COM object threw an exception which cannot be converted to an HRESULT
        catch (Exception e)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            throw;
        }
        #pragma warning restore CA1031
    }

    [OverloadResolutionPriority(1)]
    internal void VideoProcessorGetStreamAutoProcessingMode(ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, out BOOL pEnabled)
    {
        fixed (BOOL* _pEnabled = &pEnabled)
            VideoProcessorGetStreamAutoProcessingMode(pVideoProcessor, StreamIndex, _pEnabled);
    }

    [UnmanagedCallersOnly(CallConvs = [ typeof(CallConvStdcall) ])]
    private static void VideoProcessorGetStreamAutoProcessingMode(ID3D11VideoContext1* pThis, ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, BOOL* pEnabled)
    {
        try
        {
            ((HRESULT)ComHelpers.UnwrapCCW<ID3D11VideoContext1, ID3D11VideoContext1.Interface>(pThis, out ID3D11VideoContext1.Interface @this)).ThrowOnFailure();
            @this.VideoProcessorGetStreamAutoProcessingMode(pVideoProcessor, StreamIndex, pEnabled);
        }
        #pragma warning disable CA1031 // COM object threw an exception which cannot be converted to an HRESULT
        catch (Exception e)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            throw;
        }
        #pragma warning restore CA1031
    }

    [OverloadResolutionPriority(1)]
    internal void VideoProcessorGetStreamFilter(ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, D3D11_VIDEO_PROCESSOR_FILTER Filter, out BOOL pEnabled, out int pLevel)
    {
        fixed (int* _pLevel = &pLevel)
        fixed (BOOL* _pEnabled = &pEnabled)
            VideoProcessorGetStreamFilter(pVideoProcessor, StreamIndex, Filter, _pEnabled, _pLevel);
    }

    [UnmanagedCallersOnly(CallConvs = [ typeof(CallConvStdcall) ])]
    private static void VideoProcessorGetStreamFilter(ID3D11VideoContext1* pThis, ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, D3D11_VIDEO_PROCESSOR_FILTER Filter, BOOL* pEnabled, int* pLevel)
    {
        try
        {
            ((HRESULT)ComHelpers.UnwrapCCW<ID3D11VideoContext1, ID3D11VideoContext1.Interface>(pThis, out ID3D11VideoContext1.Interface @this)).ThrowOnFailure();
            @this.VideoProcessorGetStreamFilter(pVideoProcessor, StreamIndex, Filter, pEnabled, pLevel);
        }
        #pragma warning disable CA1031 // COM object threw an exception which cannot be converted to an HRESULT
        catch (Exception e)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            throw;
        }
        #pragma warning restore CA1031
    }

    internal int VideoProcessorGetStreamExtension(ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, in Guid pExtensionGuid, Span<byte> pData)
    {
        fixed (byte* _pData = &pData.GetPinnableReference())
        fixed (Guid* _pExtensionGuid = &pExtensionGuid)
            return VideoProcessorGetStreamExtension(pVideoProcessor, StreamIndex, _pExtensionGuid, (uint)pData.Length, (void*)_pData);
    }

    [UnmanagedCallersOnly(CallConvs = [ typeof(CallConvStdcall) ])]
    private static int VideoProcessorGetStreamExtension(ID3D11VideoContext1* pThis, ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, Guid* pExtensionGuid, uint DataSize, void* pData)
    {
        try
        {
            ((HRESULT)ComHelpers.UnwrapCCW<ID3D11VideoContext1, ID3D11VideoContext1.Interface>(pThis, out ID3D11VideoContext1.Interface @this)).ThrowOnFailure();
            return @this.VideoProcessorGetStreamExtension(pVideoProcessor, StreamIndex, pExtensionGuid, DataSize, pData);
        }
        #pragma warning disable CA1031 // COM object threw an exception which cannot be converted to an HRESULT
        catch (Exception e)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            throw;
        }
        #pragma warning restore CA1031
    }

    internal void VideoProcessorBlt(ID3D11VideoProcessor* pVideoProcessor, ID3D11VideoProcessorOutputView* pView, uint OutputFrame, ReadOnlySpan<D3D11_VIDEO_PROCESSOR_STREAM> pStreams)
    {
        fixed (D3D11_VIDEO_PROCESSOR_STREAM* _pStreams = &pStreams.GetPinnableReference())
            VideoProcessorBlt(pVideoProcessor, pView, OutputFrame, (uint)pStreams.Length, _pStreams);
    }

    [UnmanagedCallersOnly(CallConvs = [ typeof(CallConvStdcall) ])]
    private static HRESULT VideoProcessorBlt(ID3D11VideoContext1* pThis, ID3D11VideoProcessor* pVideoProcessor, ID3D11VideoProcessorOutputView* pView, uint OutputFrame, uint StreamCount, D3D11_VIDEO_PROCESSOR_STREAM* pStreams)
    {
        try
        {
            HRESULT __result = ComHelpers.UnwrapCCW<ID3D11VideoContext1, ID3D11VideoContext1.Interface>(pThis, out ID3D11VideoContext1.Interface @this);
        if (__result.Failed)
                return __result;
            return @this.VideoProcessorBlt(pVideoProcessor, pView, OutputFrame, StreamCount, pStreams);
        }
        #pragma warning disable CA1031 // COM object threw an exception which cannot be converted to an HRESULT
        catch (Exception __exception__)
        {
            return (HRESULT)__exception__.HResult;
        }
        #pragma warning restore CA1031
    }

    internal void NegotiateCryptoSessionKeyExchange(ID3D11CryptoSession* pCryptoSession, Span<byte> pData)
    {
        fixed (byte* _pData = &pData.GetPinnableReference())
            NegotiateCryptoSessionKeyExchange(pCryptoSession, (uint)pData.Length, (void*)_pData);
    }

    [UnmanagedCallersOnly(CallConvs = [ typeof(CallConvStdcall) ])]
    private static HRESULT NegotiateCryptoSessionKeyExchange(ID3D11VideoContext1* pThis, ID3D11CryptoSession* pCryptoSession, uint DataSize, void* pData)
    {
        try
        {
            HRESULT __result = ComHelpers.UnwrapCCW<ID3D11VideoContext1, ID3D11VideoContext1.Interface>(pThis, out ID3D11VideoContext1.Interface @this);
        if (__result.Failed)
                return __result;
            return @this.NegotiateCryptoSessionKeyExchange(pCryptoSession, DataSize, pData);
        }
        #pragma warning disable CA1031 // COM object threw an exception which cannot be converted to an HRESULT
        catch (Exception __exception__)
        {
            return (HRESULT)__exception__.HResult;
        }
        #pragma warning restore CA1031
    }

    internal void EncryptionBlt(ID3D11CryptoSession* pCryptoSession, ID3D11Texture2D* pSrcSurface, ID3D11Texture2D* pDstSurface, [Optional] Span<byte> pIV)
    {
        fixed (byte* _pIV = &pIV.GetPinnableReference())
            EncryptionBlt(pCryptoSession, pSrcSurface, pDstSurface, (uint)pIV.Length, (void*)_pIV);
    }

    [UnmanagedCallersOnly(CallConvs = [ typeof(CallConvStdcall) ])]
    private static void EncryptionBlt(ID3D11VideoContext1* pThis, ID3D11CryptoSession* pCryptoSession, ID3D11Texture2D* pSrcSurface, ID3D11Texture2D* pDstSurface, uint IVSize, [Optional] void* pIV)
    {
        try
        {
            ((HRESULT)ComHelpers.UnwrapCCW<ID3D11VideoContext1, ID3D11VideoContext1.Interface>(pThis, out ID3D11VideoContext1.Interface @this)).ThrowOnFailure();
            @this.EncryptionBlt(pCryptoSession, pSrcSurface, pDstSurface, IVSize, pIV);
        }
        #pragma warning disable CA1031 // COM object threw an exception which cannot be converted to an HRESULT
        catch (Exception e)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            throw;
        }
        #pragma warning restore CA1031
    }

    [UnmanagedCallersOnly(CallConvs = [ typeof(CallConvStdcall) ])]
    private static void DecryptionBlt(ID3D11VideoContext1* pThis, ID3D11CryptoSession* pCryptoSession, ID3D11Texture2D* pSrcSurface, ID3D11Texture2D* pDstSurface, [Optional] D3D11_ENCRYPTED_BLOCK_INFO* pEncryptedBlockInfo, uint ContentKeySize, [Optional] void* pContentKey, uint IVSize, [Optional] void* pIV)
    {
        try
        {
            ((HRESULT)ComHelpers.UnwrapCCW<ID3D11VideoContext1, ID3D11VideoContext1.Interface>(pThis, out ID3D11VideoContext1.Interface @this)).ThrowOnFailure();
            @this.DecryptionBlt(pCryptoSession, pSrcSurface, pDstSurface, pEncryptedBlockInfo, ContentKeySize, pContentKey, IVSize, pIV);
        }
        #pragma warning disable CA1031 // COM object threw an exception which cannot be converted to an HRESULT
        catch (Exception e)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            throw;
        }
        #pragma warning restore CA1031
    }

    internal void StartSessionKeyRefresh(ID3D11CryptoSession* pCryptoSession, Span<byte> pRandomNumber)
    {
        fixed (byte* _pRandomNumber = &pRandomNumber.GetPinnableReference())
            StartSessionKeyRefresh(pCryptoSession, (uint)pRandomNumber.Length, (void*)_pRandomNumber);
    }

    [UnmanagedCallersOnly(CallConvs = [ typeof(CallConvStdcall) ])]
    private static void StartSessionKeyRefresh(ID3D11VideoContext1* pThis, ID3D11CryptoSession* pCryptoSession, uint RandomNumberSize, void* pRandomNumber)
    {
        try
        {
            ((HRESULT)ComHelpers.UnwrapCCW<ID3D11VideoContext1, ID3D11VideoContext1.Interface>(pThis, out ID3D11VideoContext1.Interface @this)).ThrowOnFailure();
            @this.StartSessionKeyRefresh(pCryptoSession, RandomNumberSize, pRandomNumber);
        }
        #pragma warning disable CA1031 // COM object threw an exception which cannot be converted to an HRESULT
        catch (Exception e)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            throw;
        }
        #pragma warning restore CA1031
    }

    [UnmanagedCallersOnly(CallConvs = [ typeof(CallConvStdcall) ])]
    private static void FinishSessionKeyRefresh(ID3D11VideoContext1* pThis, ID3D11CryptoSession* pCryptoSession)
    {
        try
        {
            ((HRESULT)ComHelpers.UnwrapCCW<ID3D11VideoContext1, ID3D11VideoContext1.Interface>(pThis, out ID3D11VideoContext1.Interface @this)).ThrowOnFailure();
            @this.FinishSessionKeyRefresh(pCryptoSession);
        }
        #pragma warning disable CA1031 // COM object threw an exception which cannot be converted to an HRESULT
        catch (Exception e)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            throw;
        }
        #pragma warning restore CA1031
    }

    internal void GetEncryptionBltKey(ID3D11CryptoSession* pCryptoSession, Span<byte> pReadbackKey)
    {
        fixed (byte* _pReadbackKey = &pReadbackKey.GetPinnableReference())
            GetEncryptionBltKey(pCryptoSession, (uint)pReadbackKey.Length, (void*)_pReadbackKey);
    }

    [UnmanagedCallersOnly(CallConvs = [ typeof(CallConvStdcall) ])]
    private static HRESULT GetEncryptionBltKey(ID3D11VideoContext1* pThis, ID3D11CryptoSession* pCryptoSession, uint KeySize, void* pReadbackKey)
    {
        try
        {
            HRESULT __result = ComHelpers.UnwrapCCW<ID3D11VideoContext1, ID3D11VideoContext1.Interface>(pThis, out ID3D11VideoContext1.Interface @this);
        if (__result.Failed)
                return __result;
            return @this.GetEncryptionBltKey(pCryptoSession, KeySize, pReadbackKey);
        }
        #pragma warning disable CA1031 // COM object threw an exception which cannot be converted to an HRESULT
        catch (Exception __exception__)
        {
            return (HRESULT)__exception__.HResult;
        }
        #pragma warning restore CA1031
    }

    internal void NegotiateAuthenticatedChannelKeyExchange(ID3D11AuthenticatedChannel* pChannel, Span<byte> pData)
    {
        fixed (byte* _pData = &pData.GetPinnableReference())
            NegotiateAuthenticatedChannelKeyExchange(pChannel, (uint)pData.Length, (void*)_pData);
    }

    [UnmanagedCallersOnly(CallConvs = [ typeof(CallConvStdcall) ])]
    private static HRESULT NegotiateAuthenticatedChannelKeyExchange(ID3D11VideoContext1* pThis, ID3D11AuthenticatedChannel* pChannel, uint DataSize, void* pData)
    {
        try
        {
            HRESULT __result = ComHelpers.UnwrapCCW<ID3D11VideoContext1, ID3D11VideoContext1.Interface>(pThis, out ID3D11VideoContext1.Interface @this);
        if (__result.Failed)
                return __result;
            return @this.NegotiateAuthenticatedChannelKeyExchange(pChannel, DataSize, pData);
        }
        #pragma warning disable CA1031 // COM object threw an exception which cannot be converted to an HRESULT
        catch (Exception __exception__)
        {
            return (HRESULT)__exception__.HResult;
        }
        #pragma warning restore CA1031
    }

    internal void QueryAuthenticatedChannel(ID3D11AuthenticatedChannel* pChannel, ReadOnlySpan<byte> pInput, Span<byte> pOutput)
    {
        fixed (byte* _pOutput = &pOutput.GetPinnableReference())
        fixed (byte* _pInput = &pInput.GetPinnableReference())
            QueryAuthenticatedChannel(pChannel, (uint)pInput.Length, (void*)_pInput, (uint)pOutput.Length, (void*)_pOutput);
    }

    [UnmanagedCallersOnly(CallConvs = [ typeof(CallConvStdcall) ])]
    private static HRESULT QueryAuthenticatedChannel(ID3D11VideoContext1* pThis, ID3D11AuthenticatedChannel* pChannel, uint InputSize, void* pInput, uint OutputSize, void* pOutput)
    {
        try
        {
            HRESULT __result = ComHelpers.UnwrapCCW<ID3D11VideoContext1, ID3D11VideoContext1.Interface>(pThis, out ID3D11VideoContext1.Interface @this);
        if (__result.Failed)
                return __result;
            return @this.QueryAuthenticatedChannel(pChannel, InputSize, pInput, OutputSize, pOutput);
        }
        #pragma warning disable CA1031 // COM object threw an exception which cannot be converted to an HRESULT
        catch (Exception __exception__)
        {
            return (HRESULT)__exception__.HResult;
        }
        #pragma warning restore CA1031
    }

    internal void ConfigureAuthenticatedChannel(ID3D11AuthenticatedChannel* pChannel, ReadOnlySpan<byte> pInput, out D3D11_AUTHENTICATED_CONFIGURE_OUTPUT pOutput)
    {
        fixed (D3D11_AUTHENTICATED_CONFIGURE_OUTPUT* _pOutput = &pOutput)
        fixed (byte* _pInput = &pInput.GetPinnableReference())
            ConfigureAuthenticatedChannel(pChannel, (uint)pInput.Length, (void*)_pInput, _pOutput);
    }

    [UnmanagedCallersOnly(CallConvs = [ typeof(CallConvStdcall) ])]
    private static HRESULT ConfigureAuthenticatedChannel(ID3D11VideoContext1* pThis, ID3D11AuthenticatedChannel* pChannel, uint InputSize, void* pInput, D3D11_AUTHENTICATED_CONFIGURE_OUTPUT* pOutput)
    {
        try
        {
            HRESULT __result = ComHelpers.UnwrapCCW<ID3D11VideoContext1, ID3D11VideoContext1.Interface>(pThis, out ID3D11VideoContext1.Interface @this);
        if (__result.Failed)
                return __result;
            return @this.ConfigureAuthenticatedChannel(pChannel, InputSize, pInput, pOutput);
        }
        #pragma warning disable CA1031 // COM object threw an exception which cannot be converted to an HRESULT
        catch (Exception __exception__)
        {
            return (HRESULT)__exception__.HResult;
        }
        #pragma warning restore CA1031
    }

    [UnmanagedCallersOnly(CallConvs = [ typeof(CallConvStdcall) ])]
    private static void VideoProcessorSetStreamRotation(ID3D11VideoContext1* pThis, ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, BOOL Enable, D3D11_VIDEO_PROCESSOR_ROTATION Rotation)
    {
        try
        {
            ((HRESULT)ComHelpers.UnwrapCCW<ID3D11VideoContext1, ID3D11VideoContext1.Interface>(pThis, out ID3D11VideoContext1.Interface @this)).ThrowOnFailure();
            @this.VideoProcessorSetStreamRotation(pVideoProcessor, StreamIndex, Enable, Rotation);
        }
        #pragma warning disable CA1031 // COM object threw an exception which cannot be converted to an HRESULT
        catch (Exception e)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            throw;
        }
        #pragma warning restore CA1031
    }

    [OverloadResolutionPriority(1)]
    internal void VideoProcessorGetStreamRotation(ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, out BOOL pEnable, out D3D11_VIDEO_PROCESSOR_ROTATION pRotation)
    {
        fixed (D3D11_VIDEO_PROCESSOR_ROTATION* _pRotation = &pRotation)
        fixed (BOOL* _pEnable = &pEnable)
            VideoProcessorGetStreamRotation(pVideoProcessor, StreamIndex, _pEnable, _pRotation);
    }

    [UnmanagedCallersOnly(CallConvs = [ typeof(CallConvStdcall) ])]
    private static void VideoProcessorGetStreamRotation(ID3D11VideoContext1* pThis, ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, BOOL* pEnable, D3D11_VIDEO_PROCESSOR_ROTATION* pRotation)
    {
        try
        {
            ((HRESULT)ComHelpers.UnwrapCCW<ID3D11VideoContext1, ID3D11VideoContext1.Interface>(pThis, out ID3D11VideoContext1.Interface @this)).ThrowOnFailure();
            @this.VideoProcessorGetStreamRotation(pVideoProcessor, StreamIndex, pEnable, pRotation);
        }
        #pragma warning disable CA1031 // COM object threw an exception which cannot be converted to an HRESULT
        catch (Exception e)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            throw;
        }
        #pragma warning restore CA1031
    }

    internal void SubmitDecoderBuffers1(ID3D11VideoDecoder* pDecoder, ReadOnlySpan<D3D11_VIDEO_DECODER_BUFFER_DESC1> pBufferDesc)
    {
        fixed (D3D11_VIDEO_DECODER_BUFFER_DESC1* _pBufferDesc = &pBufferDesc.GetPinnableReference())
            SubmitDecoderBuffers1(pDecoder, (uint)pBufferDesc.Length, _pBufferDesc);
    }

    [UnmanagedCallersOnly(CallConvs = [ typeof(CallConvStdcall) ])]
    private static HRESULT SubmitDecoderBuffers1(ID3D11VideoContext1* pThis, ID3D11VideoDecoder* pDecoder, uint NumBuffers, D3D11_VIDEO_DECODER_BUFFER_DESC1* pBufferDesc)
    {
        try
        {
            HRESULT __result = ComHelpers.UnwrapCCW<ID3D11VideoContext1, ID3D11VideoContext1.Interface>(pThis, out ID3D11VideoContext1.Interface @this);
        if (__result.Failed)
                return __result;
            return @this.SubmitDecoderBuffers1(pDecoder, NumBuffers, pBufferDesc);
        }
        #pragma warning disable CA1031 // COM object threw an exception which cannot be converted to an HRESULT
        catch (Exception __exception__)
        {
            return (HRESULT)__exception__.HResult;
        }
        #pragma warning restore CA1031
    }

    [OverloadResolutionPriority(1)]
    internal void GetDataForNewHardwareKey(ID3D11CryptoSession* pCryptoSession, uint PrivateInputSize, void* pPrivatInputData, out ulong pPrivateOutputData)
    {
        fixed (ulong* _pPrivateOutputData = &pPrivateOutputData)
            GetDataForNewHardwareKey(pCryptoSession, PrivateInputSize, pPrivatInputData, _pPrivateOutputData);
    }

    [UnmanagedCallersOnly(CallConvs = [ typeof(CallConvStdcall) ])]
    private static HRESULT GetDataForNewHardwareKey(ID3D11VideoContext1* pThis, ID3D11CryptoSession* pCryptoSession, uint PrivateInputSize, void* pPrivatInputData, ulong* pPrivateOutputData)
    {
        try
        {
            HRESULT __result = ComHelpers.UnwrapCCW<ID3D11VideoContext1, ID3D11VideoContext1.Interface>(pThis, out ID3D11VideoContext1.Interface @this);
        if (__result.Failed)
                return __result;
            return @this.GetDataForNewHardwareKey(pCryptoSession, PrivateInputSize, pPrivatInputData, pPrivateOutputData);
        }
        #pragma warning disable CA1031 // COM object threw an exception which cannot be converted to an HRESULT
        catch (Exception __exception__)
        {
            return (HRESULT)__exception__.HResult;
        }
        #pragma warning restore CA1031
    }

    [OverloadResolutionPriority(1)]
    internal void CheckCryptoSessionStatus(ID3D11CryptoSession* pCryptoSession, out D3D11_CRYPTO_SESSION_STATUS pStatus)
    {
        fixed (D3D11_CRYPTO_SESSION_STATUS* _pStatus = &pStatus)
            CheckCryptoSessionStatus(pCryptoSession, _pStatus);
    }

    [UnmanagedCallersOnly(CallConvs = [ typeof(CallConvStdcall) ])]
    private static HRESULT CheckCryptoSessionStatus(ID3D11VideoContext1* pThis, ID3D11CryptoSession* pCryptoSession, D3D11_CRYPTO_SESSION_STATUS* pStatus)
    {
        try
        {
            HRESULT __result = ComHelpers.UnwrapCCW<ID3D11VideoContext1, ID3D11VideoContext1.Interface>(pThis, out ID3D11VideoContext1.Interface @this);
        if (__result.Failed)
                return __result;
            return @this.CheckCryptoSessionStatus(pCryptoSession, pStatus);
        }
        #pragma warning disable CA1031 // COM object threw an exception which cannot be converted to an HRESULT
        catch (Exception __exception__)
        {
            return (HRESULT)__exception__.HResult;
        }
        #pragma warning restore CA1031
    }

    [OverloadResolutionPriority(1)]
    internal void DecoderEnableDownsampling(ID3D11VideoDecoder* pDecoder, DXGI_COLOR_SPACE_TYPE InputColorSpace, in D3D11_VIDEO_SAMPLE_DESC pOutputDesc, uint ReferenceFrameCount)
    {
        fixed (D3D11_VIDEO_SAMPLE_DESC* _pOutputDesc = &pOutputDesc)
            DecoderEnableDownsampling(pDecoder, InputColorSpace, _pOutputDesc, ReferenceFrameCount);
    }

    [UnmanagedCallersOnly(CallConvs = [ typeof(CallConvStdcall) ])]
    private static HRESULT DecoderEnableDownsampling(ID3D11VideoContext1* pThis, ID3D11VideoDecoder* pDecoder, DXGI_COLOR_SPACE_TYPE InputColorSpace, D3D11_VIDEO_SAMPLE_DESC* pOutputDesc, uint ReferenceFrameCount)
    {
        try
        {
            HRESULT __result = ComHelpers.UnwrapCCW<ID3D11VideoContext1, ID3D11VideoContext1.Interface>(pThis, out ID3D11VideoContext1.Interface @this);
        if (__result.Failed)
                return __result;
            return @this.DecoderEnableDownsampling(pDecoder, InputColorSpace, pOutputDesc, ReferenceFrameCount);
        }
        #pragma warning disable CA1031 // COM object threw an exception which cannot be converted to an HRESULT
        catch (Exception __exception__)
        {
            return (HRESULT)__exception__.HResult;
        }
        #pragma warning restore CA1031
    }

    [OverloadResolutionPriority(1)]
    internal void DecoderUpdateDownsampling(ID3D11VideoDecoder* pDecoder, in D3D11_VIDEO_SAMPLE_DESC pOutputDesc)
    {
        fixed (D3D11_VIDEO_SAMPLE_DESC* _pOutputDesc = &pOutputDesc)
            DecoderUpdateDownsampling(pDecoder, _pOutputDesc);
    }

    [UnmanagedCallersOnly(CallConvs = [ typeof(CallConvStdcall) ])]
    private static HRESULT DecoderUpdateDownsampling(ID3D11VideoContext1* pThis, ID3D11VideoDecoder* pDecoder, D3D11_VIDEO_SAMPLE_DESC* pOutputDesc)
    {
        try
        {
            HRESULT __result = ComHelpers.UnwrapCCW<ID3D11VideoContext1, ID3D11VideoContext1.Interface>(pThis, out ID3D11VideoContext1.Interface @this);
        if (__result.Failed)
                return __result;
            return @this.DecoderUpdateDownsampling(pDecoder, pOutputDesc);
        }
        #pragma warning disable CA1031 // COM object threw an exception which cannot be converted to an HRESULT
        catch (Exception __exception__)
        {
            return (HRESULT)__exception__.HResult;
        }
        #pragma warning restore CA1031
    }

    [UnmanagedCallersOnly(CallConvs = [ typeof(CallConvStdcall) ])]
    private static void VideoProcessorSetOutputColorSpace1(ID3D11VideoContext1* pThis, ID3D11VideoProcessor* pVideoProcessor, DXGI_COLOR_SPACE_TYPE ColorSpace)
    {
        try
        {
            ((HRESULT)ComHelpers.UnwrapCCW<ID3D11VideoContext1, ID3D11VideoContext1.Interface>(pThis, out ID3D11VideoContext1.Interface @this)).ThrowOnFailure();
            @this.VideoProcessorSetOutputColorSpace1(pVideoProcessor, ColorSpace);
        }
        #pragma warning disable CA1031 // COM object threw an exception which cannot be converted to an HRESULT
        catch (Exception e)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            throw;
        }
        #pragma warning restore CA1031
    }

    [UnmanagedCallersOnly(CallConvs = [ typeof(CallConvStdcall) ])]
    private static void VideoProcessorSetOutputShaderUsage(ID3D11VideoContext1* pThis, ID3D11VideoProcessor* pVideoProcessor, BOOL ShaderUsage)
    {
        try
        {
            ((HRESULT)ComHelpers.UnwrapCCW<ID3D11VideoContext1, ID3D11VideoContext1.Interface>(pThis, out ID3D11VideoContext1.Interface @this)).ThrowOnFailure();
            @this.VideoProcessorSetOutputShaderUsage(pVideoProcessor, ShaderUsage);
        }
        #pragma warning disable CA1031 // COM object threw an exception which cannot be converted to an HRESULT
        catch (Exception e)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            throw;
        }
        #pragma warning restore CA1031
    }

    [OverloadResolutionPriority(1)]
    internal void VideoProcessorGetOutputColorSpace1(ID3D11VideoProcessor* pVideoProcessor, out DXGI_COLOR_SPACE_TYPE pColorSpace)
    {
        fixed (DXGI_COLOR_SPACE_TYPE* _pColorSpace = &pColorSpace)
            VideoProcessorGetOutputColorSpace1(pVideoProcessor, _pColorSpace);
    }

    [UnmanagedCallersOnly(CallConvs = [ typeof(CallConvStdcall) ])]
    private static void VideoProcessorGetOutputColorSpace1(ID3D11VideoContext1* pThis, ID3D11VideoProcessor* pVideoProcessor, DXGI_COLOR_SPACE_TYPE* pColorSpace)
    {
        try
        {
            ((HRESULT)ComHelpers.UnwrapCCW<ID3D11VideoContext1, ID3D11VideoContext1.Interface>(pThis, out ID3D11VideoContext1.Interface @this)).ThrowOnFailure();
            @this.VideoProcessorGetOutputColorSpace1(pVideoProcessor, pColorSpace);
        }
        #pragma warning disable CA1031 // COM object threw an exception which cannot be converted to an HRESULT
        catch (Exception e)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            throw;
        }
        #pragma warning restore CA1031
    }

    [OverloadResolutionPriority(1)]
    internal void VideoProcessorGetOutputShaderUsage(ID3D11VideoProcessor* pVideoProcessor, out BOOL pShaderUsage)
    {
        fixed (BOOL* _pShaderUsage = &pShaderUsage)
            VideoProcessorGetOutputShaderUsage(pVideoProcessor, _pShaderUsage);
    }

    [UnmanagedCallersOnly(CallConvs = [ typeof(CallConvStdcall) ])]
    private static void VideoProcessorGetOutputShaderUsage(ID3D11VideoContext1* pThis, ID3D11VideoProcessor* pVideoProcessor, BOOL* pShaderUsage)
    {
        try
        {
            ((HRESULT)ComHelpers.UnwrapCCW<ID3D11VideoContext1, ID3D11VideoContext1.Interface>(pThis, out ID3D11VideoContext1.Interface @this)).ThrowOnFailure();
            @this.VideoProcessorGetOutputShaderUsage(pVideoProcessor, pShaderUsage);
        }
        #pragma warning disable CA1031 // COM object threw an exception which cannot be converted to an HRESULT
        catch (Exception e)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            throw;
        }
        #pragma warning restore CA1031
    }

    [UnmanagedCallersOnly(CallConvs = [ typeof(CallConvStdcall) ])]
    private static void VideoProcessorSetStreamColorSpace1(ID3D11VideoContext1* pThis, ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, DXGI_COLOR_SPACE_TYPE ColorSpace)
    {
        try
        {
            ((HRESULT)ComHelpers.UnwrapCCW<ID3D11VideoContext1, ID3D11VideoContext1.Interface>(pThis, out ID3D11VideoContext1.Interface @this)).ThrowOnFailure();
            @this.VideoProcessorSetStreamColorSpace1(pVideoProcessor, StreamIndex, ColorSpace);
        }
        #pragma warning disable CA1031 // COM object threw an exception which cannot be converted to an HRESULT
        catch (Exception e)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            throw;
        }
        #pragma warning restore CA1031
    }

    [UnmanagedCallersOnly(CallConvs = [ typeof(CallConvStdcall) ])]
    private static void VideoProcessorSetStreamMirror(ID3D11VideoContext1* pThis, ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, BOOL Enable, BOOL FlipHorizontal, BOOL FlipVertical)
    {
        try
        {
            ((HRESULT)ComHelpers.UnwrapCCW<ID3D11VideoContext1, ID3D11VideoContext1.Interface>(pThis, out ID3D11VideoContext1.Interface @this)).ThrowOnFailure();
            @this.VideoProcessorSetStreamMirror(pVideoProcessor, StreamIndex, Enable, FlipHorizontal, FlipVertical);
        }
        #pragma warning disable CA1031 // COM object threw an exception which cannot be converted to an HRESULT
        catch (Exception e)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            throw;
        }
        #pragma warning restore CA1031
    }

    [OverloadResolutionPriority(1)]
    internal void VideoProcessorGetStreamColorSpace1(ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, out DXGI_COLOR_SPACE_TYPE pColorSpace)
    {
        fixed (DXGI_COLOR_SPACE_TYPE* _pColorSpace = &pColorSpace)
            VideoProcessorGetStreamColorSpace1(pVideoProcessor, StreamIndex, _pColorSpace);
    }

    [UnmanagedCallersOnly(CallConvs = [ typeof(CallConvStdcall) ])]
    private static void VideoProcessorGetStreamColorSpace1(ID3D11VideoContext1* pThis, ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, DXGI_COLOR_SPACE_TYPE* pColorSpace)
    {
        try
        {
            ((HRESULT)ComHelpers.UnwrapCCW<ID3D11VideoContext1, ID3D11VideoContext1.Interface>(pThis, out ID3D11VideoContext1.Interface @this)).ThrowOnFailure();
            @this.VideoProcessorGetStreamColorSpace1(pVideoProcessor, StreamIndex, pColorSpace);
        }
        #pragma warning disable CA1031 // COM object threw an exception which cannot be converted to an HRESULT
        catch (Exception e)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            throw;
        }
        #pragma warning restore CA1031
    }

    [OverloadResolutionPriority(1)]
    internal void VideoProcessorGetStreamMirror(ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, out BOOL pEnable, out BOOL pFlipHorizontal, out BOOL pFlipVertical)
    {
        fixed (BOOL* _pFlipVertical = &pFlipVertical)
        fixed (BOOL* _pFlipHorizontal = &pFlipHorizontal)
        fixed (BOOL* _pEnable = &pEnable)
            VideoProcessorGetStreamMirror(pVideoProcessor, StreamIndex, _pEnable, _pFlipHorizontal, _pFlipVertical);
    }

    [UnmanagedCallersOnly(CallConvs = [ typeof(CallConvStdcall) ])]
    private static void VideoProcessorGetStreamMirror(ID3D11VideoContext1* pThis, ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, BOOL* pEnable, BOOL* pFlipHorizontal, BOOL* pFlipVertical)
    {
        try
        {
            ((HRESULT)ComHelpers.UnwrapCCW<ID3D11VideoContext1, ID3D11VideoContext1.Interface>(pThis, out ID3D11VideoContext1.Interface @this)).ThrowOnFailure();
            @this.VideoProcessorGetStreamMirror(pVideoProcessor, StreamIndex, pEnable, pFlipHorizontal, pFlipVertical);
        }
        #pragma warning disable CA1031 // COM object threw an exception which cannot be converted to an HRESULT
        catch (Exception e)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            throw;
        }
        #pragma warning restore CA1031
    }

    internal void VideoProcessorGetBehaviorHints(ID3D11VideoProcessor* pVideoProcessor, uint OutputWidth, uint OutputHeight, DXGI_FORMAT OutputFormat, ReadOnlySpan<D3D11_VIDEO_PROCESSOR_STREAM_BEHAVIOR_HINT> pStreams, out uint pBehaviorHints)
    {
        fixed (uint* _pBehaviorHints = &pBehaviorHints)
        fixed (D3D11_VIDEO_PROCESSOR_STREAM_BEHAVIOR_HINT* _pStreams = &pStreams.GetPinnableReference())
            VideoProcessorGetBehaviorHints(pVideoProcessor, OutputWidth, OutputHeight, OutputFormat, (uint)pStreams.Length, _pStreams, _pBehaviorHints);
    }

    [UnmanagedCallersOnly(CallConvs = [ typeof(CallConvStdcall) ])]
    private static HRESULT VideoProcessorGetBehaviorHints(ID3D11VideoContext1* pThis, ID3D11VideoProcessor* pVideoProcessor, uint OutputWidth, uint OutputHeight, DXGI_FORMAT OutputFormat, uint StreamCount, D3D11_VIDEO_PROCESSOR_STREAM_BEHAVIOR_HINT* pStreams, uint* pBehaviorHints)
    {
        try
        {
            HRESULT __result = ComHelpers.UnwrapCCW<ID3D11VideoContext1, ID3D11VideoContext1.Interface>(pThis, out ID3D11VideoContext1.Interface @this);
        if (__result.Failed)
                return __result;
            return @this.VideoProcessorGetBehaviorHints(pVideoProcessor, OutputWidth, OutputHeight, OutputFormat, StreamCount, pStreams, pBehaviorHints);
        }
        #pragma warning disable CA1031 // COM object threw an exception which cannot be converted to an HRESULT
        catch (Exception __exception__)
        {
            return (HRESULT)__exception__.HResult;
        }
        #pragma warning restore CA1031
    }

    [ComImport]
    [Guid("A7F026DA-A5F8-4487-A564-15E34357651E")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [SupportedOSPlatform("windows10.0.10240")]
    internal interface Interface : ID3D11VideoContext.Interface, ID3D11DeviceChild.Interface
    {
        [PreserveSig]
        new void GetDevice(ID3D11Device** ppDevice);

        [PreserveSig]
        new HRESULT GetPrivateData(Guid* guid, uint* pDataSize, [Optional] void* pData);

        [PreserveSig]
        new HRESULT SetPrivateData(Guid* guid, uint DataSize, [Optional] void* pData);

        [PreserveSig]
        new HRESULT SetPrivateDataInterface(Guid* guid, [Optional] IUnknown* pData);

        [PreserveSig]
        new HRESULT GetDecoderBuffer(ID3D11VideoDecoder* pDecoder, D3D11_VIDEO_DECODER_BUFFER_TYPE Type, uint* pBufferSize, void** ppBuffer);

        [PreserveSig]
        new HRESULT ReleaseDecoderBuffer(ID3D11VideoDecoder* pDecoder, D3D11_VIDEO_DECODER_BUFFER_TYPE Type);

        [PreserveSig]
        new HRESULT DecoderBeginFrame(ID3D11VideoDecoder* pDecoder, ID3D11VideoDecoderOutputView* pView, uint ContentKeySize, [Optional] void* pContentKey);

        [PreserveSig]
        new HRESULT DecoderEndFrame(ID3D11VideoDecoder* pDecoder);

        [PreserveSig]
        new HRESULT SubmitDecoderBuffers(ID3D11VideoDecoder* pDecoder, uint NumBuffers, D3D11_VIDEO_DECODER_BUFFER_DESC* pBufferDesc);

        [PreserveSig]
        new int DecoderExtension(ID3D11VideoDecoder* pDecoder, D3D11_VIDEO_DECODER_EXTENSION* pExtensionData);

        [PreserveSig]
        new void VideoProcessorSetOutputTargetRect(ID3D11VideoProcessor* pVideoProcessor, BOOL Enable, [Optional] RECT* pRect);

        [PreserveSig]
        new void VideoProcessorSetOutputBackgroundColor(ID3D11VideoProcessor* pVideoProcessor, BOOL YCbCr, D3D11_VIDEO_COLOR* pColor);

        [PreserveSig]
        new void VideoProcessorSetOutputColorSpace(ID3D11VideoProcessor* pVideoProcessor, D3D11_VIDEO_PROCESSOR_COLOR_SPACE* pColorSpace);

        [PreserveSig]
        new void VideoProcessorSetOutputAlphaFillMode(ID3D11VideoProcessor* pVideoProcessor, D3D11_VIDEO_PROCESSOR_ALPHA_FILL_MODE AlphaFillMode, uint StreamIndex);

        [PreserveSig]
        new void VideoProcessorSetOutputConstriction(ID3D11VideoProcessor* pVideoProcessor, BOOL Enable, SIZE Size);

        [PreserveSig]
        new void VideoProcessorSetOutputStereoMode(ID3D11VideoProcessor* pVideoProcessor, BOOL Enable);

        [PreserveSig]
        new int VideoProcessorSetOutputExtension(ID3D11VideoProcessor* pVideoProcessor, Guid* pExtensionGuid, uint DataSize, void* pData);

        [PreserveSig]
        new void VideoProcessorGetOutputTargetRect(ID3D11VideoProcessor* pVideoProcessor, BOOL* Enabled, RECT* pRect);

        [PreserveSig]
        new void VideoProcessorGetOutputBackgroundColor(ID3D11VideoProcessor* pVideoProcessor, BOOL* pYCbCr, D3D11_VIDEO_COLOR* pColor);

        [PreserveSig]
        new void VideoProcessorGetOutputColorSpace(ID3D11VideoProcessor* pVideoProcessor, D3D11_VIDEO_PROCESSOR_COLOR_SPACE* pColorSpace);

        [PreserveSig]
        new void VideoProcessorGetOutputAlphaFillMode(ID3D11VideoProcessor* pVideoProcessor, D3D11_VIDEO_PROCESSOR_ALPHA_FILL_MODE* pAlphaFillMode, uint* pStreamIndex);

        [PreserveSig]
        new void VideoProcessorGetOutputConstriction(ID3D11VideoProcessor* pVideoProcessor, BOOL* pEnabled, SIZE* pSize);

        [PreserveSig]
        new void VideoProcessorGetOutputStereoMode(ID3D11VideoProcessor* pVideoProcessor, BOOL* pEnabled);

        [PreserveSig]
        new int VideoProcessorGetOutputExtension(ID3D11VideoProcessor* pVideoProcessor, Guid* pExtensionGuid, uint DataSize, void* pData);

        [PreserveSig]
        new void VideoProcessorSetStreamFrameFormat(ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, D3D11_VIDEO_FRAME_FORMAT FrameFormat);

        [PreserveSig]
        new void VideoProcessorSetStreamColorSpace(ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, D3D11_VIDEO_PROCESSOR_COLOR_SPACE* pColorSpace);

        [PreserveSig]
        new void VideoProcessorSetStreamOutputRate(ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, D3D11_VIDEO_PROCESSOR_OUTPUT_RATE OutputRate, BOOL RepeatFrame, [Optional] DXGI_RATIONAL* pCustomRate);

        [PreserveSig]
        new void VideoProcessorSetStreamSourceRect(ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, BOOL Enable, [Optional] RECT* pRect);

        [PreserveSig]
        new void VideoProcessorSetStreamDestRect(ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, BOOL Enable, [Optional] RECT* pRect);

        [PreserveSig]
        new void VideoProcessorSetStreamAlpha(ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, BOOL Enable, float Alpha);

        [PreserveSig]
        new void VideoProcessorSetStreamPalette(ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, uint Count, [Optional] uint* pEntries);

        [PreserveSig]
        new void VideoProcessorSetStreamPixelAspectRatio(ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, BOOL Enable, [Optional] DXGI_RATIONAL* pSourceAspectRatio, [Optional] DXGI_RATIONAL* pDestinationAspectRatio);

        [PreserveSig]
        new void VideoProcessorSetStreamLumaKey(ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, BOOL Enable, float Lower, float Upper);

        [PreserveSig]
        new void VideoProcessorSetStreamStereoFormat(ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, BOOL Enable, D3D11_VIDEO_PROCESSOR_STEREO_FORMAT Format, BOOL LeftViewFrame0, BOOL BaseViewFrame0, D3D11_VIDEO_PROCESSOR_STEREO_FLIP_MODE FlipMode, int MonoOffset);

        [PreserveSig]
        new void VideoProcessorSetStreamAutoProcessingMode(ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, BOOL Enable);

        [PreserveSig]
        new void VideoProcessorSetStreamFilter(ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, D3D11_VIDEO_PROCESSOR_FILTER Filter, BOOL Enable, int Level);

        [PreserveSig]
        new int VideoProcessorSetStreamExtension(ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, Guid* pExtensionGuid, uint DataSize, void* pData);

        [PreserveSig]
        new void VideoProcessorGetStreamFrameFormat(ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, D3D11_VIDEO_FRAME_FORMAT* pFrameFormat);

        [PreserveSig]
        new void VideoProcessorGetStreamColorSpace(ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, D3D11_VIDEO_PROCESSOR_COLOR_SPACE* pColorSpace);

        [PreserveSig]
        new void VideoProcessorGetStreamOutputRate(ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, D3D11_VIDEO_PROCESSOR_OUTPUT_RATE* pOutputRate, BOOL* pRepeatFrame, DXGI_RATIONAL* pCustomRate);

        [PreserveSig]
        new void VideoProcessorGetStreamSourceRect(ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, BOOL* pEnabled, RECT* pRect);

        [PreserveSig]
        new void VideoProcessorGetStreamDestRect(ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, BOOL* pEnabled, RECT* pRect);

        [PreserveSig]
        new void VideoProcessorGetStreamAlpha(ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, BOOL* pEnabled, float* pAlpha);

        [PreserveSig]
        new void VideoProcessorGetStreamPalette(ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, uint Count, uint* pEntries);

        [PreserveSig]
        new void VideoProcessorGetStreamPixelAspectRatio(ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, BOOL* pEnabled, DXGI_RATIONAL* pSourceAspectRatio, DXGI_RATIONAL* pDestinationAspectRatio);

        [PreserveSig]
        new void VideoProcessorGetStreamLumaKey(ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, BOOL* pEnabled, float* pLower, float* pUpper);

        [PreserveSig]
        new void VideoProcessorGetStreamStereoFormat(ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, BOOL* pEnable, D3D11_VIDEO_PROCESSOR_STEREO_FORMAT* pFormat, BOOL* pLeftViewFrame0, BOOL* pBaseViewFrame0, D3D11_VIDEO_PROCESSOR_STEREO_FLIP_MODE* pFlipMode, int* MonoOffset);

        [PreserveSig]
        new void VideoProcessorGetStreamAutoProcessingMode(ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, BOOL* pEnabled);

        [PreserveSig]
        new void VideoProcessorGetStreamFilter(ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, D3D11_VIDEO_PROCESSOR_FILTER Filter, BOOL* pEnabled, int* pLevel);

        [PreserveSig]
        new int VideoProcessorGetStreamExtension(ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, Guid* pExtensionGuid, uint DataSize, void* pData);

        [PreserveSig]
        new HRESULT VideoProcessorBlt(ID3D11VideoProcessor* pVideoProcessor, ID3D11VideoProcessorOutputView* pView, uint OutputFrame, uint StreamCount, D3D11_VIDEO_PROCESSOR_STREAM* pStreams);

        [PreserveSig]
        new HRESULT NegotiateCryptoSessionKeyExchange(ID3D11CryptoSession* pCryptoSession, uint DataSize, void* pData);

        [PreserveSig]
        new void EncryptionBlt(ID3D11CryptoSession* pCryptoSession, ID3D11Texture2D* pSrcSurface, ID3D11Texture2D* pDstSurface, uint IVSize, [Optional] void* pIV);

        [PreserveSig]
        new void DecryptionBlt(ID3D11CryptoSession* pCryptoSession, ID3D11Texture2D* pSrcSurface, ID3D11Texture2D* pDstSurface, [Optional] D3D11_ENCRYPTED_BLOCK_INFO* pEncryptedBlockInfo, uint ContentKeySize, [Optional] void* pContentKey, uint IVSize, [Optional] void* pIV);

        [PreserveSig]
        new void StartSessionKeyRefresh(ID3D11CryptoSession* pCryptoSession, uint RandomNumberSize, void* pRandomNumber);

        [PreserveSig]
        new void FinishSessionKeyRefresh(ID3D11CryptoSession* pCryptoSession);

        [PreserveSig]
        new HRESULT GetEncryptionBltKey(ID3D11CryptoSession* pCryptoSession, uint KeySize, void* pReadbackKey);

        [PreserveSig]
        new HRESULT NegotiateAuthenticatedChannelKeyExchange(ID3D11AuthenticatedChannel* pChannel, uint DataSize, void* pData);

        [PreserveSig]
        new HRESULT QueryAuthenticatedChannel(ID3D11AuthenticatedChannel* pChannel, uint InputSize, void* pInput, uint OutputSize, void* pOutput);

        [PreserveSig]
        new HRESULT ConfigureAuthenticatedChannel(ID3D11AuthenticatedChannel* pChannel, uint InputSize, void* pInput, D3D11_AUTHENTICATED_CONFIGURE_OUTPUT* pOutput);

        [PreserveSig]
        new void VideoProcessorSetStreamRotation(ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, BOOL Enable, D3D11_VIDEO_PROCESSOR_ROTATION Rotation);

        [PreserveSig]
        new void VideoProcessorGetStreamRotation(ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, BOOL* pEnable, D3D11_VIDEO_PROCESSOR_ROTATION* pRotation);

        [PreserveSig]
        HRESULT SubmitDecoderBuffers1(ID3D11VideoDecoder* pDecoder, uint NumBuffers, D3D11_VIDEO_DECODER_BUFFER_DESC1* pBufferDesc);

        [PreserveSig]
        HRESULT GetDataForNewHardwareKey(ID3D11CryptoSession* pCryptoSession, uint PrivateInputSize, void* pPrivatInputData, ulong* pPrivateOutputData);

        [PreserveSig]
        HRESULT CheckCryptoSessionStatus(ID3D11CryptoSession* pCryptoSession, D3D11_CRYPTO_SESSION_STATUS* pStatus);

        [PreserveSig]
        HRESULT DecoderEnableDownsampling(ID3D11VideoDecoder* pDecoder, DXGI_COLOR_SPACE_TYPE InputColorSpace, D3D11_VIDEO_SAMPLE_DESC* pOutputDesc, uint ReferenceFrameCount);

        [PreserveSig]
        HRESULT DecoderUpdateDownsampling(ID3D11VideoDecoder* pDecoder, D3D11_VIDEO_SAMPLE_DESC* pOutputDesc);

        [PreserveSig]
        void VideoProcessorSetOutputColorSpace1(ID3D11VideoProcessor* pVideoProcessor, DXGI_COLOR_SPACE_TYPE ColorSpace);

        [PreserveSig]
        void VideoProcessorSetOutputShaderUsage(ID3D11VideoProcessor* pVideoProcessor, BOOL ShaderUsage);

        [PreserveSig]
        void VideoProcessorGetOutputColorSpace1(ID3D11VideoProcessor* pVideoProcessor, DXGI_COLOR_SPACE_TYPE* pColorSpace);

        [PreserveSig]
        void VideoProcessorGetOutputShaderUsage(ID3D11VideoProcessor* pVideoProcessor, BOOL* pShaderUsage);

        [PreserveSig]
        void VideoProcessorSetStreamColorSpace1(ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, DXGI_COLOR_SPACE_TYPE ColorSpace);

        [PreserveSig]
        void VideoProcessorSetStreamMirror(ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, BOOL Enable, BOOL FlipHorizontal, BOOL FlipVertical);

        [PreserveSig]
        void VideoProcessorGetStreamColorSpace1(ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, DXGI_COLOR_SPACE_TYPE* pColorSpace);

        [PreserveSig]
        void VideoProcessorGetStreamMirror(ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, BOOL* pEnable, BOOL* pFlipHorizontal, BOOL* pFlipVertical);

        [PreserveSig]
        HRESULT VideoProcessorGetBehaviorHints(ID3D11VideoProcessor* pVideoProcessor, uint OutputWidth, uint OutputHeight, DXGI_FORMAT OutputFormat, uint StreamCount, D3D11_VIDEO_PROCESSOR_STREAM_BEHAVIOR_HINT* pStreams, uint* pBehaviorHints);
    }

    /// <summary>A derived-interface vtbl structure for Windows.Win32.Graphics.Direct3D11.ID3D11VideoContext1.</summary>
    internal struct Vtbl
    {
        internal delegate* unmanaged[Stdcall]<ID3D11VideoContext1*, Guid*, void**, HRESULT> QueryInterface_1;

        internal delegate* unmanaged[Stdcall]<ID3D11VideoContext1*, uint> AddRef_2;

        internal delegate* unmanaged[Stdcall]<ID3D11VideoContext1*, uint> Release_3;

        internal delegate* unmanaged[Stdcall]<ID3D11VideoContext1*, ID3D11Device**, void> GetDevice_4;

        internal delegate* unmanaged[Stdcall]<ID3D11VideoContext1*, Guid*, uint*, void*, HRESULT> GetPrivateData_5;

        internal delegate* unmanaged[Stdcall]<ID3D11VideoContext1*, Guid*, uint, void*, HRESULT> SetPrivateData_6;

        internal delegate* unmanaged[Stdcall]<ID3D11VideoContext1*, Guid*, IUnknown*, HRESULT> SetPrivateDataInterface_7;

        internal delegate* unmanaged[Stdcall]<ID3D11VideoContext1*, ID3D11VideoDecoder*, D3D11_VIDEO_DECODER_BUFFER_TYPE, uint*, void**, HRESULT> GetDecoderBuffer_8;

        internal delegate* unmanaged[Stdcall]<ID3D11VideoContext1*, ID3D11VideoDecoder*, D3D11_VIDEO_DECODER_BUFFER_TYPE, HRESULT> ReleaseDecoderBuffer_9;

        internal delegate* unmanaged[Stdcall]<ID3D11VideoContext1*, ID3D11VideoDecoder*, ID3D11VideoDecoderOutputView*, uint, void*, HRESULT> DecoderBeginFrame_10;

        internal delegate* unmanaged[Stdcall]<ID3D11VideoContext1*, ID3D11VideoDecoder*, HRESULT> DecoderEndFrame_11;

        internal delegate* unmanaged[Stdcall]<ID3D11VideoContext1*, ID3D11VideoDecoder*, uint, D3D11_VIDEO_DECODER_BUFFER_DESC*, HRESULT> SubmitDecoderBuffers_12;

        internal delegate* unmanaged[Stdcall]<ID3D11VideoContext1*, ID3D11VideoDecoder*, D3D11_VIDEO_DECODER_EXTENSION*, int> DecoderExtension_13;

        internal delegate* unmanaged[Stdcall]<ID3D11VideoContext1*, ID3D11VideoProcessor*, BOOL, RECT*, void> VideoProcessorSetOutputTargetRect_14;

        internal delegate* unmanaged[Stdcall]<ID3D11VideoContext1*, ID3D11VideoProcessor*, BOOL, D3D11_VIDEO_COLOR*, void> VideoProcessorSetOutputBackgroundColor_15;

        internal delegate* unmanaged[Stdcall]<ID3D11VideoContext1*, ID3D11VideoProcessor*, D3D11_VIDEO_PROCESSOR_COLOR_SPACE*, void> VideoProcessorSetOutputColorSpace_16;

        internal delegate* unmanaged[Stdcall]<ID3D11VideoContext1*, ID3D11VideoProcessor*, D3D11_VIDEO_PROCESSOR_ALPHA_FILL_MODE, uint, void> VideoProcessorSetOutputAlphaFillMode_17;

        internal delegate* unmanaged[Stdcall]<ID3D11VideoContext1*, ID3D11VideoProcessor*, BOOL, SIZE, void> VideoProcessorSetOutputConstriction_18;

        internal delegate* unmanaged[Stdcall]<ID3D11VideoContext1*, ID3D11VideoProcessor*, BOOL, void> VideoProcessorSetOutputStereoMode_19;

        internal delegate* unmanaged[Stdcall]<ID3D11VideoContext1*, ID3D11VideoProcessor*, Guid*, uint, void*, int> VideoProcessorSetOutputExtension_20;

        internal delegate* unmanaged[Stdcall]<ID3D11VideoContext1*, ID3D11VideoProcessor*, BOOL*, RECT*, void> VideoProcessorGetOutputTargetRect_21;

        internal delegate* unmanaged[Stdcall]<ID3D11VideoContext1*, ID3D11VideoProcessor*, BOOL*, D3D11_VIDEO_COLOR*, void> VideoProcessorGetOutputBackgroundColor_22;

        internal delegate* unmanaged[Stdcall]<ID3D11VideoContext1*, ID3D11VideoProcessor*, D3D11_VIDEO_PROCESSOR_COLOR_SPACE*, void> VideoProcessorGetOutputColorSpace_23;

        internal delegate* unmanaged[Stdcall]<ID3D11VideoContext1*, ID3D11VideoProcessor*, D3D11_VIDEO_PROCESSOR_ALPHA_FILL_MODE*, uint*, void> VideoProcessorGetOutputAlphaFillMode_24;

        internal delegate* unmanaged[Stdcall]<ID3D11VideoContext1*, ID3D11VideoProcessor*, BOOL*, SIZE*, void> VideoProcessorGetOutputConstriction_25;

        internal delegate* unmanaged[Stdcall]<ID3D11VideoContext1*, ID3D11VideoProcessor*, BOOL*, void> VideoProcessorGetOutputStereoMode_26;

        internal delegate* unmanaged[Stdcall]<ID3D11VideoContext1*, ID3D11VideoProcessor*, Guid*, uint, void*, int> VideoProcessorGetOutputExtension_27;

        internal delegate* unmanaged[Stdcall]<ID3D11VideoContext1*, ID3D11VideoProcessor*, uint, D3D11_VIDEO_FRAME_FORMAT, void> VideoProcessorSetStreamFrameFormat_28;

        internal delegate* unmanaged[Stdcall]<ID3D11VideoContext1*, ID3D11VideoProcessor*, uint, D3D11_VIDEO_PROCESSOR_COLOR_SPACE*, void> VideoProcessorSetStreamColorSpace_29;

        internal delegate* unmanaged[Stdcall]<ID3D11VideoContext1*, ID3D11VideoProcessor*, uint, D3D11_VIDEO_PROCESSOR_OUTPUT_RATE, BOOL, DXGI_RATIONAL*, void> VideoProcessorSetStreamOutputRate_30;

        internal delegate* unmanaged[Stdcall]<ID3D11VideoContext1*, ID3D11VideoProcessor*, uint, BOOL, RECT*, void> VideoProcessorSetStreamSourceRect_31;

        internal delegate* unmanaged[Stdcall]<ID3D11VideoContext1*, ID3D11VideoProcessor*, uint, BOOL, RECT*, void> VideoProcessorSetStreamDestRect_32;

        internal delegate* unmanaged[Stdcall]<ID3D11VideoContext1*, ID3D11VideoProcessor*, uint, BOOL, float, void> VideoProcessorSetStreamAlpha_33;

        internal delegate* unmanaged[Stdcall]<ID3D11VideoContext1*, ID3D11VideoProcessor*, uint, uint, uint*, void> VideoProcessorSetStreamPalette_34;

        internal delegate* unmanaged[Stdcall]<ID3D11VideoContext1*, ID3D11VideoProcessor*, uint, BOOL, DXGI_RATIONAL*, DXGI_RATIONAL*, void> VideoProcessorSetStreamPixelAspectRatio_35;

        internal delegate* unmanaged[Stdcall]<ID3D11VideoContext1*, ID3D11VideoProcessor*, uint, BOOL, float, float, void> VideoProcessorSetStreamLumaKey_36;

        internal delegate* unmanaged[Stdcall]<ID3D11VideoContext1*, ID3D11VideoProcessor*, uint, BOOL, D3D11_VIDEO_PROCESSOR_STEREO_FORMAT, BOOL, BOOL, D3D11_VIDEO_PROCESSOR_STEREO_FLIP_MODE, int, void> VideoProcessorSetStreamStereoFormat_37;

        internal delegate* unmanaged[Stdcall]<ID3D11VideoContext1*, ID3D11VideoProcessor*, uint, BOOL, void> VideoProcessorSetStreamAutoProcessingMode_38;

        internal delegate* unmanaged[Stdcall]<ID3D11VideoContext1*, ID3D11VideoProcessor*, uint, D3D11_VIDEO_PROCESSOR_FILTER, BOOL, int, void> VideoProcessorSetStreamFilter_39;

        internal delegate* unmanaged[Stdcall]<ID3D11VideoContext1*, ID3D11VideoProcessor*, uint, Guid*, uint, void*, int> VideoProcessorSetStreamExtension_40;

        internal delegate* unmanaged[Stdcall]<ID3D11VideoContext1*, ID3D11VideoProcessor*, uint, D3D11_VIDEO_FRAME_FORMAT*, void> VideoProcessorGetStreamFrameFormat_41;

        internal delegate* unmanaged[Stdcall]<ID3D11VideoContext1*, ID3D11VideoProcessor*, uint, D3D11_VIDEO_PROCESSOR_COLOR_SPACE*, void> VideoProcessorGetStreamColorSpace_42;

        internal delegate* unmanaged[Stdcall]<ID3D11VideoContext1*, ID3D11VideoProcessor*, uint, D3D11_VIDEO_PROCESSOR_OUTPUT_RATE*, BOOL*, DXGI_RATIONAL*, void> VideoProcessorGetStreamOutputRate_43;

        internal delegate* unmanaged[Stdcall]<ID3D11VideoContext1*, ID3D11VideoProcessor*, uint, BOOL*, RECT*, void> VideoProcessorGetStreamSourceRect_44;

        internal delegate* unmanaged[Stdcall]<ID3D11VideoContext1*, ID3D11VideoProcessor*, uint, BOOL*, RECT*, void> VideoProcessorGetStreamDestRect_45;

        internal delegate* unmanaged[Stdcall]<ID3D11VideoContext1*, ID3D11VideoProcessor*, uint, BOOL*, float*, void> VideoProcessorGetStreamAlpha_46;

        internal delegate* unmanaged[Stdcall]<ID3D11VideoContext1*, ID3D11VideoProcessor*, uint, uint, uint*, void> VideoProcessorGetStreamPalette_47;

        internal delegate* unmanaged[Stdcall]<ID3D11VideoContext1*, ID3D11VideoProcessor*, uint, BOOL*, DXGI_RATIONAL*, DXGI_RATIONAL*, void> VideoProcessorGetStreamPixelAspectRatio_48;

        internal delegate* unmanaged[Stdcall]<ID3D11VideoContext1*, ID3D11VideoProcessor*, uint, BOOL*, float*, float*, void> VideoProcessorGetStreamLumaKey_49;

        internal delegate* unmanaged[Stdcall]<ID3D11VideoContext1*, ID3D11VideoProcessor*, uint, BOOL*, D3D11_VIDEO_PROCESSOR_STEREO_FORMAT*, BOOL*, BOOL*, D3D11_VIDEO_PROCESSOR_STEREO_FLIP_MODE*, int*, void> VideoProcessorGetStreamStereoFormat_50;

        internal delegate* unmanaged[Stdcall]<ID3D11VideoContext1*, ID3D11VideoProcessor*, uint, BOOL*, void> VideoProcessorGetStreamAutoProcessingMode_51;

        internal delegate* unmanaged[Stdcall]<ID3D11VideoContext1*, ID3D11VideoProcessor*, uint, D3D11_VIDEO_PROCESSOR_FILTER, BOOL*, int*, void> VideoProcessorGetStreamFilter_52;

        internal delegate* unmanaged[Stdcall]<ID3D11VideoContext1*, ID3D11VideoProcessor*, uint, Guid*, uint, void*, int> VideoProcessorGetStreamExtension_53;

        internal delegate* unmanaged[Stdcall]<ID3D11VideoContext1*, ID3D11VideoProcessor*, ID3D11VideoProcessorOutputView*, uint, uint, D3D11_VIDEO_PROCESSOR_STREAM*, HRESULT> VideoProcessorBlt_54;

        internal delegate* unmanaged[Stdcall]<ID3D11VideoContext1*, ID3D11CryptoSession*, uint, void*, HRESULT> NegotiateCryptoSessionKeyExchange_55;

        internal delegate* unmanaged[Stdcall]<ID3D11VideoContext1*, ID3D11CryptoSession*, ID3D11Texture2D*, ID3D11Texture2D*, uint, void*, void> EncryptionBlt_56;

        internal delegate* unmanaged[Stdcall]<ID3D11VideoContext1*, ID3D11CryptoSession*, ID3D11Texture2D*, ID3D11Texture2D*, D3D11_ENCRYPTED_BLOCK_INFO*, uint, void*, uint, void*, void> DecryptionBlt_57;

        internal delegate* unmanaged[Stdcall]<ID3D11VideoContext1*, ID3D11CryptoSession*, uint, void*, void> StartSessionKeyRefresh_58;

        internal delegate* unmanaged[Stdcall]<ID3D11VideoContext1*, ID3D11CryptoSession*, void> FinishSessionKeyRefresh_59;

        internal delegate* unmanaged[Stdcall]<ID3D11VideoContext1*, ID3D11CryptoSession*, uint, void*, HRESULT> GetEncryptionBltKey_60;

        internal delegate* unmanaged[Stdcall]<ID3D11VideoContext1*, ID3D11AuthenticatedChannel*, uint, void*, HRESULT> NegotiateAuthenticatedChannelKeyExchange_61;

        internal delegate* unmanaged[Stdcall]<ID3D11VideoContext1*, ID3D11AuthenticatedChannel*, uint, void*, uint, void*, HRESULT> QueryAuthenticatedChannel_62;

        internal delegate* unmanaged[Stdcall]<ID3D11VideoContext1*, ID3D11AuthenticatedChannel*, uint, void*, D3D11_AUTHENTICATED_CONFIGURE_OUTPUT*, HRESULT> ConfigureAuthenticatedChannel_63;

        internal delegate* unmanaged[Stdcall]<ID3D11VideoContext1*, ID3D11VideoProcessor*, uint, BOOL, D3D11_VIDEO_PROCESSOR_ROTATION, void> VideoProcessorSetStreamRotation_64;

        internal delegate* unmanaged[Stdcall]<ID3D11VideoContext1*, ID3D11VideoProcessor*, uint, BOOL*, D3D11_VIDEO_PROCESSOR_ROTATION*, void> VideoProcessorGetStreamRotation_65;

        internal delegate* unmanaged[Stdcall]<ID3D11VideoContext1*, ID3D11VideoDecoder*, uint, D3D11_VIDEO_DECODER_BUFFER_DESC1*, HRESULT> SubmitDecoderBuffers1_66;

        internal delegate* unmanaged[Stdcall]<ID3D11VideoContext1*, ID3D11CryptoSession*, uint, void*, ulong*, HRESULT> GetDataForNewHardwareKey_67;

        internal delegate* unmanaged[Stdcall]<ID3D11VideoContext1*, ID3D11CryptoSession*, D3D11_CRYPTO_SESSION_STATUS*, HRESULT> CheckCryptoSessionStatus_68;

        internal delegate* unmanaged[Stdcall]<ID3D11VideoContext1*, ID3D11VideoDecoder*, DXGI_COLOR_SPACE_TYPE, D3D11_VIDEO_SAMPLE_DESC*, uint, HRESULT> DecoderEnableDownsampling_69;

        internal delegate* unmanaged[Stdcall]<ID3D11VideoContext1*, ID3D11VideoDecoder*, D3D11_VIDEO_SAMPLE_DESC*, HRESULT> DecoderUpdateDownsampling_70;

        internal delegate* unmanaged[Stdcall]<ID3D11VideoContext1*, ID3D11VideoProcessor*, DXGI_COLOR_SPACE_TYPE, void> VideoProcessorSetOutputColorSpace1_71;

        internal delegate* unmanaged[Stdcall]<ID3D11VideoContext1*, ID3D11VideoProcessor*, BOOL, void> VideoProcessorSetOutputShaderUsage_72;

        internal delegate* unmanaged[Stdcall]<ID3D11VideoContext1*, ID3D11VideoProcessor*, DXGI_COLOR_SPACE_TYPE*, void> VideoProcessorGetOutputColorSpace1_73;

        internal delegate* unmanaged[Stdcall]<ID3D11VideoContext1*, ID3D11VideoProcessor*, BOOL*, void> VideoProcessorGetOutputShaderUsage_74;

        internal delegate* unmanaged[Stdcall]<ID3D11VideoContext1*, ID3D11VideoProcessor*, uint, DXGI_COLOR_SPACE_TYPE, void> VideoProcessorSetStreamColorSpace1_75;

        internal delegate* unmanaged[Stdcall]<ID3D11VideoContext1*, ID3D11VideoProcessor*, uint, BOOL, BOOL, BOOL, void> VideoProcessorSetStreamMirror_76;

        internal delegate* unmanaged[Stdcall]<ID3D11VideoContext1*, ID3D11VideoProcessor*, uint, DXGI_COLOR_SPACE_TYPE*, void> VideoProcessorGetStreamColorSpace1_77;

        internal delegate* unmanaged[Stdcall]<ID3D11VideoContext1*, ID3D11VideoProcessor*, uint, BOOL*, BOOL*, BOOL*, void> VideoProcessorGetStreamMirror_78;

        internal delegate* unmanaged[Stdcall]<ID3D11VideoContext1*, ID3D11VideoProcessor*, uint, uint, DXGI_FORMAT, uint, D3D11_VIDEO_PROCESSOR_STREAM_BEHAVIOR_HINT*, uint*, HRESULT> VideoProcessorGetBehaviorHints_79;
    }
}
