#pragma warning disable CS0649

namespace Windows.Win32.Graphics.Direct3D11 {
    /// <include file='ID3D11ShaderResourceView.xml' path='doc/member[@name="ID3D11ShaderResourceView"]/*' />
    [global::System.Runtime.InteropServices.Guid("B0E06FE0-8192-4E1A-B1CA-36D7414710B2")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("windows6.1")]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal unsafe partial struct ID3D11ShaderResourceView : IVTable<ID3D11ShaderResourceView, ID3D11ShaderResourceView.Vtbl>, IVTable, IComIID {
        private void** lpVtbl;

        internal static readonly global::System.Guid IID_Guid = new global::System.Guid(0xb0e06fe0, 0x8192, 0x4e1a, 0xb1, 0xca, 0x36, 0xd7, 0x41, 0x47, 0x10, 0xb2);
#if NET
        /// <include file='ID3D11ShaderResourceView.xml' path='doc/member[@name="ID3D11ShaderResourceView.GetDevice"]/*' />
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static void GetDevice(global::Windows.Win32.Graphics.Direct3D11.ID3D11ShaderResourceView* pThis, global::Windows.Win32.Graphics.Direct3D11.ID3D11Device** ppDevice)
        {
            try
            {
                Windows.Win32.Graphics.Direct3D11.ID3D11ShaderResourceView.Interface comInterface;
                global::Windows.Win32.Foundation.HRESULT __result = ComHelpers.UnwrapCCW<global::Windows.Win32.Graphics.Direct3D11.ID3D11ShaderResourceView, global::Windows.Win32.Graphics.Direct3D11.ID3D11ShaderResourceView.Interface>(pThis, out comInterface);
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
        /// <include file='ID3D11ShaderResourceView.xml' path='doc/member[@name="ID3D11ShaderResourceView.GetPrivateData"]/*' />
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static global::Windows.Win32.Foundation.HRESULT GetPrivateData(global::Windows.Win32.Graphics.Direct3D11.ID3D11ShaderResourceView* pThis, global::System.Guid* guid, uint* pDataSize, [global::System.Runtime.InteropServices.Optional] void* pData)
        {
            try
            {
                Windows.Win32.Graphics.Direct3D11.ID3D11ShaderResourceView.Interface comInterface;
                global::Windows.Win32.Foundation.HRESULT __result = ComHelpers.UnwrapCCW<global::Windows.Win32.Graphics.Direct3D11.ID3D11ShaderResourceView, global::Windows.Win32.Graphics.Direct3D11.ID3D11ShaderResourceView.Interface>(pThis, out comInterface);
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
        /// <include file='ID3D11ShaderResourceView.xml' path='doc/member[@name="ID3D11ShaderResourceView.SetPrivateData"]/*' />
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static global::Windows.Win32.Foundation.HRESULT SetPrivateData(global::Windows.Win32.Graphics.Direct3D11.ID3D11ShaderResourceView* pThis, global::System.Guid* guid, uint DataSize, [global::System.Runtime.InteropServices.Optional] void* pData)
        {
            try
            {
                Windows.Win32.Graphics.Direct3D11.ID3D11ShaderResourceView.Interface comInterface;
                global::Windows.Win32.Foundation.HRESULT __result = ComHelpers.UnwrapCCW<global::Windows.Win32.Graphics.Direct3D11.ID3D11ShaderResourceView, global::Windows.Win32.Graphics.Direct3D11.ID3D11ShaderResourceView.Interface>(pThis, out comInterface);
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
                this.SetPrivateDataInterface(guidLocal, pData);
            }
        }

#if NET
        /// <include file='ID3D11ShaderResourceView.xml' path='doc/member[@name="ID3D11ShaderResourceView.SetPrivateDataInterface"]/*' />
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static global::Windows.Win32.Foundation.HRESULT SetPrivateDataInterface(global::Windows.Win32.Graphics.Direct3D11.ID3D11ShaderResourceView* pThis, global::System.Guid* guid, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.System.Com.IUnknown* pData)
        {
            try
            {
                Windows.Win32.Graphics.Direct3D11.ID3D11ShaderResourceView.Interface comInterface;
                global::Windows.Win32.Foundation.HRESULT __result = ComHelpers.UnwrapCCW<global::Windows.Win32.Graphics.Direct3D11.ID3D11ShaderResourceView, global::Windows.Win32.Graphics.Direct3D11.ID3D11ShaderResourceView.Interface>(pThis, out comInterface);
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
#if NET
        /// <include file='ID3D11ShaderResourceView.xml' path='doc/member[@name="ID3D11ShaderResourceView.GetResource"]/*' />
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static void GetResource(global::Windows.Win32.Graphics.Direct3D11.ID3D11ShaderResourceView* pThis, global::Windows.Win32.Graphics.Direct3D11.ID3D11Resource** ppResource)
        {
            try
            {
                Windows.Win32.Graphics.Direct3D11.ID3D11ShaderResourceView.Interface comInterface;
                global::Windows.Win32.Foundation.HRESULT __result = ComHelpers.UnwrapCCW<global::Windows.Win32.Graphics.Direct3D11.ID3D11ShaderResourceView, global::Windows.Win32.Graphics.Direct3D11.ID3D11ShaderResourceView.Interface>(pThis, out comInterface);
                __result.ThrowOnFailure();
                comInterface.GetResource(ppResource);
            }
            catch (global::System.Exception e)
            {
                global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
                throw;
            }
        }
#endif
        /// <inheritdoc cref="GetDesc(D3D11_SHADER_RESOURCE_VIEW_DESC*)" />
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal void GetDesc(out global::Windows.Win32.Graphics.Direct3D11.D3D11_SHADER_RESOURCE_VIEW_DESC pDesc)
        {
            fixed (global::Windows.Win32.Graphics.Direct3D11.D3D11_SHADER_RESOURCE_VIEW_DESC* pDescLocal = &pDesc)
            {
                this.GetDesc(pDescLocal);
            }
        }

#if NET
        /// <include file='ID3D11ShaderResourceView.xml' path='doc/member[@name="ID3D11ShaderResourceView.GetDesc"]/*' />
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static void GetDesc(global::Windows.Win32.Graphics.Direct3D11.ID3D11ShaderResourceView* pThis, global::Windows.Win32.Graphics.Direct3D11.D3D11_SHADER_RESOURCE_VIEW_DESC* pDesc)
        {
            try
            {
                Windows.Win32.Graphics.Direct3D11.ID3D11ShaderResourceView.Interface comInterface;
                global::Windows.Win32.Foundation.HRESULT __result = ComHelpers.UnwrapCCW<global::Windows.Win32.Graphics.Direct3D11.ID3D11ShaderResourceView, global::Windows.Win32.Graphics.Direct3D11.ID3D11ShaderResourceView.Interface>(pThis, out comInterface);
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
        [global::System.Runtime.InteropServices.Guid("B0E06FE0-8192-4E1A-B1CA-36D7414710B2")]
        [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows6.1")]
        internal interface Interface : global::Windows.Win32.Graphics.Direct3D11.ID3D11View.Interface, global::Windows.Win32.Graphics.Direct3D11.ID3D11DeviceChild.Interface
        {

            /// <include file='ID3D11ShaderResourceView.xml' path='doc/member[@name="ID3D11ShaderResourceView.GetDevice"]/*' />
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            unsafe void GetDevice(global::Windows.Win32.Graphics.Direct3D11.ID3D11Device** ppDevice);

            /// <include file='ID3D11ShaderResourceView.xml' path='doc/member[@name="ID3D11ShaderResourceView.GetPrivateData"]/*' />
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            unsafe global::Windows.Win32.Foundation.HRESULT GetPrivateData(global::System.Guid* guid, uint* pDataSize, [global::System.Runtime.InteropServices.Optional] void* pData);

            /// <include file='ID3D11ShaderResourceView.xml' path='doc/member[@name="ID3D11ShaderResourceView.SetPrivateData"]/*' />
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            unsafe global::Windows.Win32.Foundation.HRESULT SetPrivateData(global::System.Guid* guid, uint DataSize, [global::System.Runtime.InteropServices.Optional] void* pData);

            /// <include file='ID3D11ShaderResourceView.xml' path='doc/member[@name="ID3D11ShaderResourceView.SetPrivateDataInterface"]/*' />
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            unsafe global::Windows.Win32.Foundation.HRESULT SetPrivateDataInterface(global::System.Guid* guid, [global::System.Runtime.InteropServices.Optional] Windows.Win32.System.Com.IUnknown* pData);

            /// <include file='ID3D11ShaderResourceView.xml' path='doc/member[@name="ID3D11ShaderResourceView.GetResource"]/*' />
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            unsafe void GetResource(global::Windows.Win32.Graphics.Direct3D11.ID3D11Resource** ppResource);

            /// <include file='ID3D11ShaderResourceView.xml' path='doc/member[@name="ID3D11ShaderResourceView.GetDesc"]/*' />
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            unsafe void GetDesc(global::Windows.Win32.Graphics.Direct3D11.D3D11_SHADER_RESOURCE_VIEW_DESC* pDesc);
        }
#endif
        internal struct Vtbl {

            internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct3D11.ID3D11ShaderResourceView*, global::System.Guid*, void**, global::Windows.Win32.Foundation.HRESULT> QueryInterface_1;
            internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct3D11.ID3D11ShaderResourceView*, uint> AddRef_2;
            internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct3D11.ID3D11ShaderResourceView*, uint> Release_3;
            /// <include file='ID3D11ShaderResourceView.xml' path='doc/member[@name="ID3D11ShaderResourceView.GetDevice"]/*' />
            internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct3D11.ID3D11ShaderResourceView*, global::Windows.Win32.Graphics.Direct3D11.ID3D11Device**, void> GetDevice_4;
            /// <include file='ID3D11ShaderResourceView.xml' path='doc/member[@name="ID3D11ShaderResourceView.GetPrivateData"]/*' />
            internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct3D11.ID3D11ShaderResourceView*, global::System.Guid*, uint*, void*, global::Windows.Win32.Foundation.HRESULT> GetPrivateData_5;
            /// <include file='ID3D11ShaderResourceView.xml' path='doc/member[@name="ID3D11ShaderResourceView.SetPrivateData"]/*' />
            internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct3D11.ID3D11ShaderResourceView*, global::System.Guid*, uint, void*, global::Windows.Win32.Foundation.HRESULT> SetPrivateData_6;
            /// <include file='ID3D11ShaderResourceView.xml' path='doc/member[@name="ID3D11ShaderResourceView.SetPrivateDataInterface"]/*' />
            internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct3D11.ID3D11ShaderResourceView*, global::System.Guid*, global::Windows.Win32.System.Com.IUnknown*, global::Windows.Win32.Foundation.HRESULT> SetPrivateDataInterface_7;
            /// <include file='ID3D11ShaderResourceView.xml' path='doc/member[@name="ID3D11ShaderResourceView.GetResource"]/*' />
            internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct3D11.ID3D11ShaderResourceView*, global::Windows.Win32.Graphics.Direct3D11.ID3D11Resource**, void> GetResource_8;
            /// <include file='ID3D11ShaderResourceView.xml' path='doc/member[@name="ID3D11ShaderResourceView.GetDesc"]/*' />
            internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct3D11.ID3D11ShaderResourceView*, global::Windows.Win32.Graphics.Direct3D11.D3D11_SHADER_RESOURCE_VIEW_DESC*, void> GetDesc_9;

        }

        /// <include file='ID3D11ShaderResourceView.xml' path='doc/member[@name="ID3D11ShaderResourceView.QueryInterface``1"]/*' />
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
