/*
 * Lets managed code call a native Direct3D 11 rasterizer state object, and lets a managed object
 * stand in for one when native code calls into it. Outgoing calls go through lpVtbl to the
 * function pointers laid out in Vtbl, and the instance overloads pin their managed arguments
 * before forwarding. Incoming calls arrive at the static UnmanagedCallersOnly methods, which
 * recover the managed Interface implementation from the native pointer and forward to it. Failures
 * cross the boundary as HRESULT values, or end the process where a method has no HRESULT to
 * return.
 */
namespace Windows.Win32.Graphics.Direct3D11
{
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    [global::System.Runtime.InteropServices.Guid("9BB4AB81-AB1A-4D8F-B506-FC04200B6EE7")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("windows6.1")]
    internal unsafe partial struct ID3D11RasterizerState : IVTable<ID3D11RasterizerState, ID3D11RasterizerState.Vtbl>, IVTable, IComIID
    {
        /// <summary>
        /// The only instance field, so a pointer to this struct has the same layout as a native COM
        /// object pointer, whose first word addresses its function table.
        /// </summary>
        private unsafe void** lpVtbl;

        /// <summary>
        /// Asks the native object for another interface, identified by T, and returns the raw
        /// HRESULT so the caller decides how to handle failure. Under the COM rules, a pointer
        /// handed back on success carries its own reference, which the caller must Release.
        /// </summary>
        internal unsafe global::Windows.Win32.Foundation.HRESULT QueryInterface<T>(out T* ppvObject)
            where T : unmanaged
        {
            // The GUID comes from the Guid attribute on T, so T must be an interface struct that
            // carries one, such as this type.
            global::System.Guid guid = typeof(T).GUID;
            void* pv;
            global::Windows.Win32.Foundation.HRESULT hr = this.QueryInterface(&guid, &pv);
            // Assigned whatever the HRESULT is, so check hr before dereferencing ppvObject.
            ppvObject = (T*)pv;
            return hr;
        }

        /// <summary>
        /// Entry point native code calls when a managed object is exposed as this interface; it has
        /// no HRESULT, so errors cannot be reported back to the caller.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe void GetDevice(ID3D11RasterizerState* pThis, ID3D11Device** ppDevice)
        {
            try
            {
                // ThrowOnFailure turns a failed unwrap into an exception, which the catch below
                // handles like any other.
                ComHelpers.UnwrapCCW<ID3D11RasterizerState, Interface>(pThis, out Interface ____v_iface).ThrowOnFailure();
                ____v_iface.GetDevice(ppDevice);
            }
            catch (global::System.Exception e)
            {
                // An exception must not unwind into the native caller, and there is no return code
                // to carry it, so the process is terminated instead.
                global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
                throw;
            }
        }

