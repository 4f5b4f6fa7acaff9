/*
 * Extension methods wrap a video processor's private-data calls and its two descriptor queries so
 * callers use spans and out parameters. Arguments are pinned with fixed only for the duration of
 * each native call. The private-data methods return the native HRESULT, while GetContentDesc and
 * GetRateConversionCaps return nothing and just fill the caller's variable.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Windows.Win32;

[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
internal static class Graphics_Direct3D11_ID3D11VideoProcessor_Extensions
{
	/// <summary>
	/// pDataSize is used as the buffer size and must not exceed pData.Length; an empty span gives
	/// the native call a null pointer.
	/// </summary>
	internal static unsafe Windows.Win32.Foundation.HRESULT GetPrivateData(this Windows.Win32.Graphics.Direct3D11.ID3D11VideoProcessor.Interface @this, in global::System.Guid guid, ref uint pDataSize, [global::System.Runtime.InteropServices.Optional] global::System.Span<byte> pData)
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
	/// Priority 1 makes this the chosen overload when several fit; the size sent is pData.Length,
	/// so an empty span sends 0.
	/// </summary>
	[OverloadResolutionPriority(1)]
	internal static unsafe Windows.Win32.Foundation.HRESULT SetPrivateData(this Windows.Win32.Graphics.Direct3D11.ID3D11VideoProcessor.Interface @this, in global::System.Guid guid, [global::System.Runtime.InteropServices.Optional] global::System.ReadOnlySpan<byte> pData)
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
	/// pData is forwarded without pinning because it is not managed memory.
	/// </summary>
	internal static unsafe Windows.Win32.Foundation.HRESULT SetPrivateDataInterface(this Windows.Win32.Graphics.Direct3D11.ID3D11VideoProcessor.Interface @this, in global::System.Guid guid, [global::System.Runtime.InteropServices.Optional] Windows.Win32.System.Com.IUnknown* pData)
	{
		fixed(global::System.Guid* pguid = &guid)
		{
			return @this.SetPrivateDataInterface(pguid, pData);
		}
	}

	/// <summary>
	/// Writes the content descriptor directly into the caller's out variable; the native method
	/// reports no status.
	/// </summary>
	internal static unsafe void GetContentDesc(this Windows.Win32.Graphics.Direct3D11.ID3D11VideoProcessor.Interface @this, out Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_PROCESSOR_CONTENT_DESC pDesc)
	{
		fixed(Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_PROCESSOR_CONTENT_DESC* ppDesc = &pDesc)
		{
			@this.GetContentDesc(ppDesc);
		}
	}

	/// <summary>
	/// Fills the rate-conversion caps in place; with no return value there is no failure to check.
	/// </summary>
	internal static unsafe void GetRateConversionCaps(this Windows.Win32.Graphics.Direct3D11.ID3D11VideoProcessor.Interface @this, out Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_PROCESSOR_RATE_CONVERSION_CAPS pCaps)
	{
		fixed(Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_PROCESSOR_RATE_CONVERSION_CAPS* ppCaps = &pCaps)
		{
			@this.GetRateConversionCaps(ppCaps);
		}
	}

}
