/*
 * Lets managed code call and implement the Direct3D 11 device child COM interface. lpVtbl points
 * at a function table laid out as Vtbl, and the static UnmanagedCallersOnly methods are shaped to
 * be called from native code through such a table when a managed Interface implementation backs
 * the object. Each of those methods first unwraps the managed object behind pThis, then forwards
 * the raw pointers to it unchanged. The span and in-parameter overloads pin managed memory and
 * pass pointers to the pointer-based overloads, so those pointers stay valid only for that call.
 * An empty span pins to a null pointer, so calling GetPrivateData with no buffer and a size of
 * zero asks only for the data size.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using Windows.Win32.Foundation;
using Windows.Win32.System.Com;
namespace Windows.Win32.Graphics.Direct3D11;
/// <summary>
/// The ID3D11DeviceChild interface is implemented by all Direct3D 11 device child interfaces.  (See ID3D11Device::CreateBuffer for more information about device child interfaces.) A device child interface can be used as an input parameter for several API methods.Using a device child interface is not the same as using a shared resource.
/// </summary>
[Guid("1841E5C8-16B0-489B-BCC8-44CFB0D5DEAE")]
[SupportedOSPlatform("windows6.1")]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
internal unsafe partial struct ID3D11DeviceChild : IVTable<ID3D11DeviceChild, ID3D11DeviceChild.Vtbl>, IVTable, IComIID
{
	/// <summary>
	/// Must stay the first and only field, because a pointer to this struct is the native object
	/// pointer, and the object's first word points to a function table whose slots Vtbl describes.
	/// </summary>
	private void** lpVtbl;

	/// <summary>
	/// Takes the interface ID from typeof(T).GUID, so T should be a struct that carries its
	/// interface's Guid attribute, as this one does. The result pointer is cast to T* whatever hr
	/// says, so check hr before using ppvObject.
	/// </summary>
	internal HRESULT QueryInterface<T>(out T* ppvObject)
		where T : unmanaged
	{
		Guid guid = typeof(T).GUID;
		void* pv;
		HRESULT hr = QueryInterface(&guid, &pv);
		ppvObject = (T*)pv;
		return hr;
	}

	/// <inheritdoc cref="Interface.GetDevice(ID3D11Device**)"/>
	[UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
	private static void GetDevice(ID3D11DeviceChild* pThis, ID3D11Device** ppDevice)
	{
		// The native signature returns void, so there is no HRESULT to report a failure through.
		// ThrowOnFailure turns a failed unwrap into an exception, and that exception, like any
		// exception from the implementation, ends the process through FailFast rather than
		// unwinding into the native caller.
		try
		{
			var hr = ComHelpers.UnwrapCCW<ID3D11DeviceChild, ID3D11DeviceChild.Interface>(pThis, out ID3D11DeviceChild.Interface @this);
			hr.ThrowOnFailure();
			@this.GetDevice(ppDevice);
		}
		catch (Exception __exception)
		{
			Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
			throw;
		}
	}

	/// <inheritdoc cref="Interface.GetPrivateData(Guid*, uint*, void*)"/>
	[OverloadResolutionPriority(1)]
	internal void GetPrivateData(in Guid guid, ref uint pDataSize, [Optional] Span<byte> pData) { fixed (byte* pData2 = &pData.GetPinnableReference())
	fixed (uint* pDataSize2 = &pDataSize)
	fixed (Guid* guid2 = &guid)
	GetPrivateData(guid2, pDataSize2, pData2);
	}

	/// <inheritdoc cref="Interface.GetPrivateData(Guid*, uint*, void*)"/>
	[UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
	private static HRESULT GetPrivateData(ID3D11DeviceChild* pThis, Guid* guid, uint* pDataSize, [Optional] void* pData)
	{
		try
		{
			var hr = ComHelpers.UnwrapCCW<ID3D11DeviceChild, ID3D11DeviceChild.Interface>(pThis, out ID3D11DeviceChild.Interface @this);
			// A failed unwrap is returned as it is, before the implementation is touched.
			if (hr.Failed)
			{
				return hr;
			}
			// The implementation both reads and writes pDataSize. On entry it holds the buffer
			// size, and on return it holds the data size. For example, a first call with 0 and a
			// null pData may report 24, and a second call with a 24-byte buffer then gets the
			// data.
			return @this.GetPrivateData(guid, pDataSize, pData);
		}
		catch (Exception __exception)
		{
			// Exceptions must not unwind into the native caller, so the exception's HResult
			// becomes the return code instead.
			return (HRESULT)__exception.HResult;
		}
	}

	/// <inheritdoc cref="Interface.SetPrivateData(Guid*, uint, void*)"/>
	internal void SetPrivateData(in Guid guid, [Optional] ReadOnlySpan<byte> pData) { fixed (byte* pData2 = &pData.GetPinnableReference())
	fixed (Guid* guid2 = &guid)
	SetPrivateData(guid2, (uint)pData.Length, pData2);
	}

	/// <inheritdoc cref="Interface.SetPrivateData(Guid*, uint, void*)"/>
	[UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
	private static HRESULT SetPrivateData(ID3D11DeviceChild* pThis, Guid* guid, uint DataSize, [Optional] void* pData)
	{
		try
		{
			var hr = ComHelpers.UnwrapCCW<ID3D11DeviceChild, ID3D11DeviceChild.Interface>(pThis, out ID3D11DeviceChild.Interface @this);
			if (hr.Failed)
			{
				return hr;
			}
			// DataSize and pData come straight from the native caller and are passed on unchecked.
			// The caller owns the memory behind pData, so keeping the bytes past this call
			// requires a copy.
			return @this.SetPrivateData(guid, DataSize, pData);
		}
		catch (Exception __exception)
		{
			return (HRESULT)__exception.HResult;
		}
	}

	/// <inheritdoc cref="Interface.SetPrivateDataInterface(Guid*, IUnknown*)"/>
	[OverloadResolutionPriority(1)]
	internal void SetPrivateDataInterface(in Guid guid, [Optional] IUnknown* pData) { fixed (Guid* guid2 = &guid)
	SetPrivateDataInterface(guid2, pData);
	}

	/// <inheritdoc cref="Interface.SetPrivateDataInterface(Guid*, IUnknown*)"/>
	[UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
	private static HRESULT SetPrivateDataInterface(ID3D11DeviceChild* pThis, Guid* guid, [Optional] IUnknown* pData)
	{
		try
		{
			var hr = ComHelpers.UnwrapCCW<ID3D11DeviceChild, ID3D11DeviceChild.Interface>(pThis, out ID3D11DeviceChild.Interface @this);
			if (hr.Failed)
			{
				return hr;
			}
			// No AddRef is made on pData here, so any reference the stored interface needs must be
			// taken by the implementation.
			return @this.SetPrivateDataInterface(guid, pData);
		}
		catch (Exception __exception)
		{
			// As in the other entry points, an exception is reported to the native caller as its
			// HResult.
			return (HRESULT)__exception.HResult;
		}
	}

	/// <summary>
	/// Holds the same value as the Guid attributes on this struct and on Interface. The three must
	/// stay equal, because interface lookups such as QueryInterface&lt;T&gt; identify the interface
	/// by these values.
	/// </summary>
	internal static readonly Guid IID_Guid = new Guid(0x1841E5C8, 0x16B0, 0x489B, 0xBC, 0xC8, 0x44, 0xCF, 0xB0, 0xD5, 0xDE, 0xAE);

	/// <summary>
	/// The ID3D11DeviceChild interface is implemented by all Direct3D 11 device child interfaces. (See ID3D11Device::CreateBuffer for more information about device child interfaces.) A device child interface can be used as an input parameter for several API methods.Using a device child interface is not the same as using a shared resource.
	/// </summary>
	[ComImport]
	[Guid("1841E5C8-16B0-489B-BCC8-44CFB0D5DEAE")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[SupportedOSPlatform("windows6.1")]
	internal interface Interface
	{
		/// <summary>
		/// <para><see href="https://learn.microsoft.com/windows/win32/api//d3d11/nf-d3d11-id3d11devicechild-getdevice">Learn more about this API from learn.microsoft.com</see>.</para>
		/// <para><para>Gets a pointer to the device that created this device child.</para></para>
		/// </summary>
		/// <returns><para>No return value.</para></returns>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		void GetDevice(global::Windows.Win32.Graphics.Direct3D11.ID3D11Device** ppDevice);
		/// <summary>
		/// <para><see href="https://learn.microsoft.com/windows/win32/api//d3d11/nf-d3d11-id3d11devicechild-getprivatedata">Learn more about this API from learn.microsoft.com</see>.</para>
		/// <para><para>Gets a pointer to private data from the device child.</para></para>
		/// </summary>
		/// <param name="guid">
		/// <para>Type: <c>REFGUID</c> A GUID associated with the data.</para>
		/// </param>
		/// <param name="pDataSize">
		/// <para>Type: <c>UINT*</c> The pDataSize parameter must point to a variable that has been initialized to the size, in bytes, of the buffer that pData points to, or to zero.</para>
		/// <para>On return, the GetPrivateData(Guid*, uint*, void*) method sets this variable to the size, in bytes, of the data that you requested.</para>
		/// </param>
		/// <param name="pData">
		/// <para>Type: <c>void*</c> A pointer to the data to get.</para>
		/// </param>
		/// <returns><para>Type: <c>HRESULT</c> This method returns <c>S_OK</c> if successful, or an error code if it fails.</para></returns>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		global::Windows.Win32.Foundation.HRESULT GetPrivateData(global::System.Guid* guid, uint* pDataSize, [global::System.Runtime.InteropServices.Optional] void* pData);
		/// <summary>
		/// <para><see href="https://learn.microsoft.com/windows/win32/api//d3d11/nf-d3d11-id3d11devicechild-setprivatedata">Learn more about this API from learn.microsoft.com</see>.</para>
		/// <para><para>Sets data as device child private data and associates a GUID with that data.</para></para>
		/// </summary>
		/// <param name="guid">
		/// <para>Type: <c>REFGUID</c> A GUID that will be associated with the data.</para>
		/// </param>
		/// <param name="DataSize">
		/// <para>Type: <c>UINT</c> Byte size of pData.</para>
		/// </param>
		/// <param name="pData">
		/// <para>Type: <c>const void*</c> A pointer to the data to be stored with the device child.</para>
		/// </param>
		/// <returns><para>Type: <c>HRESULT</c> This method returns <c>S_OK</c> if successful, or an error code if it fails.</para></returns>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		global::Windows.Win32.Foundation.HRESULT SetPrivateData(global::System.Guid* guid, uint DataSize, [global::System.Runtime.InteropServices.Optional] void* pData);
		/// <summary>
		/// <para><see href="https://learn.microsoft.com/windows/win32/api//d3d11/nf-d3d11-id3d11devicechild-setprivatedatainterface">Learn more about this API from learn.microsoft.com</see>.</para>
		/// <para><para>Associates an IUnknown-derived interface with this device child and associates that interface with an application-defined GUID.</para></para>
		/// </summary>
		/// <param name="guid">
		/// <para>Type: <c>REFGUID</c> A GUID to associate with the device child and with the interface specified in pData.</para>
		/// </param>
		/// <param name="pData">
		/// <para>Type: <c>const IUnknown*</c> A pointer to the interface to be stored with the device child.</para>
		/// </param>
		/// <returns><para>Type: <c>HRESULT</c> This method returns <c>S_OK</c> if successful, or an error code if it fails.</para></returns>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		global::Windows.Win32.Foundation.HRESULT SetPrivateDataInterface(global::System.Guid* guid, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.System.Com.IUnknown* pData);
	}
	/// <summary>
	/// Mirrors the native function table slot by slot: the three IUnknown slots come first, then
	/// the four device child methods in native order. Each numeric suffix is the slot position, so
	/// reordering or inserting a field would make calls land in the wrong method.
	/// </summary>
	internal unsafe struct Vtbl
	{
		/// <summary>
		/// The first three slots follow IUnknown's order, which every COM function table starts
		/// with.
		/// </summary>
		internal delegate* unmanaged[Stdcall]<ID3D11DeviceChild*, Guid*, void**, HRESULT> QueryInterface_1;
		internal delegate* unmanaged[Stdcall]<ID3D11DeviceChild*, uint> AddRef_2;
		internal delegate* unmanaged[Stdcall]<ID3D11DeviceChild*, uint> Release_3;
		/// <summary>
		/// This slot returns void, which matches the static GetDevice entry point that cannot
		/// report failure.
		/// </summary>
		internal delegate* unmanaged[Stdcall]<ID3D11DeviceChild*, ID3D11Device**, void> GetDevice_4;
		internal delegate* unmanaged[Stdcall]<ID3D11DeviceChild*, Guid*, uint*, void*, HRESULT> GetPrivateData_5;
		internal delegate* unmanaged[Stdcall]<ID3D11DeviceChild*, Guid*, uint, void*, HRESULT> SetPrivateData_6;
		internal delegate* unmanaged[Stdcall]<ID3D11DeviceChild*, Guid*, IUnknown*, HRESULT> SetPrivateDataInterface_7;
	}
}
