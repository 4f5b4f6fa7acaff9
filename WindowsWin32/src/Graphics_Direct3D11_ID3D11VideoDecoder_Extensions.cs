/*
 * Extension methods wrap a video decoder's native methods so callers pass spans and in or out
 * parameters rather than pointers. The private-data and creation-parameter calls pin every
 * argument with fixed for the length of the native call and return its HRESULT unchanged.
 * GetDriverHandle instead receives the raw handle into a local and copies it into a SafeFileHandle
 * that does not own it.
 */
using System;
using Microsoft.Win32.SafeHandles;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Windows.Win32;

[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
internal static class Graphics_Direct3D11_ID3D11VideoDecoder_Extensions
{
	/// <summary>
	/// pDataSize must not exceed pData.Length, because the native call trusts it as the buffer
	/// size; an empty span is passed as a null pointer.
	/// </summary>
	internal static unsafe Windows.Win32.Foundation.HRESULT GetPrivateData(this Windows.Win32.Graphics.Direct3D11.ID3D11VideoDecoder.Interface @this, in global::System.Guid guid, ref uint pDataSize, [global::System.Runtime.InteropServices.Optional] global::System.Span<byte> pData)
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
	/// Priority 1 lets this span overload win when several overloads fit; the byte count is always
	/// pData.Length.
	/// </summary>
	[OverloadResolutionPriority(1)]
	internal static unsafe Windows.Win32.Foundation.HRESULT SetPrivateData(this Windows.Win32.Graphics.Direct3D11.ID3D11VideoDecoder.Interface @this, in global::System.Guid guid, [global::System.Runtime.InteropServices.Optional] global::System.ReadOnlySpan<byte> pData)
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
	/// pData is already an unmanaged pointer, so only the GUID needs pinning.
	/// </summary>
	internal static unsafe Windows.Win32.Foundation.HRESULT SetPrivateDataInterface(this Windows.Win32.Graphics.Direct3D11.ID3D11VideoDecoder.Interface @this, in global::System.Guid guid, [global::System.Runtime.InteropServices.Optional] Windows.Win32.System.Com.IUnknown* pData)
	{
		fixed(global::System.Guid* pguid = &guid)
		{
			return @this.SetPrivateDataInterface(pguid, pData);
		}
	}

	/// <summary>
	/// Both structures are written in place through pointers to the caller's out variables, so no
	/// copies are made after the call.
	/// </summary>
	internal static unsafe Windows.Win32.Foundation.HRESULT GetCreationParameters(this Windows.Win32.Graphics.Direct3D11.ID3D11VideoDecoder.Interface @this, out Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_DECODER_DESC pVideoDesc, out Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_DECODER_CONFIG pConfig)
	{
		fixed(Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_DECODER_CONFIG* ppConfig = &pConfig)
		{
			fixed(Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_DECODER_DESC* ppVideoDesc = &pVideoDesc)
			{
				return @this.GetCreationParameters(ppVideoDesc, ppConfig);
			}
		}
	}

	internal static unsafe Windows.Win32.Foundation.HRESULT GetDriverHandle(this Windows.Win32.Graphics.Direct3D11.ID3D11VideoDecoder.Interface @this, out SafeFileHandle pDriverHandle)
	{
		// The SafeFileHandle is created before the native call, so no allocation can fail once a
		// real handle has been received. Because ownsHandle is false, the decoder keeps ownership
		// and disposing it does not close that handle.
		pDriverHandle = new SafeFileHandle(default, false);
		Windows.Win32.Foundation.HANDLE __pDriverHandleLocal;
		// The native call writes into a stack local, which needs no pinning because locals do not
		// move.
		Windows.Win32.Foundation.HRESULT __result =  @this.GetDriverHandle(&__pDriverHandleLocal);
		// InitHandle stores the raw value inside the SafeFileHandle made earlier; it runs whatever
		// the HRESULT is, so callers must check the returned result before using the handle.
		Marshal.InitHandle(pDriverHandle, (nint)__pDriverHandleLocal);
		return __result;
	}

}
