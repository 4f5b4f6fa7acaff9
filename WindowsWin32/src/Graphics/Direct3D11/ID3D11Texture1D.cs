#pragma warning disable CS0649

namespace Windows.Win32.Graphics.Direct3D11 {
    /// <include file='ID3D11Texture1D.xml' path='doc/member[@name="ID3D11Texture1D"]/*' />
    [global::System.Runtime.InteropServices.Guid("F8FB5C27-C6B3-4F75-A4C8-439AF2EF564C")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("windows6.1")]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal unsafe partial struct ID3D11Texture1D : IVTable<ID3D11Texture1D, ID3D11Texture1D.Vtbl>, IVTable, IComIID {
        private void** lpVtbl;

        internal static readonly global::System.Guid IID_Guid = new global::System.Guid(0xf8fb5c27, 0xc6b3, 0x4f75, 0xa4, 0xc8, 0x43, 0x9a, 0xf2, 0xef, 0x56, 0x4c);
#if NET
        /// <include file='ID3D11Texture1D.xml' path='doc/member[@name="ID3D11Texture1D.GetDevice"]/*' />
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static void GetDevice(global::Windows.Win32.Graphics.Direct3D11.ID3D11Texture1D* pThis, global::Windows.Win32.Graphics.Direct3D11.ID3D11Device** ppDevice)
        {
            try
            {
                Windows.Win32.Graphics.Direct3D11.ID3D11Texture1D.Interface comInterface;
                global::Windows.Win32.Foundation.HRESULT __result = ComHelpers.UnwrapCCW<global::Windows.Win32.Graphics.Direct3D11.ID3D11Texture1D, global::Windows.Win32.Graphics.Direct3D11.ID3D11Texture1D.Interface>(pThis, out comInterface);
                __result.ThrowOnFailure();
                comInterface.GetDevice(ppDevice);
            }
            catch (global::System.Exception e)
            {
                global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
                throw;
            }
        }
#endif
        /// <inheritdoc cref="GetPrivateData(global::System.Guid*, uint*, void*)" />
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal void GetPrivateData(in global::System.Guid guid, ref uint pDataSize, [global::System.Runtime.InteropServices.Optional] global::System.Span<byte> pData)
        {
            fixed (byte* pDataLocal = &pData.GetPinnableReference())
            fixed (uint* pDataSizeLocal = &pDataSize)
            fixed (global::System.Guid* guidLocal = &guid)
            {
                this.GetPrivateData(guidLocal, pDataSizeLocal, (void*)pDataLocal);
            }
        }

#if NET
        /// <include file='ID3D11Texture1D.xml' path='doc/member[@name="ID3D11Texture1D.GetPrivateData"]/*' />
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static global::Windows.Win32.Foundation.HRESULT GetPrivateData(global::Windows.Win32.Graphics.Direct3D11.ID3D11Texture1D* pThis, global::System.Guid* guid, uint* pDataSize, [global::System.Runtime.InteropServices.Optional] void* pData)
        {
            try
            {
                Windows.Win32.Graphics.Direct3D11.ID3D11Texture1D.Interface comInterface;
                global::Windows.Win32.Foundation.HRESULT __result = ComHelpers.UnwrapCCW<global::Windows.Win32.Graphics.Direct3D11.ID3D11Texture1D, global::Windows.Win32.Graphics.Direct3D11.ID3D11Texture1D.Interface>(pThis, out comInterface);
                if (__result.Failed)
                {
                    return __result;
                }
                return comInterface.GetPrivateData(guid, pDataSize, pData);
            }
            catch (global::System.Exception e)
            {
                return (global::Windows.Win32.Foundation.HRESULT)e.HResult;
            }
        }
#endif
        /// <inheritdoc cref="SetPrivateData(global::System.Guid*, uint, void*)" />
        internal void SetPrivateData(in global::System.Guid guid, [global::System.Runtime.InteropServices.Optional] global::System.ReadOnlySpan<byte> pData)
        {
            fixed (byte* pDataLocal = &pData.GetPinnableReference())
            fixed (global::System.Guid* guidLocal = &guid)
            {
                this.SetPrivateData(guidLocal, (uint)pData.Length, (void*)pDataLocal);
            }
        }

#if NET
        /// <include file='ID3D11Texture1D.xml' path='doc/member[@name="ID3D11Texture1D.SetPrivateData"]/*' />
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static global::Windows.Win32.Foundation.HRESULT SetPrivateData(global::Windows.Win32.Graphics.Direct3D11.ID3D11Texture1D* pThis, global::System.Guid* guid, uint DataSize, [global::System.Runtime.InteropServices.Optional] void* pData)
        {
            try
            {
                Windows.Win32.Graphics.Direct3D11.ID3D11Texture1D.Interface comInterface;
                global::Windows.Win32.Foundation.HRESULT __result = ComHelpers.UnwrapCCW<global::Windows.Win32.Graphics.Direct3D11.ID3D11Texture1D, global::Windows.Win32.Graphics.Direct3D11.ID3D11Texture1D.Interface>(pThis, out comInterface);
                if (__result.Failed)
                {
                    return __result;
                }
                return comInterface.SetPrivateData(guid, DataSize, pData);
            }
            catch (global::System.Exception e)
            {
                return (global::Windows.Win32.Foundation.HRESULT)e.HResult;
            }
        }
#endif
        /// <inheritdoc cref="SetPrivateDataInterface(global::System.Guid*, Windows.Win32.System.Com.IUnknown*)" />
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal void SetPrivateDataInterface(in global::System.Guid guid, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.System.Com.IUnknown* pData)
        {
            fixed (global::System.Guid* guidLocal = &guid)
            {
                this.SetPrivateDataInterface(guidLocal, (global::Windows.Win32.System.Com.IUnknown*)pData);
            }
        }

#if NET
        /// <include file='ID3D11Texture1D.xml' path='doc/member[@name="ID3D11Texture1D.SetPrivateDataInterface"]/*' />
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static global::Windows.Win32.Foundation.HRESULT SetPrivateDataInterface(global::Windows.Win32.Graphics.Direct3D11.ID3D11Texture1D* pThis, global::System.Guid* guid, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.System.Com.IUnknown* pData)
        {
            try
            {
                Windows.Win32.Graphics.Direct3D11.ID3D11Texture1D.Interface comInterface;
                global::Windows.Win32.Foundation.HRESULT __result = ComHelpers.UnwrapCCW<global::Windows.Win32.Graphics.Direct3D11.ID3D11Texture1D, global::Windows.Win32.Graphics.Direct3D11.ID3D11Texture1D.Interface>(pThis, out comInterface);
                if (__result.Failed)
                {
                    return __result;
                }
                return comInterface.SetPrivateDataInterface(guid, pData);
            }
            catch (global::System.Exception e)
            {
                return (global::Windows.Win32.Foundation.HRESULT)e.HResult;
            }
        }
#endif
        /// <inheritdoc cref="GetType(D3D11_RESOURCE_DIMENSION*)" />
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal void GetType(out global::Windows.Win32.Graphics.Direct3D11.D3D11_RESOURCE_DIMENSION pResourceDimension)
        {
            fixed (global::Windows.Win32.Graphics.Direct3D11.D3D11_RESOURCE_DIMENSION* pResourceDimensionLocal = &pResourceDimension)
            {
                this.GetType(pResourceDimensionLocal);
            }
        }

#if NET
        /// <include file='ID3D11Texture1D.xml' path='doc/member[@name="ID3D11Texture1D.GetType"]/*' />
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static void GetType(global::Windows.Win32.Graphics.Direct3D11.ID3D11Texture1D* pThis, global::Windows.Win32.Graphics.Direct3D11.D3D11_RESOURCE_DIMENSION* pResourceDimension)
        {
            try
            {
                Windows.Win32.Graphics.Direct3D11.ID3D11Texture1D.Interface comInterface;
                global::Windows.Win32.Foundation.HRESULT __result = ComHelpers.UnwrapCCW<global::Windows.Win32.Graphics.Direct3D11.ID3D11Texture1D, global::Windows.Win32.Graphics.Direct3D11.ID3D11Texture1D.Interface>(pThis, out comInterface);
                __result.ThrowOnFailure();
                comInterface.GetType(pResourceDimension);
            }
            catch (global::System.Exception e)
            {
                global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
                throw;
            }
        }
#endif
#if NET
        /// <include file='ID3D11Texture1D.xml' path='doc/member[@name="ID3D11Texture1D.SetEvictionPriority"]/*' />
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static void SetEvictionPriority(global::Windows.Win32.Graphics.Direct3D11.ID3D11Texture1D* pThis, uint EvictionPriority)
        {
            try
            {
                Windows.Win32.Graphics.Direct3D11.ID3D11Texture1D.Interface comInterface;
                global::Windows.Win32.Foundation.HRESULT __result = ComHelpers.UnwrapCCW<global::Windows.Win32.Graphics.Direct3D11.ID3D11Texture1D, global::Windows.Win32.Graphics.Direct3D11.ID3D11Texture1D.Interface>(pThis, out comInterface);
                __result.ThrowOnFailure();
                comInterface.SetEvictionPriority(EvictionPriority);
            }
            catch (global::System.Exception e)
            {
                global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
                throw;
            }
        }
#endif
#if NET
        /// <include file='ID3D11Texture1D.xml' path='doc/member[@name="ID3D11Texture1D.GetEvictionPriority"]/*' />
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static uint GetEvictionPriority(global::Windows.Win32.Graphics.Direct3D11.ID3D11Texture1D* pThis)
        {
            try
            {
                Windows.Win32.Graphics.Direct3D11.ID3D11Texture1D.Interface comInterface;
                global::Windows.Win32.Foundation.HRESULT __result = ComHelpers.UnwrapCCW<global::Windows.Win32.Graphics.Direct3D11.ID3D11Texture1D, global::Windows.Win32.Graphics.Direct3D11.ID3D11Texture1D.Interface>(pThis, out comInterface);
                __result.ThrowOnFailure();
                return comInterface.GetEvictionPriority();
            }
            catch (global::System.Exception e)
            {
                global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
                throw;
            }
        }
#endif
        /// <inheritdoc cref="GetDesc(D3D11_TEXTURE1D_DESC*)" />
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal void GetDesc(out global::Windows.Win32.Graphics.Direct3D11.D3D11_TEXTURE1D_DESC pDesc)
        {
            fixed (global::Windows.Win32.Graphics.Direct3D11.D3D11_TEXTURE1D_DESC* pDescLocal = &pDesc)
            {
                this.GetDesc(pDescLocal);
            }
        }

#if NET
        /// <include file='ID3D11Texture1D.xml' path='doc/member[@name="ID3D11Texture1D.GetDesc"]/*' />
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static void GetDesc(global::Windows.Win32.Graphics.Direct3D11.ID3D11Texture1D* pThis, global::Windows.Win32.Graphics.Direct3D11.D3D11_TEXTURE1D_DESC* pDesc)
        {
            try
            {
                Windows.Win32.Graphics.Direct3D11.ID3D11Texture1D.Interface comInterface;
                global::Windows.Win32.Foundation.HRESULT __result = ComHelpers.UnwrapCCW<global::Windows.Win32.Graphics.Direct3D11.ID3D11Texture1D, global::Windows.Win32.Graphics.Direct3D11.ID3D11Texture1D.Interface>(pThis, out comInterface);
                __result.ThrowOnFailure();
                comInterface.GetDesc(pDesc);
            }
            catch (global::System.Exception e)
            {
                global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
                throw;
            }
        }
#endif
#if NET
        [global::System.Runtime.InteropServices.ComImport]
        [global::System.Runtime.InteropServices.Guid("F8FB5C27-C6B3-4F75-A4C8-439AF2EF564C")]
        [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows6.1")]
        internal interface Interface : global::Windows.Win32.Graphics.Direct3D11.ID3D11Resource.Interface, global::Windows.Win32.Graphics.Direct3D11.ID3D11DeviceChild.Interface
        {

            /// <include file='ID3D11Texture1D.xml' path='doc/member[@name="ID3D11Texture1D.GetDevice"]/*' />
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            unsafe void GetDevice(global::Windows.Win32.Graphics.Direct3D11.ID3D11Device** ppDevice);

            /// <include file='ID3D11Texture1D.xml' path='doc/member[@name="ID3D11Texture1D.GetPrivateData"]/*' />
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            unsafe global::Windows.Win32.Foundation.HRESULT GetPrivateData(global::System.Guid* guid, uint* pDataSize, [global::System.Runtime.InteropServices.Optional] void* pData);

            /// <include file='ID3D11Texture1D.xml' path='doc/member[@name="ID3D11Texture1D.SetPrivateData"]/*' />
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            unsafe global::Windows.Win32.Foundation.HRESULT SetPrivateData(global::System.Guid* guid, uint DataSize, [global::System.Runtime.InteropServices.Optional] void* pData);

            /// <include file='ID3D11Texture1D.xml' path='doc/member[@name="ID3D11Texture1D.SetPrivateDataInterface"]/*' />
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            unsafe global::Windows.Win32.Foundation.HRESULT SetPrivateDataInterface(global::System.Guid* guid, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.System.Com.IUnknown* pData);

            /// <include file='ID3D11Texture1D.xml' path='doc/member[@name="ID3D11Texture1D.GetType"]/*' />
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            unsafe void GetType(global::Windows.Win32.Graphics.Direct3D11.D3D11_RESOURCE_DIMENSION* pResourceDimension);

            /// <include file='ID3D11Texture1D.xml' path='doc/member[@name="ID3D11Texture1D.SetEvictionPriority"]/*' />
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            void SetEvictionPriority(uint EvictionPriority);

            /// <include file='ID3D11Texture1D.xml' path='doc/member[@name="ID3D11Texture1D.GetEvictionPriority"]/*' />
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            uint GetEvictionPriority();

            /// <include file='ID3D11Texture1D.xml' path='doc/member[@name="ID3D11Texture1D.GetDesc"]/*' />
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            unsafe void GetDesc(global::Windows.Win32.Graphics.Direct3D11.D3D11_TEXTURE1D_DESC* pDesc);
        }
#endif
        internal struct Vtbl {

            internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct3D11.ID3D11Texture1D*, global::System.Guid*, void**, global::Windows.Win32.Foundation.HRESULT> QueryInterface_1;
            internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct3D11.ID3D11Texture1D*, uint> AddRef_2;
            internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct3D11.ID3D11Texture1D*, uint> Release_3;
            /// <include file='ID3D11Texture1D.xml' path='doc/member[@name="ID3D11Texture1D.GetDevice"]/*' />
            internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct3D11.ID3D11Texture1D*, global::Windows.Win32.Graphics.Direct3D11.ID3D11Device**, void> GetDevice_4;
            /// <include file='ID3D11Texture1D.xml' path='doc/member[@name="ID3D11Texture1D.GetPrivateData"]/*' />
            internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct3D11.ID3D11Texture1D*, global::System.Guid*, uint*, void*, global::Windows.Win32.Foundation.HRESULT> GetPrivateData_5;
            /// <include file='ID3D11Texture1D.xml' path='doc/member[@name="ID3D11Texture1D.SetPrivateData"]/*' />
            internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct3D11.ID3D11Texture1D*, global::System.Guid*, uint, void*, global::Windows.Win32.Foundation.HRESULT> SetPrivateData_6;
            /// <include file='ID3D11Texture1D.xml' path='doc/member[@name="ID3D11Texture1D.SetPrivateDataInterface"]/*' />
            internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct3D11.ID3D11Texture1D*, global::System.Guid*, global::Windows.Win32.System.Com.IUnknown*, global::Windows.Win32.Foundation.HRESULT> SetPrivateDataInterface_7;
            /// <include file='ID3D11Texture1D.xml' path='doc/member[@name="ID3D11Texture1D.GetType"]/*' />
            internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct3D11.ID3D11Texture1D*, global::Windows.Win32.Graphics.Direct3D11.D3D11_RESOURCE_DIMENSION*, void> GetType_8;
            /// <include file='ID3D11Texture1D.xml' path='doc/member[@name="ID3D11Texture1D.SetEvictionPriority"]/*' />
            internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct3D11.ID3D11Texture1D*, uint, void> SetEvictionPriority_9;
            /// <include file='ID3D11Texture1D.xml' path='doc/member[@name="ID3D11Texture1D.GetEvictionPriority"]/*' />
            internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct3D11.ID3D11Texture1D*, uint> GetEvictionPriority_10;
            /// <include file='ID3D11Texture1D.xml' path='doc/member[@name="ID3D11Texture1D.GetDesc"]/*' />
            internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct3D11.ID3D11Texture1D*, global::Windows.Win32.Graphics.Direct3D11.D3D11_TEXTURE1D_DESC*, void> GetDesc_11;

        }

        /// <include file='ID3D11Texture1D.xml' path='doc/member[@name="ID3D11Texture1D.QueryInterface``1"]/*' />
        internal global::Windows.Win32.Foundation.HRESULT QueryInterface<T>(out T* ppvObject)
            where T : unmanaged
        {
            global::System.Guid iid = typeof(T).GUID;
            void* punk;
            var __result = this.QueryInterface(&iid, &punk);
            ppvObject = (T*)punk;
            return __result;
        }
    }
}
