/*
 * Binds the Direct3D 11 render target view interface in both directions: managed code calls native
 * views through the function pointers in Vtbl, and native code calls managed implementations
 * through the static UnmanagedCallersOnly entry points. Outgoing overloads pin GUIDs, sizes,
 * buffers and out structs before forwarding, and incoming entry points unwrap the native pointer
 * to the managed Interface before delegating to it. Methods that return an HRESULT report failures
 * as codes. Methods that return nothing end the process on any exception, because an exception
 * must not unwind into native frames.
 */
namespace Windows.Win32.Graphics.Direct3D11
{
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    [global::System.Runtime.InteropServices.Guid("DFDBA067-0B8D-4865-875B-D7B4516CC164")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("windows6.1")]
    internal unsafe partial struct ID3D11RenderTargetView : IVTable<ID3D11RenderTargetView, ID3D11RenderTargetView.Vtbl>, IVTable, IComIID
    {
        /// <summary>
        /// Must stay the sole field: native callers treat the struct's address as a COM object
        /// whose first word points at its function table.
        /// </summary>
        private unsafe void** lpVtbl;

        /// <summary>
        /// Looks up another interface on the same native view; the identifier is read from T's Guid
        /// attribute, and under the COM rules a returned pointer holds its own reference that the
        /// caller must Release.
        /// </summary>
        internal unsafe global::Windows.Win32.Foundation.HRESULT QueryInterface<T>(out T* ppvObject)
            where T : unmanaged
        {
            global::System.Guid guid = typeof(T).GUID;
            void* pv;
            global::Windows.Win32.Foundation.HRESULT hr = this.QueryInterface(&guid, &pv);
            // Set even when hr reports failure, so callers test hr first.
            ppvObject = (T*)pv;
            return hr;
        }

        /// <summary>
        /// Called by native code when a managed object implements this interface; void return, so
        /// unwrap failures are thrown and then caught.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe void GetDevice(ID3D11RenderTargetView* pThis, ID3D11Device** ppDevice)
        {
            try
            {
                ComHelpers.UnwrapCCW<ID3D11RenderTargetView, Interface>(pThis, out Interface ____v_iface).ThrowOnFailure();
                ____v_iface.GetDevice(ppDevice);
            }
            catch (global::System.Exception e)
            {
                // Ends the process instead of letting the exception cross into native code,
                // because no return value exists to report it.
                global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
                throw;
            }
        }

        /// <summary>
        /// Chosen by overload resolution ahead of lower-priority matches; pass an empty span first
        /// to receive only the size, then a buffer of that size.
        /// </summary>
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal unsafe void GetPrivateData(in global::System.Guid guid, ref uint pDataSize, [global::System.Runtime.InteropServices.Optional] global::System.Span<byte> pData)
        {
            // An empty span yields a null pointer here, which is the size-query form of the call.
            fixed (byte* pData_local = &pData.GetPinnableReference())
            {
                fixed (uint* pDataSize_local = &pDataSize)
                fixed (global::System.Guid* guid_local = &guid)
                {
                    this.GetPrivateData(guid_local, pDataSize_local, pData_local);
                }
            }
        }

        /// <summary>
        /// Incoming call that returns the unwrap HRESULT on failure and otherwise whatever the
        /// managed implementation returns.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe global::Windows.Win32.Foundation.HRESULT GetPrivateData(ID3D11RenderTargetView* pThis, global::System.Guid* guid, uint* pDataSize, [global::System.Runtime.InteropServices.Optional] void* pData)
        {
            try
            {
                global::Windows.Win32.Foundation.HRESULT hr = ComHelpers.UnwrapCCW<ID3D11RenderTargetView, Interface>(pThis, out Interface ____v_iface);
                if (hr.Failed)
                    return hr;
                return ____v_iface.GetPrivateData(guid, pDataSize, pData);
            }
            catch (global::System.Exception e)
            {
                // Converts any exception to its HResult so native callers always receive a status
                // code.
                return (global::Windows.Win32.Foundation.HRESULT)e.HResult;
            }
        }

