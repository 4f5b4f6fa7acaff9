using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using Windows.Win32;
using Windows.Win32.Foundation;
using Windows.Win32.System.Com;
using Windows.Win32.Graphics.Direct3D11;

namespace Windows.Win32.Graphics.Direct3D11
{
    [global::System.Runtime.InteropServices.Guid("48570B85-D1EE-4FCD-A250-EB350722B037")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("windows6.1")]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal unsafe partial struct ID3D11Buffer : IVTable<ID3D11Buffer, ID3D11Buffer.Vtbl>, IVTable, IComIID
    {
        private void** lpVtbl;

        internal readonly static global::System.Guid IID_Guid = new global::System.Guid(0x48570B85, 0xD1EE, 0x4FCD, 0xA2, 0x50, 0xEB, 0x35, 0x07, 0x22, 0xB0, 0x37);

        internal HRESULT QueryInterface<T>(out T* ppvObject)
            where T : unmanaged
        {
            global::System.Guid __guid = typeof(T).GUID;
            void* __pv;
            HRESULT hr = this.QueryInterface(&__guid, &__pv);
            ppvObject = (T*)__pv;
            return hr;
        }

        [global::System.Runtime.InteropServices.ComImport]
        [global::System.Runtime.InteropServices.Guid("48570B85-D1EE-4FCD-A250-EB350722B037")]
        [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows6.1")]
        internal unsafe interface Interface : ID3D11Resource.Interface
        {

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            new void GetDevice(
                ID3D11Device** ppDevice);

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            new HRESULT GetPrivateData(
                global::System.Guid* guid,
                uint* pDataSize,
                [global::System.Runtime.InteropServices.Optional] void* pData);

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            new HRESULT SetPrivateData(
                global::System.Guid* guid,
                uint DataSize,
                [global::System.Runtime.InteropServices.Optional] void* pData);

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            new HRESULT SetPrivateDataInterface(
                global::System.Guid* guid,
                [global::System.Runtime.InteropServices.Optional] IUnknown* pData);

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            new void GetType(
                D3D11_RESOURCE_DIMENSION* pResourceDimension);

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            new void SetEvictionPriority(uint EvictionPriority);

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            new uint GetEvictionPriority();

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            void GetDesc(
                D3D11_BUFFER_DESC* pDesc);
        }

        [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        static void GetDevice(ID3D11Buffer* pThis, ID3D11Device** ppDevice)
        {
            try
            {
                HRESULT hr = ComHelpers.UnwrapCCW<ID3D11Buffer, Interface>(pThis, out var __local_this);
                hr.ThrowOnFailure();

                __local_this.GetDevice(ppDevice);
            }
            catch (Exception e)
            {
                global::System.Environment.FailFast(
                    "COM object threw an exception from a non-HRESULT returning method.",
                    e);
                throw;
            }
        }


        /// <inheritdoc cref="ID3D11Resource.GetPrivateData" />
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal void GetPrivateData(
            in global::System.Guid guid,
            ref uint pDataSize,
            [global::System.Runtime.InteropServices.Optional] global::System.Span<byte> pData)
        {
            fixed (byte* __pData = &pData.GetPinnableReference())
            fixed (uint* __pDataSize_local = &pDataSize)
            fixed (global::System.Guid* __guid_local = &guid)
            {
                this.GetPrivateData(
                    __guid_local,
                    __pDataSize_local,
                    __pData);
            }
        }

        [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        static HRESULT GetPrivateData(ID3D11Buffer* pThis, global::System.Guid* guid, uint* pDataSize, [global::System.Runtime.InteropServices.Optional] void* pData)
        {
            try
            {
                HRESULT hr = ComHelpers.UnwrapCCW<ID3D11Buffer, Interface>(pThis, out var __local_this);
                if (hr.Failed)
                    return hr;

                return __local_this.GetPrivateData(guid, pDataSize, pData);
            }
            catch (Exception e)
            {
                return e.HResult;
            }
        }


        /// <inheritdoc cref="ID3D11Resource.SetPrivateData" />
        internal void SetPrivateData(
            in global::System.Guid guid,
            [global::System.Runtime.InteropServices.Optional] global::System.ReadOnlySpan<byte> pData)
        {
            fixed (byte* __pData = &pData.GetPinnableReference())
            fixed (global::System.Guid* __guid_local = &guid)
            {
                this.SetPrivateData(
                    __guid_local,
                    (uint)(pData.Length),
                    __pData);
            }
        }

        [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        static HRESULT SetPrivateData(ID3D11Buffer* pThis, global::System.Guid* guid, uint DataSize, [global::System.Runtime.InteropServices.Optional] void* pData)
        {
            try
            {
                HRESULT hr = ComHelpers.UnwrapCCW<ID3D11Buffer, Interface>(pThis, out var __local_this);
                if (hr.Failed)
                    return hr;

                return __local_this.SetPrivateData(guid, DataSize, pData);
            }
            catch (Exception e)
            {
                return e.HResult;
            }
        }


        /// <inheritdoc cref="ID3D11Resource.SetPrivateDataInterface" />
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal void SetPrivateDataInterface(
            in global::System.Guid guid,
            [global::System.Runtime.InteropServices.Optional] IUnknown* pData)
        {
            fixed (global::System.Guid* __guid_local = &guid)
            {
                this.SetPrivateDataInterface(
                    __guid_local,
                    pData);
            }
        }

        [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        static HRESULT SetPrivateDataInterface(ID3D11Buffer* pThis, global::System.Guid* guid, [global::System.Runtime.InteropServices.Optional] IUnknown* pData)
        {
            try
            {
                HRESULT hr = ComHelpers.UnwrapCCW<ID3D11Buffer, Interface>(pThis, out var __local_this);
                if (hr.Failed)
                    return hr;

                return __local_this.SetPrivateDataInterface(guid, pData);
            }
            catch (Exception e)
            {
                return e.HResult;
            }
        }


        /// <inheritdoc cref="ID3D11Resource.GetType" />
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal void GetType(
            out D3D11_RESOURCE_DIMENSION pResourceDimension)
        {
            fixed (D3D11_RESOURCE_DIMENSION* __pResourceDimension_local = &pResourceDimension)
            {
                this.GetType(
                    __pResourceDimension_local);
            }
        }

        [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        static void GetType(ID3D11Buffer* pThis, D3D11_RESOURCE_DIMENSION* pResourceDimension)
        {
            try
            {
                HRESULT hr = ComHelpers.UnwrapCCW<ID3D11Buffer, Interface>(pThis, out var __local_this);
                hr.ThrowOnFailure();

                __local_this.GetType(pResourceDimension);
            }
            catch (Exception e)
            {
                global::System.Environment.FailFast(
                    "COM object threw an exception from a non-HRESULT returning method.",
                    e);
                throw;
            }
        }


        /// <inheritdoc cref="ID3D11Resource.SetEvictionPriority" />
        [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        static void SetEvictionPriority(ID3D11Buffer* pThis, uint EvictionPriority)
        {
            try
            {
                HRESULT hr = ComHelpers.UnwrapCCW<ID3D11Buffer, Interface>(pThis, out var __local_this);
                hr.ThrowOnFailure();

                __local_this.SetEvictionPriority(EvictionPriority);
            }
            catch (Exception e)
            {
                global::System.Environment.FailFast(
                    "COM object threw an exception from a non-HRESULT returning method.",
                    e);
                throw;
            }
        }


        /// <inheritdoc cref="ID3D11Resource.GetEvictionPriority" />
        [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        static uint GetEvictionPriority(ID3D11Buffer* pThis)
        {
            try
            {
                HRESULT hr = ComHelpers.UnwrapCCW<ID3D11Buffer, Interface>(pThis, out var __local_this);
                hr.ThrowOnFailure();

                return __local_this.GetEvictionPriority();
            }
            catch (Exception e)
            {
                global::System.Environment.FailFast(
                    "COM object threw an exception from a non-HRESULT returning method.",
                    e);
                throw;
            }
        }


        /// <inheritdoc cref="GetDesc" />
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal void GetDesc(
            out D3D11_BUFFER_DESC pDesc)
        {
            fixed (D3D11_BUFFER_DESC* __pDesc_local = &pDesc)
            {
                this.GetDesc(
                    __pDesc_local);
            }
        }

        [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        static void GetDesc(ID3D11Buffer* pThis, D3D11_BUFFER_DESC* pDesc)
        {
            try
            {
                HRESULT hr = ComHelpers.UnwrapCCW<ID3D11Buffer, Interface>(pThis, out var __local_this);
                hr.ThrowOnFailure();

                __local_this.GetDesc(pDesc);
            }
            catch (Exception e)
            {
                global::System.Environment.FailFast(
                    "COM object threw an exception from a non-HRESULT returning method.",
                    e);
                throw;
            }
        }

        internal unsafe struct Vtbl
        {
            internal unsafe delegate* unmanaged[Stdcall]<ID3D11Buffer*, global::System.Guid*, void**, HRESULT> QueryInterface_1;

            internal unsafe delegate* unmanaged[Stdcall]<ID3D11Buffer*, uint> AddRef_2;

            internal unsafe delegate* unmanaged[Stdcall]<ID3D11Buffer*, uint> Release_3;

            internal unsafe delegate* unmanaged[Stdcall]<ID3D11Buffer*, ID3D11Device**, void> GetDevice_4;

            internal unsafe delegate* unmanaged[Stdcall]<ID3D11Buffer*, global::System.Guid*, uint*, void*, HRESULT> GetPrivateData_5;

            internal unsafe delegate* unmanaged[Stdcall]<ID3D11Buffer*, global::System.Guid*, uint, void*, HRESULT> SetPrivateData_6;

            internal unsafe delegate* unmanaged[Stdcall]<ID3D11Buffer*, global::System.Guid*, IUnknown*, HRESULT> SetPrivateDataInterface_7;

            internal unsafe delegate* unmanaged[Stdcall]<ID3D11Buffer*, D3D11_RESOURCE_DIMENSION*, void> GetType_8;

            internal unsafe delegate* unmanaged[Stdcall]<ID3D11Buffer*, uint, void> SetEvictionPriority_9;

            internal unsafe delegate* unmanaged[Stdcall]<ID3D11Buffer*, uint> GetEvictionPriority_10;

            internal unsafe delegate* unmanaged[Stdcall]<ID3D11Buffer*, D3D11_BUFFER_DESC*, void> GetDesc_11;
        }
    }
}
