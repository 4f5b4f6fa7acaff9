/*
 * Extension methods give any D3D11 view interface span- and GUID-based private-data calls. Each
 * pins its GUID and buffer with fixed while the native call runs and returns the HRESULT
 * unchanged.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Windows.Win32;

[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
internal static class Graphics_Direct3D11_ID3D11View_Extensions
{
	/// <summary>
	/// pDataSize is trusted as the buffer size and must not exceed pData.Length; an empty span is
	/// passed as a null pointer.
	/// </summary>
	internal static unsafe Windows.Win32.Foundation.HRESULT GetPrivateData(this Windows.Win32.Graphics.Direct3D11.ID3D11View.Interface @this, in global::System.Guid guid, ref uint pDataSize, [global::System.Runtime.InteropServices.Optional] global::System.Span<byte> pData)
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
	/// Priority 1 lets this overload win when others also apply; the size is always pData.Length,
	/// so the size and the pinned buffer cannot disagree.
	/// </summary>
	[OverloadResolutionPriority(1)]
	internal static unsafe Windows.Win32.Foundation.HRESULT SetPrivateData(this Windows.Win32.Graphics.Direct3D11.ID3D11View.Interface @this, in global::System.Guid guid, [global::System.Runtime.InteropServices.Optional] global::System.ReadOnlySpan<byte> pData)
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
	/// Only the GUID needs fixing, because pData already points to unmanaged memory.
	/// </summary>
	internal static unsafe Windows.Win32.Foundation.HRESULT SetPrivateDataInterface(this Windows.Win32.Graphics.Direct3D11.ID3D11View.Interface @this, in global::System.Guid guid, [global::System.Runtime.InteropServices.Optional] Windows.Win32.System.Com.IUnknown* pData)
	{
		fixed(global::System.Guid* pguid = &guid)
		{
			return @this.SetPrivateDataInterface(pguid, pData);
		}
	}

}
