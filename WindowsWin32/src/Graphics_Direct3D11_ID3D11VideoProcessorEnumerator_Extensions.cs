/*
 * Extension methods wrap a video processor enumerator's private-data and capability queries so
 * callers receive results through out parameters. Each query pins the caller's out variable with
 * fixed, lets the native method fill it directly, and returns the HRESULT. Rate-conversion
 * capabilities are read for each TypeIndex, and custom rates for each pair of TypeIndex and
 * CustomRateIndex.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Windows.Win32;

[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
internal static class Graphics_Direct3D11_ID3D11VideoProcessorEnumerator_Extensions
{
	/// <summary>
	/// The caller sets pDataSize to the span's capacity in bytes; the two are not checked against
	/// each other here, and an empty span becomes a null pointer.
	/// </summary>
	internal static unsafe Windows.Win32.Foundation.HRESULT GetPrivateData(this Windows.Win32.Graphics.Direct3D11.ID3D11VideoProcessorEnumerator.Interface @this, in global::System.Guid guid, ref uint pDataSize, [global::System.Runtime.InteropServices.Optional] global::System.Span<byte> pData)
	{
		fixed(byte* ppData = &pData.GetPinnableReference())
		{
			fixed(uint* ppDataSize = &pDataSize)
			{
				fixed(global::System.Guid* pguid = &guid)
				{
					return @this.GetPrivateData(pguid, ppDataSize, ppData);
				}
			}
		}
	}

	/// <summary>
	/// Priority 1 makes the compiler prefer this span overload; the length sent is pData.Length.
	/// </summary>
	[OverloadResolutionPriority(1)]
	internal static unsafe Windows.Win32.Foundation.HRESULT SetPrivateData(this Windows.Win32.Graphics.Direct3D11.ID3D11VideoProcessorEnumerator.Interface @this, in global::System.Guid guid, [global::System.Runtime.InteropServices.Optional] global::System.ReadOnlySpan<byte> pData)
	{
		fixed(byte* ppData = &pData.GetPinnableReference())
		{
			fixed(global::System.Guid* pguid = &guid)
			{
				return @this.SetPrivateData(pguid, (uint)pData.Length, ppData);
			}
		}
	}

	internal static unsafe Windows.Win32.Foundation.HRESULT SetPrivateDataInterface(this Windows.Win32.Graphics.Direct3D11.ID3D11VideoProcessorEnumerator.Interface @this, in global::System.Guid guid, [global::System.Runtime.InteropServices.Optional] Windows.Win32.System.Com.IUnknown* pData)
	{
		fixed(global::System.Guid* pguid = &guid)
		{
			return @this.SetPrivateDataInterface(pguid, pData);
		}
	}

	/// <summary>
	/// The descriptor is filled in place in the caller's variable, with the HRESULT reporting
	/// success.
	/// </summary>
	internal static unsafe Windows.Win32.Foundation.HRESULT GetVideoProcessorContentDesc(this Windows.Win32.Graphics.Direct3D11.ID3D11VideoProcessorEnumerator.Interface @this, out Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_PROCESSOR_CONTENT_DESC pContentDesc)
	{
		fixed(Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_PROCESSOR_CONTENT_DESC* ppContentDesc = &pContentDesc)
		{
			return @this.GetVideoProcessorContentDesc(ppContentDesc);
		}
	}

	/// <summary>
	/// pFlags receives a set of flag bits for Format and is written in place; test single bits
	/// rather than comparing the whole value.
	/// </summary>
	internal static unsafe Windows.Win32.Foundation.HRESULT CheckVideoProcessorFormat(this Windows.Win32.Graphics.Direct3D11.ID3D11VideoProcessorEnumerator.Interface @this, Windows.Win32.Graphics.Dxgi.Common.DXGI_FORMAT Format, out uint pFlags)
	{
		fixed(uint* ppFlags = &pFlags)
		{
			return @this.CheckVideoProcessorFormat(Format, ppFlags);
		}
	}

	internal static unsafe Windows.Win32.Foundation.HRESULT GetVideoProcessorCaps(this Windows.Win32.Graphics.Direct3D11.ID3D11VideoProcessorEnumerator.Interface @this, out Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_PROCESSOR_CAPS pCaps)
	{
		fixed(Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_PROCESSOR_CAPS* ppCaps = &pCaps)
		{
			return @this.GetVideoProcessorCaps(ppCaps);
		}
	}

	/// <summary>
	/// TypeIndex selects one rate-conversion capability set; its valid range comes from the caps
	/// returned by GetVideoProcessorCaps.
	/// </summary>
	internal static unsafe Windows.Win32.Foundation.HRESULT GetVideoProcessorRateConversionCaps(this Windows.Win32.Graphics.Direct3D11.ID3D11VideoProcessorEnumerator.Interface @this, uint TypeIndex, out Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_PROCESSOR_RATE_CONVERSION_CAPS pCaps)
	{
		fixed(Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_PROCESSOR_RATE_CONVERSION_CAPS* ppCaps = &pCaps)
		{
			return @this.GetVideoProcessorRateConversionCaps(TypeIndex, ppCaps);
		}
	}

	/// <summary>
	/// CustomRateIndex must stay below the custom-rate count in the rate-conversion caps for the
	/// same TypeIndex.
	/// </summary>
	internal static unsafe Windows.Win32.Foundation.HRESULT GetVideoProcessorCustomRate(this Windows.Win32.Graphics.Direct3D11.ID3D11VideoProcessorEnumerator.Interface @this, uint TypeIndex, uint CustomRateIndex, out Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_PROCESSOR_CUSTOM_RATE pRate)
	{
		fixed(Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_PROCESSOR_CUSTOM_RATE* ppRate = &pRate)
		{
			return @this.GetVideoProcessorCustomRate(TypeIndex, CustomRateIndex, ppRate);
		}
	}

	/// <summary>
	/// Filter selects one filter, and the range for it is written straight into pRange.
	/// </summary>
	internal static unsafe Windows.Win32.Foundation.HRESULT GetVideoProcessorFilterRange(this Windows.Win32.Graphics.Direct3D11.ID3D11VideoProcessorEnumerator.Interface @this, Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_PROCESSOR_FILTER Filter, out Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_PROCESSOR_FILTER_RANGE pRange)
	{
		fixed(Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_PROCESSOR_FILTER_RANGE* ppRange = &pRange)
		{
			return @this.GetVideoProcessorFilterRange(Filter, ppRange);
		}
	}

}
