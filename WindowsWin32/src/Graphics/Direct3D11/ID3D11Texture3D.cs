/*
 * Wraps a Direct3D 11 three-dimensional texture for managed code in two directions. Managed
 * callers use pinning overloads that pass addresses on to pointer-based calls dispatched through
 * lpVtbl. Native callers holding a managed implementation enter through the private static
 * UnmanagedCallersOnly methods, which unwrap the managed Interface object and forward each call.
 * Apart from the description type, the layout matches the two-dimensional texture wrapper slot for
 * slot, so both must keep the same ordering rules.
 */
#pragma warning disable // Unused variables nags

namespace Windows.Win32.Graphics.Direct3D11
{
    using global::System;
    using global::System.Runtime.CompilerServices;
    using global::Windows.Win32.Foundation;
    using global::Windows.Win32.System.Com;

    [global::System.Runtime.InteropServices.Guid("037E866E-F56D-4357-A8AF-9DABBE6E250E")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("windows6.1")]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal unsafe partial struct ID3D11Texture3D : IVTable<ID3D11Texture3D, ID3D11Texture3D.Vtbl>, IVTable, IComIID
    {
        /// <summary>
        /// The function table pointer must sit at offset zero and be the only field, since native
        /// code treats a pointer to this struct as the interface pointer itself.
        /// </summary>
        private void** lpVtbl;

        /// <summary>
        /// Builds the request from T's Guid attribute, so T has to be an interface struct that
        /// declares one.
        /// </summary>
        internal HRESULT QueryInterface<T>(out T* ppvObject)
            where T : unmanaged
        {
            Guid guid = typeof(T).GUID;
            void* pvObject;
            HRESULT hr = this.QueryInterface(&guid, &pvObject);
            // The pointer is returned whether or not hr reports success; test hr before using
            // ppvObject.
            ppvObject = (T*)pvObject;
            return hr;
        }

        /// <summary>
        /// With no HRESULT return, this entry point has no way to report an error to native code. A
        /// failed unwrap is raised by ThrowOnFailure, and that exception, like any other, ends the
        /// process in the catch block.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static void GetDevice(ID3D11Texture3D* pThis, ID3D11Device** ppDevice)
        {
            try
            {
                ComHelpers.UnwrapCCW<ID3D11Texture3D, ID3D11Texture3D.Interface>(pThis, out var ____pThis___native).ThrowOnFailure();
                ____pThis___native.GetDevice(ppDevice);
            }
            catch (global::System.Exception __exception)
            {
                global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
                // Never reached, because FailFast does not return.
                throw;
            }
        }
        
        /// <summary>
        /// A failed unwrap is returned straight to the caller, and the implementation is not
        /// called.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static HRESULT GetPrivateData(ID3D11Texture3D* pThis, global::System.Guid* guid, uint* pDataSize, [global::System.Runtime.InteropServices.Optional] void* pData)
        {
            try
            {
                HRESULT __hr = ComHelpers.UnwrapCCW<ID3D11Texture3D, ID3D11Texture3D.Interface>(pThis, out var ____pThis___native);
                if (__hr.Failed)
                {
                    return __hr;
                }
                // The size pointer is both input and output here; the implementation reads the
                // capacity from it and writes back the stored size.
                return ____pThis___native.GetPrivateData(guid, pDataSize, pData);
            }
            catch (global::System.Exception __exception)
            {
                // No exception may cross back into native frames, so its HResult is returned as
                // the call's status.
                return (HRESULT)__exception.HResult;
            }
        }
        
        /// <summary>
        /// DataSize and pData reach the implementation exactly as received, with no check that they
        /// are consistent.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static HRESULT SetPrivateData(ID3D11Texture3D* pThis, global::System.Guid* guid, uint DataSize, [global::System.Runtime.InteropServices.Optional] void* pData)
        {
            try
            {
                HRESULT __hr = ComHelpers.UnwrapCCW<ID3D11Texture3D, ID3D11Texture3D.Interface>(pThis, out var ____pThis___native);
                if (__hr.Failed)
                {
                    return __hr;
                }
                return ____pThis___native.SetPrivateData(guid, DataSize, pData);
            }
            catch (global::System.Exception __exception)
            {
                return (HRESULT)__exception.HResult;
            }
        }
        
        /// <summary>
        /// Reference counting of pData is left to the implementation; this entry point only passes
        /// the pointer through.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static HRESULT SetPrivateDataInterface(ID3D11Texture3D* pThis, global::System.Guid* guid, [global::System.Runtime.InteropServices.Optional] IUnknown* pData)
        {
            try
            {
                HRESULT __hr = ComHelpers.UnwrapCCW<ID3D11Texture3D, ID3D11Texture3D.Interface>(pThis, out var ____pThis___native);
                if (__hr.Failed)
                {
                    return __hr;
                }
                return ____pThis___native.SetPrivateDataInterface(guid, pData);
            }
            catch (global::System.Exception __exception)
            {
                return (HRESULT)__exception.HResult;
            }
        }
        
        /// <summary>
        /// Writes the resource kind through the caller's pointer; because the method returns void,
        /// any error here is fatal to the process.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static void GetType(ID3D11Texture3D* pThis, D3D11_RESOURCE_DIMENSION* pResourceDimension)
        {
            try
            {
                ComHelpers.UnwrapCCW<ID3D11Texture3D, ID3D11Texture3D.Interface>(pThis, out var ____pThis___native).ThrowOnFailure();
                ____pThis___native.GetType(pResourceDimension);
            }
            catch (global::System.Exception __exception)
            {
                global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
                throw;
            }
        }
        
        /// <summary>
        /// The priority is forwarded as received, with no validation at this layer.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static void SetEvictionPriority(ID3D11Texture3D* pThis, uint EvictionPriority)
        {
            try
            {
                ComHelpers.UnwrapCCW<ID3D11Texture3D, ID3D11Texture3D.Interface>(pThis, out var ____pThis___native).ThrowOnFailure();
                ____pThis___native.SetEvictionPriority(EvictionPriority);
            }
            catch (global::System.Exception __exception)
            {
                global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
                throw;
            }
        }
        
        /// <summary>
        /// The priority is the return value, so no status slot is left for errors and a failure
        /// terminates the process.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static uint GetEvictionPriority(ID3D11Texture3D* pThis)
        {
            try
            {
                ComHelpers.UnwrapCCW<ID3D11Texture3D, ID3D11Texture3D.Interface>(pThis, out var ____pThis___native).ThrowOnFailure();
                return ____pThis___native.GetEvictionPriority();
            }
            catch (global::System.Exception __exception)
            {
                global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
                throw;
            }
        }
        
        /// <summary>
        /// The caller supplies the memory for the three-dimensional description; the implementation
        /// fills it through pDesc.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static void GetDesc(ID3D11Texture3D* pThis, D3D11_TEXTURE3D_DESC* pDesc)
        {
            try
            {
                ComHelpers.UnwrapCCW<ID3D11Texture3D, ID3D11Texture3D.Interface>(pThis, out var ____pThis___native).ThrowOnFailure();
                ____pThis___native.GetDesc(pDesc);
            }
            catch (global::System.Exception __exception)
            {
                global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
                throw;
            }
        }
        
        /// <summary>
        /// Preferred over the pointer overload by its resolution priority. Everything is pinned for
        /// the duration of the call. Passing an empty span sends a null data pointer, which makes
        /// the call report only the stored size through pDataSize.
        /// </summary>
        [OverloadResolutionPriority(1)]
        internal void GetPrivateData(in global::System.Guid guid, ref uint pDataSize, [global::System.Runtime.InteropServices.Optional] global::System.Span<byte> pData)
        {
            fixed (byte* __pinned_pData = &pData.GetPinnableReference())
            fixed (uint* __pinned_pDataSize = &pDataSize)
            fixed (global::System.Guid* guid2 = &guid)
            {
                this.GetPrivateData(guid2, __pinned_pDataSize, __pinned_pData);
            }
        }

        /// <summary>
        /// The size always equals the span length, so a 32-byte span sends DataSize 32. An empty
        /// span sends a null pointer and size 0, which removes whatever data was stored under guid.
        /// </summary>
        internal void SetPrivateData(in global::System.Guid guid, [global::System.Runtime.InteropServices.Optional] global::System.ReadOnlySpan<byte> pData)
        {
            fixed (byte* __pinned_pData = &pData.GetPinnableReference())
            fixed (global::System.Guid* guid2 = &guid)
            {
                this.SetPrivateData(guid2, (uint)pData.Length, __pinned_pData);
            }
        }

        /// <summary>
        /// A null pData removes any interface previously stored under guid.
        /// </summary>
        [OverloadResolutionPriority(1)]
        internal void SetPrivateDataInterface(in global::System.Guid guid, [global::System.Runtime.InteropServices.Optional] IUnknown* pData)
        {
            fixed (global::System.Guid* guid2 = &guid)
            {
                this.SetPrivateDataInterface(guid2, pData);
            }
        }

        /// <summary>
        /// The callee writes the resource kind directly into the caller's pinned out variable.
        /// </summary>
        [OverloadResolutionPriority(1)]
        internal void GetType(out D3D11_RESOURCE_DIMENSION pResourceDimension)
        {
            fixed (D3D11_RESOURCE_DIMENSION* __pinned_pResourceDimension = &pResourceDimension)
            {
                this.GetType(__pinned_pResourceDimension);
            }
        }

        /// <summary>
        /// The description is written in place through the pinned address of the caller's variable.
        /// </summary>
        [OverloadResolutionPriority(1)]
        internal void GetDesc(out D3D11_TEXTURE3D_DESC pDesc)
        {
            fixed (D3D11_TEXTURE3D_DESC* __pinned_pDesc = &pDesc)
            {
                this.GetDesc(__pinned_pDesc);
            }
        }
        
        /// <summary>
        /// Managed classes implement this interface to serve as three-dimensional textures for
        /// native callers. Its members mirror the base interfaces' methods in slot order, and
        /// PreserveSig returns each HRESULT as a plain value rather than throwing.
        /// </summary>
        [global::System.Runtime.InteropServices.ComImport]
        [global::System.Runtime.InteropServices.Guid("037E866E-F56D-4357-A8AF-9DABBE6E250E")]
        [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows6.1")]
        internal unsafe interface Interface : ID3D11Resource.Interface, ID3D11DeviceChild.Interface
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            void GetDevice(ID3D11Device** ppDevice);
            
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            HRESULT GetPrivateData(global::System.Guid* guid, uint* pDataSize, [global::System.Runtime.InteropServices.Optional] void* pData);
            
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            HRESULT SetPrivateData(global::System.Guid* guid, uint DataSize, [global::System.Runtime.InteropServices.Optional] void* pData);

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            HRESULT SetPrivateDataInterface(global::System.Guid* guid, [global::System.Runtime.InteropServices.Optional] IUnknown* pData);
            
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            void GetType(D3D11_RESOURCE_DIMENSION* pResourceDimension);
            
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            void SetEvictionPriority(uint EvictionPriority);
            
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            uint GetEvictionPriority();
            
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            void GetDesc(D3D11_TEXTURE3D_DESC* pDesc);
        }
        
        /// <summary>
        /// Spells out, as numeric fields, the same identifier as the struct's Guid attribute; the
        /// two must not drift apart.
        /// </summary>
        internal static readonly Guid IID_Guid = new Guid(0x037E866E, 0xF56D, 0x4357, 0xA8, 0xAF, 0x9D, 0xAB, 0xBE, 0x6E, 0x25, 0x0E);

        /// <summary>
        /// Mirrors the native function table slot by slot: IUnknown first, then the device-child
        /// methods, then the resource methods, then GetDesc. Any change in field order sends calls
        /// to the wrong native slot.
        /// </summary>
        internal struct Vtbl
        {
            internal delegate* unmanaged[Stdcall]<ID3D11Texture3D*, global::System.Guid*, void**, HRESULT> QueryInterface_1;
            internal delegate* unmanaged[Stdcall]<ID3D11Texture3D*, uint> AddRef_2;
            internal delegate* unmanaged[Stdcall]<ID3D11Texture3D*, uint> Release_3;
            internal delegate* unmanaged[Stdcall]<ID3D11Texture3D*, ID3D11Device**, void> GetDevice_4;
            internal delegate* unmanaged[Stdcall]<ID3D11Texture3D*, global::System.Guid*, uint*, void*, HRESULT> GetPrivateData_5;
            internal delegate* unmanaged[Stdcall]<ID3D11Texture3D*, global::System.Guid*, uint, void*, HRESULT> SetPrivateData_6;
            internal delegate* unmanaged[Stdcall]<ID3D11Texture3D*, global::System.Guid*, IUnknown*, HRESULT> SetPrivateDataInterface_7;
            internal delegate* unmanaged[Stdcall]<ID3D11Texture3D*, D3D11_RESOURCE_DIMENSION*, void> GetType_8;
            internal delegate* unmanaged[Stdcall]<ID3D11Texture3D*, uint, void> SetEvictionPriority_9;
            internal delegate* unmanaged[Stdcall]<ID3D11Texture3D*, uint> GetEvictionPriority_10;
            /// <summary>
            /// This final slot differs from the two-dimensional table only in its description type,
            /// D3D11_TEXTURE3D_DESC.
            /// </summary>
            internal delegate* unmanaged[Stdcall]<ID3D11Texture3D*, D3D11_TEXTURE3D_DESC*, void> GetDesc_11;
        }
    }
}
