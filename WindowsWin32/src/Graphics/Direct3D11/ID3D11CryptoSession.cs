/*
 * Lays out a Direct3D 11 crypto-session COM object as a single pointer to a table of stdcall
 * function pointers, with a managed Interface that managed code can implement for the same slots.
 * Outgoing calls go through instance wrappers that pin spans, Guids and out values and pass raw
 * pointers to the pointer-taking overloads. Incoming native calls land in the private static
 * UnmanagedCallersOnly methods, which resolve pThis through ComHelpers.UnwrapCCW and forward the
 * call. HRESULT slots report failures as codes, and void slots end the process on any exception. A
 * certificate read takes two calls: fetch its size, then fill a buffer of that length.
 */
using global::System;
using global::Windows.Win32.Foundation;

namespace Windows.Win32.Graphics.Direct3D11
{
    [global::System.Runtime.InteropServices.Guid("9B32F9AD-BDCC-40A6-A39D-D5C865845720")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("windows8.0")]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal unsafe partial struct ID3D11CryptoSession : IVTable<ID3D11CryptoSession, ID3D11CryptoSession.Vtbl>, IVTable, IComIID
    {
#pragma warning disable CS0169 // The field is never used
        /// <summary>
        /// The only field, so the struct's address doubles as the COM object pointer and its first
        /// word locates the table described by Vtbl.
        /// </summary>
        private void** lpVtbl;
#pragma warning restore CS0169 // The field is never used

        /// <summary>
        /// Requests another interface from the same object, identified by the Guid attribute on T
        /// as read through Type.GUID.
        /// </summary>
        internal HRESULT QueryInterface<T>(out T* ppvObject)
            where T : unmanaged
        {
            Guid riid = typeof(T).GUID;
            void* local_ppvObject;
            HRESULT __result = QueryInterface(&riid, &local_ppvObject);
            // ppvObject is assigned even on failure, so only a successful HRESULT makes it usable.
            ppvObject = (T*)local_ppvObject;
            return __result;
        }

        /// <summary>
        /// Native entry for GetDevice. With a void return there is no error path, which is why a
        /// failed unwrap is thrown and then ends the process.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static void GetDevice(global::Windows.Win32.Graphics.Direct3D11.ID3D11CryptoSession* pThis, global::Windows.Win32.Graphics.Direct3D11.ID3D11Device** ppDevice)
        {
            try
            {
                // A failed UnwrapCCW result becomes an exception here rather than a silent no-op
                // with an unset ____result.
                ComHelpers.UnwrapCCW<ID3D11CryptoSession, global::Windows.Win32.Graphics.Direct3D11.ID3D11CryptoSession.Interface>(pThis, out var ____result).ThrowOnFailure();
                ____result.GetDevice(ppDevice);
            }
            catch (global::System.Exception e)
            {
                // Exceptions must not escape an UnmanagedCallersOnly method and this slot cannot
                // return an HRESULT, so FailFast terminates the process with the exception
                // attached.
                global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
                throw;
            }
        }

        /// <summary>
        /// The span overload is given priority 1 so overload resolution prefers it over equally
        /// applicable lower-priority overloads.
        /// </summary>
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal void GetPrivateData(in Guid guid, ref uint pDataSize, [global::System.Runtime.InteropServices.Optional] global::System.Span<byte> pData)
        {
            // Passing no buffer leaves pData empty, which pins to a null pointer. Only the size is
            // then exchanged, through the pinned pDataSize.
            fixed (byte* local_pData = &pData.GetPinnableReference())
            fixed (uint* local_pDataSize = &pDataSize)
            fixed (Guid* local_guid = &guid)
            {
                GetPrivateData(local_guid, local_pDataSize, local_pData);
            }
        }

        /// <summary>
        /// HRESULT-returning native entry: a failed unwrap is returned as is and any exception
        /// becomes its HResult.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static global::Windows.Win32.Foundation.HRESULT GetPrivateData(global::Windows.Win32.Graphics.Direct3D11.ID3D11CryptoSession* pThis, global::System.Guid* guid, uint* pDataSize, [global::System.Runtime.InteropServices.Optional] void* pData)
        {
            try
            {
                var __result = ComHelpers.UnwrapCCW<ID3D11CryptoSession, global::Windows.Win32.Graphics.Direct3D11.ID3D11CryptoSession.Interface>(pThis, out var ____result);
                if (__result.Failed)
                {
                    return __result;
                }
                return ____result.GetPrivateData(guid, pDataSize, pData);
            }
            catch (global::System.Exception __exception)
            {
                return (global::Windows.Win32.Foundation.HRESULT)__exception.HResult;
            }
        }

        internal void SetPrivateData(in Guid guid, [global::System.Runtime.InteropServices.Optional] global::System.ReadOnlySpan<byte> pData)
        {
            // The pinned pointer and the length below come from the same span, so DataSize can
            // never disagree with the buffer. For example, 8 bytes send DataSize 8, and an empty
            // span sends 0 with null.
            fixed (byte* local_pData = &pData.GetPinnableReference())
            fixed (Guid* local_guid = &guid)
            {
                // The cast to uint is lossless because a span length is never negative.
                SetPrivateData(local_guid, (uint)pData.Length, local_pData);
            }
        }

        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static global::Windows.Win32.Foundation.HRESULT SetPrivateData(global::Windows.Win32.Graphics.Direct3D11.ID3D11CryptoSession* pThis, global::System.Guid* guid, uint DataSize, [global::System.Runtime.InteropServices.Optional] void* pData)
        {
            try
            {
                var __result = ComHelpers.UnwrapCCW<ID3D11CryptoSession, global::Windows.Win32.Graphics.Direct3D11.ID3D11CryptoSession.Interface>(pThis, out var ____result);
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
            // Only the Guid is pinned; the interface pointer, null or not, is forwarded unchanged.
            fixed (Guid* local_guid = &guid)
            {
                SetPrivateDataInterface(local_guid, pData);
            }
        }

        /// <summary>
        /// Forwards to the implementation's SetPrivateDataInterface after the usual unwrap check,
        /// converting exceptions to their HResult.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static global::Windows.Win32.Foundation.HRESULT SetPrivateDataInterface(global::Windows.Win32.Graphics.Direct3D11.ID3D11CryptoSession* pThis, global::System.Guid* guid, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.System.Com.IUnknown* pData)
        {
            try
            {
                var __result = ComHelpers.UnwrapCCW<ID3D11CryptoSession, global::Windows.Win32.Graphics.Direct3D11.ID3D11CryptoSession.Interface>(pThis, out var ____result);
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

        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal void GetCryptoType(out global::System.Guid pCryptoType)
        {
            // Pins the out Guid so the callee writes the crypto type straight into the caller's
            // variable.
            fixed (global::System.Guid* local_pCryptoType = &pCryptoType)
            {
                GetCryptoType(local_pCryptoType);
            }
        }

        /// <summary>
        /// Void slot: an unwrap failure or any exception from the implementation ends the process,
        /// because no error code can be returned.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static void GetCryptoType(global::Windows.Win32.Graphics.Direct3D11.ID3D11CryptoSession* pThis, global::System.Guid* pCryptoType)
        {
            try
            {
                ComHelpers.UnwrapCCW<ID3D11CryptoSession, global::Windows.Win32.Graphics.Direct3D11.ID3D11CryptoSession.Interface>(pThis, out var ____result).ThrowOnFailure();
                ____result.GetCryptoType(pCryptoType);
            }
            catch (global::System.Exception e)
            {
                global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
                throw;
            }
        }

        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal void GetDecoderProfile(out global::System.Guid pDecoderProfile)
        {
            // Same pattern as GetCryptoType: the decoder profile Guid is written directly into the
            // pinned out variable.
            fixed (global::System.Guid* local_pDecoderProfile = &pDecoderProfile)
            {
                GetDecoderProfile(local_pDecoderProfile);
            }
        }

        /// <summary>
        /// Void native entry for GetDecoderProfile, with the same FailFast handling as the other
        /// void slots.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static void GetDecoderProfile(global::Windows.Win32.Graphics.Direct3D11.ID3D11CryptoSession* pThis, global::System.Guid* pDecoderProfile)
        {
            try
            {
                ComHelpers.UnwrapCCW<ID3D11CryptoSession, global::Windows.Win32.Graphics.Direct3D11.ID3D11CryptoSession.Interface>(pThis, out var ____result).ThrowOnFailure();
                ____result.GetDecoderProfile(pDecoderProfile);
            }
            catch (global::System.Exception e)
            {
                global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
                throw;
            }
        }

        /// <summary>
        /// First step of a certificate read: the size returned here is the length the buffer passed
        /// to GetCertificate should have.
        /// </summary>
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal void GetCertificateSize(out uint pCertificateSize)
        {
            fixed (uint* local_pCertificateSize = &pCertificateSize)
            {
                GetCertificateSize(local_pCertificateSize);
            }
        }

        /// <summary>
        /// This slot returns an HRESULT, so unlike the void Guid getters, failures come back as
        /// codes instead of ending the process.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static global::Windows.Win32.Foundation.HRESULT GetCertificateSize(global::Windows.Win32.Graphics.Direct3D11.ID3D11CryptoSession* pThis, uint* pCertificateSize)
        {
            try
            {
                var __result = ComHelpers.UnwrapCCW<ID3D11CryptoSession, global::Windows.Win32.Graphics.Direct3D11.ID3D11CryptoSession.Interface>(pThis, out var ____result);
                if (__result.Failed)
                {
                    return __result;
                }
                return ____result.GetCertificateSize(pCertificateSize);
            }
            catch (global::System.Exception __exception)
            {
                return (global::Windows.Win32.Foundation.HRESULT)__exception.HResult;
            }
        }

        /// <summary>
        /// Second step of a certificate read. CertificateSize is always the span's length, so a
        /// size of 512 from GetCertificateSize calls for a 512-byte span. An empty span sends 0 and
        /// a null pointer.
        /// </summary>
        internal void GetCertificate(global::System.Span<byte> pCertificate)
        {
            fixed (byte* local_pCertificate = &pCertificate.GetPinnableReference())
            {
                GetCertificate((uint)pCertificate.Length, local_pCertificate);
            }
        }

        /// <summary>
        /// Forwards the size and buffer pointer unchanged. Honouring CertificateSize as the buffer
        /// limit is left to the implementation.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static global::Windows.Win32.Foundation.HRESULT GetCertificate(global::Windows.Win32.Graphics.Direct3D11.ID3D11CryptoSession* pThis, uint CertificateSize, byte* pCertificate)
        {
            try
            {
                var __result = ComHelpers.UnwrapCCW<ID3D11CryptoSession, global::Windows.Win32.Graphics.Direct3D11.ID3D11CryptoSession.Interface>(pThis, out var ____result);
                if (__result.Failed)
                {
                    return __result;
                }
                return ____result.GetCertificate(CertificateSize, pCertificate);
            }
            catch (global::System.Exception __exception)
            {
                return (global::Windows.Win32.Foundation.HRESULT)__exception.HResult;
            }
        }

        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal void GetCryptoSessionHandle(out global::Microsoft.Win32.SafeHandles.SafeFileHandle pCryptoSessionHandle)
        {
            // The SafeFileHandle is created before the native call and filled in afterwards.
            // ownsHandle is false, so disposing it leaves the underlying handle open.
            pCryptoSessionHandle = new global::Microsoft.Win32.SafeHandles.SafeFileHandle((nint)0, false);
            // Receives the raw HANDLE written by the callee.
            HANDLE local_pCryptoSessionHandle;
            GetCryptoSessionHandle(&local_pCryptoSessionHandle);
            // InitHandle stores the raw value in the existing SafeFileHandle instead of creating a
            // new one.
            global::System.Runtime.InteropServices.Marshal.InitHandle(pCryptoSessionHandle, (nint)local_pCryptoSessionHandle);
        }

        /// <summary>
        /// Native entry for the handle getter. The value is written through pCryptoSessionHandle,
        /// and since the slot is void, exceptions end in FailFast.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static void GetCryptoSessionHandle(global::Windows.Win32.Graphics.Direct3D11.ID3D11CryptoSession* pThis, global::Windows.Win32.Foundation.HANDLE* pCryptoSessionHandle)
        {
            try
            {
                ComHelpers.UnwrapCCW<ID3D11CryptoSession, global::Windows.Win32.Graphics.Direct3D11.ID3D11CryptoSession.Interface>(pThis, out var ____result).ThrowOnFailure();
                ____result.GetCryptoSessionHandle(pCryptoSessionHandle);
            }
            catch (global::System.Exception e)
            {
                global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
                throw;
            }
        }

        /// <summary>
        /// Matches the Guid attribute on this struct field by field, so IID_Guid and Type.GUID
        /// identify the same interface.
        /// </summary>
        internal static readonly global::System.Guid IID_Guid = new(0x9B32F9ADu, 0xBDCC, 0x40A6, 0xA3, 0x9D, 0xD5, 0xC8, 0x65, 0x84, 0x57, 0x20);

        /// <summary>
        /// Managed contract for crypto-session objects. It derives only from the device-child
        /// interface, so after slots 1 to 7 its own methods follow directly.
        /// </summary>
        [global::System.Runtime.InteropServices.ComImport]
        [global::System.Runtime.InteropServices.Guid("9B32F9AD-BDCC-40A6-A39D-D5C865845720")]
        [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows8.0")]
        internal interface Interface : ID3D11DeviceChild.Interface
        {
            /// <summary>
            /// PreserveSig keeps the raw native signatures, so HRESULTs are returned as values and
            /// void slots stay void.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            void GetDevice(global::Windows.Win32.Graphics.Direct3D11.ID3D11Device** ppDevice);

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            global::Windows.Win32.Foundation.HRESULT GetPrivateData(global::System.Guid* guid, uint* pDataSize, [global::System.Runtime.InteropServices.Optional] void* pData);

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            global::Windows.Win32.Foundation.HRESULT SetPrivateData(global::System.Guid* guid, uint DataSize, [global::System.Runtime.InteropServices.Optional] void* pData);

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            global::Windows.Win32.Foundation.HRESULT SetPrivateDataInterface(global::System.Guid* guid, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.System.Com.IUnknown* pData);

            /// <summary>
            /// Slots 8 and 9 return void, so their native entry points can only report failure by
            /// ending the process.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            void GetCryptoType(global::System.Guid* pCryptoType);

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            void GetDecoderProfile(global::System.Guid* pDecoderProfile);

            /// <summary>
            /// Slots 10 and 11 return HRESULTs; the certificate calls are the only methods added
            /// here that can report failure as a code.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            global::Windows.Win32.Foundation.HRESULT GetCertificateSize(uint* pCertificateSize);

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            global::Windows.Win32.Foundation.HRESULT GetCertificate(uint CertificateSize, byte* pCertificate);

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            void GetCryptoSessionHandle(global::Windows.Win32.Foundation.HANDLE* pCryptoSessionHandle);
        }

        /// <summary>
        /// Slot-by-slot image of the native function table. Field order defines each slot index, so
        /// it must not change.
        /// </summary>
        internal struct Vtbl
        {
            /// <summary>
            /// Slots 1 to 3 are the IUnknown methods found at the start of every COM table.
            /// </summary>
            internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct3D11.ID3D11CryptoSession*, global::System.Guid*, void**, global::Windows.Win32.Foundation.HRESULT> QueryInterface_1;
            internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct3D11.ID3D11CryptoSession*, uint> AddRef_2;
            internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct3D11.ID3D11CryptoSession*, uint> Release_3;
            /// <summary>
            /// Slots 4 to 7 are the device-child methods, in the same positions as in the other
            /// Direct3D 11 interface tables.
            /// </summary>
            internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct3D11.ID3D11CryptoSession*, global::Windows.Win32.Graphics.Direct3D11.ID3D11Device**, void> GetDevice_4;
            internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct3D11.ID3D11CryptoSession*, global::System.Guid*, uint*, void*, global::Windows.Win32.Foundation.HRESULT> GetPrivateData_5;
            internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct3D11.ID3D11CryptoSession*, global::System.Guid*, uint, void*, global::Windows.Win32.Foundation.HRESULT> SetPrivateData_6;
            internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct3D11.ID3D11CryptoSession*, global::System.Guid*, global::Windows.Win32.System.Com.IUnknown*, global::Windows.Win32.Foundation.HRESULT> SetPrivateDataInterface_7;
            /// <summary>
            /// Slots 8 to 12 are this interface's own methods, in the same order as the Interface
            /// declarations above.
            /// </summary>
            internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct3D11.ID3D11CryptoSession*, global::System.Guid*, void> GetCryptoType_8;
            internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct3D11.ID3D11CryptoSession*, global::System.Guid*, void> GetDecoderProfile_9;
            internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct3D11.ID3D11CryptoSession*, uint*, global::Windows.Win32.Foundation.HRESULT> GetCertificateSize_10;
            internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct3D11.ID3D11CryptoSession*, uint, byte*, global::Windows.Win32.Foundation.HRESULT> GetCertificate_11;
            internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct3D11.ID3D11CryptoSession*, global::Windows.Win32.Foundation.HANDLE*, void> GetCryptoSessionHandle_12;
        }
    }
}
