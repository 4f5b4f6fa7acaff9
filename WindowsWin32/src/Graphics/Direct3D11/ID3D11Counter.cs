/*
 * Lays out a COM object whose only field points to a table of stdcall function pointers, and pairs
 * that layout with a managed Interface so managed code can also serve the same slots. Calls going
 * out start at the instance wrappers, which pin spans and `in`/`ref`/`out` arguments with fixed
 * and pass the raw pointers to the pointer-taking overloads. Calls coming in from native code
 * arrive at the private static UnmanagedCallersOnly methods, which turn pThis into the Interface
 * implementation with ComHelpers.UnwrapCCW and forward the arguments unchanged. Vtbl, Interface
 * and the native table must list the methods in the same slot order.
 */
using global::System;
using global::Windows.Win32.Foundation;

namespace Windows.Win32.Graphics.Direct3D11
{
    [global::System.Runtime.InteropServices.Guid("6E8C49FB-A371-4770-B440-29086022B741")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("windows6.1")]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal unsafe partial struct ID3D11Counter : IVTable<ID3D11Counter, ID3D11Counter.Vtbl>, IVTable, IComIID
    {
#pragma warning disable CS0169 // The field is never used
        /// <summary>
        /// Sole instance field, so a pointer to this struct has the COM shape: its first
        /// pointer-sized word is the address of the function table described by Vtbl. Adding fields
        /// before it would shift every slot lookup.
        /// </summary>
        private void** lpVtbl;
#pragma warning restore CS0169 // The field is never used

        /// <summary>
        /// Asks the object for the interface whose IID is attached to T. The IID is taken from T's
        /// Guid attribute through Type.GUID, so T must be one of the attributed interface structs
        /// for the request to mean anything.
        /// </summary>
        internal HRESULT QueryInterface<T>(out T* ppvObject)
            where T : unmanaged
        {
            Guid riid = typeof(T).GUID;
            // Receives the raw interface pointer. It is cast to T* afterwards because the native
            // signature only knows void**.
            void* local_ppvObject;
            HRESULT __result = QueryInterface(&riid, &local_ppvObject);
            // The pointer is copied out whatever the HRESULT is, so callers must check the
            // returned value before using ppvObject.
            ppvObject = (T*)local_ppvObject;
            return __result;
        }

        /// <summary>
        /// Entry point for native callers of the GetDevice slot, using the stdcall convention that
        /// the Vtbl pointers declare. The method returns void, so no error code can travel back to
        /// the caller.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static void GetDevice(global::Windows.Win32.Graphics.Direct3D11.ID3D11Counter* pThis, global::Windows.Win32.Graphics.Direct3D11.ID3D11Device** ppDevice)
        {
            try
            {
                // UnwrapCCW yields an HRESULT plus the managed implementation behind pThis.
                // ThrowOnFailure turns a failed lookup into an exception, which the catch below
                // handles.
                ComHelpers.UnwrapCCW<ID3D11Counter, global::Windows.Win32.Graphics.Direct3D11.ID3D11Counter.Interface>(pThis, out var ____result).ThrowOnFailure();
                ____result.GetDevice(ppDevice);
            }
            catch (global::System.Exception e)
            {
                // Because the slot returns void, an exception cannot be reported as an HRESULT,
                // and letting it unwind into native code is not allowed from an
                // UnmanagedCallersOnly method, so the process is ended instead.
                global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
                // Never reached, since FailFast does not return.
                throw;
            }
        }

        /// <summary>
        /// Priority 1 makes the compiler choose this span-based overload over other applicable
        /// overloads of the same name that have the default priority.
        /// </summary>
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal void GetPrivateData(in Guid guid, ref uint pDataSize, [global::System.Runtime.InteropServices.Optional] global::System.Span<byte> pData)
        {
            // An empty span pins to a null pointer, so omitting pData passes null and only
            // pDataSize travels to the callee. A non-empty span passes its first byte.
            fixed (byte* local_pData = &pData.GetPinnableReference())
            fixed (uint* local_pDataSize = &pDataSize)
            fixed (Guid* local_guid = &guid)
            {
                // pDataSize is pinned by ref because the callee may write the actual size back
                // through it.
                GetPrivateData(local_guid, local_pDataSize, local_pData);
            }
        }

        /// <summary>
        /// Native entry point for an HRESULT-returning slot, so failures are returned as codes
        /// rather than ending the process.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static global::Windows.Win32.Foundation.HRESULT GetPrivateData(global::Windows.Win32.Graphics.Direct3D11.ID3D11Counter* pThis, global::System.Guid* guid, uint* pDataSize, [global::System.Runtime.InteropServices.Optional] void* pData)
        {
            try
            {
                var __result = ComHelpers.UnwrapCCW<ID3D11Counter, global::Windows.Win32.Graphics.Direct3D11.ID3D11Counter.Interface>(pThis, out var ____result);
                // If the implementation cannot be resolved, that HRESULT goes straight back to the
                // caller and nothing is forwarded.
                if (__result.Failed)
                {
                    return __result;
                }
                return ____result.GetPrivateData(guid, pDataSize, pData);
            }
            catch (global::System.Exception __exception)
            {
                // Any managed exception is converted to its HResult so it never crosses into the
                // native caller.
                return (global::Windows.Win32.Foundation.HRESULT)__exception.HResult;
            }
        }

        /// <summary>
        /// DataSize is taken from the span, so the byte count and the pointer always describe the
        /// same buffer. A 16-byte span sends 16, while an empty span sends 0 together with a null
        /// pointer.
        /// </summary>
        internal void SetPrivateData(in Guid guid, [global::System.Runtime.InteropServices.Optional] global::System.ReadOnlySpan<byte> pData)
        {
            fixed (byte* local_pData = &pData.GetPinnableReference())
            fixed (Guid* local_guid = &guid)
            {
                SetPrivateData(local_guid, (uint)pData.Length, local_pData);
            }
        }

        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static global::Windows.Win32.Foundation.HRESULT SetPrivateData(global::Windows.Win32.Graphics.Direct3D11.ID3D11Counter* pThis, global::System.Guid* guid, uint DataSize, [global::System.Runtime.InteropServices.Optional] void* pData)
        {
            try
            {
                var __result = ComHelpers.UnwrapCCW<ID3D11Counter, global::Windows.Win32.Graphics.Direct3D11.ID3D11Counter.Interface>(pThis, out var ____result);
                if (__result.Failed)
                {
                    return __result;
                }
                return ____result.SetPrivateData(guid, DataSize, pData);
            }
            catch (global::System.Exception __exception)
            {
                return (global::Windows.Win32.Foundation.HRESULT)__exception.HResult;
            }
        }

        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal void SetPrivateDataInterface(in Guid guid, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.System.Com.IUnknown* pData)
        {
            // Only the Guid needs pinning; pData is already a raw interface pointer and is passed
            // as is, including when it is null.
            fixed (Guid* local_guid = &guid)
            {
                SetPrivateDataInterface(local_guid, pData);
            }
        }

        /// <summary>
        /// Same unwrap-then-forward pattern as SetPrivateData, returning a failed unwrap result or
        /// the exception's HResult instead of throwing.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static global::Windows.Win32.Foundation.HRESULT SetPrivateDataInterface(global::Windows.Win32.Graphics.Direct3D11.ID3D11Counter* pThis, global::System.Guid* guid, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.System.Com.IUnknown* pData)
        {
            try
            {
                var __result = ComHelpers.UnwrapCCW<ID3D11Counter, global::Windows.Win32.Graphics.Direct3D11.ID3D11Counter.Interface>(pThis, out var ____result);
                if (__result.Failed)
                {
                    return __result;
                }
                return ____result.SetPrivateDataInterface(guid, pData);
            }
            catch (global::System.Exception __exception)
            {
                return (global::Windows.Win32.Foundation.HRESULT)__exception.HResult;
            }
        }

        /// <summary>
        /// GetDataSize returns a plain uint, so like GetDevice it has no error channel and falls
        /// back to FailFast on any exception.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static uint GetDataSize(global::Windows.Win32.Graphics.Direct3D11.ID3D11Counter* pThis)
        {
            try
            {
                ComHelpers.UnwrapCCW<ID3D11Counter, global::Windows.Win32.Graphics.Direct3D11.ID3D11Counter.Interface>(pThis, out var ____result).ThrowOnFailure();
                return ____result.GetDataSize();
            }
            catch (global::System.Exception e)
            {
                global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
                throw;
            }
        }

        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal void GetDesc(out global::Windows.Win32.Graphics.Direct3D11.D3D11_COUNTER_DESC pDesc)
        {
            // Pins the caller's out variable so the callee writes the description directly into
            // it.
            fixed (global::Windows.Win32.Graphics.Direct3D11.D3D11_COUNTER_DESC* local_pDesc = &pDesc)
            {
                GetDesc(local_pDesc);
            }
        }

        /// <summary>
        /// Native entry for the GetDesc slot. The description is written through pDesc by the
        /// managed implementation.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static void GetDesc(global::Windows.Win32.Graphics.Direct3D11.ID3D11Counter* pThis, global::Windows.Win32.Graphics.Direct3D11.D3D11_COUNTER_DESC* pDesc)
        {
            try
            {
                ComHelpers.UnwrapCCW<ID3D11Counter, global::Windows.Win32.Graphics.Direct3D11.ID3D11Counter.Interface>(pThis, out var ____result).ThrowOnFailure();
                ____result.GetDesc(pDesc);
            }
            catch (global::System.Exception e)
            {
                global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
                throw;
            }
        }

        /// <summary>
        /// Holds the same value as the Guid attribute on this struct, split into its Guid
        /// constructor fields, so lookups by IID_Guid and by Type.GUID agree.
        /// </summary>
        internal static readonly global::System.Guid IID_Guid = new(0x6E8C49FBu, 0xA371, 0x4770, 0xB4, 0x40, 0x29, 0x08, 0x60, 0x22, 0xB7, 0x41);

        /// <summary>
        /// Managed contract for objects that serve this interface. Each method is repeated here in
        /// slot order, even those inherited from the base interfaces.
        /// </summary>
        [global::System.Runtime.InteropServices.ComImport]
        [global::System.Runtime.InteropServices.Guid("6E8C49FB-A371-4770-B440-29086022B741")]
        [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows6.1")]
        internal interface Interface : ID3D11Asynchronous.Interface, ID3D11DeviceChild.Interface
        {
            /// <summary>
            /// PreserveSig keeps each signature exactly as native code sees it: HRESULTs come back
            /// as values instead of being turned into exceptions, and void slots stay void.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            void GetDevice(global::Windows.Win32.Graphics.Direct3D11.ID3D11Device** ppDevice);

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            global::Windows.Win32.Foundation.HRESULT GetPrivateData(global::System.Guid* guid, uint* pDataSize, [global::System.Runtime.InteropServices.Optional] void* pData);

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            global::Windows.Win32.Foundation.HRESULT SetPrivateData(global::System.Guid* guid, uint DataSize, [global::System.Runtime.InteropServices.Optional] void* pData);

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            global::Windows.Win32.Foundation.HRESULT SetPrivateDataInterface(global::System.Guid* guid, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.System.Com.IUnknown* pData);

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            uint GetDataSize();

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            void GetDesc(global::Windows.Win32.Graphics.Direct3D11.D3D11_COUNTER_DESC* pDesc);
        }

        /// <summary>
        /// Mirrors the native function table slot by slot. Field order is the slot index, so
        /// inserting or reordering fields would make calls land on the wrong function.
        /// </summary>
        internal struct Vtbl
        {
            /// <summary>
            /// Slots 1 to 3 are the IUnknown methods that every COM table begins with. Each pointer
            /// takes the object pointer as its first argument.
            /// </summary>
            internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct3D11.ID3D11Counter*, global::System.Guid*, void**, global::Windows.Win32.Foundation.HRESULT> QueryInterface_1;
            internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct3D11.ID3D11Counter*, uint> AddRef_2;
            internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct3D11.ID3D11Counter*, uint> Release_3;
            /// <summary>
            /// Slots 4 to 7 are the device-child methods shared with other Direct3D 11 interfaces.
            /// </summary>
            internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct3D11.ID3D11Counter*, global::Windows.Win32.Graphics.Direct3D11.ID3D11Device**, void> GetDevice_4;
            internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct3D11.ID3D11Counter*, global::System.Guid*, uint*, void*, global::Windows.Win32.Foundation.HRESULT> GetPrivateData_5;
            internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct3D11.ID3D11Counter*, global::System.Guid*, uint, void*, global::Windows.Win32.Foundation.HRESULT> SetPrivateData_6;
            internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct3D11.ID3D11Counter*, global::System.Guid*, global::Windows.Win32.System.Com.IUnknown*, global::Windows.Win32.Foundation.HRESULT> SetPrivateDataInterface_7;
            /// <summary>
            /// Slot 8 comes from the asynchronous base and slot 9 is the only method this interface
            /// adds.
            /// </summary>
            internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct3D11.ID3D11Counter*, uint> GetDataSize_8;
            internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct3D11.ID3D11Counter*, global::Windows.Win32.Graphics.Direct3D11.D3D11_COUNTER_DESC*, void> GetDesc_9;
        }
    }
}
