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
    [global::System.Runtime.InteropServices.Guid("A6CD7FAA-B0B7-4A2F-9436-8662A65797CB")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("windows6.1")]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal unsafe partial struct ID3D11ClassInstance : IVTable<ID3D11ClassInstance, ID3D11ClassInstance.Vtbl>, IVTable, IComIID
    {
        private void** lpVtbl;

        internal readonly static global::System.Guid IID_Guid = new global::System.Guid(0xA6CD7FAA, 0xB0B7, 0x4A2F, 0x94, 0x36, 0x86, 0x62, 0xA6, 0x57, 0x97, 0xCB);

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
        [global::System.Runtime.InteropServices.Guid("A6CD7FAA-B0B7-4A2F-9436-8662A65797CB")]
        [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows6.1")]
        internal unsafe interface Interface : ID3D11DeviceChild.Interface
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
            void GetClassLinkage(
                ID3D11ClassLinkage** ppLinkage);

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            void GetDesc(
                D3D11_CLASS_INSTANCE_DESC* pDesc);

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            void GetInstanceName(
                [global::System.Runtime.InteropServices.Optional] PSTR pInstanceName,
                nuint* pBufferLength);

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            void GetTypeName(
                [global::System.Runtime.InteropServices.Optional] PSTR pTypeName,
                nuint* pBufferLength);
        }

        [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        static void GetDevice(ID3D11ClassInstance* pThis, ID3D11Device** ppDevice)
        {
            try
            {
                HRESULT hr = ComHelpers.UnwrapCCW<ID3D11ClassInstance, Interface>(pThis, out var __local_this);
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


        /// <inheritdoc cref="ID3D11DeviceChild.GetPrivateData" />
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
        static HRESULT GetPrivateData(ID3D11ClassInstance* pThis, global::System.Guid* guid, uint* pDataSize, [global::System.Runtime.InteropServices.Optional] void* pData)
        {
            try
            {
                HRESULT hr = ComHelpers.UnwrapCCW<ID3D11ClassInstance, Interface>(pThis, out var __local_this);
                if (hr.Failed)
                    return hr;

                return __local_this.GetPrivateData(guid, pDataSize, pData);
            }
            catch (Exception e)
            {
                return e.HResult;
            }
        }


        /// <inheritdoc cref="ID3D11DeviceChild.SetPrivateData" />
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
        static HRESULT SetPrivateData(ID3D11ClassInstance* pThis, global::System.Guid* guid, uint DataSize, [global::System.Runtime.InteropServices.Optional] void* pData)
        {
            try
            {
                HRESULT hr = ComHelpers.UnwrapCCW<ID3D11ClassInstance, Interface>(pThis, out var __local_this);
                if (hr.Failed)
                    return hr;

                return __local_this.SetPrivateData(guid, DataSize, pData);
            }
            catch (Exception e)
            {
                return e.HResult;
            }
        }


        /// <inheritdoc cref="ID3D11DeviceChild.SetPrivateDataInterface" />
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
        static HRESULT SetPrivateDataInterface(ID3D11ClassInstance* pThis, global::System.Guid* guid, [global::System.Runtime.InteropServices.Optional] IUnknown* pData)
        {
            try
            {
                HRESULT hr = ComHelpers.UnwrapCCW<ID3D11ClassInstance, Interface>(pThis, out var __local_this);
                if (hr.Failed)
                    return hr;

                return __local_this.SetPrivateDataInterface(guid, pData);
            }
            catch (Exception e)
            {
                return e.HResult;
            }
        }


        /// <inheritdoc cref="GetClassLinkage" />
        [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        static void GetClassLinkage(ID3D11ClassInstance* pThis, ID3D11ClassLinkage** ppLinkage)
        {
            try
            {
                HRESULT hr = ComHelpers.UnwrapCCW<ID3D11ClassInstance, Interface>(pThis, out var __local_this);
                hr.ThrowOnFailure();

                __local_this.GetClassLinkage(ppLinkage);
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
            out D3D11_CLASS_INSTANCE_DESC pDesc)
        {
            fixed (D3D11_CLASS_INSTANCE_DESC* __pDesc_local = &pDesc)
            {
                this.GetDesc(
                    __pDesc_local);
            }
        }

        [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        static void GetDesc(ID3D11ClassInstance* pThis, D3D11_CLASS_INSTANCE_DESC* pDesc)
        {
            try
            {
                HRESULT hr = ComHelpers.UnwrapCCW<ID3D11ClassInstance, Interface>(pThis, out var __local_this);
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


        /// <inheritdoc cref="GetInstanceName" />
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal void GetInstanceName(
            [global::System.Runtime.InteropServices.Optional] PSTR pInstanceName,
            ref nuint pBufferLength)
        {
            fixed (nuint* __pBufferLength_local = &pBufferLength)
            {
                this.GetInstanceName(
                    pInstanceName,
                    __pBufferLength_local);
            }
        }

        [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        static void GetInstanceName(ID3D11ClassInstance* pThis, [global::System.Runtime.InteropServices.Optional] PSTR pInstanceName, nuint* pBufferLength)
        {
            try
            {
                HRESULT hr = ComHelpers.UnwrapCCW<ID3D11ClassInstance, Interface>(pThis, out var __local_this);
                hr.ThrowOnFailure();

                __local_this.GetInstanceName(pInstanceName, pBufferLength);
            }
            catch (Exception e)
            {
                global::System.Environment.FailFast(
                    "COM object threw an exception from a non-HRESULT returning method.",
                    e);
                throw;
            }
        }


        /// <inheritdoc cref="GetTypeName" />
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal void GetTypeName(
            [global::System.Runtime.InteropServices.Optional] PSTR pTypeName,
            ref nuint pBufferLength)
        {
            fixed (nuint* __pBufferLength_local = &pBufferLength)
            {
                this.GetTypeName(
                    pTypeName,
                    __pBufferLength_local);
            }
        }

        [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        static void GetTypeName(ID3D11ClassInstance* pThis, [global::System.Runtime.InteropServices.Optional] PSTR pTypeName, nuint* pBufferLength)
        {
            try
            {
                HRESULT hr = ComHelpers.UnwrapCCW<ID3D11ClassInstance, Interface>(pThis, out var __local_this);
                hr.ThrowOnFailure();

                __local_this.GetTypeName(pTypeName, pBufferLength);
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
            internal unsafe delegate* unmanaged[Stdcall]<ID3D11ClassInstance*, global::System.Guid*, void**, HRESULT> QueryInterface_1;

            internal unsafe delegate* unmanaged[Stdcall]<ID3D11ClassInstance*, uint> AddRef_2;

            internal unsafe delegate* unmanaged[Stdcall]<ID3D11ClassInstance*, uint> Release_3;

            internal unsafe delegate* unmanaged[Stdcall]<ID3D11ClassInstance*, ID3D11Device**, void> GetDevice_4;

            internal unsafe delegate* unmanaged[Stdcall]<ID3D11ClassInstance*, global::System.Guid*, uint*, void*, HRESULT> GetPrivateData_5;

            internal unsafe delegate* unmanaged[Stdcall]<ID3D11ClassInstance*, global::System.Guid*, uint, void*, HRESULT> SetPrivateData_6;

            internal unsafe delegate* unmanaged[Stdcall]<ID3D11ClassInstance*, global::System.Guid*, IUnknown*, HRESULT> SetPrivateDataInterface_7;

            internal unsafe delegate* unmanaged[Stdcall]<ID3D11ClassInstance*, ID3D11ClassLinkage**, void> GetClassLinkage_8;

            internal unsafe delegate* unmanaged[Stdcall]<ID3D11ClassInstance*, D3D11_CLASS_INSTANCE_DESC*, void> GetDesc_9;

            internal unsafe delegate* unmanaged[Stdcall]<ID3D11ClassInstance*, PSTR, nuint*, void> GetInstanceName_10;

            internal unsafe delegate* unmanaged[Stdcall]<ID3D11ClassInstance*, PSTR, nuint*, void> GetTypeName_11;
        }
    }
}