        /// <summary>
        /// Passes the span length as the size, so the size and the pointer always describe the same
        /// bytes; for example, a 16-byte span sends DataSize 16.
        /// </summary>
        internal unsafe void SetPrivateData(in global::System.Guid guid, [global::System.Runtime.InteropServices.Optional] global::System.ReadOnlySpan<byte> pData)
        {
            fixed (byte* pData_local = &pData.GetPinnableReference())
            {
                fixed (global::System.Guid* guid_local = &guid)
                {
                    this.SetPrivateData(guid_local, (uint)pData.Length, pData_local);
                }
            }
        }

        /// <summary>
        /// Incoming call; both the unwrap failure and any thrown exception come back as HRESULT
        /// values.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe global::Windows.Win32.Foundation.HRESULT SetPrivateData(ID3D11RenderTargetView* pThis, global::System.Guid* guid, uint DataSize, [global::System.Runtime.InteropServices.Optional] void* pData)
        {
            try
            {
                global::Windows.Win32.Foundation.HRESULT hr = ComHelpers.UnwrapCCW<ID3D11RenderTargetView, Interface>(pThis, out Interface ____v_iface);
                if (hr.Failed)
                    return hr;
                return ____v_iface.SetPrivateData(guid, DataSize, pData);
            }
            catch (global::System.Exception e)
            {
                return (global::Windows.Win32.Foundation.HRESULT)e.HResult;
            }
        }

        /// <summary>
        /// Only the GUID is managed memory here; the interface pointer is forwarded as given.
        /// </summary>
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal unsafe void SetPrivateDataInterface(in global::System.Guid guid, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.System.Com.IUnknown* pData)
        {
            fixed (global::System.Guid* guid_local = &guid)
            {
                this.SetPrivateDataInterface(guid_local, pData);
            }
        }

        /// <summary>
        /// Incoming call following the same HRESULT pattern as SetPrivateData.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe global::Windows.Win32.Foundation.HRESULT SetPrivateDataInterface(ID3D11RenderTargetView* pThis, global::System.Guid* guid, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.System.Com.IUnknown* pData)
        {
            try
            {
                global::Windows.Win32.Foundation.HRESULT hr = ComHelpers.UnwrapCCW<ID3D11RenderTargetView, Interface>(pThis, out Interface ____v_iface);
                if (hr.Failed)
                    return hr;
                return ____v_iface.SetPrivateDataInterface(guid, pData);
            }
            catch (global::System.Exception e)
            {
                return (global::Windows.Win32.Foundation.HRESULT)e.HResult;
            }
        }

        /// <summary>
        /// Native code asks a managed view for its underlying resource; the returned pointer is
        /// written through ppResource by the managed implementation.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe void GetResource(ID3D11RenderTargetView* pThis, ID3D11Resource** ppResource)
        {
            try
            {
                ComHelpers.UnwrapCCW<ID3D11RenderTargetView, Interface>(pThis, out Interface ____v_iface).ThrowOnFailure();
                ____v_iface.GetResource(ppResource);
            }
            catch (global::System.Exception e)
            {
                // Same rule as GetDevice: no HRESULT slot exists, so any failure ends the process.
                global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
                throw;
            }
        }

        /// <summary>
        /// Lets the caller receive the render target view description into a normal struct
        /// variable, which is pinned while the native method fills it.
        /// </summary>
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal unsafe void GetDesc(out D3D11_RENDER_TARGET_VIEW_DESC pDesc)
        {
            fixed (D3D11_RENDER_TARGET_VIEW_DESC* pDesc_local = &pDesc)
            {
                this.GetDesc(pDesc_local);
            }
        }

        /// <summary>
        /// Incoming description request; an unwrap failure becomes an exception and then a process
        /// exit.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe void GetDesc(ID3D11RenderTargetView* pThis, D3D11_RENDER_TARGET_VIEW_DESC* pDesc)
        {
            try
            {
                ComHelpers.UnwrapCCW<ID3D11RenderTargetView, Interface>(pThis, out Interface ____v_iface).ThrowOnFailure();
                ____v_iface.GetDesc(pDesc);
            }
            catch (global::System.Exception e)
            {
                global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
                throw;
            }
        }

