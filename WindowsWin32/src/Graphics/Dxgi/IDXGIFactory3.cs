using System;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using Windows.Win32.Foundation;

namespace Windows.Win32.Graphics.Dxgi;

[Guid("25483823-CD46-4C7D-86CA-47AA95B837BD")]
[SupportedOSPlatform("windows8.1")]
[GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
internal partial struct IDXGIFactory3 : IVTable<IDXGIFactory3, IDXGIFactory3.Vtbl>, IVTable, IComIID
{
    private unsafe void** lpVtbl;

    internal static readonly Guid IID_Guid = new Guid(0x25483823, 0xCD46, 0x4C7D, 0x86, 0xCA, 0x47, 0xAA, 0x95, 0xB8, 0x37, 0xBD);

    [ComImport]
    [Guid("25483823-CD46-4C7D-86CA-47AA95B837BD")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [SupportedOSPlatform("windows8.1")]
    internal interface Interface : IDXGIFactory2.Interface, IDXGIFactory1.Interface, IDXGIFactory.Interface, IDXGIObject.Interface
    {
        [PreserveSig]
        unsafe HRESULT SetPrivateData(Guid* Name, uint DataSize, void* pData);
        [PreserveSig]
        unsafe HRESULT SetPrivateDataInterface(Guid* Name, [Optional] Windows.Win32.System.Com.IUnknown* pUnknown);
        [PreserveSig]
        unsafe HRESULT GetPrivateData(Guid* Name, uint* pDataSize, void* pData);
        [PreserveSig]
        unsafe HRESULT GetParent(Guid* riid, void** ppParent);
        [PreserveSig]
        unsafe HRESULT EnumAdapters(uint Adapter, IDXGIAdapter** ppAdapter);
        [PreserveSig]
        HRESULT MakeWindowAssociation(HWND WindowHandle, DXGI_MWA_FLAGS Flags);
        [PreserveSig]
        unsafe HRESULT GetWindowAssociation(HWND* pWindowHandle);
        [PreserveSig]
        unsafe HRESULT CreateSwapChain(Windows.Win32.System.Com.IUnknown* pDevice, DXGI_SWAP_CHAIN_DESC* pDesc, IDXGISwapChain** ppSwapChain);
        [PreserveSig]
        unsafe HRESULT CreateSoftwareAdapter(HMODULE Module, IDXGIAdapter** ppAdapter);
        [PreserveSig]
        unsafe HRESULT EnumAdapters1(uint Adapter, IDXGIAdapter1** ppAdapter);
        [PreserveSig]
        BOOL IsCurrent();
        [PreserveSig]
        BOOL IsWindowedStereoEnabled();
        [PreserveSig]
        unsafe HRESULT CreateSwapChainForHwnd(Windows.Win32.System.Com.IUnknown* pDevice, HWND hWnd, DXGI_SWAP_CHAIN_DESC1* pDesc, [Optional] DXGI_SWAP_CHAIN_FULLSCREEN_DESC* pFullscreenDesc, [Optional] IDXGIOutput* pRestrictToOutput, IDXGISwapChain1** ppSwapChain);
        [PreserveSig]
        unsafe HRESULT CreateSwapChainForCoreWindow(Windows.Win32.System.Com.IUnknown* pDevice, Windows.Win32.System.Com.IUnknown* pWindow, DXGI_SWAP_CHAIN_DESC1* pDesc, [Optional] IDXGIOutput* pRestrictToOutput, IDXGISwapChain1** ppSwapChain);
        [PreserveSig]
        unsafe HRESULT GetSharedResourceAdapterLuid(HANDLE hResource, LUID* pLuid);
        [PreserveSig]
        unsafe HRESULT RegisterStereoStatusWindow(HWND WindowHandle, uint wMsg, uint* pdwCookie);
        [PreserveSig]
        unsafe HRESULT RegisterStereoStatusEvent(HANDLE hEvent, uint* pdwCookie);
        [PreserveSig]
        void UnregisterStereoStatus(uint dwCookie);
        [PreserveSig]
        unsafe HRESULT RegisterOcclusionStatusWindow(HWND WindowHandle, uint wMsg, uint* pdwCookie);
        [PreserveSig]
        unsafe HRESULT RegisterOcclusionStatusEvent(HANDLE hEvent, uint* pdwCookie);
        [PreserveSig]
        void UnregisterOcclusionStatus(uint dwCookie);
        [PreserveSig]
        unsafe HRESULT CreateSwapChainForComposition(Windows.Win32.System.Com.IUnknown* pDevice, DXGI_SWAP_CHAIN_DESC1* pDesc, [Optional] IDXGIOutput* pRestrictToOutput, IDXGISwapChain1** ppSwapChain);
        [PreserveSig]
        DXGI_CREATE_FACTORY_FLAGS GetCreationFlags();
    }
}

internal partial struct IDXGIFactory3
{
    internal unsafe struct Vtbl
    {
        internal delegate* unmanaged [Stdcall]<IDXGIFactory3*, Guid*, void**, HRESULT> QueryInterface_1;
        internal delegate* unmanaged [Stdcall]<IDXGIFactory3*, uint> AddRef_2;
        internal delegate* unmanaged [Stdcall]<IDXGIFactory3*, uint> Release_3;
        internal delegate* unmanaged [Stdcall]<IDXGIFactory3*, Guid*, uint, void*, HRESULT> SetPrivateData_4;
        internal delegate* unmanaged [Stdcall]<IDXGIFactory3*, Guid*, Windows.Win32.System.Com.IUnknown*, HRESULT> SetPrivateDataInterface_5;
        internal delegate* unmanaged [Stdcall]<IDXGIFactory3*, Guid*, uint*, void*, HRESULT> GetPrivateData_6;
        internal delegate* unmanaged [Stdcall]<IDXGIFactory3*, Guid*, void**, HRESULT> GetParent_7;
        internal delegate* unmanaged [Stdcall]<IDXGIFactory3*, uint, IDXGIAdapter**, HRESULT> EnumAdapters_8;
        internal delegate* unmanaged [Stdcall]<IDXGIFactory3*, HWND, DXGI_MWA_FLAGS, HRESULT> MakeWindowAssociation_9;
        internal delegate* unmanaged [Stdcall]<IDXGIFactory3*, HWND*, HRESULT> GetWindowAssociation_10;
        internal delegate* unmanaged [Stdcall]<IDXGIFactory3*, Windows.Win32.System.Com.IUnknown*, DXGI_SWAP_CHAIN_DESC*, IDXGISwapChain**, HRESULT> CreateSwapChain_11;
        internal delegate* unmanaged [Stdcall]<IDXGIFactory3*, HMODULE, IDXGIAdapter**, HRESULT> CreateSoftwareAdapter_12;
        internal delegate* unmanaged [Stdcall]<IDXGIFactory3*, uint, IDXGIAdapter1**, HRESULT> EnumAdapters1_13;
        internal delegate* unmanaged [Stdcall]<IDXGIFactory3*, BOOL> IsCurrent_14;
        internal delegate* unmanaged [Stdcall]<IDXGIFactory3*, BOOL> IsWindowedStereoEnabled_15;
        internal delegate* unmanaged [Stdcall]<IDXGIFactory3*, Windows.Win32.System.Com.IUnknown*, HWND, DXGI_SWAP_CHAIN_DESC1*, DXGI_SWAP_CHAIN_FULLSCREEN_DESC*, IDXGIOutput*, IDXGISwapChain1**, HRESULT> CreateSwapChainForHwnd_16;
        internal delegate* unmanaged [Stdcall]<IDXGIFactory3*, Windows.Win32.System.Com.IUnknown*, Windows.Win32.System.Com.IUnknown*, DXGI_SWAP_CHAIN_DESC1*, IDXGIOutput*, IDXGISwapChain1**, HRESULT> CreateSwapChainForCoreWindow_17;
        internal delegate* unmanaged [Stdcall]<IDXGIFactory3*, HANDLE, LUID*, HRESULT> GetSharedResourceAdapterLuid_18;
        internal delegate* unmanaged [Stdcall]<IDXGIFactory3*, HWND, uint, uint*, HRESULT> RegisterStereoStatusWindow_19;
        internal delegate* unmanaged [Stdcall]<IDXGIFactory3*, HANDLE, uint*, HRESULT> RegisterStereoStatusEvent_20;
        internal delegate* unmanaged [Stdcall]<IDXGIFactory3*, uint, void> UnregisterStereoStatus_21;
        internal delegate* unmanaged [Stdcall]<IDXGIFactory3*, HWND, uint, uint*, HRESULT> RegisterOcclusionStatusWindow_22;
        internal delegate* unmanaged [Stdcall]<IDXGIFactory3*, HANDLE, uint*, HRESULT> RegisterOcclusionStatusEvent_23;
        internal delegate* unmanaged [Stdcall]<IDXGIFactory3*, uint, void> UnregisterOcclusionStatus_24;
        internal delegate* unmanaged [Stdcall]<IDXGIFactory3*, Windows.Win32.System.Com.IUnknown*, DXGI_SWAP_CHAIN_DESC1*, IDXGIOutput*, IDXGISwapChain1**, HRESULT> CreateSwapChainForComposition_25;
        internal delegate* unmanaged [Stdcall]<IDXGIFactory3*, DXGI_CREATE_FACTORY_FLAGS> GetCreationFlags_26;
    }
}

internal partial struct IDXGIFactory3
{
    internal unsafe HRESULT QueryInterface<T>(out T* ppvObject)
        where T : unmanaged
    {
        Guid __riid = typeof(T).GUID;
        void* __ppvObject;
        HRESULT __hr = QueryInterface(&__riid, &__ppvObject);
        ppvObject = (T*)__ppvObject;
        return __hr;
    }

    /// <inheritdoc cref="IDXGIObject.SetPrivateData(in Guid, uint, void*)"/>
    internal unsafe void SetPrivateData(in Guid Name, ReadOnlySpan<byte> pData)
    {
        fixed (byte* pData2 = &pData.GetPinnableReference())
        {
            fixed (Guid* Name2 = &Name)
            {
                SetPrivateData(Name2, (uint)pData.Length, pData2);
            }
        }
    }

    /// <inheritdoc cref="IDXGIObject.SetPrivateData(in Guid, uint, void*)"/>
    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT SetPrivateData(IDXGIFactory3* pThis, Guid* Name, uint DataSize, void* pData)
    {
        try
        {
            HRESULT __result = ComHelpers.UnwrapCCW<IDXGIFactory3, IDXGIFactory3.Interface>(pThis, out var pStaticThis);
            if (__result.Failed)
            {
                return __result;
            }
            return pStaticThis.SetPrivateData((Guid*)Name, DataSize, pData);
        }
        catch (Exception __exception)
        {
            return __exception.HResult;
        }
    }

    /// <inheritdoc cref="IDXGIObject.SetPrivateDataInterface(in Guid, Windows.Win32.System.Com.IUnknown*)"/>
    [OverloadResolutionPriority(1)]
    internal unsafe void SetPrivateDataInterface(in Guid Name, [Optional] Windows.Win32.System.Com.IUnknown* pUnknown)
    {
        fixed (Guid* Name2 = &Name)
        {
            SetPrivateDataInterface(Name2, pUnknown);
        }
    }

    /// <inheritdoc cref="IDXGIObject.SetPrivateDataInterface(in Guid, Windows.Win32.System.Com.IUnknown*)"/>
    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT SetPrivateDataInterface(IDXGIFactory3* pThis, Guid* Name, [Optional] Windows.Win32.System.Com.IUnknown* pUnknown)
    {
        try
        {
            HRESULT __result = ComHelpers.UnwrapCCW<IDXGIFactory3, IDXGIFactory3.Interface>(pThis, out var pStaticThis);
            if (__result.Failed)
            {
                return __result;
            }
            return pStaticThis.SetPrivateDataInterface((Guid*)Name, (Windows.Win32.System.Com.IUnknown*)pUnknown);
        }
        catch (Exception __exception)
        {
            return __exception.HResult;
        }
    }

    /// <inheritdoc cref="IDXGIObject.GetPrivateData(in Guid, uint*, void*)"/>
    [OverloadResolutionPriority(1)]
    internal unsafe void GetPrivateData(in Guid Name, ref uint pDataSize, Span<byte> pData)
    {
        fixed (byte* pData2 = &pData.GetPinnableReference())
        {
            fixed (uint* pDataSize2 = &pDataSize)
            {
                fixed (Guid* Name2 = &Name)
                {
                    GetPrivateData(Name2, pDataSize2, pData2);
                }
            }
        }
    }

    /// <inheritdoc cref="IDXGIObject.GetPrivateData(in Guid, uint*, void*)"/>
    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT GetPrivateData(IDXGIFactory3* pThis, Guid* Name, uint* pDataSize, void* pData)
    {
        try
        {
            HRESULT __result = ComHelpers.UnwrapCCW<IDXGIFactory3, IDXGIFactory3.Interface>(pThis, out var pStaticThis);
            if (__result.Failed)
            {
                return __result;
            }
            return pStaticThis.GetPrivateData((Guid*)Name, pDataSize, pData);
        }
        catch (Exception __exception)
        {
            return __exception.HResult;
        }
    }

    /// <inheritdoc cref="IDXGIObject.GetParent(in Guid, void**)"/>
    internal unsafe void GetParent<T>(out T* ppParent)
        where T : unmanaged
    {
        Guid __riid = typeof(T).GUID;
        void* __ppParent;
        GetParent(&__riid, &__ppParent);
        ppParent = (T*)__ppParent;
    }

    /// <inheritdoc cref="IDXGIObject.GetParent(in Guid, void**)"/>
    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT GetParent(IDXGIFactory3* pThis, Guid* riid, void** ppParent)
    {
        try
        {
            HRESULT __result = ComHelpers.UnwrapCCW<IDXGIFactory3, IDXGIFactory3.Interface>(pThis, out var pStaticThis);
            if (__result.Failed)
            {
                return __result;
            }
            return pStaticThis.GetParent(riid, ppParent);
        }
        catch (Exception __exception)
        {
            return __exception.HResult;
        }
    }

    /// <inheritdoc cref="IDXGIFactory.EnumAdapters(uint, IDXGIAdapter**)"/>
    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT EnumAdapters(IDXGIFactory3* pThis, uint Adapter, IDXGIAdapter** ppAdapter)
    {
        try
        {
            HRESULT __result = ComHelpers.UnwrapCCW<IDXGIFactory3, IDXGIFactory3.Interface>(pThis, out var pStaticThis);
            if (__result.Failed)
            {
                return __result;
            }
            return pStaticThis.EnumAdapters(Adapter, ppAdapter);
        }
        catch (Exception __exception)
        {
            return __exception.HResult;
        }
    }

    /// <inheritdoc cref="IDXGIFactory.MakeWindowAssociation(HWND, DXGI_MWA_FLAGS)"/>
    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT MakeWindowAssociation(IDXGIFactory3* pThis, HWND WindowHandle, DXGI_MWA_FLAGS Flags)
    {
        try
        {
            HRESULT __result = ComHelpers.UnwrapCCW<IDXGIFactory3, IDXGIFactory3.Interface>(pThis, out var pStaticThis);
            if (__result.Failed)
            {
                return __result;
            }
            return pStaticThis.MakeWindowAssociation(WindowHandle, Flags);
        }
        catch (Exception __exception)
        {
            return __exception.HResult;
        }
    }

    /// <inheritdoc cref="IDXGIFactory.GetWindowAssociation(HWND*)"/>
    [OverloadResolutionPriority(1)]
    internal unsafe void GetWindowAssociation(out HWND pWindowHandle)
    {
        fixed (HWND* pWindowHandle2 = &pWindowHandle)
        {
            GetWindowAssociation(pWindowHandle2);
        }
    }

    /// <inheritdoc cref="IDXGIFactory.GetWindowAssociation(HWND*)"/>
    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT GetWindowAssociation(IDXGIFactory3* pThis, HWND* pWindowHandle)
    {
        try
        {
            HRESULT __result = ComHelpers.UnwrapCCW<IDXGIFactory3, IDXGIFactory3.Interface>(pThis, out var pStaticThis);
            if (__result.Failed)
            {
                return __result;
            }
            return pStaticThis.GetWindowAssociation(pWindowHandle);
        }
        catch (Exception __exception)
        {
            return __exception.HResult;
        }
    }

    /// <inheritdoc cref="IDXGIFactory.CreateSwapChain(Windows.Win32.System.Com.IUnknown*, DXGI_SWAP_CHAIN_DESC*, IDXGISwapChain**)"/>
    [OverloadResolutionPriority(1)]
    internal unsafe HRESULT CreateSwapChain(Windows.Win32.System.Com.IUnknown* pDevice, in DXGI_SWAP_CHAIN_DESC pDesc, IDXGISwapChain** ppSwapChain)
    {
        fixed (DXGI_SWAP_CHAIN_DESC* pDesc2 = &pDesc)
        {
            return CreateSwapChain(pDevice, pDesc2, ppSwapChain);
        }
    }

    /// <inheritdoc cref="IDXGIFactory.CreateSwapChain(Windows.Win32.System.Com.IUnknown*, DXGI_SWAP_CHAIN_DESC*, IDXGISwapChain**)"/>
    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT CreateSwapChain(IDXGIFactory3* pThis, Windows.Win32.System.Com.IUnknown* pDevice, DXGI_SWAP_CHAIN_DESC* pDesc, IDXGISwapChain** ppSwapChain)
    {
        try
        {
            HRESULT __result = ComHelpers.UnwrapCCW<IDXGIFactory3, IDXGIFactory3.Interface>(pThis, out var pStaticThis);
            if (__result.Failed)
            {
                return __result;
            }
            return pStaticThis.CreateSwapChain(pDevice, pDesc, ppSwapChain);
        }
        catch (Exception __exception)
        {
            return __exception.HResult;
        }
    }

    /// <inheritdoc cref="IDXGIFactory.CreateSoftwareAdapter(HMODULE, IDXGIAdapter**)"/>
    [OverloadResolutionPriority(1)]
    internal unsafe void CreateSoftwareAdapter(SafeHandle Module, IDXGIAdapter** ppAdapter)
    {
        bool hasFreedHandle = false;
        try
        {
            HMODULE __Module_native;
            if (Module is not null)
            {
                Module.DangerousAddRef(ref hasFreedHandle);
                __Module_native = (HMODULE)Module.DangerousGetHandle();
            }
            else
            {
                throw new ArgumentNullException("Module");
            }
            CreateSoftwareAdapter(__Module_native, ppAdapter);
        }
        finally
        {
            if (hasFreedHandle)
            {
                Module.DangerousRelease();
            }
        }
    }

    /// <inheritdoc cref="IDXGIFactory.CreateSoftwareAdapter(HMODULE, IDXGIAdapter**)"/>
    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT CreateSoftwareAdapter(IDXGIFactory3* pThis, HMODULE Module, IDXGIAdapter** ppAdapter)
    {
        try
        {
            HRESULT __result = ComHelpers.UnwrapCCW<IDXGIFactory3, IDXGIFactory3.Interface>(pThis, out var pStaticThis);
            if (__result.Failed)
            {
                return __result;
            }
            return pStaticThis.CreateSoftwareAdapter(Module, ppAdapter);
        }
        catch (Exception __exception)
        {
            return __exception.HResult;
        }
    }

    /// <inheritdoc cref="IDXGIFactory.EnumAdapters1(uint, IDXGIAdapter1**)"/>
    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT EnumAdapters1(IDXGIFactory3* pThis, uint Adapter, IDXGIAdapter1** ppAdapter)
    {
        try
        {
            HRESULT __result = ComHelpers.UnwrapCCW<IDXGIFactory3, IDXGIFactory3.Interface>(pThis, out var pStaticThis);
            if (__result.Failed)
            {
                return __result;
            }
            return pStaticThis.EnumAdapters1(Adapter, ppAdapter);
        }
        catch (Exception __exception)
        {
            return __exception.HResult;
        }
    }

    /// <inheritdoc cref="IDXGIFactory.IsCurrent()"/>
    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe BOOL IsCurrent(IDXGIFactory3* pThis)
    {
        try
        {
            HRESULT __result = ComHelpers.UnwrapCCW<IDXGIFactory3, IDXGIFactory3.Interface>(pThis, out var pStaticThis);
            __result.ThrowOnFailure();
            return pStaticThis.IsCurrent();
        }
        catch (Exception e)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            throw;
        }
    }

    /// <inheritdoc cref="IDXGIFactory1.IsWindowedStereoEnabled()"/>
    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe BOOL IsWindowedStereoEnabled(IDXGIFactory3* pThis)
    {
        try
        {
            HRESULT __result = ComHelpers.UnwrapCCW<IDXGIFactory3, IDXGIFactory3.Interface>(pThis, out var pStaticThis);
            __result.ThrowOnFailure();
            return pStaticThis.IsWindowedStereoEnabled();
        }
        catch (Exception e)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            throw;
        }
    }

    /// <inheritdoc cref="IDXGIFactory1.CreateSwapChainForHwnd(Windows.Win32.System.Com.IUnknown*, HWND, DXGI_SWAP_CHAIN_DESC1*, DXGI_SWAP_CHAIN_FULLSCREEN_DESC*, IDXGIOutput*, IDXGISwapChain1**)"/>
    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT CreateSwapChainForHwnd(IDXGIFactory3* pThis, Windows.Win32.System.Com.IUnknown* pDevice, HWND hWnd, DXGI_SWAP_CHAIN_DESC1* pDesc, [Optional] DXGI_SWAP_CHAIN_FULLSCREEN_DESC* pFullscreenDesc, [Optional] IDXGIOutput* pRestrictToOutput, IDXGISwapChain1** ppSwapChain)
    {
        try
        {
            HRESULT __result = ComHelpers.UnwrapCCW<IDXGIFactory3, IDXGIFactory3.Interface>(pThis, out var pStaticThis);
            if (__result.Failed)
            {
                return __result;
            }
            return pStaticThis.CreateSwapChainForHwnd(pDevice, hWnd, pDesc, pFullscreenDesc, pRestrictToOutput, ppSwapChain);
        }
        catch (Exception __exception)
        {
            return __exception.HResult;
        }
    }

    /// <inheritdoc cref="IDXGIFactory2.CreateSwapChainForCoreWindow(Windows.Win32.System.Com.IUnknown*, Windows.Win32.System.Com.IUnknown*, DXGI_SWAP_CHAIN_DESC1*, IDXGIOutput*, IDXGISwapChain1**)"/>
    [OverloadResolutionPriority(1)]
    internal unsafe void CreateSwapChainForCoreWindow(Windows.Win32.System.Com.IUnknown* pDevice, Windows.Win32.System.Com.IUnknown* pWindow, in DXGI_SWAP_CHAIN_DESC1 pDesc, [Optional] IDXGIOutput* pRestrictToOutput, IDXGISwapChain1** ppSwapChain)
    {
        fixed (DXGI_SWAP_CHAIN_DESC1* pDesc2 = &pDesc)
        {
            CreateSwapChainForCoreWindow(pDevice, pWindow, pDesc2, pRestrictToOutput, ppSwapChain);
        }
    }

    /// <inheritdoc cref="IDXGIFactory2.CreateSwapChainForCoreWindow(Windows.Win32.System.Com.IUnknown*, Windows.Win32.System.Com.IUnknown*, DXGI_SWAP_CHAIN_DESC1*, IDXGIOutput*, IDXGISwapChain1**)"/>
    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT CreateSwapChainForCoreWindow(IDXGIFactory3* pThis, Windows.Win32.System.Com.IUnknown* pDevice, Windows.Win32.System.Com.IUnknown* pWindow, DXGI_SWAP_CHAIN_DESC1* pDesc, [Optional] IDXGIOutput* pRestrictToOutput, IDXGISwapChain1** ppSwapChain)
    {
        try
        {
            HRESULT __result = ComHelpers.UnwrapCCW<IDXGIFactory3, IDXGIFactory3.Interface>(pThis, out var pStaticThis);
            if (__result.Failed)
            {
                return __result;
            }
            return pStaticThis.CreateSwapChainForCoreWindow(pDevice, pWindow, pDesc, pRestrictToOutput, ppSwapChain);
        }
        catch (Exception __exception)
        {
            return __exception.HResult;
        }
    }

    /// <inheritdoc cref="IDXGIFactory2.GetSharedResourceAdapterLuid(HANDLE, LUID*)"/>
    [OverloadResolutionPriority(1)]
    internal unsafe void GetSharedResourceAdapterLuid(SafeHandle hResource, out LUID pLuid)
    {
        bool hasFreedHandle = false;
        try
        {
            fixed (LUID* pLuid2 = &pLuid)
            {
                HANDLE hResource_native;
                if (hResource is not null)
                {
                    hResource.DangerousAddRef(ref hasFreedHandle);
                    hResource_native = (HANDLE)hResource.DangerousGetHandle();
                }
                else
                {
                    throw new ArgumentNullException("hResource");
                }
                GetSharedResourceAdapterLuid(hResource_native, pLuid2);
            }
        }
        finally
        {
            if (hasFreedHandle)
            {
                hResource.DangerousRelease();
            }
        }
    }

    /// <inheritdoc cref="IDXGIFactory2.GetSharedResourceAdapterLuid(HANDLE, LUID*)"/>
    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT GetSharedResourceAdapterLuid(IDXGIFactory3* pThis, HANDLE hResource, LUID* pLuid)
    {
        try
        {
            HRESULT __result = ComHelpers.UnwrapCCW<IDXGIFactory3, IDXGIFactory3.Interface>(pThis, out var pStaticThis);
            if (__result.Failed)
            {
                return __result;
            }
            return pStaticThis.GetSharedResourceAdapterLuid(hResource, pLuid);
        }
        catch (Exception __exception)
        {
            return __exception.HResult;
        }
    }

    /// <inheritdoc cref="IDXGIFactory2.RegisterStereoStatusWindow(HWND, uint, uint*)"/>
    [OverloadResolutionPriority(1)]
    internal unsafe void RegisterStereoStatusWindow(HWND WindowHandle, uint wMsg, out uint pdwCookie)
    {
        fixed (uint* pdwCookie2 = &pdwCookie)
        {
            RegisterStereoStatusWindow(WindowHandle, wMsg, pdwCookie2);
        }
    }

    /// <inheritdoc cref="IDXGIFactory2.RegisterStereoStatusWindow(HWND, uint, uint*)"/>
    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT RegisterStereoStatusWindow(IDXGIFactory3* pThis, HWND WindowHandle, uint wMsg, uint* pdwCookie)
    {
        try
        {
            HRESULT __result = ComHelpers.UnwrapCCW<IDXGIFactory3, IDXGIFactory3.Interface>(pThis, out var pStaticThis);
            if (__result.Failed)
            {
                return __result;
            }
            return pStaticThis.RegisterStereoStatusWindow(WindowHandle, wMsg, pdwCookie);
        }
        catch (Exception __exception)
        {
            return __exception.HResult;
        }
    }

    /// <inheritdoc cref="IDXGIFactory2.RegisterStereoStatusEvent(HANDLE, uint*)"/>
    [OverloadResolutionPriority(1)]
    internal unsafe void RegisterStereoStatusEvent(SafeHandle hEvent, out uint pdwCookie)
    {
        bool hasFreedHandle = false;
        try
        {
            fixed (uint* pdwCookie2 = &pdwCookie)
            {
                HANDLE hEvent_native;
                if (hEvent is not null)
                {
                    hEvent.DangerousAddRef(ref hasFreedHandle);
                    hEvent_native = (HANDLE)hEvent.DangerousGetHandle();
                }
                else
                {
                    throw new ArgumentNullException("hEvent");
                }
                RegisterStereoStatusEvent(hEvent_native, pdwCookie2);
            }
        }
        finally
        {
            if (hasFreedHandle)
            {
                hEvent.DangerousRelease();
            }
        }
    }

    /// <inheritdoc cref="IDXGIFactory2.RegisterStereoStatusEvent(HANDLE, uint*)"/>
    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT RegisterStereoStatusEvent(IDXGIFactory3* pThis, HANDLE hEvent, uint* pdwCookie)
    {
        try
        {
            HRESULT __result = ComHelpers.UnwrapCCW<IDXGIFactory3, IDXGIFactory3.Interface>(pThis, out var pStaticThis);
            if (__result.Failed)
            {
                return __result;
            }
            return pStaticThis.RegisterStereoStatusEvent(hEvent, pdwCookie);
        }
        catch (Exception __exception)
        {
            return __exception.HResult;
        }
    }

    /// <inheritdoc cref="IDXGIFactory2.UnregisterStereoStatus(uint)"/>
    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe void UnregisterStereoStatus(IDXGIFactory3* pThis, uint dwCookie)
    {
        try
        {
            HRESULT __result = ComHelpers.UnwrapCCW<IDXGIFactory3, IDXGIFactory3.Interface>(pThis, out var pStaticThis);
            __result.ThrowOnFailure();
            pStaticThis.UnregisterStereoStatus(dwCookie);
        }
        catch (Exception e)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            throw;
        }
    }

    /// <inheritdoc cref="IDXGIFactory2.RegisterOcclusionStatusWindow(HWND, uint, uint*)"/>
    [OverloadResolutionPriority(1)]
    internal unsafe void RegisterOcclusionStatusWindow(HWND WindowHandle, uint wMsg, out uint pdwCookie)
    {
        fixed (uint* pdwCookie2 = &pdwCookie)
        {
            RegisterOcclusionStatusWindow(WindowHandle, wMsg, pdwCookie2);
        }
    }

    /// <inheritdoc cref="IDXGIFactory2.RegisterOcclusionStatusWindow(HWND, uint, uint*)"/>
    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT RegisterOcclusionStatusWindow(IDXGIFactory3* pThis, HWND WindowHandle, uint wMsg, uint* pdwCookie)
    {
        try
        {
            HRESULT __result = ComHelpers.UnwrapCCW<IDXGIFactory3, IDXGIFactory3.Interface>(pThis, out var pStaticThis);
            if (__result.Failed)
            {
                return __result;
            }
            return pStaticThis.RegisterOcclusionStatusWindow(WindowHandle, wMsg, pdwCookie);
        }
        catch (Exception __exception)
        {
            return __exception.HResult;
        }
    }

    /// <inheritdoc cref="IDXGIFactory2.RegisterOcclusionStatusEvent(HANDLE, uint*)"/>
    [OverloadResolutionPriority(1)]
    internal unsafe void RegisterOcclusionStatusEvent(SafeHandle hEvent, out uint pdwCookie)
    {
        bool hasFreedHandle = false;
        try
        {
            fixed (uint* pdwCookie2 = &pdwCookie)
            {
                HANDLE hEvent_native;
                if (hEvent is not null)
                {
                    hEvent.DangerousAddRef(ref hasFreedHandle);
                    hEvent_native = (HANDLE)hEvent.DangerousGetHandle();
                }
                else
                {
                    throw new ArgumentNullException("hEvent");
                }
                RegisterOcclusionStatusEvent(hEvent_native, pdwCookie2);
            }
        }
        finally
        {
            if (hasFreedHandle)
            {
                hEvent.DangerousRelease();
            }
        }
    }

    /// <inheritdoc cref="IDXGIFactory2.RegisterOcclusionStatusEvent(HANDLE, uint*)"/>
    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT RegisterOcclusionStatusEvent(IDXGIFactory3* pThis, HANDLE hEvent, uint* pdwCookie)
    {
        try
        {
            HRESULT __result = ComHelpers.UnwrapCCW<IDXGIFactory3, IDXGIFactory3.Interface>(pThis, out var pStaticThis);
            if (__result.Failed)
            {
                return __result;
            }
            return pStaticThis.RegisterOcclusionStatusEvent(hEvent, pdwCookie);
        }
        catch (Exception __exception)
        {
            return __exception.HResult;
        }
    }

    /// <inheritdoc cref="IDXGIFactory2.UnregisterOcclusionStatus(uint)"/>
    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe void UnregisterOcclusionStatus(IDXGIFactory3* pThis, uint dwCookie)
    {
        try
        {
            HRESULT __result = ComHelpers.UnwrapCCW<IDXGIFactory3, IDXGIFactory3.Interface>(pThis, out var pStaticThis);
            __result.ThrowOnFailure();
            pStaticThis.UnregisterOcclusionStatus(dwCookie);
        }
        catch (Exception e)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            throw;
        }
    }

    /// <inheritdoc cref="IDXGIFactory2.CreateSwapChainForComposition(Windows.Win32.System.Com.IUnknown*, DXGI_SWAP_CHAIN_DESC1*, IDXGIOutput*, IDXGISwapChain1**)"/>
    [OverloadResolutionPriority(1)]
    internal unsafe void CreateSwapChainForComposition(Windows.Win32.System.Com.IUnknown* pDevice, in DXGI_SWAP_CHAIN_DESC1 pDesc, [Optional] IDXGIOutput* pRestrictToOutput, IDXGISwapChain1** ppSwapChain)
    {
        fixed (DXGI_SWAP_CHAIN_DESC1* pDesc2 = &pDesc)
        {
            CreateSwapChainForComposition(pDevice, pDesc2, pRestrictToOutput, ppSwapChain);
        }
    }

    /// <inheritdoc cref="IDXGIFactory2.CreateSwapChainForComposition(Windows.Win32.System.Com.IUnknown*, DXGI_SWAP_CHAIN_DESC1*, IDXGIOutput*, IDXGISwapChain1**)"/>
    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT CreateSwapChainForComposition(IDXGIFactory3* pThis, Windows.Win32.System.Com.IUnknown* pDevice, DXGI_SWAP_CHAIN_DESC1* pDesc, [Optional] IDXGIOutput* pRestrictToOutput, IDXGISwapChain1** ppSwapChain)
    {
        try
        {
            HRESULT __result = ComHelpers.UnwrapCCW<IDXGIFactory3, IDXGIFactory3.Interface>(pThis, out var pStaticThis);
            if (__result.Failed)
            {
                return __result;
            }
            return pStaticThis.CreateSwapChainForComposition(pDevice, pDesc, pRestrictToOutput, ppSwapChain);
        }
        catch (Exception __exception)
        {
            return __exception.HResult;
        }
    }

    /// <inheritdoc cref="IDXGIFactory3.GetCreationFlags()"/>
    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe DXGI_CREATE_FACTORY_FLAGS GetCreationFlags(IDXGIFactory3* pThis)
    {
        try
        {
            HRESULT __result = ComHelpers.UnwrapCCW<IDXGIFactory3, IDXGIFactory3.Interface>(pThis, out var pStaticThis);
            __result.ThrowOnFailure();
            return pStaticThis.GetCreationFlags();
        }
        catch (Exception e)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            throw;
        }
    }
}
