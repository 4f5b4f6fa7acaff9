/*
 * Extension methods let callers reach a video processor output view's private-data and description
 * methods through spans and in or out parameters. Each one pins its arguments with fixed while the
 * native method runs, forwards the addresses, and passes back the native result where the method
 * returns one.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Windows.Win32;

[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
internal static class Graphics_Direct3D11_ID3D11VideoProcessorOutputView_Extensions
{
	/// <summary>
	/// The caller must set pDataSize no larger than pData.Length, since only the pointer and that
	/// size reach the native call; an empty span is sent as null.
	/// </summary>
	internal static unsafe Windows.Win32.Foundation.HRESULT GetPrivateData(this Windows.Win32.Graphics.Direct3D11.ID3D11VideoProcessorOutputView.Interface @this, in global::System.Guid guid, ref uint pDataSize, [global::System.Runtime.InteropServices.Optional] global::System.Span<byte> pData)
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
	/// With priority 1 the compiler chooses this span form; a 16-byte span sends size 16.
	/// </summary>
	[OverloadResolutionPriority(1)]
	internal static unsafe Windows.Win32.Foundation.HRESULT SetPrivateData(this Windows.Win32.Graphics.Direct3D11.ID3D11VideoProcessorOutputView.Interface @this, in global::System.Guid guid, [global::System.Runtime.InteropServices.Optional] global::System.ReadOnlySpan<byte> pData)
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
	/// pData needs no pinning since it already points to unmanaged memory; only the GUID is fixed.
	/// </summary>
	internal static unsafe Windows.Win32.Foundation.HRESULT SetPrivateDataInterface(this Windows.Win32.Graphics.Direct3D11.ID3D11VideoProcessorOutputView.Interface @this, in global::System.Guid guid, [global::System.Runtime.InteropServices.Optional] Windows.Win32.System.Com.IUnknown* pData)
	{
		fixed(global::System.Guid* pguid = &guid)
		{
			return @this.SetPrivateDataInterface(pguid, pData);
		}
	}

	/// <summary>
	/// The native method returns nothing, so there is no error to check and the descriptor lands in
	/// the caller's variable.
	/// </summary>
	internal static unsafe void GetDesc(this Windows.Win32.Graphics.Direct3D11.ID3D11VideoProcessorOutputView.Interface @this, out Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_PROCESSOR_OUTPUT_VIEW_DESC pDesc)
	{
		fixed(Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_PROCESSOR_OUTPUT_VIEW_DESC* ppDesc = &pDesc)
		{
			@this.GetDesc(ppDesc);
		}
	}

}
