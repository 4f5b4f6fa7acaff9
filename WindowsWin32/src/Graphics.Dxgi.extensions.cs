using System;
using System.CodeDom.Compiler;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Windows.Win32.Foundation;
using Windows.Win32.Graphics.Dxgi;
using Windows.Win32.System.Com;

namespace Windows.Win32
{
    [GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal static class Graphics_Dxgi_IDXGIAdapter_Extensions
    {
        [OverloadResolutionPriority(1)]
        internal static unsafe HRESULT SetPrivateData(this Windows.Win32.Graphics.Dxgi.IDXGIAdapter.Interface @this, in Guid Name, global::System.ReadOnlySpan<byte> pData)
        {
            fixed (byte* pData_ = &pData.GetPinnableReference())
            fixed (Guid* Name_ = &Name)
            return @this.SetPrivateData(Name_, (uint)pData.Length, pData_);
        }

        internal static unsafe HRESULT SetPrivateDataInterface(this Windows.Win32.Graphics.Dxgi.IDXGIAdapter.Interface @this, in Guid Name, [Optional] IUnknown* pUnknown)
        {
            fixed (Guid* Name_ = &Name)
            return @this.SetPrivateDataInterface(Name_, pUnknown);
        }

        internal static unsafe HRESULT GetPrivateData(this Windows.Win32.Graphics.Dxgi.IDXGIAdapter.Interface @this, in Guid Name, ref uint pDataSize, global::System.Span<byte> pData)
        {
            fixed (byte* pData_ = &pData.GetPinnableReference())
            fixed (uint* pDataSize_ = &pDataSize)
            fixed (Guid* Name_ = &Name)
            return @this.GetPrivateData(Name_, pDataSize_, pData_);
        }

        [OverloadResolutionPriority(1)]
        internal static unsafe HRESULT GetParent<T>(this Windows.Win32.Graphics.Dxgi.IDXGIAdapter.Interface @this, out T* ppParent)
            where T : unmanaged
        {
            Guid __iid_ppParent = typeof(T).GUID;
            void* ppParent_ = default;
            var __result = @this.GetParent(&__iid_ppParent, &ppParent_);
            ppParent = (T*)ppParent_;
            return __result;
        }

        internal static unsafe HRESULT GetDesc(this Windows.Win32.Graphics.Dxgi.IDXGIAdapter.Interface @this, out Windows.Win32.Graphics.Dxgi.DXGI_ADAPTER_DESC pDesc)
        {
            fixed (Windows.Win32.Graphics.Dxgi.DXGI_ADAPTER_DESC* pDesc_ = &pDesc)
            return @this.GetDesc(pDesc_);
        }

        internal static unsafe HRESULT CheckInterfaceSupport(this Windows.Win32.Graphics.Dxgi.IDXGIAdapter.Interface @this, in Guid InterfaceName, out long pUMDVersion)
        {
            fixed (long* pUMDVersion_ = &pUMDVersion)
            fixed (Guid* InterfaceName_ = &InterfaceName)
            return @this.CheckInterfaceSupport(InterfaceName_, pUMDVersion_);
        }
    }

    [GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal static class Graphics_Dxgi_IDXGIAdapter1_Extensions
    {
        [OverloadResolutionPriority(1)]
        internal static unsafe HRESULT SetPrivateData(this Windows.Win32.Graphics.Dxgi.IDXGIAdapter1.Interface @this, in Guid Name, global::System.ReadOnlySpan<byte> pData)
        {
            fixed (byte* pData_ = &pData.GetPinnableReference())
            fixed (Guid* Name_ = &Name)
            return @this.SetPrivateData(Name_, (uint)pData.Length, pData_);
        }

        internal static unsafe HRESULT SetPrivateDataInterface(this Windows.Win32.Graphics.Dxgi.IDXGIAdapter1.Interface @this, in Guid Name, [Optional] IUnknown* pUnknown)
        {
            fixed (Guid* Name_ = &Name)
            return @this.SetPrivateDataInterface(Name_, pUnknown);
        }

        internal static unsafe HRESULT GetPrivateData(this Windows.Win32.Graphics.Dxgi.IDXGIAdapter1.Interface @this, in Guid Name, ref uint pDataSize, global::System.Span<byte> pData)
        {
            fixed (byte* pData_ = &pData.GetPinnableReference())
            fixed (uint* pDataSize_ = &pDataSize)
            fixed (Guid* Name_ = &Name)
            return @this.GetPrivateData(Name_, pDataSize_, pData_);
        }

        [OverloadResolutionPriority(1)]
        internal static unsafe HRESULT GetParent<T>(this Windows.Win32.Graphics.Dxgi.IDXGIAdapter1.Interface @this, out T* ppParent)
            where T : unmanaged
        {
            Guid __iid_ppParent = typeof(T).GUID;
            void* ppParent_ = default;
            var __result = @this.GetParent(&__iid_ppParent, &ppParent_);
            ppParent = (T*)ppParent_;
            return __result;
        }

        internal static unsafe HRESULT GetDesc(this Windows.Win32.Graphics.Dxgi.IDXGIAdapter1.Interface @this, out Windows.Win32.Graphics.Dxgi.DXGI_ADAPTER_DESC pDesc)
        {
            fixed (Windows.Win32.Graphics.Dxgi.DXGI_ADAPTER_DESC* pDesc_ = &pDesc)
            return @this.GetDesc(pDesc_);
        }

        internal static unsafe HRESULT CheckInterfaceSupport(this Windows.Win32.Graphics.Dxgi.IDXGIAdapter1.Interface @this, in Guid InterfaceName, out long pUMDVersion)
        {
            fixed (long* pUMDVersion_ = &pUMDVersion)
            fixed (Guid* InterfaceName_ = &InterfaceName)
            return @this.CheckInterfaceSupport(InterfaceName_, pUMDVersion_);
        }

        internal static unsafe HRESULT GetDesc1(this Windows.Win32.Graphics.Dxgi.IDXGIAdapter1.Interface @this, out Windows.Win32.Graphics.Dxgi.DXGI_ADAPTER_DESC1 pDesc)
        {
            fixed (Windows.Win32.Graphics.Dxgi.DXGI_ADAPTER_DESC1* pDesc_ = &pDesc)
            return @this.GetDesc1(pDesc_);
        }
    }

    [GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal static class Graphics_Dxgi_IDXGIFactory1_Extensions
    {
        [OverloadResolutionPriority(1)]
        internal static unsafe HRESULT SetPrivateData(this Windows.Win32.Graphics.Dxgi.IDXGIFactory1.Interface @this, in Guid Name, global::System.ReadOnlySpan<byte> pData)
        {
            fixed (byte* pData_ = &pData.GetPinnableReference())
            fixed (Guid* Name_ = &Name)
            return @this.SetPrivateData(Name_, (uint)pData.Length, pData_);
        }

        internal static unsafe HRESULT SetPrivateDataInterface(this Windows.Win32.Graphics.Dxgi.IDXGIFactory1.Interface @this, in Guid Name, [Optional] IUnknown* pUnknown)
        {
            fixed (Guid* Name_ = &Name)
            return @this.SetPrivateDataInterface(Name_, pUnknown);
        }

        internal static unsafe HRESULT GetPrivateData(this Windows.Win32.Graphics.Dxgi.IDXGIFactory1.Interface @this, in Guid Name, ref uint pDataSize, global::System.Span<byte> pData)
        {
            fixed (byte* pData_ = &pData.GetPinnableReference())
            fixed (uint* pDataSize_ = &pDataSize)
            fixed (Guid* Name_ = &Name)
            return @this.GetPrivateData(Name_, pDataSize_, pData_);
        }

        [OverloadResolutionPriority(1)]
        internal static unsafe HRESULT GetParent<T>(this Windows.Win32.Graphics.Dxgi.IDXGIFactory1.Interface @this, out T* ppParent)
            where T : unmanaged
        {
            Guid __iid_ppParent = typeof(T).GUID;
            void* ppParent_ = default;
            var __result = @this.GetParent(&__iid_ppParent, &ppParent_);
            ppParent = (T*)ppParent_;
            return __result;
        }

        internal static unsafe HRESULT GetWindowAssociation(this Windows.Win32.Graphics.Dxgi.IDXGIFactory1.Interface @this, out HWND pWindowHandle)
        {
            fixed (HWND* pWindowHandle_ = &pWindowHandle)
            return @this.GetWindowAssociation(pWindowHandle_);
        }

        internal static unsafe HRESULT CreateSwapChain(this Windows.Win32.Graphics.Dxgi.IDXGIFactory1.Interface @this, IUnknown* pDevice, in Windows.Win32.Graphics.Dxgi.DXGI_SWAP_CHAIN_DESC pDesc, Windows.Win32.Graphics.Dxgi.IDXGISwapChain** ppSwapChain)
        {
            fixed (Windows.Win32.Graphics.Dxgi.DXGI_SWAP_CHAIN_DESC* pDesc_ = &pDesc)
            return @this.CreateSwapChain(pDevice, pDesc_, ppSwapChain);
        }

        internal static unsafe HRESULT CreateSoftwareAdapter(this Windows.Win32.Graphics.Dxgi.IDXGIFactory1.Interface @this, global::System.Runtime.InteropServices.SafeHandle Module, Windows.Win32.Graphics.Dxgi.IDXGIAdapter** ppAdapter)
        {
            bool ModuleAddRef = false;
            try
            {
                HMODULE Module_;
                if (Module is not null)
                {
                    Module.DangerousAddRef(ref ModuleAddRef);
                    Module_ = (HMODULE)Module.DangerousGetHandle();
                }
                else
                    throw new global::System.ArgumentNullException(nameof(Module));
                return @this.CreateSoftwareAdapter(Module_, ppAdapter);
            }
            finally
            {
                if (ModuleAddRef)
                    Module.DangerousRelease();
            }
        }
    }

    [GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal static class Graphics_Dxgi_IDXGIFactory2_Extensions
    {
        [OverloadResolutionPriority(1)]
        internal static unsafe HRESULT SetPrivateData(this Windows.Win32.Graphics.Dxgi.IDXGIFactory2.Interface @this, in Guid Name, global::System.ReadOnlySpan<byte> pData)
        {
            fixed (byte* pData_ = &pData.GetPinnableReference())
            fixed (Guid* Name_ = &Name)
            return @this.SetPrivateData(Name_, (uint)pData.Length, pData_);
        }

        internal static unsafe HRESULT SetPrivateDataInterface(this Windows.Win32.Graphics.Dxgi.IDXGIFactory2.Interface @this, in Guid Name, [Optional] IUnknown* pUnknown)
        {
            fixed (Guid* Name_ = &Name)
            return @this.SetPrivateDataInterface(Name_, pUnknown);
        }

        internal static unsafe HRESULT GetPrivateData(this Windows.Win32.Graphics.Dxgi.IDXGIFactory2.Interface @this, in Guid Name, ref uint pDataSize, global::System.Span<byte> pData)
        {
            fixed (byte* pData_ = &pData.GetPinnableReference())
            fixed (uint* pDataSize_ = &pDataSize)
            fixed (Guid* Name_ = &Name)
            return @this.GetPrivateData(Name_, pDataSize_, pData_);
        }

        [OverloadResolutionPriority(1)]
        internal static unsafe HRESULT GetParent<T>(this Windows.Win32.Graphics.Dxgi.IDXGIFactory2.Interface @this, out T* ppParent)
            where T : unmanaged
        {
            Guid __iid_ppParent = typeof(T).GUID;
            void* ppParent_ = default;
            var __result = @this.GetParent(&__iid_ppParent, &ppParent_);
            ppParent = (T*)ppParent_;
            return __result;
        }

        internal static unsafe HRESULT GetWindowAssociation(this Windows.Win32.Graphics.Dxgi.IDXGIFactory2.Interface @this, out HWND pWindowHandle)
        {
            fixed (HWND* pWindowHandle_ = &pWindowHandle)
            return @this.GetWindowAssociation(pWindowHandle_);
        }

        internal static unsafe HRESULT CreateSwapChain(this Windows.Win32.Graphics.Dxgi.IDXGIFactory2.Interface @this, IUnknown* pDevice, in Windows.Win32.Graphics.Dxgi.DXGI_SWAP_CHAIN_DESC pDesc, Windows.Win32.Graphics.Dxgi.IDXGISwapChain** ppSwapChain)
        {
            fixed (Windows.Win32.Graphics.Dxgi.DXGI_SWAP_CHAIN_DESC* pDesc_ = &pDesc)
            return @this.CreateSwapChain(pDevice, pDesc_, ppSwapChain);
        }

        internal static unsafe HRESULT CreateSoftwareAdapter(this Windows.Win32.Graphics.Dxgi.IDXGIFactory2.Interface @this, global::System.Runtime.InteropServices.SafeHandle Module, Windows.Win32.Graphics.Dxgi.IDXGIAdapter** ppAdapter)
        {
            bool ModuleAddRef = false;
            try
            {
                HMODULE Module_;
                if (Module is not null)
                {
                    Module.DangerousAddRef(ref ModuleAddRef);
                    Module_ = (HMODULE)Module.DangerousGetHandle();
                }
                else
                    throw new global::System.ArgumentNullException(nameof(Module));
                return @this.CreateSoftwareAdapter(Module_, ppAdapter);
            }
            finally
            {
                if (ModuleAddRef)
                    Module.DangerousRelease();
            }
        }

        internal static unsafe HRESULT CreateSwapChainForCoreWindow(this Windows.Win32.Graphics.Dxgi.IDXGIFactory2.Interface @this, IUnknown* pDevice, IUnknown* pWindow, in Windows.Win32.Graphics.Dxgi.DXGI_SWAP_CHAIN_DESC1 pDesc, [Optional] Windows.Win32.Graphics.Dxgi.IDXGIOutput* pRestrictToOutput, Windows.Win32.Graphics.Dxgi.IDXGISwapChain1** ppSwapChain)
        {
            fixed (Windows.Win32.Graphics.Dxgi.DXGI_SWAP_CHAIN_DESC1* pDesc_ = &pDesc)
            return @this.CreateSwapChainForCoreWindow(pDevice, pWindow, pDesc_, pRestrictToOutput, ppSwapChain);
        }

        internal static unsafe HRESULT GetSharedResourceAdapterLuid(this Windows.Win32.Graphics.Dxgi.IDXGIFactory2.Interface @this, global::System.Runtime.InteropServices.SafeHandle hResource, out LUID pLuid)
        {
            bool hResourceAddRef = false;
            try
            {
                fixed (LUID* pLuid_ = &pLuid)
                {
                    HANDLE hResource_;
                    if (hResource is not null)
                    {
                        hResource.DangerousAddRef(ref hResourceAddRef);
                        hResource_ = (HANDLE)hResource.DangerousGetHandle();
                    }
                    else
                        throw new global::System.ArgumentNullException(nameof(hResource));
                    return @this.GetSharedResourceAdapterLuid(hResource_, pLuid_);
                }
            }
            finally
            {
                if (hResourceAddRef)
                    hResource.DangerousRelease();
            }
        }

        internal static unsafe HRESULT RegisterStereoStatusWindow(this Windows.Win32.Graphics.Dxgi.IDXGIFactory2.Interface @this, HWND WindowHandle, uint wMsg, out uint pdwCookie)
        {
            fixed (uint* pdwCookie_ = &pdwCookie)
            return @this.RegisterStereoStatusWindow(WindowHandle, wMsg, pdwCookie_);
        }

        internal static unsafe HRESULT RegisterStereoStatusEvent(this Windows.Win32.Graphics.Dxgi.IDXGIFactory2.Interface @this, global::System.Runtime.InteropServices.SafeHandle hEvent, out uint pdwCookie)
        {
            bool hEventAddRef = false;
            try
            {
                fixed (uint* pdwCookie_ = &pdwCookie)
                {
                    HANDLE hEvent_;
                    if (hEvent is not null)
                    {
                        hEvent.DangerousAddRef(ref hEventAddRef);
                        hEvent_ = (HANDLE)hEvent.DangerousGetHandle();
                    }
                    else
                        throw new global::System.ArgumentNullException(nameof(hEvent));
                    return @this.RegisterStereoStatusEvent(hEvent_, pdwCookie_);
                }
            }
            finally
            {
                if (hEventAddRef)
                    hEvent.DangerousRelease();
            }
        }

        internal static unsafe HRESULT RegisterOcclusionStatusWindow(this Windows.Win32.Graphics.Dxgi.IDXGIFactory2.Interface @this, HWND WindowHandle, uint wMsg, out uint pdwCookie)
        {
            fixed (uint* pdwCookie_ = &pdwCookie)
            return @this.RegisterOcclusionStatusWindow(WindowHandle, wMsg, pdwCookie_);
        }

        internal static unsafe HRESULT RegisterOcclusionStatusEvent(this Windows.Win32.Graphics.Dxgi.IDXGIFactory2.Interface @this, global::System.Runtime.InteropServices.SafeHandle hEvent, out uint pdwCookie)
        {
            bool hEventAddRef = false;
            try
            {
                fixed (uint* pdwCookie_ = &pdwCookie)
                {
                    HANDLE hEvent_;
                    if (hEvent is not null)
                    {
                        hEvent.DangerousAddRef(ref hEventAddRef);
                        hEvent_ = (HANDLE)hEvent.DangerousGetHandle();
                    }
                    else
                        throw new global::System.ArgumentNullException(nameof(hEvent));
                    return @this.RegisterOcclusionStatusEvent(hEvent_, pdwCookie_);
                }
            }
            finally
            {
                if (hEventAddRef)
                    hEvent.DangerousRelease();
            }
        }

        internal static unsafe HRESULT CreateSwapChainForComposition(this Windows.Win32.Graphics.Dxgi.IDXGIFactory2.Interface @this, IUnknown* pDevice, in Windows.Win32.Graphics.Dxgi.DXGI_SWAP_CHAIN_DESC1 pDesc, [Optional] Windows.Win32.Graphics.Dxgi.IDXGIOutput* pRestrictToOutput, Windows.Win32.Graphics.Dxgi.IDXGISwapChain1** ppSwapChain)
        {
            fixed (Windows.Win32.Graphics.Dxgi.DXGI_SWAP_CHAIN_DESC1* pDesc_ = &pDesc)
            return @this.CreateSwapChainForComposition(pDevice, pDesc_, pRestrictToOutput, ppSwapChain);
        }
    }

    [GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal static class Graphics_Dxgi_IDXGIDevice_Extensions
    {
        [OverloadResolutionPriority(1)]
        internal static unsafe HRESULT SetPrivateData(this Windows.Win32.Graphics.Dxgi.IDXGIDevice.Interface @this, in Guid Name, global::System.ReadOnlySpan<byte> pData)
        {
            fixed (byte* pData_ = &pData.GetPinnableReference())
            fixed (Guid* Name_ = &Name)
            return @this.SetPrivateData(Name_, (uint)pData.Length, pData_);
        }

        internal static unsafe HRESULT SetPrivateDataInterface(this Windows.Win32.Graphics.Dxgi.IDXGIDevice.Interface @this, in Guid Name, [Optional] IUnknown* pUnknown)
        {
            fixed (Guid* Name_ = &Name)
            return @this.SetPrivateDataInterface(Name_, pUnknown);
        }

        internal static unsafe HRESULT GetPrivateData(this Windows.Win32.Graphics.Dxgi.IDXGIDevice.Interface @this, in Guid Name, ref uint pDataSize, global::System.Span<byte> pData)
        {
            fixed (byte* pData_ = &pData.GetPinnableReference())
            fixed (uint* pDataSize_ = &pDataSize)
            fixed (Guid* Name_ = &Name)
            return @this.GetPrivateData(Name_, pDataSize_, pData_);
        }

        [OverloadResolutionPriority(1)]
        internal static unsafe HRESULT GetParent<T>(this Windows.Win32.Graphics.Dxgi.IDXGIDevice.Interface @this, out T* ppParent)
            where T : unmanaged
        {
            Guid __iid_ppParent = typeof(T).GUID;
            void* ppParent_ = default;
            var __result = @this.GetParent(&__iid_ppParent, &ppParent_);
            ppParent = (T*)ppParent_;
            return __result;
        }

        [OverloadResolutionPriority(1)]
        internal static unsafe HRESULT QueryResourceResidency(this Windows.Win32.Graphics.Dxgi.IDXGIDevice.Interface @this, IUnknown** ppResources, global::System.Span<Windows.Win32.Graphics.Dxgi.DXGI_RESIDENCY> pResidencyStatus)
        {
            fixed (Windows.Win32.Graphics.Dxgi.DXGI_RESIDENCY* pResidencyStatus_ = &pResidencyStatus.GetPinnableReference())
            return @this.QueryResourceResidency(ppResources, pResidencyStatus_, (uint)pResidencyStatus.Length);
        }

        internal static unsafe HRESULT GetGPUThreadPriority(this Windows.Win32.Graphics.Dxgi.IDXGIDevice.Interface @this, out int pPriority)
        {
            fixed (int* pPriority_ = &pPriority)
            return @this.GetGPUThreadPriority(pPriority_);
        }
    }

    [GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal static class Graphics_Dxgi_IDXGIDeviceSubObject_Extensions
    {
        [OverloadResolutionPriority(1)]
        internal static unsafe HRESULT SetPrivateData(this Windows.Win32.Graphics.Dxgi.IDXGIDeviceSubObject.Interface @this, in Guid Name, global::System.ReadOnlySpan<byte> pData)
        {
            fixed (byte* pData_ = &pData.GetPinnableReference())
            fixed (Guid* Name_ = &Name)
            return @this.SetPrivateData(Name_, (uint)pData.Length, pData_);
        }

        internal static unsafe HRESULT SetPrivateDataInterface(this Windows.Win32.Graphics.Dxgi.IDXGIDeviceSubObject.Interface @this, in Guid Name, [Optional] IUnknown* pUnknown)
        {
            fixed (Guid* Name_ = &Name)
            return @this.SetPrivateDataInterface(Name_, pUnknown);
        }

        internal static unsafe HRESULT GetPrivateData(this Windows.Win32.Graphics.Dxgi.IDXGIDeviceSubObject.Interface @this, in Guid Name, ref uint pDataSize, global::System.Span<byte> pData)
        {
            fixed (byte* pData_ = &pData.GetPinnableReference())
            fixed (uint* pDataSize_ = &pDataSize)
            fixed (Guid* Name_ = &Name)
            return @this.GetPrivateData(Name_, pDataSize_, pData_);
        }

        [OverloadResolutionPriority(1)]
        internal static unsafe HRESULT GetParent<T>(this Windows.Win32.Graphics.Dxgi.IDXGIDeviceSubObject.Interface @this, out T* ppParent)
            where T : unmanaged
        {
            Guid __iid_ppParent = typeof(T).GUID;
            void* ppParent_ = default;
            var __result = @this.GetParent(&__iid_ppParent, &ppParent_);
            ppParent = (T*)ppParent_;
            return __result;
        }

        [OverloadResolutionPriority(1)]
        internal static unsafe HRESULT GetDevice<T>(this Windows.Win32.Graphics.Dxgi.IDXGIDeviceSubObject.Interface @this, out T* ppDevice)
            where T : unmanaged
        {
            Guid __iid_ppDevice = typeof(T).GUID;
            void* ppDevice_ = default;
            var __result = @this.GetDevice(&__iid_ppDevice, &ppDevice_);
            ppDevice = (T*)ppDevice_;
            return __result;
        }
    }
}
