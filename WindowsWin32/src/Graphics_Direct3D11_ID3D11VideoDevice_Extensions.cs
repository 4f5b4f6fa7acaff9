/*
 * Extension methods let callers use a video device's creation, capability-query and private-data
 * methods with in and out parameters instead of pointers. Each wrapper pins its descriptor or
 * output with fixed, forwards raw interface pointers unchanged, and returns the native HRESULT.
 * The decoder output view and the processor input and output views each have two creation forms:
 * one that takes the output pointer, and a priority-1 form that passes null for it. Decoder
 * configurations are listed by first calling GetVideoDecoderConfigCount for a descriptor, then
 * GetVideoDecoderConfig for each index below that count.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Windows.Win32;

[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
internal static class Graphics_Direct3D11_ID3D11VideoDevice_Extensions
{
	/// <summary>
	/// Both descriptors are passed by readonly reference and pinned, so neither structure is
	/// copied; ppDecoder is forwarded untouched, and under COM rules a decoder written there
	/// carries a reference the caller must release.
	/// </summary>
	internal static unsafe Windows.Win32.Foundation.HRESULT CreateVideoDecoder(this Windows.Win32.Graphics.Direct3D11.ID3D11VideoDevice.Interface @this, in Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_DECODER_DESC pVideoDesc, in Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_DECODER_CONFIG pConfig, Windows.Win32.Graphics.Direct3D11.ID3D11VideoDecoder** ppDecoder)
	{
		fixed(Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_DECODER_CONFIG* ppConfig = &pConfig)
		{
			fixed(Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_DECODER_DESC* ppVideoDesc = &pVideoDesc)
			{
				return @this.CreateVideoDecoder(ppVideoDesc, ppConfig, ppDecoder);
			}
		}
	}

	/// <summary>
	/// ppVDOVView is optional and is forwarded exactly as given, null included.
	/// </summary>
	internal static unsafe Windows.Win32.Foundation.HRESULT CreateVideoDecoderOutputView(this Windows.Win32.Graphics.Direct3D11.ID3D11VideoDevice.Interface @this, Windows.Win32.Graphics.Direct3D11.ID3D11Resource* pResource, in Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_DECODER_OUTPUT_VIEW_DESC pDesc, [global::System.Runtime.InteropServices.Optional] Windows.Win32.Graphics.Direct3D11.ID3D11VideoDecoderOutputView** ppVDOVView)
	{
		fixed(Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_DECODER_OUTPUT_VIEW_DESC* ppDesc = &pDesc)
		{
			return @this.CreateVideoDecoderOutputView(pResource, ppDesc, ppVDOVView);
		}
	}

	/// <summary>
	/// When the caller omits the output pointer, both overloads fit; priority 1 picks this one,
	/// which forwards null so no view is handed back and only the HRESULT reports the outcome.
	/// </summary>
	[OverloadResolutionPriority(1)]
	internal static unsafe Windows.Win32.Foundation.HRESULT CreateVideoDecoderOutputView(this Windows.Win32.Graphics.Direct3D11.ID3D11VideoDevice.Interface @this, Windows.Win32.Graphics.Direct3D11.ID3D11Resource* pResource, in Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_DECODER_OUTPUT_VIEW_DESC pDesc)
	{
		fixed(Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_DECODER_OUTPUT_VIEW_DESC* ppDesc = &pDesc)
		{
			return @this.CreateVideoDecoderOutputView(pResource, ppDesc, null);
		}
	}

	/// <summary>
	/// pResource and pEnum are raw interface pointers forwarded unchanged; only the descriptor
	/// needs pinning.
	/// </summary>
	internal static unsafe Windows.Win32.Foundation.HRESULT CreateVideoProcessorInputView(this Windows.Win32.Graphics.Direct3D11.ID3D11VideoDevice.Interface @this, Windows.Win32.Graphics.Direct3D11.ID3D11Resource* pResource, Windows.Win32.Graphics.Direct3D11.ID3D11VideoProcessorEnumerator* pEnum, in Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_PROCESSOR_INPUT_VIEW_DESC pDesc, [global::System.Runtime.InteropServices.Optional] Windows.Win32.Graphics.Direct3D11.ID3D11VideoProcessorInputView** ppVPIView)
	{
		fixed(Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_PROCESSOR_INPUT_VIEW_DESC* ppDesc = &pDesc)
		{
			return @this.CreateVideoProcessorInputView(pResource, pEnum, ppDesc, ppVPIView);
		}
	}

	/// <summary>
	/// Chosen over the four-argument form when no output pointer is given; null goes to the native
	/// call, so only the HRESULT tells the caller what happened.
	/// </summary>
	[OverloadResolutionPriority(1)]
	internal static unsafe Windows.Win32.Foundation.HRESULT CreateVideoProcessorInputView(this Windows.Win32.Graphics.Direct3D11.ID3D11VideoDevice.Interface @this, Windows.Win32.Graphics.Direct3D11.ID3D11Resource* pResource, Windows.Win32.Graphics.Direct3D11.ID3D11VideoProcessorEnumerator* pEnum, in Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_PROCESSOR_INPUT_VIEW_DESC pDesc)
	{
		fixed(Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_PROCESSOR_INPUT_VIEW_DESC* ppDesc = &pDesc)
		{
			return @this.CreateVideoProcessorInputView(pResource, pEnum, ppDesc, null);
		}
	}

	/// <summary>
	/// As with the input view, only the descriptor is pinned; the resource, enumerator and output
	/// pointers pass through as is.
	/// </summary>
	internal static unsafe Windows.Win32.Foundation.HRESULT CreateVideoProcessorOutputView(this Windows.Win32.Graphics.Direct3D11.ID3D11VideoDevice.Interface @this, Windows.Win32.Graphics.Direct3D11.ID3D11Resource* pResource, Windows.Win32.Graphics.Direct3D11.ID3D11VideoProcessorEnumerator* pEnum, in Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_PROCESSOR_OUTPUT_VIEW_DESC pDesc, [global::System.Runtime.InteropServices.Optional] Windows.Win32.Graphics.Direct3D11.ID3D11VideoProcessorOutputView** ppVPOView)
	{
		fixed(Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_PROCESSOR_OUTPUT_VIEW_DESC* ppDesc = &pDesc)
		{
			return @this.CreateVideoProcessorOutputView(pResource, pEnum, ppDesc, ppVPOView);
		}
	}

	/// <summary>
	/// Priority 1 selects this form for three-argument calls; it forwards null in place of the view
	/// pointer.
	/// </summary>
	[OverloadResolutionPriority(1)]
	internal static unsafe Windows.Win32.Foundation.HRESULT CreateVideoProcessorOutputView(this Windows.Win32.Graphics.Direct3D11.ID3D11VideoDevice.Interface @this, Windows.Win32.Graphics.Direct3D11.ID3D11Resource* pResource, Windows.Win32.Graphics.Direct3D11.ID3D11VideoProcessorEnumerator* pEnum, in Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_PROCESSOR_OUTPUT_VIEW_DESC pDesc)
	{
		fixed(Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_PROCESSOR_OUTPUT_VIEW_DESC* ppDesc = &pDesc)
		{
			return @this.CreateVideoProcessorOutputView(pResource, pEnum, ppDesc, null);
		}
	}

	/// <summary>
	/// The content descriptor is pinned for the call; an enumerator written to ppEnum is what the
	/// processor view methods above take as pEnum.
	/// </summary>
	internal static unsafe Windows.Win32.Foundation.HRESULT CreateVideoProcessorEnumerator(this Windows.Win32.Graphics.Direct3D11.ID3D11VideoDevice.Interface @this, in Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_PROCESSOR_CONTENT_DESC pDesc, Windows.Win32.Graphics.Direct3D11.ID3D11VideoProcessorEnumerator** ppEnum)
	{
		fixed(Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_PROCESSOR_CONTENT_DESC* ppDesc = &pDesc)
		{
			return @this.CreateVideoProcessorEnumerator(ppDesc, ppEnum);
		}
	}

	/// <summary>
	/// Index picks one profile GUID, which the native call writes straight into the caller's out
	/// variable.
	/// </summary>
	internal static unsafe Windows.Win32.Foundation.HRESULT GetVideoDecoderProfile(this Windows.Win32.Graphics.Direct3D11.ID3D11VideoDevice.Interface @this, uint Index, out Guid pDecoderProfile)
	{
		fixed(Guid* ppDecoderProfile = &pDecoderProfile)
		{
			return @this.GetVideoDecoderProfile(Index, ppDecoderProfile);
		}
	}

	/// <summary>
	/// The profile GUID is pinned by reference and pSupported is filled in place; a nonzero BOOL
	/// means the format is supported for that profile.
	/// </summary>
	internal static unsafe Windows.Win32.Foundation.HRESULT CheckVideoDecoderFormat(this Windows.Win32.Graphics.Direct3D11.ID3D11VideoDevice.Interface @this, in Guid pDecoderProfile, Windows.Win32.Graphics.Dxgi.Common.DXGI_FORMAT Format, out Windows.Win32.Foundation.BOOL pSupported)
	{
		fixed(Windows.Win32.Foundation.BOOL* ppSupported = &pSupported)
		{
			fixed(Guid* ppDecoderProfile = &pDecoderProfile)
			{
				return @this.CheckVideoDecoderFormat(ppDecoderProfile, Format, ppSupported);
			}
		}
	}

	/// <summary>
	/// The count written here bounds the Index of GetVideoDecoderConfig for the same descriptor: a
	/// count of 3 allows indices 0, 1 and 2.
	/// </summary>
	internal static unsafe Windows.Win32.Foundation.HRESULT GetVideoDecoderConfigCount(this Windows.Win32.Graphics.Direct3D11.ID3D11VideoDevice.Interface @this, in Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_DECODER_DESC pDesc, out uint pCount)
	{
		fixed(uint* ppCount = &pCount)
		{
			fixed(Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_DECODER_DESC* ppDesc = &pDesc)
			{
				return @this.GetVideoDecoderConfigCount(ppDesc, ppCount);
			}
		}
	}

	/// <summary>
	/// Use the same descriptor that was passed to GetVideoDecoderConfigCount; the selected
	/// configuration is written into the caller's out variable.
	/// </summary>
	internal static unsafe Windows.Win32.Foundation.HRESULT GetVideoDecoderConfig(this Windows.Win32.Graphics.Direct3D11.ID3D11VideoDevice.Interface @this, in Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_DECODER_DESC pDesc, uint Index, out Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_DECODER_CONFIG pConfig)
	{
		fixed(Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_DECODER_CONFIG* ppConfig = &pConfig)
		{
			fixed(Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_DECODER_DESC* ppDesc = &pDesc)
			{
				return @this.GetVideoDecoderConfig(ppDesc, Index, ppConfig);
			}
		}
	}

	/// <summary>
	/// Because the size is taken from pData.Length, it always matches the pinned buffer; an empty
	/// span sends a null pointer with size 0.
	/// </summary>
	[OverloadResolutionPriority(1)]
	internal static unsafe Windows.Win32.Foundation.HRESULT SetPrivateData(this Windows.Win32.Graphics.Direct3D11.ID3D11VideoDevice.Interface @this, in global::System.Guid guid, [global::System.Runtime.InteropServices.Optional] global::System.ReadOnlySpan<byte> pData)
	{
		fixed(byte* ppData = &pData.GetPinnableReference())
		{
			fixed(global::System.Guid* pguid = &guid)
			{
				return @this.SetPrivateData(pguid, (uint)pData.Length, ppData);
			}
		}
	}

	/// <summary>
	/// No pinning is needed for pData, since it already points to unmanaged memory.
	/// </summary>
	internal static unsafe Windows.Win32.Foundation.HRESULT SetPrivateDataInterface(this Windows.Win32.Graphics.Direct3D11.ID3D11VideoDevice.Interface @this, in global::System.Guid guid, [global::System.Runtime.InteropServices.Optional] Windows.Win32.System.Com.IUnknown* pData)
	{
		fixed(global::System.Guid* pguid = &guid)
		{
			return @this.SetPrivateDataInterface(pguid, pData);
		}
	}

}
