using System;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Windows.Win32.Foundation;
using Windows.Win32.System.Com;

namespace Windows.Win32.Graphics.Dxgi;

[Guid("54EC77FA-1377-44E6-8C32-88FD5F44C84C")]
[GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
internal partial struct IDXGIDevice : IVTable<IDXGIDevice, IDXGIDevice.Vtbl>, IVTable, IComIID
{
	private unsafe void** lpVtbl;

	internal static readonly Guid IID_Guid = new(0x54EC77FA, 0x1377, 0x44E6, 0x8C, 0x32, 0x88, 0xFD, 0x5F, 0x44, 0xC8, 0x4C);

	/// <inheritdoc cref="IUnknown.QueryInterface" />
	internal unsafe HRESULT QueryInterface<T>(out T* ppvObject) where T : unmanaged
	{
		Guid guid = typeof(T).GUID;
		void* pv;
		HRESULT hr = QueryInterface(&guid, &pv);
		ppvObject = (T*)pv;
		return hr;
	}

	/// <inheritdoc cref="IDXGIObject.SetPrivateData" />
	internal unsafe void SetPrivateData(in Guid Name, ReadOnlySpan<byte> pData)
	{
		fixed (byte* pData2 = &pData.GetPinnableReference())
		{
			fixed (Guid* Name2 = &Name)
			{
				SetPrivateData(Name2, (uint)pData.Length, pData2);
			}
		}
	}

	/// <inheritdoc cref="IDXGIObject.SetPrivateData" />
	[UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
	private static unsafe HRESULT SetPrivateData(IDXGIDevice* pThis, Guid* Name, uint DataSize, void* pData)
	{
		try
		{
			HRESULT hr = ComHelpers.UnwrapCCW<IDXGIDevice, Interface>(pThis, out var ____Object);
			if (hr.Failed) return hr;
			return ____Object.SetPrivateData(Name, DataSize, pData);
		}
		catch (Exception ex)
		{
			return (HRESULT)ex.HResult;
		}
	}

	/// <inheritdoc cref="IDXGIObject.SetPrivateDataInterface" />
	[OverloadResolutionPriority(1)]
	internal unsafe void SetPrivateDataInterface(in Guid Name, [Optional] IUnknown* pUnknown)
	{
		fixed (Guid* Name2 = &Name)
		{
			SetPrivateDataInterface(Name2, pUnknown);
		}
	}

	/// <inheritdoc cref="IDXGIObject.SetPrivateDataInterface" />
	[UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
	private static unsafe HRESULT SetPrivateDataInterface(IDXGIDevice* pThis, Guid* Name, [Optional] IUnknown* pUnknown)
	{
		try
		{
			HRESULT hr = ComHelpers.UnwrapCCW<IDXGIDevice, Interface>(pThis, out var ____Object);
			if (hr.Failed) return hr;
			return ____Object.SetPrivateDataInterface(Name, pUnknown);
		}
		catch (Exception ex)
		{
			return (HRESULT)ex.HResult;
		}
	}

	/// <inheritdoc cref="IDXGIObject.GetPrivateData" />
	[OverloadResolutionPriority(1)]
	internal unsafe void GetPrivateData(in Guid Name, ref uint pDataSize, Span<byte> pData)
	{
		fixed (byte* pData2 = &pData.GetPinnableReference())
		{
			fixed (uint* pDataSize2 = &pDataSize)
			{
				fixed (Guid* Name2 = &Name)
				{
					GetPrivateData(Name2, pDataSize2, pData2);
				}
			}
		}
	}

	/// <inheritdoc cref="IDXGIObject.GetPrivateData" />
	[UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
	private static unsafe HRESULT GetPrivateData(IDXGIDevice* pThis, Guid* Name, uint* pDataSize, void* pData)
	{
		try
		{
			HRESULT hr = ComHelpers.UnwrapCCW<IDXGIDevice, Interface>(pThis, out var ____Object);
			if (hr.Failed) return hr;
			return ____Object.GetPrivateData(Name, pDataSize, pData);
		}
		catch (Exception ex)
		{
			return (HRESULT)ex.HResult;
		}
	}

	/// <inheritdoc cref="IDXGIObject.GetParent" />
	internal unsafe void GetParent<T>(out T* ppParent) where T : unmanaged
	{
		Guid guid = typeof(T).GUID;
		void* pv;
		GetParent(&guid, &pv);
		ppParent = (T*)pv;
	}

	/// <inheritdoc cref="IDXGIObject.GetParent" />
	[UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
	private static unsafe HRESULT GetParent(IDXGIDevice* pThis, Guid* riid, void** ppParent)
	{
		try
		{
			HRESULT hr = ComHelpers.UnwrapCCW<IDXGIDevice, Interface>(pThis, out var ____Object);
			if (hr.Failed) return hr;
			return ____Object.GetParent(riid, ppParent);
		}
		catch (Exception ex)
		{
			return (HRESULT)ex.HResult;
		}
	}

	[UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
	private static unsafe HRESULT GetAdapter(IDXGIDevice* pThis, IDXGIAdapter** pAdapter)
	{
		try
		{
			HRESULT hr = ComHelpers.UnwrapCCW<IDXGIDevice, Interface>(pThis, out var ____Object);
			if (hr.Failed) return hr;
			return ____Object.GetAdapter(pAdapter);
		}
		catch (Exception ex)
		{
			return (HRESULT)ex.HResult;
		}
	}

	[UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
	private static unsafe HRESULT CreateSurface(IDXGIDevice* pThis, DXGI_SURFACE_DESC* pDesc, uint NumSurfaces, DXGI_USAGE Usage, [Optional] DXGI_SHARED_RESOURCE* pSharedResource, IDXGISurface** ppSurface)
	{
		try
		{
			HRESULT hr = ComHelpers.UnwrapCCW<IDXGIDevice, Interface>(pThis, out var ____Object);
			if (hr.Failed) return hr;
			return ____Object.CreateSurface(pDesc, NumSurfaces, Usage, pSharedResource, ppSurface);
		}
		catch (Exception ex)
		{
			return (HRESULT)ex.HResult;
		}
	}

	internal unsafe void QueryResourceResidency(IUnknown** ppResources, Span<DXGI_RESIDENCY> pResidencyStatus)
	{
		fixed (DXGI_RESIDENCY* pResidencyStatus2 = &pResidencyStatus.GetPinnableReference())
		{
			QueryResourceResidency(ppResources, pResidencyStatus2, (uint)pResidencyStatus.Length);
		}
	}

	[UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
	private static unsafe HRESULT QueryResourceResidency(IDXGIDevice* pThis, IUnknown** ppResources, DXGI_RESIDENCY* pResidencyStatus, uint NumResources)
	{
		try
		{
			HRESULT hr = ComHelpers.UnwrapCCW<IDXGIDevice, Interface>(pThis, out var ____Object);
			if (hr.Failed) return hr;
			return ____Object.QueryResourceResidency(ppResources, pResidencyStatus, NumResources);
		}
		catch (Exception ex)
		{
			return (HRESULT)ex.HResult;
		}
	}

	[UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
	private static unsafe HRESULT SetGPUThreadPriority(IDXGIDevice* pThis, int Priority)
	{
		try
		{
			HRESULT hr = ComHelpers.UnwrapCCW<IDXGIDevice, Interface>(pThis, out var ____Object);
			if (hr.Failed) return hr;
			return ____Object.SetGPUThreadPriority(Priority);
		}
		catch (Exception ex)
		{
			return (HRESULT)ex.HResult;
		}
	}

	[OverloadResolutionPriority(1)]
	internal unsafe void GetGPUThreadPriority(out int pPriority)
	{
		fixed (int* pPriority2 = &pPriority)
		{
			GetGPUThreadPriority(pPriority2);
		}
	}

	[UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
	private static unsafe HRESULT GetGPUThreadPriority(IDXGIDevice* pThis, int* pPriority)
	{
		try
		{
			HRESULT hr = ComHelpers.UnwrapCCW<IDXGIDevice, Interface>(pThis, out var ____Object);
			if (hr.Failed) return hr;
			return ____Object.GetGPUThreadPriority(pPriority);
		}
		catch (Exception ex)
		{
			return (HRESULT)ex.HResult;
		}
	}

	[ComImport, Guid("54EC77FA-1377-44E6-8C32-88FD5F44C84C"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	internal interface Interface : IDXGIObject.Interface
	{
		/// <inheritdoc cref="IDXGIObject.SetPrivateData" />
		[PreserveSig]
		unsafe HRESULT SetPrivateData(Guid* Name, uint DataSize, void* pData);

		/// <inheritdoc cref="IDXGIObject.SetPrivateDataInterface" />
		[PreserveSig]
		unsafe HRESULT SetPrivateDataInterface(Guid* Name, [Optional] IUnknown* pUnknown);

		/// <inheritdoc cref="IDXGIObject.GetPrivateData" />
		[PreserveSig]
		unsafe HRESULT GetPrivateData(Guid* Name, uint* pDataSize, void* pData);

		/// <inheritdoc cref="IDXGIObject.GetParent" />
		[PreserveSig]
		unsafe HRESULT GetParent(Guid* riid, void** ppParent);

		[PreserveSig]
		unsafe HRESULT GetAdapter(IDXGIAdapter** pAdapter);

		[PreserveSig]
		unsafe HRESULT CreateSurface(DXGI_SURFACE_DESC* pDesc, uint NumSurfaces, DXGI_USAGE Usage, [Optional] DXGI_SHARED_RESOURCE* pSharedResource, IDXGISurface** ppSurface);

		[PreserveSig]
		unsafe HRESULT QueryResourceResidency(IUnknown** ppResources, DXGI_RESIDENCY* pResidencyStatus, uint NumResources);

		[PreserveSig]
		HRESULT SetGPUThreadPriority(int Priority);

		[PreserveSig]
		unsafe HRESULT GetGPUThreadPriority(int* pPriority);
	}

	internal struct Vtbl
	{
		internal unsafe delegate* unmanaged[Stdcall]<IDXGIDevice*, Guid*, void**, HRESULT> QueryInterface_1;

		internal unsafe delegate* unmanaged[Stdcall]<IDXGIDevice*, uint> AddRef_2;

		internal unsafe delegate* unmanaged[Stdcall]<IDXGIDevice*, uint> Release_3;

		internal unsafe delegate* unmanaged[Stdcall]<IDXGIDevice*, Guid*, uint, void*, HRESULT> SetPrivateData_4;

		internal unsafe delegate* unmanaged[Stdcall]<IDXGIDevice*, Guid*, IUnknown*, HRESULT> SetPrivateDataInterface_5;

		internal unsafe delegate* unmanaged[Stdcall]<IDXGIDevice*, Guid*, uint*, void*, HRESULT> GetPrivateData_6;

		internal unsafe delegate* unmanaged[Stdcall]<IDXGIDevice*, Guid*, void**, HRESULT> GetParent_7;

		internal unsafe delegate* unmanaged[Stdcall]<IDXGIDevice*, IDXGIAdapter**, HRESULT> GetAdapter_8;

		internal unsafe delegate* unmanaged[Stdcall]<IDXGIDevice*, DXGI_SURFACE_DESC*, uint, DXGI_USAGE, DXGI_SHARED_RESOURCE*, IDXGISurface**, HRESULT> CreateSurface_9;

		internal unsafe delegate* unmanaged[Stdcall]<IDXGIDevice*, IUnknown**, DXGI_RESIDENCY*, uint, HRESULT> QueryResourceResidency_10;

		internal unsafe delegate* unmanaged[Stdcall]<IDXGIDevice*, int, HRESULT> SetGPUThreadPriority_11;

		internal unsafe delegate* unmanaged[Stdcall]<IDXGIDevice*, int*, HRESULT> GetGPUThreadPriority_12;
	}
}
