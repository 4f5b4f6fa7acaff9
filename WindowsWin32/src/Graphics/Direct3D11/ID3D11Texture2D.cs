/*
 * Lets managed code call a Direct3D 11 two-dimensional texture through its raw COM function table,
 * and lets a managed object stand behind that table for native callers. Outbound calls go through
 * the convenience overloads, which pin managed arguments and pass their addresses to pointer-based
 * calls that dispatch through lpVtbl. Inbound calls arrive at the private static
 * UnmanagedCallersOnly methods, which recover the managed Interface implementation from the native
 * pointer and forward to it. The Vtbl field order, the Interface member order and the identifier
 * must all agree with the native interface, because callers find methods by slot position, not by
 * name.
 */
#pragma warning disable // Unused variables nags

namespace Windows.Win32.Graphics.Direct3D11
{
    using global::System;
    using global::System.Runtime.CompilerServices;
    using global::Windows.Win32.Foundation;
    using global::Windows.Win32.System.Com;

    [global::System.Runtime.InteropServices.Guid("6F15AAF2-D208-4E89-9AB4-489535D34F9C")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("windows6.1")]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal unsafe partial struct ID3D11Texture2D : IVTable<ID3D11Texture2D, ID3D11Texture2D.Vtbl>, IVTable, IComIID
    {
        /// <summary>
        /// Must stay the first and only instance field: a pointer to this struct is used as the COM
        /// interface pointer, and native code reads the function table from offset zero.
        /// </summary>
        private void** lpVtbl;

        /// <summary>
        /// Takes the interface identifier from T's Guid attribute, so T must be a struct that
        /// carries one, such as this struct itself.
        /// </summary>
        internal HRESULT QueryInterface<T>(out T* ppvObject)
            where T : unmanaged
        {
            Guid guid = typeof(T).GUID;
            void* pvObject;
            // The identifier is kept in a local so its address can be passed, and the returned
            // interface pointer lands in pvObject.
            HRESULT hr = this.QueryInterface(&guid, &pvObject);
            // The pointer is cast and handed back whatever hr says, so callers must check hr
            // before dereferencing ppvObject.
            ppvObject = (T*)pvObject;
            return hr;
        }

        /// <summary>
        /// Native code reaches this entry point through the function table when the texture is
        /// implemented in managed code. GetDevice returns nothing, so it has no HRESULT to report
        /// failure. Any exception, including a failed unwrap that ThrowOnFailure turns into one,
        /// ends the process through FailFast instead of unwinding into native frames.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static void GetDevice(ID3D11Texture2D* pThis, ID3D11Device** ppDevice)
        {
            try
            {
                ComHelpers.UnwrapCCW<ID3D11Texture2D, ID3D11Texture2D.Interface>(pThis, out var ____pThis___native).ThrowOnFailure();
                ____pThis___native.GetDevice(ppDevice);
            }
            catch (global::System.Exception __exception)
            {
                global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
                // FailFast does not return, so this throw never runs; it only gives the catch
                // block an ending.
                throw;
            }
        }
        
        /// <summary>
        /// Unlike the void entry points, this one can report errors, so a failed unwrap returns its
        /// HRESULT directly and nothing is forwarded.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static HRESULT GetPrivateData(ID3D11Texture2D* pThis, global::System.Guid* guid, uint* pDataSize, [global::System.Runtime.InteropServices.Optional] void* pData)
        {
            try
            {
                HRESULT __hr = ComHelpers.UnwrapCCW<ID3D11Texture2D, ID3D11Texture2D.Interface>(pThis, out var ____pThis___native);
                if (__hr.Failed)
                {
                    return __hr;
                }
                // pData may be null; the implementation receives the pointers unchanged and
                // handles the size-in, size-out use of pDataSize itself.
                return ____pThis___native.GetPrivateData(guid, pDataSize, pData);
            }
            catch (global::System.Exception __exception)
            {
                // Exceptions must not escape to the native caller, so the exception's HResult
                // becomes the return value and a managed failure surfaces as a failing HRESULT.
                return (HRESULT)__exception.HResult;
            }
        }
        
        /// <summary>
        /// Same unwrap-then-forward shape as GetPrivateData; DataSize and pData pass through
        /// untouched, with no check that they agree.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static HRESULT SetPrivateData(ID3D11Texture2D* pThis, global::System.Guid* guid, uint DataSize, [global::System.Runtime.InteropServices.Optional] void* pData)
        {
            try
            {
                HRESULT __hr = ComHelpers.UnwrapCCW<ID3D11Texture2D, ID3D11Texture2D.Interface>(pThis, out var ____pThis___native);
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
        /// Forwards the interface pointer as it is; this layer neither adds nor releases a
        /// reference on pData.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static HRESULT SetPrivateDataInterface(ID3D11Texture2D* pThis, global::System.Guid* guid, [global::System.Runtime.InteropServices.Optional] IUnknown* pData)
        {
            try
            {
                HRESULT __hr = ComHelpers.UnwrapCCW<ID3D11Texture2D, ID3D11Texture2D.Interface>(pThis, out var ____pThis___native);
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
        /// Reports the resource kind through the pointer; as with the other void entry points, any
        /// failure here terminates the process.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static void GetType(ID3D11Texture2D* pThis, D3D11_RESOURCE_DIMENSION* pResourceDimension)
        {
            try
            {
                ComHelpers.UnwrapCCW<ID3D11Texture2D, ID3D11Texture2D.Interface>(pThis, out var ____pThis___native).ThrowOnFailure();
                ____pThis___native.GetType(pResourceDimension);
            }
            catch (global::System.Exception __exception)
            {
                global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
                throw;
            }
        }
        
        /// <summary>
        /// Forwards the priority value unchanged; no range check happens at this layer.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static void SetEvictionPriority(ID3D11Texture2D* pThis, uint EvictionPriority)
        {
            try
            {
                ComHelpers.UnwrapCCW<ID3D11Texture2D, ID3D11Texture2D.Interface>(pThis, out var ____pThis___native).ThrowOnFailure();
                ____pThis___native.SetEvictionPriority(EvictionPriority);
            }
            catch (global::System.Exception __exception)
            {
                global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
                throw;
            }
        }
        
        /// <summary>
        /// The return value is the priority itself, not a status, so a failure cannot be signalled
        /// and ends the process instead.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static uint GetEvictionPriority(ID3D11Texture2D* pThis)
        {
            try
            {
                ComHelpers.UnwrapCCW<ID3D11Texture2D, ID3D11Texture2D.Interface>(pThis, out var ____pThis___native).ThrowOnFailure();
                return ____pThis___native.GetEvictionPriority();
            }
            catch (global::System.Exception __exception)
            {
                global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
                throw;
            }
        }
        
        /// <summary>
        /// Fills the caller's description struct through the managed implementation; the caller
        /// owns the memory pDesc points to.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static void GetDesc(ID3D11Texture2D* pThis, D3D11_TEXTURE2D_DESC* pDesc)
        {
            try
            {
                ComHelpers.UnwrapCCW<ID3D11Texture2D, ID3D11Texture2D.Interface>(pThis, out var ____pThis___native).ThrowOnFailure();
                ____pThis___native.GetDesc(pDesc);
            }
            catch (global::System.Exception __exception)
            {
                global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
                throw;
            }
        }
        
        /// <summary>
        /// The priority attribute makes this overload win over a same-named pointer overload when a
        /// call could bind to either. The span, the size and the identifier stay pinned for the
        /// whole call. pDataSize goes in as the buffer capacity and comes back as the stored size.
        /// An empty span pins to a null pointer, the form Direct3D uses to ask only for the size.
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
        /// The byte count comes from the span, so size and data cannot disagree. For example, a
        /// 16-byte span sends DataSize 16. An empty span sends a null pointer with size 0, which
        /// Direct3D treats as removing the data stored under guid.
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
        /// Passing null for pData asks Direct3D to drop any interface stored under guid.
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
        /// The out variable is pinned and its address passed, so the callee writes the resource
        /// kind straight into the caller's variable.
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
        /// The description struct is filled in place through its pinned address, with no copy
        /// afterwards.
        /// </summary>
        [OverloadResolutionPriority(1)]
        internal void GetDesc(out D3D11_TEXTURE2D_DESC pDesc)
        {
            fixed (D3D11_TEXTURE2D_DESC* __pinned_pDesc = &pDesc)
            {
                this.GetDesc(__pinned_pDesc);
            }
        }
        
        /// <summary>
        /// Managed form of the interface, which managed classes implement to act as texture
        /// objects. Its members repeat the base interfaces' methods in slot order after IUnknown.
        /// PreserveSig keeps each return value as it is, so HRESULTs come back as values and are
        /// not turned into exceptions.
        /// </summary>
        [global::System.Runtime.InteropServices.ComImport]
        [global::System.Runtime.InteropServices.Guid("6F15AAF2-D208-4E89-9AB4-489535D34F9C")]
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
            void GetDesc(D3D11_TEXTURE2D_DESC* pDesc);
        }
        
        /// <summary>
        /// Holds the same identifier as the struct's Guid attribute, written out as its numeric
        /// fields; the two must stay equal.
        /// </summary>
        internal static readonly Guid IID_Guid = new Guid(0x6F15AAF2, 0xD208, 0x4E89, 0x9A, 0xB4, 0x48, 0x95, 0x35, 0xD3, 0x4F, 0x9C);

        /// <summary>
        /// Slot layout of the native function table: three IUnknown slots, then four device-child
        /// slots, then three resource slots, with GetDesc last. Reordering or inserting a field
        /// shifts every later slot, so calls would reach the wrong native function.
        /// </summary>
        internal struct Vtbl
        {
            internal delegate* unmanaged[Stdcall]<ID3D11Texture2D*, global::System.Guid*, void**, HRESULT> QueryInterface_1;
            internal delegate* unmanaged[Stdcall]<ID3D11Texture2D*, uint> AddRef_2;
            internal delegate* unmanaged[Stdcall]<ID3D11Texture2D*, uint> Release_3;
            internal delegate* unmanaged[Stdcall]<ID3D11Texture2D*, ID3D11Device**, void> GetDevice_4;
            internal delegate* unmanaged[Stdcall]<ID3D11Texture2D*, global::System.Guid*, uint*, void*, HRESULT> GetPrivateData_5;
            internal delegate* unmanaged[Stdcall]<ID3D11Texture2D*, global::System.Guid*, uint, void*, HRESULT> SetPrivateData_6;
            internal delegate* unmanaged[Stdcall]<ID3D11Texture2D*, global::System.Guid*, IUnknown*, HRESULT> SetPrivateDataInterface_7;
            internal delegate* unmanaged[Stdcall]<ID3D11Texture2D*, D3D11_RESOURCE_DIMENSION*, void> GetType_8;
            internal delegate* unmanaged[Stdcall]<ID3D11Texture2D*, uint, void> SetEvictionPriority_9;
            internal delegate* unmanaged[Stdcall]<ID3D11Texture2D*, uint> GetEvictionPriority_10;
            /// <summary>
            /// The last slot is the only one specific to two-dimensional textures; its description
            /// type is what sets this table apart from the three-dimensional one.
            /// </summary>
            internal delegate* unmanaged[Stdcall]<ID3D11Texture2D*, D3D11_TEXTURE2D_DESC*, void> GetDesc_11;
        }
    }
}