        /// <summary>
        /// Preferred over other overloads when both fit; an empty pData span becomes a null
        /// pointer, the usual Direct3D way to ask only for the stored size.
        /// </summary>
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal unsafe void GetPrivateData(in global::System.Guid guid, ref uint pDataSize, [global::System.Runtime.InteropServices.Optional] global::System.Span<byte> pData)
        {
            // Pinned so the garbage collector cannot move the buffer while native code writes into
            // it.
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
        /// Incoming call: a failed unwrap returns its own HRESULT, and any exception from the
        /// managed implementation is returned as its HResult instead of escaping to native code.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe global::Windows.Win32.Foundation.HRESULT GetPrivateData(ID3D11RasterizerState* pThis, global::System.Guid* guid, uint* pDataSize, [global::System.Runtime.InteropServices.Optional] void* pData)
        {
            try
            {
                global::Windows.Win32.Foundation.HRESULT hr = ComHelpers.UnwrapCCW<ID3D11RasterizerState, Interface>(pThis, out Interface ____v_iface);
                if (hr.Failed)
                    return hr;
                return ____v_iface.GetPrivateData(guid, pDataSize, pData);
            }
            catch (global::System.Exception e)
            {
                // For example, an exception whose HResult is a failure code reaches the native
                // caller as that same failure code.
                return (global::Windows.Win32.Foundation.HRESULT)e.HResult;
            }
        }

        /// <summary>
        /// The byte count passed on is the span length, so the caller cannot pass a size that
        /// disagrees with the buffer; an empty span sends a null pointer with size 0.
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

        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe global::Windows.Win32.Foundation.HRESULT SetPrivateData(ID3D11RasterizerState* pThis, global::System.Guid* guid, uint DataSize, [global::System.Runtime.InteropServices.Optional] void* pData)
        {
            try
            {
                global::Windows.Win32.Foundation.HRESULT hr = ComHelpers.UnwrapCCW<ID3D11RasterizerState, Interface>(pThis, out Interface ____v_iface);
                if (hr.Failed)
                    return hr;
                return ____v_iface.SetPrivateData(guid, DataSize, pData);
            }
            catch (global::System.Exception e)
            {
                return (global::Windows.Win32.Foundation.HRESULT)e.HResult;
            }
        }

        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal unsafe void SetPrivateDataInterface(in global::System.Guid guid, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.System.Com.IUnknown* pData)
        {
            // Only the GUID needs pinning, because pData is already a native pointer.
            fixed (global::System.Guid* guid_local = &guid)
            {
                this.SetPrivateDataInterface(guid_local, pData);
            }
        }

        /// <summary>
        /// Incoming call that forwards the interface pointer to the managed implementation
        /// unchanged.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe global::Windows.Win32.Foundation.HRESULT SetPrivateDataInterface(ID3D11RasterizerState* pThis, global::System.Guid* guid, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.System.Com.IUnknown* pData)
        {
            try
            {
                global::Windows.Win32.Foundation.HRESULT hr = ComHelpers.UnwrapCCW<ID3D11RasterizerState, Interface>(pThis, out Interface ____v_iface);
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
        /// Pins the out struct so the native method can write the rasterizer description straight
        /// into the caller's variable.
        /// </summary>
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal unsafe void GetDesc(out D3D11_RASTERIZER_DESC pDesc)
        {
            fixed (D3D11_RASTERIZER_DESC* pDesc_local = &pDesc)
            {
                this.GetDesc(pDesc_local);
            }
        }

        /// <summary>
        /// Same pattern as GetDevice: with a void return, any failure ends the process.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe void GetDesc(ID3D11RasterizerState* pThis, D3D11_RASTERIZER_DESC* pDesc)
        {
            try
            {
                ComHelpers.UnwrapCCW<ID3D11RasterizerState, Interface>(pThis, out Interface ____v_iface).ThrowOnFailure();
                ____v_iface.GetDesc(pDesc);
            }
            catch (global::System.Exception e)
            {
                global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
                throw;
            }
        }

        /// <summary>
        /// Static and readonly, so the identifier is built once and shared by every caller.
        /// </summary>
        internal static readonly global::System.Guid IID_Guid = new global::System.Guid(0x9BB4AB81, 0xAB1A, 0x4D8F, 0xB5, 0x06, 0xFC, 0x04, 0x20, 0x0B, 0x6E, 0xE7);

        /// <summary>
        /// Managed view of the interface, used by the incoming entry points; PreserveSig keeps
        /// HRESULTs as return values instead of turning them into exceptions.
        /// </summary>
        [global::System.Runtime.InteropServices.ComImport()]
        [global::System.Runtime.InteropServices.Guid("9BB4AB81-AB1A-4D8F-B506-FC04200B6EE7")]
        [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows6.1")]
        internal interface Interface : ID3D11DeviceChild.Interface
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            void GetDevice(ID3D11Device** ppDevice);

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            global::Windows.Win32.Foundation.HRESULT GetPrivateData(global::System.Guid* guid, uint* pDataSize, [global::System.Runtime.InteropServices.Optional()] void* pData);

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            global::Windows.Win32.Foundation.HRESULT SetPrivateData(global::System.Guid* guid, uint DataSize, [global::System.Runtime.InteropServices.Optional()] void* pData);

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            global::Windows.Win32.Foundation.HRESULT SetPrivateDataInterface(global::System.Guid* guid, [global::System.Runtime.InteropServices.Optional()] global::Windows.Win32.System.Com.IUnknown* pData);

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            void GetDesc(D3D11_RASTERIZER_DESC* pDesc);
        }

        /// <summary>
        /// Field order must match the native function table slot by slot, with the three IUnknown
        /// methods first; moving or inserting a field would make calls land on the wrong native
        /// function.
        /// </summary>
        internal struct Vtbl
        {
            internal unsafe delegate* unmanaged[Stdcall]<ID3D11RasterizerState*, global::System.Guid*, void**, global::Windows.Win32.Foundation.HRESULT> QueryInterface_1;
            internal unsafe delegate* unmanaged[Stdcall]<ID3D11RasterizerState*, uint> AddRef_2;
            internal unsafe delegate* unmanaged[Stdcall]<ID3D11RasterizerState*, uint> Release_3;
            internal unsafe delegate* unmanaged[Stdcall]<ID3D11RasterizerState*, ID3D11Device**, void> GetDevice_4;
            internal unsafe delegate* unmanaged[Stdcall]<ID3D11RasterizerState*, global::System.Guid*, uint*, void*, global::Windows.Win32.Foundation.HRESULT> GetPrivateData_5;
            internal unsafe delegate* unmanaged[Stdcall]<ID3D11RasterizerState*, global::System.Guid*, uint, void*, global::Windows.Win32.Foundation.HRESULT> SetPrivateData_6;
            internal unsafe delegate* unmanaged[Stdcall]<ID3D11RasterizerState*, global::System.Guid*, global::Windows.Win32.System.Com.IUnknown*, global::Windows.Win32.Foundation.HRESULT> SetPrivateDataInterface_7;
            /// <summary>
            /// Slot 8 here, directly after the four methods shared by all device children.
            /// </summary>
            internal unsafe delegate* unmanaged[Stdcall]<ID3D11RasterizerState*, D3D11_RASTERIZER_DESC*, void> GetDesc_8;
        }
    }
}