        /// <summary>
        /// Cached once per process as a static readonly value.
        /// </summary>
        internal static readonly global::System.Guid IID_Guid = new global::System.Guid(0xDFDBA067, 0x0B8D, 0x4865, 0x87, 0x5B, 0xD7, 0xB4, 0x51, 0x6C, 0xC1, 0x64);

        /// <summary>
        /// Inherits both the general view and device child interfaces, but redeclares their methods
        /// so their order here matches the native table.
        /// </summary>
        [global::System.Runtime.InteropServices.ComImport()]
        [global::System.Runtime.InteropServices.Guid("DFDBA067-0B8D-4865-875B-D7B4516CC164")]
        [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows6.1")]
        internal interface Interface : ID3D11View.Interface, ID3D11DeviceChild.Interface
        {
            /// <summary>
            /// PreserveSig keeps these signatures identical to the native ones, with HRESULTs
            /// returned rather than thrown.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            void GetDevice(ID3D11Device** ppDevice);

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            global::Windows.Win32.Foundation.HRESULT GetPrivateData(global::System.Guid* guid, uint* pDataSize, [global::System.Runtime.InteropServices.Optional()] void* pData);

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            global::Windows.Win32.Foundation.HRESULT SetPrivateData(global::System.Guid* guid, uint DataSize, [global::System.Runtime.InteropServices.Optional()] void* pData);

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            global::Windows.Win32.Foundation.HRESULT SetPrivateDataInterface(global::System.Guid* guid, [global::System.Runtime.InteropServices.Optional()] global::Windows.Win32.System.Com.IUnknown* pData);

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            void GetResource(ID3D11Resource** ppResource);

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            void GetDesc(D3D11_RENDER_TARGET_VIEW_DESC* pDesc);
        }

        /// <summary>
        /// Function table in native slot order; IUnknown occupies slots 1 to 3 and the device child
        /// methods 4 to 7.
        /// </summary>
        internal struct Vtbl
        {
            internal unsafe delegate* unmanaged[Stdcall]<ID3D11RenderTargetView*, global::System.Guid*, void**, global::Windows.Win32.Foundation.HRESULT> QueryInterface_1;
            internal unsafe delegate* unmanaged[Stdcall]<ID3D11RenderTargetView*, uint> AddRef_2;
            internal unsafe delegate* unmanaged[Stdcall]<ID3D11RenderTargetView*, uint> Release_3;
            internal unsafe delegate* unmanaged[Stdcall]<ID3D11RenderTargetView*, ID3D11Device**, void> GetDevice_4;
            internal unsafe delegate* unmanaged[Stdcall]<ID3D11RenderTargetView*, global::System.Guid*, uint*, void*, global::Windows.Win32.Foundation.HRESULT> GetPrivateData_5;
            internal unsafe delegate* unmanaged[Stdcall]<ID3D11RenderTargetView*, global::System.Guid*, uint, void*, global::Windows.Win32.Foundation.HRESULT> SetPrivateData_6;
            internal unsafe delegate* unmanaged[Stdcall]<ID3D11RenderTargetView*, global::System.Guid*, global::Windows.Win32.System.Com.IUnknown*, global::Windows.Win32.Foundation.HRESULT> SetPrivateDataInterface_7;
            /// <summary>
            /// GetResource takes slot 8, which pushes GetDesc to slot 9, one later than on the
            /// rasterizer state.
            /// </summary>
            internal unsafe delegate* unmanaged[Stdcall]<ID3D11RenderTargetView*, ID3D11Resource**, void> GetResource_8;
            /// <summary>
            /// Reordering these fields would send a GetDesc call to a different native method, with
            /// no error to show it.
            /// </summary>
            internal unsafe delegate* unmanaged[Stdcall]<ID3D11RenderTargetView*, D3D11_RENDER_TARGET_VIEW_DESC*, void> GetDesc_9;
        }
    }
}
