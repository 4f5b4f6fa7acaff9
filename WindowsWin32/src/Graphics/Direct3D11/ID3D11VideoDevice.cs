using System;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using Windows.Win32.Foundation;
using Windows.Win32.Graphics.Dxgi.Common;
using Windows.Win32.System.Com;

namespace Windows.Win32.Graphics.Direct3D11
{
    [Guid("10EC4D5B-975A-4689-B9E4-D0AAC30FE333")]
    [SupportedOSPlatform("windows8.0")]
    [GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal unsafe partial struct ID3D11VideoDevice : IVTable<ID3D11VideoDevice, ID3D11VideoDevice.Vtbl>, IVTable, IComIID
    {
        internal static readonly global::System.Guid IID_Guid = new(0x10EC4D5Bu, 0x975A, 0x4689, 0xB9, 0xE4, 0xD0, 0xAA, 0xC3, 0x0F, 0xE3, 0x33);

        private void** lpVtbl;

        /// <param name="ppvObject">When this method returns, contains the interface pointer requested in <paramref name="riid" />. This is typically the IUnknown interface. This method will write a reference to the interface at this destination, incrementing its reference count. The caller is responsible for calling <see href="https://learn.microsoft.com/windows/win32/api/unknwn/nf-unknwn-iunknown-release">IUnknown::Release</see> while finished with the reference.</param>
        /// <returns>Returns <c>S_OK</c> if the interface is supported, <c>E_NOINTERFACE</c> otherwise.</returns>
        internal HRESULT QueryInterface<T>(out T* ppvObject) where T : unmanaged
        {
            var riid = typeof(T).GUID;
            void* ppvObject2;
            HRESULT __hr = QueryInterface(&riid, &ppvObject2);
            ppvObject = (T*)ppvObject2;
            return __hr;
        }

        /// <param name="pVideoDesc">Type: <c>const <b><see href="https://learn.microsoft.com/windows/desktop/api/d3d11/ns-d3d11-d3d11_video_decoder_desc">D3D11_VIDEO_DECODER_DESC</see>*</c> A pointer to a <b><see href="https://learn.microsoft.com/windows/desktop/api/d3d11/ns-d3d11-d3d11_video_decoder_desc">D3D11_VIDEO_DECODER_DESC</see></b> structure that describes the decoder of interest, including the configuration of a video decoder buffer.</param>
        /// <param name="pConfig">Type: <c>const <b><see href="https://learn.microsoft.com/windows/desktop/api/d3d11/ns-d3d11-d3d11_video_decoder_config">D3D11_VIDEO_DECODER_CONFIG</see>*</c> A pointer to a <b><see href="https://learn.microsoft.com/windows/desktop/api/d3d11/ns-d3d11-d3d11_video_decoder_config">D3D11_VIDEO_DECODER_CONFIG</see></b> structure that describes the decode profile.<para><b>Caution</b>  The debug layer requires that every member of the <b>D3D11_VIDEO_DECODER_CONFIG</b> structure be explicitly set, including the <b>guidConfigBitstreamEncryption</b> and <b>guidConfigMBcontrolEncryption</b> members when encrypting the decode buffer. Ensure that every member is explicitly set before you create the <a href="https://docs.microsoft.com/windows/desktop/api/d3d11/nn-d3d11-id3d11videodevice">ID3D11VideoDevice</a> object and that it doesn't contain <c>NULL</c> values if you are using the D3D debug layer. The <b>guidConfigBitstreamEncryption</b> and <b>guidConfigMBcontrolEncryption</b> members can use the "<c>DXVA_NoEncrypt</c>" value.</para></param>
        /// <param name="ppDecoder">Type: <c><b>ID3D11VideoDecoder</b>**</c> The address of a pointer to a <a href="https://docs.microsoft.com/windows/desktop/api/d3d11/nn-d3d11-id3d11videodecoder">ID3D11VideoDecoder</a> interface that represents the decoder for the video stream. You can set this parameter to <c>NULL</c> to test whether the device can create the Direct3D 11 video decoder.</param>
        /// <remarks>
        /// <para>If the driver does not support the requested object in CreateVideoDecoder, the call to CreateVideoDecoder returns <c>E_INVALIDARG</c>.</para>
        /// <para>Set <i>ppDecoder</i> to <b>NULL</b> if you need to test which input arguments the driver supports.</para>
        /// <para>The <a href="https://docs.microsoft.com/windows/desktop/api/d3d11/nn-d3d11-id3d11videodevice">ID3D11VideoDevice</a> interface is supported by the immediate context. In D3D11.0, the <a href="https://docs.microsoft.com/windows/desktop/api/d3d11/nn-d3d11-id3d11videodevicecontext">ID3D11VideoContext</a> interface was also supported by the immediate context. In D3D11.1 and later, <a href="https://docs.microsoft.com/windows/desktop/api/d3d11/nn-d3d11-id3d11videocontext">ID3D11VideoContext</a> is no longer supported by the immediate context; instead, use <a href="https://docs.microsoft.com/windows/desktop/api/d3d11_1/nn-d3d11_1-id3d11videocontext1">ID3D11VideoContext1</a>.</para>
        /// </remarks>
        [OverloadResolutionPriority(1)]
        internal void CreateVideoDecoder(in D3D11_VIDEO_DECODER_DESC pVideoDesc, in D3D11_VIDEO_DECODER_CONFIG pConfig, ID3D11VideoDecoder** ppDecoder)
        {
            fixed (D3D11_VIDEO_DECODER_DESC* pVideoDesc2 = &pVideoDesc)
            fixed (D3D11_VIDEO_DECODER_CONFIG* pConfig2 = &pConfig)
            {
                this.CreateVideoDecoder(pVideoDesc2, pConfig2, ppDecoder);
            }
        }

        [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
        private static HRESULT CreateVideoDecoder(ID3D11VideoDevice* pThis, D3D11_VIDEO_DECODER_DESC* pVideoDesc, D3D11_VIDEO_DECODER_CONFIG* pConfig, ID3D11VideoDecoder** ppDecoder)
        {
            try
            {
                var __hr = ComHelpers.UnwrapCCW<ID3D11VideoDevice, Interface>(pThis, out Interface? __ccwTarget);
                if (__hr.Failed)
                    return __hr;
                return __ccwTarget.CreateVideoDecoder(pVideoDesc, pConfig, ppDecoder);
            }
            catch (global::System.Exception __ex)
            {
                return __ex.HResult;
            }
        }

        [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
        private static HRESULT CreateVideoProcessor(ID3D11VideoDevice* pThis, ID3D11VideoProcessorEnumerator* pEnum, uint RateConversionIndex, ID3D11VideoProcessor** ppVideoProcessor)
        {
            try
            {
                var __hr = ComHelpers.UnwrapCCW<ID3D11VideoDevice, Interface>(pThis, out Interface? __ccwTarget);
                if (__hr.Failed)
                    return __hr;
                return __ccwTarget.CreateVideoProcessor(pEnum, RateConversionIndex, ppVideoProcessor);
            }
            catch (global::System.Exception __ex)
            {
                return __ex.HResult;
            }
        }

        [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
        private static HRESULT CreateAuthenticatedChannel(ID3D11VideoDevice* pThis, D3D11_AUTHENTICATED_CHANNEL_TYPE ChannelType, ID3D11AuthenticatedChannel** ppAuthenticatedChannel)
        {
            try
            {
                var __hr = ComHelpers.UnwrapCCW<ID3D11VideoDevice, Interface>(pThis, out Interface? __ccwTarget);
                if (__hr.Failed)
                    return __hr;
                return __ccwTarget.CreateAuthenticatedChannel(ChannelType, ppAuthenticatedChannel);
            }
            catch (global::System.Exception __ex)
            {
                return __ex.HResult;
            }
        }

        [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
        private static HRESULT CreateCryptoSession(ID3D11VideoDevice* pThis, Guid* pCryptoType, [Optional] Guid* pDecoderProfile, Guid* pKeyExchangeType, ID3D11CryptoSession** ppCryptoSession)
        {
            try
            {
                var __hr = ComHelpers.UnwrapCCW<ID3D11VideoDevice, Interface>(pThis, out Interface? __ccwTarget);
                if (__hr.Failed)
                    return __hr;
                return __ccwTarget.CreateCryptoSession(pCryptoType, pDecoderProfile, pKeyExchangeType, ppCryptoSession);
            }
            catch (global::System.Exception __ex)
            {
                return __ex.HResult;
            }
        }

        /// <param name="pResource">Type: <c><b>ID3D11Resource</b>*</c> A pointer to an existing resource that will be accessed through the output view.</param>
        /// <param name="pDesc">Type: <c>const <b><a href="https://docs.microsoft.com/windows/desktop/api/d3d11/ne-d3d11-d3d11_vdov_dimension">D3D11_VIDEO_DECODER_OUTPUT_VIEW_DESC</a>*</c> A <a href="https://docs.microsoft.com/windows/desktop/api/d3d11/ns-d3d11-d3d11_video_decoder_output_view_desc">D3D11_VIDEO_DECODER_OUTPUT_VIEW_DESC</a> structure that describes the decoder output view.</param>
        /// <param name="ppVDOVView">Type: <c><b>ID3D11VideoDecoderOutputView</b>**</c> The address of a pointer to an <a href="https://docs.microsoft.com/windows/desktop/api/d3d11/nn-d3d11-id3d11videodecoderoutputview">ID3D11VideoDecoderOutputView</a> object that receives the created decoder output view. Set this parameter to <c>NULL</c> to validate another input parameter and have the method return to the caller the <a href="https://docs.microsoft.com/windows/desktop/api/d3d11/ns-d3d11-d3d11_video_decoder_output_view_desc">D3D11_VIDEO_DECODER_OUTPUT_VIEW_DESC</a> structure that is associated with <i>ppVDOVView</i>.</param>
        /// <remarks>
        /// <para>Set the <i>ppVDOVView</i> parameter to <b>NULL</b> if you need to test which input arguments the driver supports.</para>
        /// <para>This method returns an error if <i>pResource</i> is not a texture 2D array and is bound with the <b>D3D11_BIND_DECODER</b> and <b>D3D11_BIND_SHADER_RESOURCE</b> flags. One common way to specify those flags is to specify <b>D3D11_BIND_DECODER</b> on the <a href="https://docs.microsoft.com/windows/desktop/api/d3d11/ns-d3d11-d3d11_texture2d_desc">D3D11_TEXTURE2D_DESC</a> structure when you create the resource </para>
        /// <para>The <a href="https://docs.microsoft.com/windows/desktop/api/d3d11/nn-d3d11-id3d11videodevice">ID3D11VideoDevice</a> interface is supported by the immediate context. In D3D11.0, the <a href="https://docs.microsoft.com/windows/desktop/api/d3d11/nn-d3d11-id3d11videodevicecontext">ID3D11VideoContext</a> interface was also supported by the immediate context. In D3D11.1 and later, <a href="https://docs.microsoft.com/windows/desktop/api/d3d11/nn-d3d11-id3d11videocontext">ID3D11VideoContext</a> is no longer supported by the immediate context; instead, use <a href="https://docs.microsoft.com/windows/desktop/api/d3d11_1/nn-d3d11_1-id3d11videocontext1">ID3D11VideoContext1</a>.</para>
        /// </remarks>
        [OverloadResolutionPriority(1)]
        internal void CreateVideoDecoderOutputView(ID3D11Resource* pResource, in D3D11_VIDEO_DECODER_OUTPUT_VIEW_DESC pDesc, [Optional] ID3D11VideoDecoderOutputView** ppVDOVView)
        {
            fixed (D3D11_VIDEO_DECODER_OUTPUT_VIEW_DESC* pDesc2 = &pDesc)
            {
                this.CreateVideoDecoderOutputView(pResource, pDesc2, ppVDOVView);
            }
        }

        internal void CreateVideoDecoderOutputView(ID3D11Resource* pResource, in D3D11_VIDEO_DECODER_OUTPUT_VIEW_DESC pDesc)
        {
            fixed (D3D11_VIDEO_DECODER_OUTPUT_VIEW_DESC* pDesc2 = &pDesc)
            {
                this.CreateVideoDecoderOutputView(pResource, pDesc2, null);
            }
        }

        [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
        private static HRESULT CreateVideoDecoderOutputView(ID3D11VideoDevice* pThis, ID3D11Resource* pResource, D3D11_VIDEO_DECODER_OUTPUT_VIEW_DESC* pDesc, [Optional] ID3D11VideoDecoderOutputView** ppVDOVView)
        {
            try
            {
                var __hr = ComHelpers.UnwrapCCW<ID3D11VideoDevice, Interface>(pThis, out Interface? __ccwTarget);
                if (__hr.Failed)
                    return __hr;
                return __ccwTarget.CreateVideoDecoderOutputView(pResource, pDesc, ppVDOVView);
            }
            catch (global::System.Exception __ex)
            {
                return __ex.HResult;
            }
        }

        /// <param name="pResource">Type: <c><b>ID3D11Resource</b>*</c> A pointer to an existing resource that will be accessed through the input view.</param>
        /// <param name="pEnum">Type: <c><b>ID3D11VideoProcessorEnumerator</b>*</c> A pointer to an <a href="https://docs.microsoft.com/windows/desktop/api/d3d11/nn-d3d11-id3d11videoprocessorenumerator">ID3D11VideoProcessorEnumerator</a> object that describes the video processor on which the new input view is to be used, and which has been previously created by calling the <a href="https://docs.microsoft.com/windows/desktop/api/d3d11/nf-d3d11-id3d11videodevice-createvideoprocessorenumerator">ID3D11VideoDevice::CreateVideoProcessorEnumerator</a> method.</param>
        /// <param name="pDesc">Type: <c>const <b><a href="https://docs.microsoft.com/windows/desktop/api/d3d11/ne-d3d11-d3d11_vpiv_dimension">D3D11_VIDEO_PROCESSOR_INPUT_VIEW_DESC</a>*</c> A <a href="https://docs.microsoft.com/windows/desktop/api/d3d11/ns-d3d11-d3d11_video_processor_input_view_desc">D3D11_VIDEO_PROCESSOR_INPUT_VIEW_DESC</a> structure that describes the view that gives access to the input surface.</param>
        /// <param name="ppVPIView">Type: <c><b>ID3D11VideoProcessorInputView</b>**</c> The address of a pointer to an <a href="https://docs.microsoft.com/windows/desktop/api/d3d11/nn-d3d11-id3d11videoprocessorinputview">ID3D11VideoProcessorInputView</a> object that receives the created input view. Set this parameter to <c>NULL</c> to validate another input parameter and have the method return to the caller the <a href="https://docs.microsoft.com/windows/desktop/api/d3d11/ns-d3d11-d3d11_video_processor_input_view_desc">D3D11_VIDEO_PROCESSOR_INPUT_VIEW_DESC</a> structure that is associated with <i>ppVPIView</i>.</param>
        /// <remarks>
        /// <para>Set the <i>ppVPIView</i> parameter to <b>NULL</b> if you need to test which input arguments the driver supports.</para>
        /// <para>Typically, it makes sense to create the <a href="https://docs.microsoft.com/windows/desktop/api/d3d11/nn-d3d11-id3d11videoprocessorinputview">ID3D11VideoProcessorInputView</a> early on, during initialization, after the <a href="https://docs.microsoft.com/windows/desktop/api/d3d11/nn-d3d11-id3d11videoprocessorenumerator">ID3D11VideoProcessorEnumerator</a> has been created.</para>
        /// <para>The <a href="https://docs.microsoft.com/windows/desktop/api/d3d11/nn-d3d11-id3d11videodevice">ID3D11VideoDevice</a> interface is supported by the immediate context. In D3D11, the <a href="https://docs.microsoft.com/windows/desktop/api/d3d11/nn-d3d11-id3d11videodevicecontext">ID3D11VideoContext</a> interface is supported by the immediate context. In D3D11.1+, <a href="https://docs.microsoft.com/windows/desktop/api/d3d11/nn-d3d11-id3d11videocontext">ID3D11VideoContext</a> is no longer supported by the immediate context; instead, use <a href="https://docs.microsoft.com/windows/desktop/api/d3d11_1/nn-d3d11_1-id3d11videocontext1">ID3D11VideoContext1</a>.</para>
        /// </remarks>
        [OverloadResolutionPriority(1)]
        internal void CreateVideoProcessorInputView(ID3D11Resource* pResource, ID3D11VideoProcessorEnumerator* pEnum, in D3D11_VIDEO_PROCESSOR_INPUT_VIEW_DESC pDesc, [Optional] ID3D11VideoProcessorInputView** ppVPIView)
        {
            fixed (D3D11_VIDEO_PROCESSOR_INPUT_VIEW_DESC* pDesc2 = &pDesc)
            {
                this.CreateVideoProcessorInputView(pResource, pEnum, pDesc2, ppVPIView);
            }
        }

        internal void CreateVideoProcessorInputView(ID3D11Resource* pResource, ID3D11VideoProcessorEnumerator* pEnum, in D3D11_VIDEO_PROCESSOR_INPUT_VIEW_DESC pDesc)
        {
            fixed (D3D11_VIDEO_PROCESSOR_INPUT_VIEW_DESC* pDesc2 = &pDesc)
            {
                this.CreateVideoProcessorInputView(pResource, pEnum, pDesc2, null);
            }
        }

        [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
        private static HRESULT CreateVideoProcessorInputView(ID3D11VideoDevice* pThis, ID3D11Resource* pResource, ID3D11VideoProcessorEnumerator* pEnum, D3D11_VIDEO_PROCESSOR_INPUT_VIEW_DESC* pDesc, [Optional] ID3D11VideoProcessorInputView** ppVPIView)
        {
            try
            {
                var __hr = ComHelpers.UnwrapCCW<ID3D11VideoDevice, Interface>(pThis, out Interface? __ccwTarget);
                if (__hr.Failed)
                    return __hr;
                return __ccwTarget.CreateVideoProcessorInputView(pResource, pEnum, pDesc, ppVPIView);
            }
            catch (global::System.Exception __ex)
            {
                return __ex.HResult;
            }
        }

        /// <param name="pResource">Type: <c><b>ID3D11Resource</b>*</c> A pointer to an <a href="https://docs.microsoft.com/windows/desktop/api/d3d11/nn-d3d11-id3d11texture2d">ID3D11Texture2D</a> interface for a resource that will be accessed during processing.</param>
        /// <param name="pEnum">Type: <c><b>ID3D11VideoProcessorEnumerator</b>*</c> A pointer to an <a href="https://docs.microsoft.com/windows/desktop/api/d3d11/nn-d3d11-id3d11videoprocessorenumerator">ID3D11VideoProcessorEnumerator</a> object that describes the video processor on which this output view is to be used, and which has been previously created by calling the <a href="https://docs.microsoft.com/windows/desktop/api/d3d11/nf-d3d11-id3d11videodevice-createvideoprocessorenumerator">ID3D11VideoDevice::CreateVideoProcessorEnumerator</a> method.</param>
        /// <param name="pDesc">Type: <c>const <b><a href="https://docs.microsoft.com/windows/desktop/api/d3d11/ne-d3d11-d3d11_vpov_dimension">D3D11_VIDEO_PROCESSOR_OUTPUT_VIEW_DESC</a>*</c> A <a href="https://docs.microsoft.com/windows/desktop/api/d3d11/ns-d3d11-d3d11_video_processor_output_view_desc">D3D11_VIDEO_PROCESSOR_OUTPUT_VIEW_DESC</a> structure that describes the view that gives access to the output surface.</param>
        /// <param name="ppVPOView">Type: <c><b>ID3D11VideoProcessorOutputView</b>**</c> The address of a pointer to an <a href="https://docs.microsoft.com/windows/desktop/api/d3d11/nn-d3d11-id3d11videoprocessoroutputview">ID3D11VideoProcessorOutputView</a> object that receives the created output view. Set this parameter to <c>NULL</c> to validate another input parameter and have the method return to the caller the <a href="https://docs.microsoft.com/windows/desktop/api/d3d11/ns-d3d11-d3d11_video_processor_output_view_desc">D3D11_VIDEO_PROCESSOR_OUTPUT_VIEW_DESC</a> structure that is associated with <i>ppVPOView</i>.</param>
        /// <remarks>
        /// <para>Set the <i>ppVPOView</i> parameter to <b>NULL</b> if you need to test which input arguments the driver supports.</para>
        /// <para>If <b>MipSlice</b> in <i>pDesc</i> contains a valid mip map value, <i>pResource</i> must contain that mip map. If <b>MipSlice</b> contains the value <c>- 1</c>, the receiving view will contain all mip maps in <i>pResource</i>.</para>
        /// <para>Typically, it makes sense to create the <a href="https://docs.microsoft.com/windows/desktop/api/d3d11/nn-d3d11-id3d11videoprocessoroutputview">ID3D11VideoProcessorOutputView</a> early on, during initialization, after the <a href="https://docs.microsoft.com/windows/desktop/api/d3d11/nn-d3d11-id3d11videoprocessorenumerator">ID3D11VideoProcessorEnumerator</a> has been created.</para>
        /// <para>The <a href="https://docs.microsoft.com/windows/desktop/api/d3d11/nn-d3d11-id3d11videodevice">ID3D11VideoDevice</a> interface is supported by the immediate context. In D3D11, the <a href="https://docs.microsoft.com/windows/desktop/api/d3d11/nn-d3d11-id3d11videodevicecontext">ID3D11VideoContext</a> interface is supported by the immediate context. In D3D11.1+, <a href="https://docs.microsoft.com/windows/desktop/api/d3d11/nn-d3d11-id3d11videocontext">ID3D11VideoContext</a> is no longer supported by the immediate context; instead, use <a href="https://docs.microsoft.com/windows/desktop/api/d3d11_1/nn-d3d11_1-id3d11videocontext1">ID3D11VideoContext1</a>.</para>
        /// </remarks>
        [OverloadResolutionPriority(1)]
        internal void CreateVideoProcessorOutputView(ID3D11Resource* pResource, ID3D11VideoProcessorEnumerator* pEnum, in D3D11_VIDEO_PROCESSOR_OUTPUT_VIEW_DESC pDesc, [Optional] ID3D11VideoProcessorOutputView** ppVPOView)
        {
            fixed (D3D11_VIDEO_PROCESSOR_OUTPUT_VIEW_DESC* pDesc2 = &pDesc)
            {
                this.CreateVideoProcessorOutputView(pResource, pEnum, pDesc2, ppVPOView);
            }
        }

        internal void CreateVideoProcessorOutputView(ID3D11Resource* pResource, ID3D11VideoProcessorEnumerator* pEnum, in D3D11_VIDEO_PROCESSOR_OUTPUT_VIEW_DESC pDesc)
        {
            fixed (D3D11_VIDEO_PROCESSOR_OUTPUT_VIEW_DESC* pDesc2 = &pDesc)
            {
                this.CreateVideoProcessorOutputView(pResource, pEnum, pDesc2, null);
            }
        }

        [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
        private static HRESULT CreateVideoProcessorOutputView(ID3D11VideoDevice* pThis, ID3D11Resource* pResource, ID3D11VideoProcessorEnumerator* pEnum, D3D11_VIDEO_PROCESSOR_OUTPUT_VIEW_DESC* pDesc, [Optional] ID3D11VideoProcessorOutputView** ppVPOView)
        {
            try
            {
                var __hr = ComHelpers.UnwrapCCW<ID3D11VideoDevice, Interface>(pThis, out Interface? __ccwTarget);
                if (__hr.Failed)
                    return __hr;
                return __ccwTarget.CreateVideoProcessorOutputView(pResource, pEnum, pDesc, ppVPOView);
            }
            catch (global::System.Exception __ex)
            {
                return __ex.HResult;
            }
        }

        /// <param name="pDesc">Type: <c>const <b><a href="https://docs.microsoft.com/windows/desktop/api/d3d11/ns-d3d11-d3d11_video_processor_content_desc">D3D11_VIDEO_PROCESSOR_CONTENT_DESC</a>*</c> A <a href="https://docs.microsoft.com/windows/desktop/api/d3d11/ns-d3d11-d3d11_video_processor_content_desc">D3D11_VIDEO_PROCESSOR_CONTENT_DESC</a> structure that describes the characteristics of the video content to be processed.</param>
        /// <param name="ppEnum">Type: <c><b>ID3D11VideoProcessorEnumerator</b>**</c> The address of a pointer to an <a href="https://docs.microsoft.com/windows/desktop/api/d3d11/nn-d3d11-id3d11videoprocessorenumerator">ID3D11VideoProcessorEnumerator</a> object that receives the video processor enumerator.</param>
        /// <remarks>
        /// <para>The <a href="https://docs.microsoft.com/windows/desktop/api/d3d11/nn-d3d11-id3d11videodevice">ID3D11VideoDevice</a> interface is supported by the immediate context. In D3D11.0, the <a href="https://docs.microsoft.com/windows/desktop/api/d3d11/nn-d3d11-id3d11videodevicecontext">ID3D11VideoContext</a> interface was also supported by the immediate context. In D3D11.1 and later, <a href="https://docs.microsoft.com/windows/desktop/api/d3d11/nn-d3d11-id3d11videocontext">ID3D11VideoContext</a> is no longer supported by the immediate context; instead, use <a href="https://docs.microsoft.com/windows/desktop/api/d3d11_1/nn-d3d11_1-id3d11videocontext1">ID3D11VideoContext1</a>.</para>
        /// </remarks>
        [OverloadResolutionPriority(1)]
        internal void CreateVideoProcessorEnumerator(in D3D11_VIDEO_PROCESSOR_CONTENT_DESC pDesc, ID3D11VideoProcessorEnumerator** ppEnum)
        {
            fixed (D3D11_VIDEO_PROCESSOR_CONTENT_DESC* pDesc2 = &pDesc)
            {
                this.CreateVideoProcessorEnumerator(pDesc2, ppEnum);
            }
        }

        [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
        private static HRESULT CreateVideoProcessorEnumerator(ID3D11VideoDevice* pThis, D3D11_VIDEO_PROCESSOR_CONTENT_DESC* pDesc, ID3D11VideoProcessorEnumerator** ppEnum)
        {
            try
            {
                var __hr = ComHelpers.UnwrapCCW<ID3D11VideoDevice, Interface>(pThis, out Interface? __ccwTarget);
                if (__hr.Failed)
                    return __hr;
                return __ccwTarget.CreateVideoProcessorEnumerator(pDesc, ppEnum);
            }
            catch (global::System.Exception __ex)
            {
                return __ex.HResult;
            }
        }

        [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
        private static uint GetVideoDecoderProfileCount(ID3D11VideoDevice* pThis)
        {
            try
            {
                var __hr = ComHelpers.UnwrapCCW<ID3D11VideoDevice, Interface>(pThis, out Interface? __ccwTarget);
                __hr.ThrowOnFailure(default);
                return __ccwTarget.GetVideoDecoderProfileCount();
            }
            catch (global::System.Exception __ex)
            {
                global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __ex);
                throw;
            }
        }

        /// <param name="Index">Type: <c><b>UINT</b></c> A value that specifies which profile to retrieve. If the <i>Index</i> parameter is zero, this method retrieves the first decode profile. If <i>Index</i> is <c>GetVideoDecoderProfileCount-1</c>, this method retrieves the last profile.</param>
        /// <param name="pDecoderProfile">Type: <c><b>GUID*</b></c> A pointer to a GUID that indicates the decoder profile. This GUID identifies the format of the compressed bit streams and the decoding requirements. For more information, see Remarks.</param>
        /// <remarks>
        /// <para>You must successfully retrieve the video decoder profiles (by using the <a href="https://docs.microsoft.com/windows/desktop/api/d3d11/nf-d3d11-id3d11videodevice-getvideodecoderprofile">GetVideoDecoderProfile</a> method) before you can call the <a href="https://docs.microsoft.com/windows/desktop/api/d3d11/nf-d3d11-id3d11videodevice-checkvideodecoderformat">CheckVideoDecoderFormat</a>, <a href="https://docs.microsoft.com/windows/desktop/api/d3d11/nf-d3d11-id3d11videodevice-getvideodecoderconfigcount">GetVideoDecoderConfigCount</a>, and <a href="https://docs.microsoft.com/windows/desktop/api/d3d11/nf-d3d11-id3d11videodevice-getvideodecoderconfig">GetVideoDecoderConfig</a> methods.</para>
        /// <para>For a list of DirectX Video Acceleration (DXVA) decoder profiles, see <a href="https://msdn.microsoft.com/library/windows/desktop/dd266732(v=vs.85).aspx">GUIDs for DXVA Video decoding</a>.</para>
        /// <para>The <a href="https://docs.microsoft.com/windows/desktop/api/d3d11/nn-d3d11-id3d11videodevice">ID3D11VideoDevice</a> interface is supported by the immediate context. In D3D11, the <a href="https://docs.microsoft.com/windows/desktop/api/d3d11/nn-d3d11-id3d11videodevicecontext">ID3D11VideoContext</a> interface is supported by the immediate context. In D3D11.1+, <a href="https://docs.microsoft.com/windows/desktop/api/d3d11/nn-d3d11-id3d11videocontext">ID3D11VideoContext</a> is no longer supported by the immediate context; instead, use <a href="https://docs.microsoft.com/windows/desktop/api/d3d11_1/nn-d3d11_1-id3d11videocontext1">ID3D11VideoContext1</a>.</para>
        /// </remarks>
        [OverloadResolutionPriority(1)]
        internal void GetVideoDecoderProfile(uint Index, out Guid pDecoderProfile)
        {
            fixed (Guid* pDecoderProfile2 = &pDecoderProfile)
            {
                this.GetVideoDecoderProfile(Index, pDecoderProfile2);
            }
        }

        [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
        private static HRESULT GetVideoDecoderProfile(ID3D11VideoDevice* pThis, uint Index, Guid* pDecoderProfile)
        {
            try
            {
                var __hr = ComHelpers.UnwrapCCW<ID3D11VideoDevice, Interface>(pThis, out Interface? __ccwTarget);
                if (__hr.Failed)
                    return __hr;
                return __ccwTarget.GetVideoDecoderProfile(Index, pDecoderProfile);
            }
            catch (global::System.Exception __ex)
            {
                return __ex.HResult;
            }
        }

        /// <param name="pDecoderProfile">Type: <c>const <b>GUID*</b></c> A pointer to a GUID that indicates the decoder profile. This GUID identifies the format of the compressed bit streams and the decoding requirements. You can retrieve the profile GUIDs by calling <a href="https://docs.microsoft.com/windows/desktop/api/d3d11/nf-d3d11-id3d11videodevice-getvideodecoderprofile">GetVideoDecoderProfile</a>.</param>
        /// <param name="Format">Type: <c><b><a href="https://docs.microsoft.com/windows/desktop/api/dxgiformat/ne-dxgiformat-dxgi_format">DXGI_FORMAT</a></b></c> A DXGI_FORMAT value, obtained from <b><a href="https://docs.microsoft.com/windows/desktop/api/dxgiformat/ne-dxgiformat-dxgi_format">DXGI_FORMAT</a></b> , that indicates the desired output format. If this value is not supported, this method retrieves TRUE for <i>pSupported</i> and <b>DXGI_FORMAT_UNKNOWN</b> for <i>pPreferredFormat</i>.</param>
        /// <param name="pSupported">Type: <c><b>BOOL*</b></c> A pointer to a Boolean value. If <b>TRUE</b>, the indicated video decoder profile supports the given output format; otherwise, <b>FALSE</b>.</param>
        /// <remarks>
        /// <para>You must successfully retrieve the video decoder profiles (by using the <a href="https://docs.microsoft.com/windows/desktop/api/d3d11/nf-d3d11-id3d11videodevice-getvideodecoderprofile">GetVideoDecoderProfile</a> method) before you can call this method.</para>
        /// <para>For a list of DirectX Video Acceleration (DXVA) decoder profiles, see <a href="https://msdn.microsoft.com/library/windows/desktop/dd266732(v=vs.85).aspx">GUIDs for DXVA Video decoding</a>.</para>
        /// <para>The <a href="https://docs.microsoft.com/windows/desktop/api/d3d11/nn-d3d11-id3d11videodevice">ID3D11VideoDevice</a> interface is supported by the immediate context. In D3D11, the <a href="https://docs.microsoft.com/windows/desktop/api/d3d11/nn-d3d11-id3d11videodevicecontext">ID3D11VideoContext</a> interface is supported by the immediate context. In D3D11.1+, <a href="https://docs.microsoft.com/windows/desktop/api/d3d11/nn-d3d11-id3d11videocontext">ID3D11VideoContext</a> is no longer supported by the immediate context; instead, use <a href="https://docs.microsoft.com/windows/desktop/api/d3d11_1/nn-d3d11_1-id3d11videocontext1">ID3D11VideoContext1</a>.</para>
        /// </remarks>
        [OverloadResolutionPriority(1)]
        internal void CheckVideoDecoderFormat(in Guid pDecoderProfile, DXGI_FORMAT Format, out BOOL pSupported)
        {
            fixed (BOOL* pSupported2 = &pSupported)
            fixed (Guid* pDecoderProfile2 = &pDecoderProfile)
            {
                this.CheckVideoDecoderFormat(pDecoderProfile2, Format, pSupported2);
            }
        }

        [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
        private static HRESULT CheckVideoDecoderFormat(ID3D11VideoDevice* pThis, Guid* pDecoderProfile, DXGI_FORMAT Format, BOOL* pSupported)
        {
            try
            {
                var __hr = ComHelpers.UnwrapCCW<ID3D11VideoDevice, Interface>(pThis, out Interface? __ccwTarget);
                if (__hr.Failed)
                    return __hr;
                return __ccwTarget.CheckVideoDecoderFormat(pDecoderProfile, Format, pSupported);
            }
            catch (global::System.Exception __ex)
            {
                return __ex.HResult;
            }
        }

        /// <param name="pDesc">Type: <c>const <b><a href="https://docs.microsoft.com/windows/desktop/api/d3d11/ns-d3d11-d3d11_video_decoder_desc">D3D11_VIDEO_DECODER_DESC</a>*</c> A pointer to a <a href="https://docs.microsoft.com/windows/desktop/api/d3d11/ns-d3d11-d3d11_video_decoder_desc">D3D11_VIDEO_DECODER_DESC</a> structure.</param>
        /// <param name="pCount">Type: <c><b>UINT*</b></c> A pointer to a variable that returns the number of decoder configurations.</param>
        /// <remarks>
        /// <para>You must successfully retrieve the video decoder profiles (by using the <a href="https://docs.microsoft.com/windows/desktop/api/d3d11/nf-d3d11-id3d11videodevice-getvideodecoderprofile">GetVideoDecoderProfile</a> method) before you can call the <a href="https://docs.microsoft.com/windows/desktop/api/d3d11/nf-d3d11-id3d11videodevice-checkvideodecoderformat">CheckVideoDecoderFormat</a>, <a href="https://docs.microsoft.com/windows/desktop/api/d3d11/nf-d3d11-id3d11videodevice-getvideodecoderconfigcount">GetVideoDecoderConfigCount</a>, and <a href="https://docs.microsoft.com/windows/desktop/api/d3d11/nf-d3d11-id3d11videodevice-getvideodecoderconfig">GetVideoDecoderConfig</a> methods.</para>
        /// <para>For a list of DirectX Video Acceleration (DXVA) decoder profiles, see <a href="https://msdn.microsoft.com/library/windows/desktop/dd266732(v=vs.85).aspx">GUIDs for DXVA Video decoding</a>.</para>
        /// <para>The <a href="https://docs.microsoft.com/windows/desktop/api/d3d11/nn-d3d11-id3d11videodevice">ID3D11VideoDevice</a> interface is supported by the immediate context. In D3D11, the <a href="https://docs.microsoft.com/windows/desktop/api/d3d11/nn-d3d11-id3d11videodevicecontext">ID3D11VideoContext</a> interface is supported by the immediate context. In D3D11.1+, <a href="https://docs.microsoft.com/windows/desktop/api/d3d11/nn-d3d11-id3d11videocontext">ID3D11VideoContext</a> is no longer supported by the immediate context; instead, use <a href="https://docs.microsoft.com/windows/desktop/api/d3d11_1/nn-d3d11_1-id3d11videocontext1">ID3D11VideoContext1</a>.</para>
        /// </remarks>
        [OverloadResolutionPriority(1)]
        internal void GetVideoDecoderConfigCount(in D3D11_VIDEO_DECODER_DESC pDesc, out uint pCount)
        {
            fixed (uint* pCount2 = &pCount)
            fixed (D3D11_VIDEO_DECODER_DESC* pDesc2 = &pDesc)
            {
                this.GetVideoDecoderConfigCount(pDesc2, pCount2);
            }
        }

        [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
        private static HRESULT GetVideoDecoderConfigCount(ID3D11VideoDevice* pThis, D3D11_VIDEO_DECODER_DESC* pDesc, uint* pCount)
        {
            try
            {
                var __hr = ComHelpers.UnwrapCCW<ID3D11VideoDevice, Interface>(pThis, out Interface? __ccwTarget);
                if (__hr.Failed)
                    return __hr;
                return __ccwTarget.GetVideoDecoderConfigCount(pDesc, pCount);
            }
            catch (global::System.Exception __ex)
            {
                return __ex.HResult;
            }
        }

        /// <param name="pDesc">Type: <c>const <b><a href="https://docs.microsoft.com/windows/desktop/api/d3d11/ns-d3d11-d3d11_video_decoder_desc">D3D11_VIDEO_DECODER_DESC</a>*</c> A pointer to a <a href="https://docs.microsoft.com/windows/desktop/api/d3d11/ns-d3d11-d3d11_video_decoder_desc">D3D11_VIDEO_DECODER_DESC</a> structure.</param>
        /// <param name="Index">Type: <c><b>UINT</b></c> A value that specifies the configuration to retrieve. If <i>Index</i> is zero, this method retrieves the first configuration. If <i>Index</i> is <c>GetVideoDecoderConfigCount-1</c>, this method retrieves the last configuration.</param>
        /// <param name="pConfig">Type: <c><b><a href="https://docs.microsoft.com/windows/desktop/api/d3d11/ns-d3d11-d3d11_video_decoder_config">D3D11_VIDEO_DECODER_CONFIG</a>*</c> A pointer to a structure that receives the decoder configuration.</param>
        /// <remarks>
        /// <para>You must successfully retrieve the video decoder profiles (by using the <a href="https://docs.microsoft.com/windows/desktop/api/d3d11/nf-d3d11-id3d11videodevice-getvideodecoderprofile">GetVideoDecoderProfile</a> method) before you can call the <a href="https://docs.microsoft.com/windows/desktop/api/d3d11/nf-d3d11-id3d11videodevice-checkvideodecoderformat">CheckVideoDecoderFormat</a>, <a href="https://docs.microsoft.com/windows/desktop/api/d3d11/nf-d3d11-id3d11videodevice-getvideodecoderconfigcount">GetVideoDecoderConfigCount</a>, and <a href="https://docs.microsoft.com/windows/desktop/api/d3d11/nf-d3d11-id3d11videodevice-getvideodecoderconfig">GetVideoDecoderConfig</a> methods.</para>
        /// <para>For a list of DirectX Video Acceleration (DXVA) decoder profiles, see <a href="https://msdn.microsoft.com/library/windows/desktop/dd266732(v=vs.85).aspx">GUIDs for DXVA Video decoding</a>.</para>
        /// <para>The <a href="https://docs.microsoft.com/windows/desktop/api/d3d11/nn-d3d11-id3d11videodevice">ID3D11VideoDevice</a> interface is supported by the immediate context. In D3D11.0, the <a href="https://docs.microsoft.com/windows/desktop/api/d3d11/nn-d3d11-id3d11videodevicecontext">ID3D11VideoContext</a> interface was also supported by the immediate context. In D3D11.1 and later, <a href="https://docs.microsoft.com/windows/desktop/api/d3d11/nn-d3d11-id3d11videocontext">ID3D11VideoContext</a> is no longer supported by the immediate context; instead, use <a href="https://docs.microsoft.com/windows/desktop/api/d3d11_1/nn-d3d11_1-id3d11videocontext1">ID3D11VideoContext1</a>.</para>
        /// </remarks>
        [OverloadResolutionPriority(1)]
        internal void GetVideoDecoderConfig(in D3D11_VIDEO_DECODER_DESC pDesc, uint Index, out D3D11_VIDEO_DECODER_CONFIG pConfig)
        {
            fixed (D3D11_VIDEO_DECODER_CONFIG* pConfig2 = &pConfig)
            fixed (D3D11_VIDEO_DECODER_DESC* pDesc2 = &pDesc)
            {
                this.GetVideoDecoderConfig(pDesc2, Index, pConfig2);
            }
        }

        [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
        private static HRESULT GetVideoDecoderConfig(ID3D11VideoDevice* pThis, D3D11_VIDEO_DECODER_DESC* pDesc, uint Index, D3D11_VIDEO_DECODER_CONFIG* pConfig)
        {
            try
            {
                var __hr = ComHelpers.UnwrapCCW<ID3D11VideoDevice, Interface>(pThis, out Interface? __ccwTarget);
                if (__hr.Failed)
                    return __hr;
                return __ccwTarget.GetVideoDecoderConfig(pDesc, Index, pConfig);
            }
            catch (global::System.Exception __ex)
            {
                return __ex.HResult;
            }
        }

        [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
        private static HRESULT GetContentProtectionCaps(ID3D11VideoDevice* pThis, [Optional] Guid* pCryptoType, [Optional] Guid* pDecoderProfile, D3D11_VIDEO_CONTENT_PROTECTION_CAPS* pCaps)
        {
            try
            {
                var __hr = ComHelpers.UnwrapCCW<ID3D11VideoDevice, Interface>(pThis, out Interface? __ccwTarget);
                if (__hr.Failed)
                    return __hr;
                return __ccwTarget.GetContentProtectionCaps(pCryptoType, pDecoderProfile, pCaps);
            }
            catch (global::System.Exception __ex)
            {
                return __ex.HResult;
            }
        }

        [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
        private static HRESULT CheckCryptoKeyExchange(ID3D11VideoDevice* pThis, Guid* pCryptoType, [Optional] Guid* pDecoderProfile, uint Index, Guid* pKeyExchangeType)
        {
            try
            {
                var __hr = ComHelpers.UnwrapCCW<ID3D11VideoDevice, Interface>(pThis, out Interface? __ccwTarget);
                if (__hr.Failed)
                    return __hr;
                return __ccwTarget.CheckCryptoKeyExchange(pCryptoType, pDecoderProfile, Index, pKeyExchangeType);
            }
            catch (global::System.Exception __ex)
            {
                return __ex.HResult;
            }
        }

        /// <param name="guid">Type: <c>REFGUID</c> A <a href="/windows/win32/api/guiddef/ns-guiddef-guid">GUID</a> that identifies the data for retrieval.</param>
        /// <param name="pData">Type: <c>const <b>void*</b></c> A pointer to the memory block that stores the data for caching. <i>pData</i> cannot be <b><c>NULL</c></b> when <i>DataSize</i> is not 0.</param>
        /// <remarks><para>The <a href="https://docs.microsoft.com/windows/desktop/api/d3d11/nn-d3d11-id3d11videodevice">ID3D11VideoDevice</a> interface is supported by the immediate context. In D3D11.0, the <a href="https://docs.microsoft.com/windows/desktop/api/d3d11/nn-d3d11-id3d11videodevicecontext">ID3D11VideoContext</a> interface was also supported by the immediate context. In D3D11.1 and later, <a href="https://docs.microsoft.com/windows/desktop/api/d3d11/nn-d3d11-id3d11videocontext">ID3D11VideoContext</a> is no longer supported by the immediate context; instead, use <a href="https://docs.microsoft.com/windows/desktop/api/d3d11_1/nn-d3d11_1-id3d11videocontext1">ID3D11VideoContext1</a>.</para></remarks>
        internal unsafe void SetPrivateData(in Guid guid, [Optional] ReadOnlySpan<byte> pData)
        {
            fixed (byte* _pData_local = &(pData.GetPinnableReference()))
            fixed (Guid* guid2 = &guid)
            {
                this.SetPrivateData(guid2, (uint)pData.Length, _pData_local);
            }
        }

        [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
        private static HRESULT SetPrivateData(ID3D11VideoDevice* pThis, Guid* guid, uint DataSize, [Optional] void* pData)
        {
            try
            {
                var __hr = ComHelpers.UnwrapCCW<ID3D11VideoDevice, Interface>(pThis, out Interface? __ccwTarget);
                if (__hr.Failed)
                    return __hr;
                return __ccwTarget.SetPrivateData(guid, DataSize, pData);
            }
            catch (global::System.Exception __ex)
            {
                return __ex.HResult;
            }
        }

        /// <param name="guid">Type: <c>REFGUID</c> A <a href="/windows/win32/api/guiddef/ns-guiddef-guid">GUID</a> identifying the interface for caching.</param>
        /// <param name="pData">Type: <c>const <b><a href="https://learn.microsoft.com/windows/desktop/api/unknwn/nn-unknwn-iunknown">IUnknown</a>*</c> A pointer to an <a href="https://learn.microsoft.com/windows/desktop/api/unknwn/nn-unknwn-iunknown">IUnknown</a>-derived interface to be cached.</param>
        /// <remarks>
        /// <para>If the data that is intended for caching is a pointer to a COM interface, you must use the <b>SetPrivateDataInterface</b> method rather than the <a href="https://docs.microsoft.com/windows/desktop/api/d3d11/nf-d3d11-id3d11videodevice-setprivatedata">ID3D11VideoDevice::SetPrivateData</a> method. Direct3D will maintain an outstanding reference to your data using this method.</para>
        /// <para>The <a href="https://docs.microsoft.com/windows/desktop/api/d3d11/nn-d3d11-id3d11videodevice">ID3D11VideoDevice</a> interface is supported by the immediate context. In D3D11.0, the <a href="https://docs.microsoft.com/windows/desktop/api/d3d11/nn-d3d11-id3d11videodevicecontext">ID3D11VideoContext</a> interface was also supported by the immediate context. In D3D11.1 and later, <a href="https://docs.microsoft.com/windows/desktop/api/d3d11/nn-d3d11-id3d11videocontext">ID3D11VideoContext</a> is no longer supported by the immediate context; instead, use <a href="https://docs.microsoft.com/windows/desktop/api/d3d11_1/nn-d3d11_1-id3d11videocontext1">ID3D11VideoContext1</a>.</para>
        /// </remarks>
        [OverloadResolutionPriority(1)]
        internal void SetPrivateDataInterface(in Guid guid, [Optional] IUnknown* pData)
        {
            fixed (Guid* guid2 = &guid)
            {
                this.SetPrivateDataInterface(guid2, pData);
            }
        }

        [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
        private static HRESULT SetPrivateDataInterface(ID3D11VideoDevice* pThis, Guid* guid, [Optional] IUnknown* pData)
        {
            try
            {
                var __hr = ComHelpers.UnwrapCCW<ID3D11VideoDevice, Interface>(pThis, out Interface? __ccwTarget);
                if (__hr.Failed)
                    return __hr;
                return __ccwTarget.SetPrivateDataInterface(guid, pData);
            }
            catch (global::System.Exception __ex)
            {
                return __ex.HResult;
            }
        }

        [ComImport]
        [Guid("10EC4D5B-975A-4689-B9E4-D0AAC30FE333")]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        [SupportedOSPlatform("windows8.0")]
        internal unsafe interface Interface
        {
            [PreserveSig]
            HRESULT CreateVideoDecoder(D3D11_VIDEO_DECODER_DESC* pVideoDesc, D3D11_VIDEO_DECODER_CONFIG* pConfig, ID3D11VideoDecoder** ppDecoder);

            [PreserveSig]
            HRESULT CreateVideoProcessor(ID3D11VideoProcessorEnumerator* pEnum, uint RateConversionIndex, ID3D11VideoProcessor** ppVideoProcessor);

            [PreserveSig]
            HRESULT CreateAuthenticatedChannel(D3D11_AUTHENTICATED_CHANNEL_TYPE ChannelType, ID3D11AuthenticatedChannel** ppAuthenticatedChannel);

            [PreserveSig]
            HRESULT CreateCryptoSession(Guid* pCryptoType, [Optional] Guid* pDecoderProfile, Guid* pKeyExchangeType, ID3D11CryptoSession** ppCryptoSession);

            [PreserveSig]
            HRESULT CreateVideoDecoderOutputView(ID3D11Resource* pResource, D3D11_VIDEO_DECODER_OUTPUT_VIEW_DESC* pDesc, [Optional] ID3D11VideoDecoderOutputView** ppVDOVView);

            [PreserveSig]
            HRESULT CreateVideoProcessorInputView(ID3D11Resource* pResource, ID3D11VideoProcessorEnumerator* pEnum, D3D11_VIDEO_PROCESSOR_INPUT_VIEW_DESC* pDesc, [Optional] ID3D11VideoProcessorInputView** ppVPIView);

            [PreserveSig]
            HRESULT CreateVideoProcessorOutputView(ID3D11Resource* pResource, ID3D11VideoProcessorEnumerator* pEnum, D3D11_VIDEO_PROCESSOR_OUTPUT_VIEW_DESC* pDesc, [Optional] ID3D11VideoProcessorOutputView** ppVPOView);

            [PreserveSig]
            HRESULT CreateVideoProcessorEnumerator(D3D11_VIDEO_PROCESSOR_CONTENT_DESC* pDesc, ID3D11VideoProcessorEnumerator** ppEnum);

            [PreserveSig]
            uint GetVideoDecoderProfileCount();

            [PreserveSig]
            HRESULT GetVideoDecoderProfile(uint Index, Guid* pDecoderProfile);

            [PreserveSig]
            HRESULT CheckVideoDecoderFormat(Guid* pDecoderProfile, DXGI_FORMAT Format, BOOL* pSupported);

            [PreserveSig]
            HRESULT GetVideoDecoderConfigCount(D3D11_VIDEO_DECODER_DESC* pDesc, uint* pCount);

            [PreserveSig]
            HRESULT GetVideoDecoderConfig(D3D11_VIDEO_DECODER_DESC* pDesc, uint Index, D3D11_VIDEO_DECODER_CONFIG* pConfig);

            [PreserveSig]
            HRESULT GetContentProtectionCaps([Optional] Guid* pCryptoType, [Optional] Guid* pDecoderProfile, D3D11_VIDEO_CONTENT_PROTECTION_CAPS* pCaps);

            [PreserveSig]
            HRESULT CheckCryptoKeyExchange(Guid* pCryptoType, [Optional] Guid* pDecoderProfile, uint Index, Guid* pKeyExchangeType);

            [PreserveSig]
            HRESULT SetPrivateData(Guid* guid, uint DataSize, [Optional] void* pData);

            [PreserveSig]
            HRESULT SetPrivateDataInterface(Guid* guid, [Optional] IUnknown* pData);
        }

        internal struct Vtbl
        {
            internal delegate* unmanaged[Stdcall]<ID3D11VideoDevice*, Guid*, void**, HRESULT> QueryInterface_1;

            internal delegate* unmanaged[Stdcall]<ID3D11VideoDevice*, uint> AddRef_2;

            internal delegate* unmanaged[Stdcall]<ID3D11VideoDevice*, uint> Release_3;

            internal delegate* unmanaged[Stdcall]<ID3D11VideoDevice*, D3D11_VIDEO_DECODER_DESC*, D3D11_VIDEO_DECODER_CONFIG*, ID3D11VideoDecoder**, HRESULT> CreateVideoDecoder_4;

            internal delegate* unmanaged[Stdcall]<ID3D11VideoDevice*, ID3D11VideoProcessorEnumerator*, uint, ID3D11VideoProcessor**, HRESULT> CreateVideoProcessor_5;

            internal delegate* unmanaged[Stdcall]<ID3D11VideoDevice*, D3D11_AUTHENTICATED_CHANNEL_TYPE, ID3D11AuthenticatedChannel**, HRESULT> CreateAuthenticatedChannel_6;

            internal delegate* unmanaged[Stdcall]<ID3D11VideoDevice*, Guid*, Guid*, Guid*, ID3D11CryptoSession**, HRESULT> CreateCryptoSession_7;

            internal delegate* unmanaged[Stdcall]<ID3D11VideoDevice*, ID3D11Resource*, D3D11_VIDEO_DECODER_OUTPUT_VIEW_DESC*, ID3D11VideoDecoderOutputView**, HRESULT> CreateVideoDecoderOutputView_8;

            internal delegate* unmanaged[Stdcall]<ID3D11VideoDevice*, ID3D11Resource*, ID3D11VideoProcessorEnumerator*, D3D11_VIDEO_PROCESSOR_INPUT_VIEW_DESC*, ID3D11VideoProcessorInputView**, HRESULT> CreateVideoProcessorInputView_9;

            internal delegate* unmanaged[Stdcall]<ID3D11VideoDevice*, ID3D11Resource*, ID3D11VideoProcessorEnumerator*, D3D11_VIDEO_PROCESSOR_OUTPUT_VIEW_DESC*, ID3D11VideoProcessorOutputView**, HRESULT> CreateVideoProcessorOutputView_10;

            internal delegate* unmanaged[Stdcall]<ID3D11VideoDevice*, D3D11_VIDEO_PROCESSOR_CONTENT_DESC*, ID3D11VideoProcessorEnumerator**, HRESULT> CreateVideoProcessorEnumerator_11;

            internal delegate* unmanaged[Stdcall]<ID3D11VideoDevice*, uint> GetVideoDecoderProfileCount_12;

            internal delegate* unmanaged[Stdcall]<ID3D11VideoDevice*, uint, Guid*, HRESULT> GetVideoDecoderProfile_13;

            internal delegate* unmanaged[Stdcall]<ID3D11VideoDevice*, Guid*, DXGI_FORMAT, BOOL*, HRESULT> CheckVideoDecoderFormat_14;

            internal delegate* unmanaged[Stdcall]<ID3D11VideoDevice*, D3D11_VIDEO_DECODER_DESC*, uint*, HRESULT> GetVideoDecoderConfigCount_15;

            internal delegate* unmanaged[Stdcall]<ID3D11VideoDevice*, D3D11_VIDEO_DECODER_DESC*, uint, D3D11_VIDEO_DECODER_CONFIG*, HRESULT> GetVideoDecoderConfig_16;

            internal delegate* unmanaged[Stdcall]<ID3D11VideoDevice*, Guid*, Guid*, D3D11_VIDEO_CONTENT_PROTECTION_CAPS*, HRESULT> GetContentProtectionCaps_17;

            internal delegate* unmanaged[Stdcall]<ID3D11VideoDevice*, Guid*, Guid*, uint, Guid*, HRESULT> CheckCryptoKeyExchange_18;

            internal delegate* unmanaged[Stdcall]<ID3D11VideoDevice*, Guid*, uint, void*, HRESULT> SetPrivateData_19;

            internal delegate* unmanaged[Stdcall]<ID3D11VideoDevice*, Guid*, IUnknown*, HRESULT> SetPrivateDataInterface_20;
        }
    }
}
