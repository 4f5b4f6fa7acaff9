/*
 * Binds the graphics factory's COM interface in both directions. Managed code reaches a native
 * factory through the function-pointer table that lpVtbl points at. A managed object implementing
 * the nested Interface is served to native callers by static stubs whose signatures match the Vtbl
 * slots one for one. Each stub recovers the managed object from the incoming this-pointer,
 * forwards the raw arguments unchanged, and turns exceptions into an HRESULT, or ends the process
 * where the method has no HRESULT to return. The internal instance overloads pin spans, in/out
 * structs and SafeHandles before passing raw pointers on, while the generic overloads take the
 * requested interface ID from their type argument.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Windows.Win32.Foundation;

namespace Windows.Win32.Graphics.Dxgi
{
	[global::System.Runtime.InteropServices.Guid("1BC6EA02-EF36-464F-BF0C-21CA39E5168A")]
	[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
	internal unsafe partial struct IDXGIFactory4 : IVTable<IDXGIFactory4, IDXGIFactory4.Vtbl>, IVTable, IComIID
	{
		/// <summary>
		/// Holds the same interface ID as the Guid attribute above, as a field, so code can read it
		/// without reflecting over the attribute.
		/// </summary>
		internal static readonly global::System.Guid IID_Guid = new global::System.Guid(0x1BC6EA02, 0xEF36, 0x464F, 0xBF, 0x0C, 0x21, 0xCA, 0x39, 0xE5, 0x16, 0x8A);

		/// <summary>
		/// This pointer is the struct's only field, so a pointer to this struct is also a pointer
		/// to a pointer to the function table, which is the layout every COM object has; native
		/// code reads the table through it.
		/// </summary>
		private void** lpVtbl;

		/// <summary>
		/// The members must appear in exactly the same order as the slots in Vtbl, after the three
		/// IUnknown slots that the InterfaceIsIUnknown setting supplies. Members of the base
		/// factory and object interfaces are declared again here because a ComImport interface
		/// builds its table only from its own declarations, so leaving one out would shift every
		/// later slot.
		/// </summary>
		[global::System.Runtime.InteropServices.ComImport()]
		[global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
		[global::System.Runtime.InteropServices.Guid("1BC6EA02-EF36-464F-BF0C-21CA39E5168A")]
		internal interface Interface : IDXGIFactory3.Interface
		{
			/// <summary>
			/// PreserveSig makes a failure code come back as the return value, so callers must
			/// check each HRESULT themselves instead of relying on an exception. The four
			/// private-data and parent members belong to the base object interface and fill the
			/// slots directly after IUnknown.
			/// </summary>
			[PreserveSig]
			Windows.Win32.Foundation.HRESULT SetPrivateData(global::System.Guid* Name, uint DataSize, void* pData);

			[PreserveSig]
			Windows.Win32.Foundation.HRESULT SetPrivateDataInterface(global::System.Guid* Name, [global::System.Runtime.InteropServices.Optional] Windows.Win32.System.Com.IUnknown* pUnknown);

			[PreserveSig]
			Windows.Win32.Foundation.HRESULT GetPrivateData(global::System.Guid* Name, uint* pDataSize, void* pData);

			[PreserveSig]
			Windows.Win32.Foundation.HRESULT GetParent(global::System.Guid* riid, void** ppParent);

			/// <summary>
			/// Adapter is a zero-based index; callers step it upward until the call reports a
			/// failure to find the end of the list.
			/// </summary>
			[PreserveSig]
			Windows.Win32.Foundation.HRESULT EnumAdapters(uint Adapter, IDXGIAdapter** ppAdapter);

			[PreserveSig]
			Windows.Win32.Foundation.HRESULT MakeWindowAssociation(Windows.Win32.Foundation.HWND WindowHandle, DXGI_MWA_FLAGS Flags);

			[PreserveSig]
			Windows.Win32.Foundation.HRESULT GetWindowAssociation(Windows.Win32.Foundation.HWND* pWindowHandle);

			[PreserveSig]
			Windows.Win32.Foundation.HRESULT CreateSwapChain(Windows.Win32.System.Com.IUnknown* pDevice, DXGI_SWAP_CHAIN_DESC* pDesc, IDXGISwapChain** ppSwapChain);

			[PreserveSig]
			Windows.Win32.Foundation.HRESULT CreateSoftwareAdapter(Windows.Win32.Foundation.HMODULE Module, IDXGIAdapter** ppAdapter);

			// IDXGIFactory1
			[PreserveSig]
			Windows.Win32.Foundation.HRESULT EnumAdapters1(uint Adapter, IDXGIAdapter1** ppAdapter);

			/// <summary>
			/// Returns BOOL rather than HRESULT, so this member has no way to report a failure; the
			/// matching native stub further down has to treat errors differently because of that.
			/// </summary>
			[PreserveSig]
			Windows.Win32.Foundation.BOOL IsCurrent();

			// IDXGIFactory2
			[PreserveSig]
			Windows.Win32.Foundation.BOOL IsWindowedStereoEnabled();

			/// <summary>
			/// pFullscreenDesc and pRestrictToOutput are marked Optional and may be passed as null
			/// pointers, while pDesc and ppSwapChain must point to valid storage.
			/// </summary>
			[PreserveSig]
			Windows.Win32.Foundation.HRESULT CreateSwapChainForHwnd(
				Windows.Win32.System.Com.IUnknown* pDevice,
				Windows.Win32.Foundation.HWND hWnd,
				DXGI_SWAP_CHAIN_DESC1* pDesc,
				[global::System.Runtime.InteropServices.Optional] DXGI_SWAP_CHAIN_FULLSCREEN_DESC* pFullscreenDesc,
				[global::System.Runtime.InteropServices.Optional] IDXGIOutput* pRestrictToOutput,
				IDXGISwapChain1** ppSwapChain);

			[PreserveSig]
			Windows.Win32.Foundation.HRESULT CreateSwapChainForCoreWindow(
				Windows.Win32.System.Com.IUnknown* pDevice,
				Windows.Win32.System.Com.IUnknown* pWindow,
				DXGI_SWAP_CHAIN_DESC1* pDesc,
				[global::System.Runtime.InteropServices.Optional] IDXGIOutput* pRestrictToOutput,
				IDXGISwapChain1** ppSwapChain);

			[PreserveSig]
			Windows.Win32.Foundation.HRESULT GetSharedResourceAdapterLuid(Windows.Win32.Foundation.HANDLE hResource, Windows.Win32.Foundation.LUID* pLuid);

			/// <summary>
			/// Each Register member writes a cookie through pdwCookie, and that value is what the
			/// matching Unregister member takes later to end the notification.
			/// </summary>
			[PreserveSig]
			Windows.Win32.Foundation.HRESULT RegisterStereoStatusWindow(Windows.Win32.Foundation.HWND WindowHandle, uint wMsg, uint* pdwCookie);

			[PreserveSig]
			Windows.Win32.Foundation.HRESULT RegisterStereoStatusEvent(Windows.Win32.Foundation.HANDLE hEvent, uint* pdwCookie);

			/// <summary>
			/// Returns nothing at all, so a native caller receives no sign of success or failure
			/// from this slot.
			/// </summary>
			[PreserveSig]
			void UnregisterStereoStatus(uint dwCookie);

			[PreserveSig]
			Windows.Win32.Foundation.HRESULT RegisterOcclusionStatusWindow(Windows.Win32.Foundation.HWND WindowHandle, uint wMsg, uint* pdwCookie);

			[PreserveSig]
			Windows.Win32.Foundation.HRESULT RegisterOcclusionStatusEvent(Windows.Win32.Foundation.HANDLE hEvent, uint* pdwCookie);

			[PreserveSig]
			void UnregisterOcclusionStatus(uint dwCookie);

			[PreserveSig]
			Windows.Win32.Foundation.HRESULT CreateSwapChainForComposition(
				Windows.Win32.System.Com.IUnknown* pDevice,
				DXGI_SWAP_CHAIN_DESC1* pDesc,
				[global::System.Runtime.InteropServices.Optional] IDXGIOutput* pRestrictToOutput,
				IDXGISwapChain1** ppSwapChain);

			// IDXGIFactory3
			[PreserveSig]
			DXGI_CREATE_FACTORY_FLAGS GetCreationFlags();

			// IDXGIFactory4
			[PreserveSig]
			Windows.Win32.Foundation.HRESULT EnumAdapterByLuid(Windows.Win32.Foundation.LUID AdapterLuid, global::System.Guid* riid, void** ppvAdapter);

			/// <summary>
			/// Takes a riid and returns an untyped pointer, so the caller chooses which adapter
			/// interface it receives; the generic overload below fills riid from its type argument.
			/// </summary>
			[PreserveSig]
			Windows.Win32.Foundation.HRESULT EnumWarpAdapter(global::System.Guid* riid, void** ppvAdapter);
		}

		/// <summary>
		/// Sequential layout keeps the fields in declaration order. Native callers find a method
		/// purely by its position in the table, so reordering, inserting or removing a field would
		/// send calls to the wrong function. The number at the end of each name counts the slot
		/// from 1.
		/// </summary>
		[StructLayout(LayoutKind.Sequential)]
		internal struct Vtbl
		{
			/// <summary>
			/// The first three slots are the IUnknown methods, which every COM table must begin
			/// with; each slot takes the object pointer as its first argument and uses the stdcall
			/// convention.
			/// </summary>
			internal delegate* unmanaged[Stdcall]<IDXGIFactory4*, global::System.Guid*, void**, Windows.Win32.Foundation.HRESULT> QueryInterface_1;

			internal delegate* unmanaged[Stdcall]<IDXGIFactory4*, uint> AddRef_2;

			internal delegate* unmanaged[Stdcall]<IDXGIFactory4*, uint> Release_3;

			/// <summary>
			/// Slots 4 to 7 are the base object's private-data and parent methods, in the same
			/// order as Interface declares them.
			/// </summary>
			internal delegate* unmanaged[Stdcall]<IDXGIFactory4*, global::System.Guid*, uint, void*, Windows.Win32.Foundation.HRESULT> SetPrivateData_4;

			internal delegate* unmanaged[Stdcall]<IDXGIFactory4*, global::System.Guid*, Windows.Win32.System.Com.IUnknown*, Windows.Win32.Foundation.HRESULT> SetPrivateDataInterface_5;

			internal delegate* unmanaged[Stdcall]<IDXGIFactory4*, global::System.Guid*, uint*, void*, Windows.Win32.Foundation.HRESULT> GetPrivateData_6;

			internal delegate* unmanaged[Stdcall]<IDXGIFactory4*, global::System.Guid*, void**, Windows.Win32.Foundation.HRESULT> GetParent_7;

			internal delegate* unmanaged[Stdcall]<IDXGIFactory4*, uint, IDXGIAdapter**, Windows.Win32.Foundation.HRESULT> EnumAdapters_8;

			internal delegate* unmanaged[Stdcall]<IDXGIFactory4*, Windows.Win32.Foundation.HWND, DXGI_MWA_FLAGS, Windows.Win32.Foundation.HRESULT> MakeWindowAssociation_9;

			internal delegate* unmanaged[Stdcall]<IDXGIFactory4*, Windows.Win32.Foundation.HWND*, Windows.Win32.Foundation.HRESULT> GetWindowAssociation_10;

			internal delegate* unmanaged[Stdcall]<IDXGIFactory4*, Windows.Win32.System.Com.IUnknown*, DXGI_SWAP_CHAIN_DESC*, IDXGISwapChain**, Windows.Win32.Foundation.HRESULT> CreateSwapChain_11;

			internal delegate* unmanaged[Stdcall]<IDXGIFactory4*, Windows.Win32.Foundation.HMODULE, IDXGIAdapter**, Windows.Win32.Foundation.HRESULT> CreateSoftwareAdapter_12;

			internal delegate* unmanaged[Stdcall]<IDXGIFactory4*, uint, IDXGIAdapter1**, Windows.Win32.Foundation.HRESULT> EnumAdapters1_13;

			internal delegate* unmanaged[Stdcall]<IDXGIFactory4*, Windows.Win32.Foundation.BOOL> IsCurrent_14;

			internal delegate* unmanaged[Stdcall]<IDXGIFactory4*, Windows.Win32.Foundation.BOOL> IsWindowedStereoEnabled_15;

			internal delegate* unmanaged[Stdcall]<IDXGIFactory4*, Windows.Win32.System.Com.IUnknown*, Windows.Win32.Foundation.HWND, DXGI_SWAP_CHAIN_DESC1*, DXGI_SWAP_CHAIN_FULLSCREEN_DESC*, IDXGIOutput*, IDXGISwapChain1**, Windows.Win32.Foundation.HRESULT> CreateSwapChainForHwnd_16;

			internal delegate* unmanaged[Stdcall]<IDXGIFactory4*, Windows.Win32.System.Com.IUnknown*, Windows.Win32.System.Com.IUnknown*, DXGI_SWAP_CHAIN_DESC1*, IDXGIOutput*, IDXGISwapChain1**, Windows.Win32.Foundation.HRESULT> CreateSwapChainForCoreWindow_17;

			internal delegate* unmanaged[Stdcall]<IDXGIFactory4*, Windows.Win32.Foundation.HANDLE, Windows.Win32.Foundation.LUID*, Windows.Win32.Foundation.HRESULT> GetSharedResourceAdapterLuid_18;

			internal delegate* unmanaged[Stdcall]<IDXGIFactory4*, Windows.Win32.Foundation.HWND, uint, uint*, Windows.Win32.Foundation.HRESULT> RegisterStereoStatusWindow_19;

			internal delegate* unmanaged[Stdcall]<IDXGIFactory4*, Windows.Win32.Foundation.HANDLE, uint*, Windows.Win32.Foundation.HRESULT> RegisterStereoStatusEvent_20;

			/// <summary>
			/// This unregister slot returns void, matching the Interface member, so no HRESULT
			/// comes back from it.
			/// </summary>
			internal delegate* unmanaged[Stdcall]<IDXGIFactory4*, uint, void> UnregisterStereoStatus_21;

			internal delegate* unmanaged[Stdcall]<IDXGIFactory4*, Windows.Win32.Foundation.HWND, uint, uint*, Windows.Win32.Foundation.HRESULT> RegisterOcclusionStatusWindow_22;

			internal delegate* unmanaged[Stdcall]<IDXGIFactory4*, Windows.Win32.Foundation.HANDLE, uint*, Windows.Win32.Foundation.HRESULT> RegisterOcclusionStatusEvent_23;

			internal delegate* unmanaged[Stdcall]<IDXGIFactory4*, uint, void> UnregisterOcclusionStatus_24;

			internal delegate* unmanaged[Stdcall]<IDXGIFactory4*, Windows.Win32.System.Com.IUnknown*, DXGI_SWAP_CHAIN_DESC1*, IDXGIOutput*, IDXGISwapChain1**, Windows.Win32.Foundation.HRESULT> CreateSwapChainForComposition_25;

			internal delegate* unmanaged[Stdcall]<IDXGIFactory4*, DXGI_CREATE_FACTORY_FLAGS> GetCreationFlags_26;

			internal delegate* unmanaged[Stdcall]<IDXGIFactory4*, Windows.Win32.Foundation.LUID, global::System.Guid*, void**, Windows.Win32.Foundation.HRESULT> EnumAdapterByLuid_27;

			/// <summary>
			/// Slot 28 is the last one. A member added to Interface would need a new field here in
			/// the same position, and a matching native stub.
			/// </summary>
			internal delegate* unmanaged[Stdcall]<IDXGIFactory4*, global::System.Guid*, void**, Windows.Win32.Foundation.HRESULT> EnumWarpAdapter_28;
		}
		/// <summary>
		/// Requests interface T from the object: T must carry a Guid attribute, because
		/// typeof(T).GUID supplies the IID that is sent.
		/// </summary>
		internal HRESULT QueryInterface<T>(out T* ppvObject)
			where T : unmanaged
		{
			global::System.Guid riid = typeof(T).GUID;
			// The callee writes through a void**, so the result lands in this untyped local and is
			// only cast to T* afterwards; on a failure, whatever the callee left in the local is
			// still cast and handed out.
			void* ppvObjectLocal;
			HRESULT __result = QueryInterface(&riid, &ppvObjectLocal);
			ppvObject = (T*)ppvObjectLocal;
			return __result;
		}

		/// <summary>
		/// Stores the bytes of pData under the key Name; the byte count is taken from the span, so
		/// callers never pass a size that could disagree with the buffer.
		/// </summary>
		internal void SetPrivateData(in global::System.Guid Name, global::System.ReadOnlySpan<byte> pData)
		{
			// Pins the span for the duration of the call; an empty span pins to a null pointer, so
			// an empty payload goes out as a null pointer with DataSize 0.
			fixed (byte* pData2 = &pData.GetPinnableReference())
			{
				fixed (global::System.Guid* pName = &Name)
				{
					// The span length becomes the DataSize argument; a 16-byte span, for example,
					// is sent as DataSize 16.
					SetPrivateData(pName, (uint)pData.Length, pData2);
					return;
				}
			}
		}

		/// <summary>
		/// UnmanagedCallersOnly means managed code cannot call this directly: it exists only for
		/// native callers that arrive through a function-pointer table, with pThis pointing at the
		/// object being called. Every stub that returns an HRESULT follows the same steps: unwrap,
		/// forward, and convert any exception.
		/// </summary>
		[global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
		private static HRESULT SetPrivateData(IDXGIFactory4* pThis, global::System.Guid* Name, uint DataSize, void* pData)
		{
			try
			{
				// Looks up the managed Interface implementation behind pThis; if that lookup
				// fails, its failing HRESULT goes straight back to the native caller and the
				// implementation is never touched.
				HRESULT __hrGetInstance = ComHelpers.UnwrapCCW<IDXGIFactory4, IDXGIFactory4.Interface>(pThis, out IDXGIFactory4.Interface __instance);
				if (__hrGetInstance.Failed)
				{
					return __hrGetInstance;
				}
				return __instance.SetPrivateData(Name, DataSize, pData);
			}
			catch (global::System.Exception exception)
			{
				// No exception may escape into native code, so the exception's own HResult is
				// returned in its place; a NotImplementedException, for example, reaches the
				// caller as E_NOTIMPL.
				return (Windows.Win32.Foundation.HRESULT)exception.HResult;
			}
		}

		/// <summary>
		/// Priority 1 makes overload resolution choose this by-reference version over the pointer
		/// version whenever both would fit the arguments.
		/// </summary>
		[OverloadResolutionPriority(1)]
		internal void SetPrivateDataInterface(in global::System.Guid Name, [global::System.Runtime.InteropServices.Optional] Windows.Win32.System.Com.IUnknown* pUnknown)
		{
			// Pins the caller's Guid so its address stays valid while the callee reads it;
			// pUnknown is passed through as given, including null.
			fixed (global::System.Guid* pName = &Name)
			{
				SetPrivateDataInterface(pName, pUnknown);
				return;
			}
		}

		[global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
		private static HRESULT SetPrivateDataInterface(IDXGIFactory4* pThis, global::System.Guid* Name, [global::System.Runtime.InteropServices.Optional] Windows.Win32.System.Com.IUnknown* pUnknown)
		{
			try
			{
				HRESULT __hrGetInstance = ComHelpers.UnwrapCCW<IDXGIFactory4, IDXGIFactory4.Interface>(pThis, out IDXGIFactory4.Interface __instance);
				if (__hrGetInstance.Failed)
				{
					return __hrGetInstance;
				}
				return __instance.SetPrivateDataInterface(Name, pUnknown);
			}
			catch (global::System.Exception exception)
			{
				return (Windows.Win32.Foundation.HRESULT)exception.HResult;
			}
		}

		/// <summary>
		/// pDataSize is passed by ref so the callee can read the buffer size and write a size back
		/// into the caller's variable, while pData supplies the buffer the bytes are written into.
		/// </summary>
		[OverloadResolutionPriority(1)]
		internal void GetPrivateData(in global::System.Guid Name, ref uint pDataSize, global::System.Span<byte> pData)
		{
			// The three pins are nested so that all three addresses stay fixed until the inner
			// call has returned; an empty pData span pins to a null buffer pointer.
			fixed (byte* pData2 = &pData.GetPinnableReference())
			{
				fixed (uint* pDataSize2 = &pDataSize)
				{
					fixed (global::System.Guid* pName = &Name)
					{
						GetPrivateData(pName, pDataSize2, pData2);
						return;
					}
				}
			}
		}

		/// <summary>
		/// Forwards the size pointer untouched, so the implementation is the one that reads and
		/// updates the size value the native caller supplied.
		/// </summary>
		[global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
		private static HRESULT GetPrivateData(IDXGIFactory4* pThis, global::System.Guid* Name, uint* pDataSize, void* pData)
		{
			try
			{
				HRESULT __hrGetInstance = ComHelpers.UnwrapCCW<IDXGIFactory4, IDXGIFactory4.Interface>(pThis, out IDXGIFactory4.Interface __instance);
				if (__hrGetInstance.Failed)
				{
					return __hrGetInstance;
				}
				return __instance.GetPrivateData(Name, pDataSize, pData);
			}
			catch (global::System.Exception exception)
			{
				return (Windows.Win32.Foundation.HRESULT)exception.HResult;
			}
		}

		/// <summary>
		/// Asks the object for its parent as interface T, with the IID taken from T's Guid
		/// attribute; the untyped result is cast to T* in the same way as in QueryInterface.
		/// </summary>
		internal void GetParent<T>(out T* ppParent)
			where T : unmanaged
		{
			global::System.Guid riid = typeof(T).GUID;
			void* ppParentLocal;
			GetParent(&riid, &ppParentLocal);
			ppParent = (T*)ppParentLocal;
			return;
		}

		/// <summary>
		/// Native entry for the parent lookup; riid and ppParent pass through unchanged, so the
		/// implementation has to write the requested interface into ppParent itself.
		/// </summary>
		[global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
		private static HRESULT GetParent(IDXGIFactory4* pThis, global::System.Guid* riid, void** ppParent)
		{
			try
			{
				HRESULT __hrGetInstance = ComHelpers.UnwrapCCW<IDXGIFactory4, IDXGIFactory4.Interface>(pThis, out IDXGIFactory4.Interface __instance);
				if (__hrGetInstance.Failed)
				{
					return __hrGetInstance;
				}
				return __instance.GetParent(riid, ppParent);
			}
			catch (global::System.Exception exception)
			{
				return (Windows.Win32.Foundation.HRESULT)exception.HResult;
			}
		}

		/// <summary>
		/// Native entry for adapter listing by index; the index and the output pointer are
		/// forwarded as they arrive.
		/// </summary>
		[global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
		private static HRESULT EnumAdapters(IDXGIFactory4* pThis, uint Adapter, IDXGIAdapter** ppAdapter)
		{
			try
			{
				HRESULT __hrGetInstance = ComHelpers.UnwrapCCW<IDXGIFactory4, IDXGIFactory4.Interface>(pThis, out IDXGIFactory4.Interface __instance);
				if (__hrGetInstance.Failed)
				{
					return __hrGetInstance;
				}
				return __instance.EnumAdapters(Adapter, ppAdapter);
			}
			catch (global::System.Exception exception)
			{
				return (Windows.Win32.Foundation.HRESULT)exception.HResult;
			}
		}

		/// <summary>
		/// Forwards the window handle and the flag bits unchanged; any combination of
		/// DXGI_MWA_FLAGS values reaches the implementation just as the caller passed it.
		/// </summary>
		[global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
		private static HRESULT MakeWindowAssociation(IDXGIFactory4* pThis, Windows.Win32.Foundation.HWND WindowHandle, DXGI_MWA_FLAGS Flags)
		{
			try
			{
				HRESULT __hrGetInstance = ComHelpers.UnwrapCCW<IDXGIFactory4, IDXGIFactory4.Interface>(pThis, out IDXGIFactory4.Interface __instance);
				if (__hrGetInstance.Failed)
				{
					return __hrGetInstance;
				}
				return __instance.MakeWindowAssociation(WindowHandle, Flags);
			}
			catch (global::System.Exception exception)
			{
				return (Windows.Win32.Foundation.HRESULT)exception.HResult;
			}
		}

		/// <summary>
		/// Pins the caller's out variable so the callee writes the associated window handle
		/// directly into it.
		/// </summary>
		[OverloadResolutionPriority(1)]
		internal void GetWindowAssociation(out Windows.Win32.Foundation.HWND pWindowHandle)
		{
			fixed (Windows.Win32.Foundation.HWND* pWindowHandle2 = &pWindowHandle)
			{
				GetWindowAssociation(pWindowHandle2);
				return;
			}
		}

		/// <summary>
		/// Native entry that forwards the caller's handle pointer, so the implementation writes the
		/// result straight into the native caller's storage.
		/// </summary>
		[global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
		private static HRESULT GetWindowAssociation(IDXGIFactory4* pThis, Windows.Win32.Foundation.HWND* pWindowHandle)
		{
			try
			{
				HRESULT __hrGetInstance = ComHelpers.UnwrapCCW<IDXGIFactory4, IDXGIFactory4.Interface>(pThis, out IDXGIFactory4.Interface __instance);
				if (__hrGetInstance.Failed)
				{
					return __hrGetInstance;
				}
				return __instance.GetWindowAssociation(pWindowHandle);
			}
			catch (global::System.Exception exception)
			{
				return (Windows.Win32.Foundation.HRESULT)exception.HResult;
			}
		}

		/// <summary>
		/// Unlike most of the wrappers here, this one returns the HRESULT, so the caller can see
		/// whether swap chain creation failed. pDesc is an in parameter, pinned and passed by
		/// address without copying.
		/// </summary>
		[OverloadResolutionPriority(1)]
		internal HRESULT CreateSwapChain(Windows.Win32.System.Com.IUnknown* pDevice, in DXGI_SWAP_CHAIN_DESC pDesc, IDXGISwapChain** ppSwapChain)
		{
			fixed (DXGI_SWAP_CHAIN_DESC* pDesc2 = &pDesc)
			{
				return CreateSwapChain(pDevice, pDesc2, ppSwapChain);
			}
		}

		/// <summary>
		/// Forwards the device, the description pointer and the output pointer to the
		/// implementation, which must write the new swap chain through ppSwapChain.
		/// </summary>
		[global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
		private static HRESULT CreateSwapChain(IDXGIFactory4* pThis, Windows.Win32.System.Com.IUnknown* pDevice, DXGI_SWAP_CHAIN_DESC* pDesc, IDXGISwapChain** ppSwapChain)
		{
			try
			{
				HRESULT __hrGetInstance = ComHelpers.UnwrapCCW<IDXGIFactory4, IDXGIFactory4.Interface>(pThis, out IDXGIFactory4.Interface __instance);
				if (__hrGetInstance.Failed)
				{
					return __hrGetInstance;
				}
				return __instance.CreateSwapChain(pDevice, pDesc, ppSwapChain);
			}
			catch (global::System.Exception exception)
			{
				return (Windows.Win32.Foundation.HRESULT)exception.HResult;
			}
		}

		/// <summary>
		/// Takes the module as a SafeHandle and unwraps it to a raw HMODULE only for the length of
		/// the call.
		/// </summary>
		[OverloadResolutionPriority(1)]
		internal void CreateSoftwareAdapter(global::System.Runtime.InteropServices.SafeHandle Module, IDXGIAdapter** ppAdapter)
		{
			// Becomes true only once DangerousAddRef has actually raised the handle's count, so
			// the finally block never releases a reference that was not taken.
			bool ModuleAddRef = false;
			try
			{
				Windows.Win32.Foundation.HMODULE Module2;
				// A null handle throws ArgumentNullException before any reference is taken, so in
				// that case the finally block releases nothing.
				if (Module is not null)
				{
					// Holding the extra reference prevents the handle from being closed by another
					// thread while the raw value is in native use.
					Module.DangerousAddRef(ref ModuleAddRef);
					Module2 = (Windows.Win32.Foundation.HMODULE)Module.DangerousGetHandle();
				}
				else
				{
					throw new global::System.ArgumentNullException("Module");
				}
				CreateSoftwareAdapter(Module2, ppAdapter);
			}
			finally
			{
				// Releases the reference on every path, including when the inner call throws, and
				// so balances the earlier DangerousAddRef exactly once.
				if (ModuleAddRef)
				{
					Module.DangerousRelease();
				}
			}
		}

		/// <summary>
		/// Native entry for the software adapter; the raw module handle is forwarded without any
		/// checks.
		/// </summary>
		[global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
		private static HRESULT CreateSoftwareAdapter(IDXGIFactory4* pThis, Windows.Win32.Foundation.HMODULE Module, IDXGIAdapter** ppAdapter)
		{
			try
			{
				HRESULT __hrGetInstance = ComHelpers.UnwrapCCW<IDXGIFactory4, IDXGIFactory4.Interface>(pThis, out IDXGIFactory4.Interface __instance);
				if (__hrGetInstance.Failed)
				{
					return __hrGetInstance;
				}
				return __instance.CreateSoftwareAdapter(Module, ppAdapter);
			}
			catch (global::System.Exception exception)
			{
				return (Windows.Win32.Foundation.HRESULT)exception.HResult;
			}
		}

		/// <summary>
		/// Native entry for the extended adapter listing by index, forwarded just like
		/// EnumAdapters.
		/// </summary>
		[global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
		private static HRESULT EnumAdapters1(IDXGIFactory4* pThis, uint Adapter, IDXGIAdapter1** ppAdapter)
		{
			try
			{
				HRESULT __hrGetInstance = ComHelpers.UnwrapCCW<IDXGIFactory4, IDXGIFactory4.Interface>(pThis, out IDXGIFactory4.Interface __instance);
				if (__hrGetInstance.Failed)
				{
					return __hrGetInstance;
				}
				return __instance.EnumAdapters1(Adapter, ppAdapter);
			}
			catch (global::System.Exception exception)
			{
				return (Windows.Win32.Foundation.HRESULT)exception.HResult;
			}
		}

		/// <summary>
		/// Stub for a BOOL-returning method: with no HRESULT to carry an error, every failure has
		/// to be handled inside this stub.
		/// </summary>
		[global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
		private static BOOL IsCurrent(IDXGIFactory4* pThis)
		{
			try
			{
				HRESULT __hrGetInstance = ComHelpers.UnwrapCCW<IDXGIFactory4, IDXGIFactory4.Interface>(pThis, out IDXGIFactory4.Interface __instance);
				// A failed unwrap becomes an exception here, so it ends up in the same catch block
				// as an exception thrown by the implementation.
				__hrGetInstance.ThrowOnFailure();
				return __instance.IsCurrent();
			}
			catch (global::System.Exception exception)
			{
				// Any exception ends the process at once, because letting it cross into native
				// code or inventing a BOOL result would be worse; the message and the exception
				// are passed on to FailFast.
				global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", exception);
				// FailFast never returns; this rethrow only gives the catch block an ending that
				// the language accepts, since the method must either return a value or throw.
				throw;
			}
		}

		/// <summary>
		/// Follows the same fail-fast pattern as IsCurrent, because this method also returns BOOL.
		/// </summary>
		[global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
		private static BOOL IsWindowedStereoEnabled(IDXGIFactory4* pThis)
		{
			try
			{
				HRESULT __hrGetInstance = ComHelpers.UnwrapCCW<IDXGIFactory4, IDXGIFactory4.Interface>(pThis, out IDXGIFactory4.Interface __instance);
				__hrGetInstance.ThrowOnFailure();
				return __instance.IsWindowedStereoEnabled();
			}
			catch (global::System.Exception exception)
			{
				global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", exception);
				throw;
			}
		}

		/// <summary>
		/// Forwards all six arguments unchanged, including the null pointers that the two Optional
		/// parameters allow.
		/// </summary>
		[global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
		private static HRESULT CreateSwapChainForHwnd(IDXGIFactory4* pThis, Windows.Win32.System.Com.IUnknown* pDevice, Windows.Win32.Foundation.HWND hWnd, DXGI_SWAP_CHAIN_DESC1* pDesc, [global::System.Runtime.InteropServices.Optional] DXGI_SWAP_CHAIN_FULLSCREEN_DESC* pFullscreenDesc, [global::System.Runtime.InteropServices.Optional] IDXGIOutput* pRestrictToOutput, IDXGISwapChain1** ppSwapChain)
		{
			try
			{
				HRESULT __hrGetInstance = ComHelpers.UnwrapCCW<IDXGIFactory4, IDXGIFactory4.Interface>(pThis, out IDXGIFactory4.Interface __instance);
				if (__hrGetInstance.Failed)
				{
					return __hrGetInstance;
				}
				return __instance.CreateSwapChainForHwnd(pDevice, hWnd, pDesc, pFullscreenDesc, pRestrictToOutput, ppSwapChain);
			}
			catch (global::System.Exception exception)
			{
				return (Windows.Win32.Foundation.HRESULT)exception.HResult;
			}
		}

		/// <summary>
		/// Pins the in description for the call; the result of the pointer call is not returned
		/// from this void overload.
		/// </summary>
		[OverloadResolutionPriority(1)]
		internal void CreateSwapChainForCoreWindow(Windows.Win32.System.Com.IUnknown* pDevice, Windows.Win32.System.Com.IUnknown* pWindow, in DXGI_SWAP_CHAIN_DESC1 pDesc, [global::System.Runtime.InteropServices.Optional] IDXGIOutput* pRestrictToOutput, IDXGISwapChain1** ppSwapChain)
		{
			fixed (DXGI_SWAP_CHAIN_DESC1* pDesc2 = &pDesc)
			{
				CreateSwapChainForCoreWindow(pDevice, pWindow, pDesc2, pRestrictToOutput, ppSwapChain);
				return;
			}
		}

		/// <summary>
		/// Native entry for swap chains bound to a core window; pWindow is passed through as a raw
		/// IUnknown pointer.
		/// </summary>
		[global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
		private static HRESULT CreateSwapChainForCoreWindow(IDXGIFactory4* pThis, Windows.Win32.System.Com.IUnknown* pDevice, Windows.Win32.System.Com.IUnknown* pWindow, DXGI_SWAP_CHAIN_DESC1* pDesc, [global::System.Runtime.InteropServices.Optional] IDXGIOutput* pRestrictToOutput, IDXGISwapChain1** ppSwapChain)
		{
			try
			{
				HRESULT __hrGetInstance = ComHelpers.UnwrapCCW<IDXGIFactory4, IDXGIFactory4.Interface>(pThis, out IDXGIFactory4.Interface __instance);
				if (__hrGetInstance.Failed)
				{
					return __hrGetInstance;
				}
				return __instance.CreateSwapChainForCoreWindow(pDevice, pWindow, pDesc, pRestrictToOutput, ppSwapChain);
			}
			catch (global::System.Exception exception)
			{
				return (Windows.Win32.Foundation.HRESULT)exception.HResult;
			}
		}

		/// <summary>
		/// Combines two pins: the out LUID is pinned for the callee to write into, and hResource
		/// gets the SafeHandle add-ref and release pattern.
		/// </summary>
		[OverloadResolutionPriority(1)]
		internal void GetSharedResourceAdapterLuid(global::System.Runtime.InteropServices.SafeHandle hResource, out Windows.Win32.Foundation.LUID pLuid)
		{
			bool hResourceAddRef = false;
			try
			{
				// The LUID is pinned before the null check, so a null hResource throws while that
				// pin is in place and the finally block then sees the flag still false.
				fixed (Windows.Win32.Foundation.LUID* pLuid2 = &pLuid)
				{
					Windows.Win32.Foundation.HANDLE hResource2;
					if (hResource is not null)
					{
						hResource.DangerousAddRef(ref hResourceAddRef);
						hResource2 = (Windows.Win32.Foundation.HANDLE)hResource.DangerousGetHandle();
					}
					else
					{
						throw new global::System.ArgumentNullException("hResource");
					}
					GetSharedResourceAdapterLuid(hResource2, pLuid2);
					return;
				}
			}
			finally
			{
				if (hResourceAddRef)
				{
					hResource.DangerousRelease();
				}
			}
		}

		/// <summary>
		/// Native entry that forwards the raw resource handle and the LUID pointer; the
		/// implementation writes the adapter's LUID through pLuid.
		/// </summary>
		[global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
		private static HRESULT GetSharedResourceAdapterLuid(IDXGIFactory4* pThis, Windows.Win32.Foundation.HANDLE hResource, Windows.Win32.Foundation.LUID* pLuid)
		{
			try
			{
				HRESULT __hrGetInstance = ComHelpers.UnwrapCCW<IDXGIFactory4, IDXGIFactory4.Interface>(pThis, out IDXGIFactory4.Interface __instance);
				if (__hrGetInstance.Failed)
				{
					return __hrGetInstance;
				}
				return __instance.GetSharedResourceAdapterLuid(hResource, pLuid);
			}
			catch (global::System.Exception exception)
			{
				return (Windows.Win32.Foundation.HRESULT)exception.HResult;
			}
		}

		/// <summary>
		/// Pins pdwCookie so the cookie lands directly in the caller's variable; wMsg is passed on
		/// unchanged.
		/// </summary>
		[OverloadResolutionPriority(1)]
		internal void RegisterStereoStatusWindow(Windows.Win32.Foundation.HWND WindowHandle, uint wMsg, out uint pdwCookie)
		{
			fixed (uint* pdwCookie2 = &pdwCookie)
			{
				RegisterStereoStatusWindow(WindowHandle, wMsg, pdwCookie2);
				return;
			}
		}

		/// <summary>
		/// Native entry for stereo window registration; the implementation writes the cookie
		/// through pdwCookie.
		/// </summary>
		[global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
		private static HRESULT RegisterStereoStatusWindow(IDXGIFactory4* pThis, Windows.Win32.Foundation.HWND WindowHandle, uint wMsg, uint* pdwCookie)
		{
			try
			{
				HRESULT __hrGetInstance = ComHelpers.UnwrapCCW<IDXGIFactory4, IDXGIFactory4.Interface>(pThis, out IDXGIFactory4.Interface __instance);
				if (__hrGetInstance.Failed)
				{
					return __hrGetInstance;
				}
				return __instance.RegisterStereoStatusWindow(WindowHandle, wMsg, pdwCookie);
			}
			catch (global::System.Exception exception)
			{
				return (Windows.Win32.Foundation.HRESULT)exception.HResult;
			}
		}

		/// <summary>
		/// Same SafeHandle pattern as CreateSoftwareAdapter, with the cookie output also pinned
		/// inside the try block so the release still runs if anything throws.
		/// </summary>
		[OverloadResolutionPriority(1)]
		internal void RegisterStereoStatusEvent(global::System.Runtime.InteropServices.SafeHandle hEvent, out uint pdwCookie)
		{
			bool hEventAddRef = false;
			try
			{
				fixed (uint* pdwCookie2 = &pdwCookie)
				{
					Windows.Win32.Foundation.HANDLE hEvent2;
					if (hEvent is not null)
					{
						hEvent.DangerousAddRef(ref hEventAddRef);
						hEvent2 = (Windows.Win32.Foundation.HANDLE)hEvent.DangerousGetHandle();
					}
					else
					{
						throw new global::System.ArgumentNullException("hEvent");
					}
					RegisterStereoStatusEvent(hEvent2, pdwCookie2);
					return;
				}
			}
			finally
			{
				if (hEventAddRef)
				{
					hEvent.DangerousRelease();
				}
			}
		}

		/// <summary>
		/// Native entry for stereo event registration, forwarding the raw event handle and the
		/// cookie pointer.
		/// </summary>
		[global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
		private static HRESULT RegisterStereoStatusEvent(IDXGIFactory4* pThis, Windows.Win32.Foundation.HANDLE hEvent, uint* pdwCookie)
		{
			try
			{
				HRESULT __hrGetInstance = ComHelpers.UnwrapCCW<IDXGIFactory4, IDXGIFactory4.Interface>(pThis, out IDXGIFactory4.Interface __instance);
				if (__hrGetInstance.Failed)
				{
					return __hrGetInstance;
				}
				return __instance.RegisterStereoStatusEvent(hEvent, pdwCookie);
			}
			catch (global::System.Exception exception)
			{
				return (Windows.Win32.Foundation.HRESULT)exception.HResult;
			}
		}

		/// <summary>
		/// Void-returning stub: a failed unwrap or an exception from the implementation ends the
		/// process, since no result is returned that could report it.
		/// </summary>
		[global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
		private static void UnregisterStereoStatus(IDXGIFactory4* pThis, uint dwCookie)
		{
			try
			{
				HRESULT __hrGetInstance = ComHelpers.UnwrapCCW<IDXGIFactory4, IDXGIFactory4.Interface>(pThis, out IDXGIFactory4.Interface __instance);
				__hrGetInstance.ThrowOnFailure();
				__instance.UnregisterStereoStatus(dwCookie);
				return;
			}
			catch (global::System.Exception exception)
			{
				global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", exception);
				throw;
			}
		}

		/// <summary>
		/// Same shape as RegisterStereoStatusWindow, but for occlusion changes; keep the cookie so
		/// it can be passed to UnregisterOcclusionStatus later.
		/// </summary>
		[OverloadResolutionPriority(1)]
		internal void RegisterOcclusionStatusWindow(Windows.Win32.Foundation.HWND WindowHandle, uint wMsg, out uint pdwCookie)
		{
			fixed (uint* pdwCookie2 = &pdwCookie)
			{
				RegisterOcclusionStatusWindow(WindowHandle, wMsg, pdwCookie2);
				return;
			}
		}

		/// <summary>
		/// Native entry for occlusion window registration, forwarding the handle, the message and
		/// the cookie pointer.
		/// </summary>
		[global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
		private static HRESULT RegisterOcclusionStatusWindow(IDXGIFactory4* pThis, Windows.Win32.Foundation.HWND WindowHandle, uint wMsg, uint* pdwCookie)
		{
			try
			{
				HRESULT __hrGetInstance = ComHelpers.UnwrapCCW<IDXGIFactory4, IDXGIFactory4.Interface>(pThis, out IDXGIFactory4.Interface __instance);
				if (__hrGetInstance.Failed)
				{
					return __hrGetInstance;
				}
				return __instance.RegisterOcclusionStatusWindow(WindowHandle, wMsg, pdwCookie);
			}
			catch (global::System.Exception exception)
			{
				return (Windows.Win32.Foundation.HRESULT)exception.HResult;
			}
		}

		/// <summary>
		/// Same SafeHandle add-ref, pin and release pattern as RegisterStereoStatusEvent, applied
		/// to occlusion notifications.
		/// </summary>
		[OverloadResolutionPriority(1)]
		internal void RegisterOcclusionStatusEvent(global::System.Runtime.InteropServices.SafeHandle hEvent, out uint pdwCookie)
		{
			bool hEventAddRef = false;
			try
			{
				fixed (uint* pdwCookie2 = &pdwCookie)
				{
					Windows.Win32.Foundation.HANDLE hEvent2;
					if (hEvent is not null)
					{
						hEvent.DangerousAddRef(ref hEventAddRef);
						hEvent2 = (Windows.Win32.Foundation.HANDLE)hEvent.DangerousGetHandle();
					}
					else
					{
						throw new global::System.ArgumentNullException("hEvent");
					}
					RegisterOcclusionStatusEvent(hEvent2, pdwCookie2);
					return;
				}
			}
			finally
			{
				if (hEventAddRef)
				{
					hEvent.DangerousRelease();
				}
			}
		}

		/// <summary>
		/// Native entry for occlusion event registration, forwarding the raw event handle and the
		/// cookie pointer.
		/// </summary>
		[global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
		private static HRESULT RegisterOcclusionStatusEvent(IDXGIFactory4* pThis, Windows.Win32.Foundation.HANDLE hEvent, uint* pdwCookie)
		{
			try
			{
				HRESULT __hrGetInstance = ComHelpers.UnwrapCCW<IDXGIFactory4, IDXGIFactory4.Interface>(pThis, out IDXGIFactory4.Interface __instance);
				if (__hrGetInstance.Failed)
				{
					return __hrGetInstance;
				}
				return __instance.RegisterOcclusionStatusEvent(hEvent, pdwCookie);
			}
			catch (global::System.Exception exception)
			{
				return (Windows.Win32.Foundation.HRESULT)exception.HResult;
			}
		}

		/// <summary>
		/// Uses the same fail-fast handling as UnregisterStereoStatus, because this slot also
		/// returns void.
		/// </summary>
		[global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
		private static void UnregisterOcclusionStatus(IDXGIFactory4* pThis, uint dwCookie)
		{
			try
			{
				HRESULT __hrGetInstance = ComHelpers.UnwrapCCW<IDXGIFactory4, IDXGIFactory4.Interface>(pThis, out IDXGIFactory4.Interface __instance);
				__hrGetInstance.ThrowOnFailure();
				__instance.UnregisterOcclusionStatus(dwCookie);
				return;
			}
			catch (global::System.Exception exception)
			{
				global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", exception);
				throw;
			}
		}

		/// <summary>
		/// Pins the in description and forwards it; there is no window argument here, unlike the
		/// Hwnd and core window variants.
		/// </summary>
		[OverloadResolutionPriority(1)]
		internal void CreateSwapChainForComposition(Windows.Win32.System.Com.IUnknown* pDevice, in DXGI_SWAP_CHAIN_DESC1 pDesc, [global::System.Runtime.InteropServices.Optional] IDXGIOutput* pRestrictToOutput, IDXGISwapChain1** ppSwapChain)
		{
			fixed (DXGI_SWAP_CHAIN_DESC1* pDesc2 = &pDesc)
			{
				CreateSwapChainForComposition(pDevice, pDesc2, pRestrictToOutput, ppSwapChain);
				return;
			}
		}

		/// <summary>
		/// Native entry for composition swap chains; pRestrictToOutput may be null, as its Optional
		/// marking allows.
		/// </summary>
		[global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
		private static HRESULT CreateSwapChainForComposition(IDXGIFactory4* pThis, Windows.Win32.System.Com.IUnknown* pDevice, DXGI_SWAP_CHAIN_DESC1* pDesc, [global::System.Runtime.InteropServices.Optional] IDXGIOutput* pRestrictToOutput, IDXGISwapChain1** ppSwapChain)
		{
			try
			{
				HRESULT __hrGetInstance = ComHelpers.UnwrapCCW<IDXGIFactory4, IDXGIFactory4.Interface>(pThis, out IDXGIFactory4.Interface __instance);
				if (__hrGetInstance.Failed)
				{
					return __hrGetInstance;
				}
				return __instance.CreateSwapChainForComposition(pDevice, pDesc, pRestrictToOutput, ppSwapChain);
			}
			catch (global::System.Exception exception)
			{
				return (Windows.Win32.Foundation.HRESULT)exception.HResult;
			}
		}

		/// <summary>
		/// Returns a flags value rather than an HRESULT, so it shares the fail-fast handling of the
		/// BOOL and void stubs.
		/// </summary>
		[global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
		private static DXGI_CREATE_FACTORY_FLAGS GetCreationFlags(IDXGIFactory4* pThis)
		{
			try
			{
				HRESULT __hrGetInstance = ComHelpers.UnwrapCCW<IDXGIFactory4, IDXGIFactory4.Interface>(pThis, out IDXGIFactory4.Interface __instance);
				__hrGetInstance.ThrowOnFailure();
				return __instance.GetCreationFlags();
			}
			catch (global::System.Exception exception)
			{
				global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", exception);
				throw;
			}
		}

		/// <summary>
		/// Finds an adapter by its LUID and returns interface T, whose Guid attribute supplies the
		/// riid; the LUID struct is passed by value.
		/// </summary>
		internal void EnumAdapterByLuid<T>(Windows.Win32.Foundation.LUID AdapterLuid, out T* ppvAdapter)
			where T : unmanaged
		{
			global::System.Guid riid = typeof(T).GUID;
			void* ppvAdapterLocal;
			EnumAdapterByLuid(AdapterLuid, &riid, &ppvAdapterLocal);
			ppvAdapter = (T*)ppvAdapterLocal;
			return;
		}

		/// <summary>
		/// Native entry for the lookup by LUID, forwarding the LUID by value together with the riid
		/// and output pointers.
		/// </summary>
		[global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
		private static HRESULT EnumAdapterByLuid(IDXGIFactory4* pThis, Windows.Win32.Foundation.LUID AdapterLuid, global::System.Guid* riid, void** ppvAdapter)
		{
			try
			{
				HRESULT __hrGetInstance = ComHelpers.UnwrapCCW<IDXGIFactory4, IDXGIFactory4.Interface>(pThis, out IDXGIFactory4.Interface __instance);
				if (__hrGetInstance.Failed)
				{
					return __hrGetInstance;
				}
				return __instance.EnumAdapterByLuid(AdapterLuid, riid, ppvAdapter);
			}
			catch (global::System.Exception exception)
			{
				return (Windows.Win32.Foundation.HRESULT)exception.HResult;
			}
		}

		/// <summary>
		/// Returns the software rasterizer adapter as interface T, using the same riid-from-type
		/// and cast steps as EnumAdapterByLuid.
		/// </summary>
		internal void EnumWarpAdapter<T>(out T* ppvAdapter)
			where T : unmanaged
		{
			global::System.Guid riid = typeof(T).GUID;
			void* ppvAdapterLocal;
			EnumWarpAdapter(&riid, &ppvAdapterLocal);
			ppvAdapter = (T*)ppvAdapterLocal;
			return;
		}

		/// <summary>
		/// Native entry for the WARP adapter lookup; riid and ppvAdapter are forwarded unchanged.
		/// </summary>
		[global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
		private static HRESULT EnumWarpAdapter(IDXGIFactory4* pThis, global::System.Guid* riid, void** ppvAdapter)
		{
			try
			{
				HRESULT __hrGetInstance = ComHelpers.UnwrapCCW<IDXGIFactory4, IDXGIFactory4.Interface>(pThis, out IDXGIFactory4.Interface __instance);
				if (__hrGetInstance.Failed)
				{
					return __hrGetInstance;
				}
				return __instance.EnumWarpAdapter(riid, ppvAdapter);
			}
			catch (global::System.Exception exception)
			{
				return (Windows.Win32.Foundation.HRESULT)exception.HResult;
			}
		}
	}
}
