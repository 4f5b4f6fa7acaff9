/*
 * Extension methods let callers reach a video processor input view's private-data and description
 * methods through spans and in or out parameters. Each one pins what it passes with fixed for the
 * duration of the native call and forwards the resulting pointers, returning the native result
 * where there is one.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Windows.Win32;

[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
internal static class Graphics_Direct3D11_ID3D11VideoProcessorInputView_Extensions
{
	/// <summary>
	/// pDataSize is forwarded unchanged and must not exceed pData.Length; an empty span reaches the
	/// native call as a null pointer.
	/// </summary>
	internal static unsafe Windows.Win32.Foundation.HRESULT GetPrivateData(this Windows.Win32.Graphics.Direct3D11.ID3D11VideoProcessorInputView.Interface @this, in global::System.Guid guid, ref uint pDataSize, [global::System.Runtime.InteropServices.Optional] global::System.Span<byte> pData)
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
	/// Priority 1 picks this overload when others also fit; the size is always the span's length, 0
	/// for an empty span.
	/// </summary>
	[OverloadResolutionPriority(1)]
	internal static unsafe Windows.Win32.Foundation.HRESULT SetPrivateData(this Windows.Win32.Graphics.Direct3D11.ID3D11VideoProcessorInputView.Interface @this, in global::System.Guid guid, [global::System.Runtime.InteropServices.Optional] global::System.ReadOnlySpan<byte> pData)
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
	/// Only the GUID is pinned, because pData is already an unmanaged pointer.
	/// </summary>
	internal static unsafe Windows.Win32.Foundation.HRESULT SetPrivateDataInterface(this Windows.Win32.Graphics.Direct3D11.ID3D11VideoProcessorInputView.Interface @this, in global::System.Guid guid, [global::System.Runtime.InteropServices.Optional] Windows.Win32.System.Com.IUnknown* pData)
	{
		fixed(global::System.Guid* pguid = &guid)
		{
			return @this.SetPrivateDataInterface(pguid, pData);
		}
	}

	/// <summary>
	/// No status comes back, so the descriptor is simply written into the caller's out variable.
	/// </summary>
	internal static unsafe void GetDesc(this Windows.Win32.Graphics.Direct3D11.ID3D11VideoProcessorInputView.Interface @this, out Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_PROCESSOR_INPUT_VIEW_DESC pDesc)
	{
		fixed(Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_PROCESSOR_INPUT_VIEW_DESC* ppDesc = &pDesc)
		{
			@this.GetDesc(ppDesc);
		}
	}

}
