using System;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using Windows.Win32.Foundation;
using Windows.Win32.Graphics.Dxgi.Common;
using Windows.Win32.System.Com;
namespace Windows.Win32.Graphics.Dxgi
{
    [Guid("790A45F7-0D42-4876-983A-0A55CFE6F4AA")]
    [SupportedOSPlatform("windows8.0")]
    [GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal partial struct IDXGISwapChain1 : IVTable<IDXGISwapChain1, IDXGISwapChain1.Vtbl>, IVTable, IComIID
    {
        private unsafe void** lpVtbl;

        internal unsafe HRESULT QueryInterface<T>(out T* ppvObject)
            where T : unmanaged
        {
            Guid guid = typeof(T).GUID;
            void* pvObject;
            HRESULT result = QueryInterface(&guid, &pvObject);
            ppvObject = (T*)pvObject;
            return result;
        }

        internal unsafe void SetPrivateData(in Guid Name, ReadOnlySpan<byte> pData)
        {
            fixed (byte* pData2 = &pData.GetPinnableReference())
            fixed (Guid* pName = &Name)
            {
                this.SetPrivateData(pName, (uint)pData.Length, pData2);
            }
        }

        [UnmanagedCallersOnly(CallConvs = new Type[] {typeof(CallConvStdcall)})]
        private static unsafe HRESULT SetPrivateData(IDXGISwapChain1* pThis, Guid* Name, uint DataSize, void* pData)
        {
            try
            {
                {
                    var hr = ComHelpers.UnwrapCCW<IDXGISwapChain1, IDXGISwapChain1.Interface>(pThis, out var @this);
                    if (hr.Failed) return hr;
                    return @this.SetPrivateData(Name, DataSize, pData);
                }
            }
            catch (Exception e)
            {
                return (HRESULT)e.HResult;
            }
        }

        [OverloadResolutionPriority(1)]
        internal unsafe void SetPrivateDataInterface(in Guid Name, [Optional] IUnknown* pUnknown)
        {
            fixed (Guid* pName = &Name)
            {
                this.SetPrivateDataInterface(pName, pUnknown);
            }
        }

        [UnmanagedCallersOnly(CallConvs = new Type[] {typeof(CallConvStdcall)})]
        private static unsafe HRESULT SetPrivateDataInterface(IDXGISwapChain1* pThis, Guid* Name, [Optional] IUnknown* pUnknown)
        {
            try
            {
                {
                    var hr = ComHelpers.UnwrapCCW<IDXGISwapChain1, IDXGISwapChain1.Interface>(pThis, out var @this);
                    if (hr.Failed) return hr;
                    return @this.SetPrivateDataInterface(Name, pUnknown);
                }
            }
            catch (Exception e)
            {
                return (HRESULT)e.HResult;
            }
        }

        [OverloadResolutionPriority(1)]
        internal unsafe void GetPrivateData(in Guid Name, ref uint pDataSize, Span<byte> pData)
        {
            fixed (byte* pData2 = &pData.GetPinnableReference())
            fixed (uint* pDataSize2 = &pDataSize)
            fixed (Guid* pName = &Name)
            {
                this.GetPrivateData(pName, pDataSize2, pData2);
            }
        }

        [UnmanagedCallersOnly(CallConvs = new Type[] {typeof(CallConvStdcall)})]
        private static unsafe HRESULT GetPrivateData(IDXGISwapChain1* pThis, Guid* Name, uint* pDataSize, void* pData)
        {
            try
            {
                {
                    var hr = ComHelpers.UnwrapCCW<IDXGISwapChain1, IDXGISwapChain1.Interface>(pThis, out var @this);
                    if (hr.Failed) return hr;
                    return @this.GetPrivateData(Name, pDataSize, pData);
                }
            }
            catch (Exception e)
            {
                return (HRESULT)e.HResult;
            }
        }

        internal unsafe void GetParent<T>(out T* ppParent)
            where T : unmanaged
        {
            Guid riid = typeof(T).GUID;
            void* pParent;
            this.GetParent(&riid, &pParent);
            ppParent = (T*)pParent;
        }

        [UnmanagedCallersOnly(CallConvs = new Type[] {typeof(CallConvStdcall)})]
        private static unsafe HRESULT GetParent(IDXGISwapChain1* pThis, Guid* riid, void** ppParent)
        {
            try
            {
                {
                    var hr = ComHelpers.UnwrapCCW<IDXGISwapChain1, IDXGISwapChain1.Interface>(pThis, out var @this);
                    if (hr.Failed) return hr;
                    return @this.GetParent(riid, ppParent);
                }
            }
            catch (Exception e)
            {
                return (HRESULT)e.HResult;
            }
        }

        internal unsafe void GetDevice<T>(out T* ppDevice)
            where T : unmanaged
        {
            Guid riid = typeof(T).GUID;
            void* pDevice;
            this.GetDevice(&riid, &pDevice);
            ppDevice = (T*)pDevice;
        }

        [UnmanagedCallersOnly(CallConvs = new Type[] {typeof(CallConvStdcall)})]
        private static unsafe HRESULT GetDevice(IDXGISwapChain1* pThis, Guid* riid, void** ppDevice)
        {
            try
            {
                {
                    var hr = ComHelpers.UnwrapCCW<IDXGISwapChain1, IDXGISwapChain1.Interface>(pThis, out var @this);
                    if (hr.Failed) return hr;
                    return @this.GetDevice(riid, ppDevice);
                }
            }
            catch (Exception e)
            {
                return (HRESULT)e.HResult;
            }
        }

        [UnmanagedCallersOnly(CallConvs = new Type[] {typeof(CallConvStdcall)})]
        private static unsafe HRESULT Present(IDXGISwapChain1* pThis, uint SyncInterval, DXGI_PRESENT Flags)
        {
            try
            {
                {
                    var hr = ComHelpers.UnwrapCCW<IDXGISwapChain1, IDXGISwapChain1.Interface>(pThis, out var @this);
                    if (hr.Failed) return hr;
                    return @this.Present(SyncInterval, Flags);
                }
            }
            catch (Exception e)
            {
                return (HRESULT)e.HResult;
            }
        }

        internal unsafe void GetBuffer<T>(uint Buffer, out T* ppSurface)
            where T : unmanaged
        {
            Guid riid = typeof(T).GUID;
            void* pSurface;
            this.GetBuffer(Buffer, &riid, &pSurface);
            ppSurface = (T*)pSurface;
        }

        [UnmanagedCallersOnly(CallConvs = new Type[] {typeof(CallConvStdcall)})]
        private static unsafe HRESULT GetBuffer(IDXGISwapChain1* pThis, uint Buffer, Guid* riid, void** ppSurface)
        {
            try
            {
                {
                    var hr = ComHelpers.UnwrapCCW<IDXGISwapChain1, IDXGISwapChain1.Interface>(pThis, out var @this);
                    if (hr.Failed) return hr;
                    return @this.GetBuffer(Buffer, riid, ppSurface);
                }
            }
            catch (Exception e)
            {
                return (HRESULT)e.HResult;
            }
        }

        [UnmanagedCallersOnly(CallConvs = new Type[] {typeof(CallConvStdcall)})]
        private static unsafe HRESULT SetFullscreenState(IDXGISwapChain1* pThis, BOOL Fullscreen, [Optional] IDXGIOutput* pTarget)
        {
            try
            {
                {
                    var hr = ComHelpers.UnwrapCCW<IDXGISwapChain1, IDXGISwapChain1.Interface>(pThis, out var @this);
                    if (hr.Failed) return hr;
                    return @this.SetFullscreenState(Fullscreen, pTarget);
                }
            }
            catch (Exception e)
            {
                return (HRESULT)e.HResult;
            }
        }

        [OverloadResolutionPriority(1)]
        internal unsafe void GetFullscreenState(out BOOL pFullscreen, [Optional] IDXGIOutput** ppTarget)
        {
            fixed (BOOL* pFullscreen2 = &pFullscreen)
            {
                this.GetFullscreenState(pFullscreen2, ppTarget);
            }
        }

        internal unsafe void GetFullscreenState()
        {
            this.GetFullscreenState(null, null);
        }

        [UnmanagedCallersOnly(CallConvs = new Type[] {typeof(CallConvStdcall)})]
        private static unsafe HRESULT GetFullscreenState(IDXGISwapChain1* pThis, [Optional] BOOL* pFullscreen, [Optional] IDXGIOutput** ppTarget)
        {
            try
            {
                {
                    var hr = ComHelpers.UnwrapCCW<IDXGISwapChain1, IDXGISwapChain1.Interface>(pThis, out var @this);
                    if (hr.Failed) return hr;
                    return @this.GetFullscreenState(pFullscreen, ppTarget);
                }
            }
            catch (Exception e)
            {
                return (HRESULT)e.HResult;
            }
        }

        [UnmanagedCallersOnly(CallConvs = new Type[] {typeof(CallConvStdcall)})]
        private static unsafe HRESULT GetDesc(IDXGISwapChain1* pThis, DXGI_SWAP_CHAIN_DESC* pDesc)
        {
            try
            {
                {
                    var hr = ComHelpers.UnwrapCCW<IDXGISwapChain1, IDXGISwapChain1.Interface>(pThis, out var @this);
                    if (hr.Failed) return hr;
                    return @this.GetDesc(pDesc);
                }
            }
            catch (Exception e)
            {
                return (HRESULT)e.HResult;
            }
        }

        [UnmanagedCallersOnly(CallConvs = new Type[] {typeof(CallConvStdcall)})]
        private static unsafe HRESULT ResizeBuffers(IDXGISwapChain1* pThis, uint BufferCount, uint Width, uint Height, DXGI_FORMAT NewFormat, uint SwapChainFlags)
        {
            try
            {
                {
                    var hr = ComHelpers.UnwrapCCW<IDXGISwapChain1, IDXGISwapChain1.Interface>(pThis, out var @this);
                    if (hr.Failed) return hr;
                    return @this.ResizeBuffers(BufferCount, Width, Height, NewFormat, SwapChainFlags);
                }
            }
            catch (Exception e)
            {
                return (HRESULT)e.HResult;
            }
        }

        [OverloadResolutionPriority(1)]
        internal unsafe void ResizeTarget(in DXGI_MODE_DESC pNewTargetParameters)
        {
            fixed (DXGI_MODE_DESC* pNewTargetParameters2 = &pNewTargetParameters)
            {
                this.ResizeTarget(pNewTargetParameters2);
            }
        }

        [UnmanagedCallersOnly(CallConvs = new Type[] {typeof(CallConvStdcall)})]
        private static unsafe HRESULT ResizeTarget(IDXGISwapChain1* pThis, DXGI_MODE_DESC* pNewTargetParameters)
        {
            try
            {
                {
                    var hr = ComHelpers.UnwrapCCW<IDXGISwapChain1, IDXGISwapChain1.Interface>(pThis, out var @this);
                    if (hr.Failed) return hr;
                    return @this.ResizeTarget(pNewTargetParameters);
                }
            }
            catch (Exception e)
            {
                return (HRESULT)e.HResult;
            }
        }

        [UnmanagedCallersOnly(CallConvs = new Type[] {typeof(CallConvStdcall)})]
        private static unsafe HRESULT GetContainingOutput(IDXGISwapChain1* pThis, IDXGIOutput** ppOutput)
        {
            try
            {
                {
                    var hr = ComHelpers.UnwrapCCW<IDXGISwapChain1, IDXGISwapChain1.Interface>(pThis, out var @this);
                    if (hr.Failed) return hr;
                    return @this.GetContainingOutput(ppOutput);
                }
            }
            catch (Exception e)
            {
                return (HRESULT)e.HResult;
            }
        }

        [OverloadResolutionPriority(1)]
        internal unsafe void GetFrameStatistics(out DXGI_FRAME_STATISTICS pStats)
        {
            fixed (DXGI_FRAME_STATISTICS* pStats2 = &pStats)
            {
                this.GetFrameStatistics(pStats2);
            }
        }

        [UnmanagedCallersOnly(CallConvs = new Type[] {typeof(CallConvStdcall)})]
        private static unsafe HRESULT GetFrameStatistics(IDXGISwapChain1* pThis, DXGI_FRAME_STATISTICS* pStats)
        {
            try
            {
                {
                    var hr = ComHelpers.UnwrapCCW<IDXGISwapChain1, IDXGISwapChain1.Interface>(pThis, out var @this);
                    if (hr.Failed) return hr;
                    return @this.GetFrameStatistics(pStats);
                }
            }
            catch (Exception e)
            {
                return (HRESULT)e.HResult;
            }
        }

        [OverloadResolutionPriority(1)]
        internal unsafe void GetLastPresentCount(out uint pLastPresentCount)
        {
            fixed (uint* pLastPresentCount2 = &pLastPresentCount)
            {
                this.GetLastPresentCount(pLastPresentCount2);
            }
        }

        [UnmanagedCallersOnly(CallConvs = new Type[] {typeof(CallConvStdcall)})]
        private static unsafe HRESULT GetLastPresentCount(IDXGISwapChain1* pThis, uint* pLastPresentCount)
        {
            try
            {
                {
                    var hr = ComHelpers.UnwrapCCW<IDXGISwapChain1, IDXGISwapChain1.Interface>(pThis, out var @this);
                    if (hr.Failed) return hr;
                    return @this.GetLastPresentCount(pLastPresentCount);
                }
            }
            catch (Exception e)
            {
                return (HRESULT)e.HResult;
            }
        }

        [UnmanagedCallersOnly(CallConvs = new Type[] {typeof(CallConvStdcall)})]
        private static unsafe HRESULT GetDesc1(IDXGISwapChain1* pThis, DXGI_SWAP_CHAIN_DESC1* pDesc)
        {
            try
            {
                {
                    var hr = ComHelpers.UnwrapCCW<IDXGISwapChain1, IDXGISwapChain1.Interface>(pThis, out var @this);
                    if (hr.Failed) return hr;
                    return @this.GetDesc1(pDesc);
                }
            }
            catch (Exception e)
            {
                return (HRESULT)e.HResult;
            }
        }

        [UnmanagedCallersOnly(CallConvs = new Type[] {typeof(CallConvStdcall)})]
        private static unsafe HRESULT GetFullscreenDesc(IDXGISwapChain1* pThis, DXGI_SWAP_CHAIN_FULLSCREEN_DESC* pDesc)
        {
            try
            {
                {
                    var hr = ComHelpers.UnwrapCCW<IDXGISwapChain1, IDXGISwapChain1.Interface>(pThis, out var @this);
                    if (hr.Failed) return hr;
                    return @this.GetFullscreenDesc(pDesc);
                }
            }
            catch (Exception e)
            {
                return (HRESULT)e.HResult;
            }
        }

        [OverloadResolutionPriority(1)]
        internal unsafe void GetHwnd(out HWND pHwnd)
        {
            fixed (HWND* pHwnd2 = &pHwnd)
            {
                this.GetHwnd(pHwnd2);
            }
        }

        [UnmanagedCallersOnly(CallConvs = new Type[] {typeof(CallConvStdcall)})]
        private static unsafe HRESULT GetHwnd(IDXGISwapChain1* pThis, HWND* pHwnd)
        {
            try
            {
                {
                    var hr = ComHelpers.UnwrapCCW<IDXGISwapChain1, IDXGISwapChain1.Interface>(pThis, out var @this);
                    if (hr.Failed) return hr;
                    return @this.GetHwnd(pHwnd);
                }
            }
            catch (Exception e)
            {
                return (HRESULT)e.HResult;
            }
        }

        internal unsafe void GetCoreWindow<T>(out T* ppUnk)
            where T : unmanaged
        {
            Guid refiid = typeof(T).GUID;
            void* pUnk;
            this.GetCoreWindow(&refiid, &pUnk);
            ppUnk = (T*)pUnk;
        }

        [UnmanagedCallersOnly(CallConvs = new Type[] {typeof(CallConvStdcall)})]
        private static unsafe HRESULT GetCoreWindow(IDXGISwapChain1* pThis, Guid* refiid, void** ppUnk)
        {
            try
            {
                {
                    var hr = ComHelpers.UnwrapCCW<IDXGISwapChain1, IDXGISwapChain1.Interface>(pThis, out var @this);
                    if (hr.Failed) return hr;
                    return @this.GetCoreWindow(refiid, ppUnk);
                }
            }
            catch (Exception e)
            {
                return (HRESULT)e.HResult;
            }
        }

        [OverloadResolutionPriority(1)]
        internal unsafe HRESULT Present1(uint SyncInterval, DXGI_PRESENT PresentFlags, in DXGI_PRESENT_PARAMETERS pPresentParameters)
        {
            fixed (DXGI_PRESENT_PARAMETERS* pPresentParameters2 = &pPresentParameters)
            {
                return this.Present1(SyncInterval, PresentFlags, pPresentParameters2);
            }
        }

        [UnmanagedCallersOnly(CallConvs = new Type[] {typeof(CallConvStdcall)})]
        private static unsafe HRESULT Present1(IDXGISwapChain1* pThis, uint SyncInterval, DXGI_PRESENT PresentFlags, DXGI_PRESENT_PARAMETERS* pPresentParameters)
        {
            try
            {
                {
                    var hr = ComHelpers.UnwrapCCW<IDXGISwapChain1, IDXGISwapChain1.Interface>(pThis, out var @this);
                    if (hr.Failed) return hr;
                    return @this.Present1(SyncInterval, PresentFlags, pPresentParameters);
                }
            }
            catch (Exception e)
            {
                return (HRESULT)e.HResult;
            }
        }

        [UnmanagedCallersOnly(CallConvs = new Type[] {typeof(CallConvStdcall)})]
        private static unsafe BOOL IsTemporaryMonoSupported(IDXGISwapChain1* pThis)
        {
            try
            {
                {
                    var hr = ComHelpers.UnwrapCCW<IDXGISwapChain1, IDXGISwapChain1.Interface>(pThis, out var @this);
                    hr.ThrowOnFailure();
                    return @this.IsTemporaryMonoSupported();
                }
            }
            catch (Exception e)
            {
                Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
                throw;
            }
        }

        [UnmanagedCallersOnly(CallConvs = new Type[] {typeof(CallConvStdcall)})]
        private static unsafe HRESULT GetRestrictToOutput(IDXGISwapChain1* pThis, IDXGIOutput** ppRestrictToOutput)
        {
            try
            {
                {
                    var hr = ComHelpers.UnwrapCCW<IDXGISwapChain1, IDXGISwapChain1.Interface>(pThis, out var @this);
                    if (hr.Failed) return hr;
                    return @this.GetRestrictToOutput(ppRestrictToOutput);
                }
            }
            catch (Exception e)
            {
                return (HRESULT)e.HResult;
            }
        }

        [OverloadResolutionPriority(1)]
        internal unsafe void SetBackgroundColor(in DXGI_RGBA pColor)
        {
            fixed (DXGI_RGBA* pColor2 = &pColor)
            {
                this.SetBackgroundColor(pColor2);
            }
        }

        [UnmanagedCallersOnly(CallConvs = new Type[] {typeof(CallConvStdcall)})]
        private static unsafe HRESULT SetBackgroundColor(IDXGISwapChain1* pThis, DXGI_RGBA* pColor)
        {
            try
            {
                {
                    var hr = ComHelpers.UnwrapCCW<IDXGISwapChain1, IDXGISwapChain1.Interface>(pThis, out var @this);
                    if (hr.Failed) return hr;
                    return @this.SetBackgroundColor(pColor);
                }
            }
            catch (Exception e)
            {
                return (HRESULT)e.HResult;
            }
        }

        [OverloadResolutionPriority(1)]
        internal unsafe void GetBackgroundColor(out DXGI_RGBA pColor)
        {
            fixed (DXGI_RGBA* pColor2 = &pColor)
            {
                this.GetBackgroundColor(pColor2);
            }
        }

        [UnmanagedCallersOnly(CallConvs = new Type[] {typeof(CallConvStdcall)})]
        private static unsafe HRESULT GetBackgroundColor(IDXGISwapChain1* pThis, DXGI_RGBA* pColor)
        {
            try
            {
                {
                    var hr = ComHelpers.UnwrapCCW<IDXGISwapChain1, IDXGISwapChain1.Interface>(pThis, out var @this);
                    if (hr.Failed) return hr;
                    return @this.GetBackgroundColor(pColor);
                }
            }
            catch (Exception e)
            {
                return (HRESULT)e.HResult;
            }
        }

        [UnmanagedCallersOnly(CallConvs = new Type[] {typeof(CallConvStdcall)})]
        private static unsafe HRESULT SetRotation(IDXGISwapChain1* pThis, DXGI_MODE_ROTATION Rotation)
        {
            try
            {
                {
                    var hr = ComHelpers.UnwrapCCW<IDXGISwapChain1, IDXGISwapChain1.Interface>(pThis, out var @this);
                    if (hr.Failed) return hr;
                    return @this.SetRotation(Rotation);
                }
            }
            catch (Exception e)
            {
                return (HRESULT)e.HResult;
            }
        }

        [OverloadResolutionPriority(1)]
        internal unsafe void GetRotation(out DXGI_MODE_ROTATION pRotation)
        {
            fixed (DXGI_MODE_ROTATION* pRotation2 = &pRotation)
            {
                this.GetRotation(pRotation2);
            }
        }

        [UnmanagedCallersOnly(CallConvs = new Type[] {typeof(CallConvStdcall)})]
        private static unsafe HRESULT GetRotation(IDXGISwapChain1* pThis, DXGI_MODE_ROTATION* pRotation)
        {
            try
            {
                {
                    var hr = ComHelpers.UnwrapCCW<IDXGISwapChain1, IDXGISwapChain1.Interface>(pThis, out var @this);
                    if (hr.Failed) return hr;
                    return @this.GetRotation(pRotation);
                }
            }
            catch (Exception e)
            {
                return (HRESULT)e.HResult;
            }
        }

        internal static readonly Guid IID_Guid = new Guid(0x790A45F7, 0x0D42, 0x4876, 0x98, 0x3A, 0x0A, 0x55, 0xCF, 0xE6, 0xF4, 0xAA);

        [ComImport]
        [Guid("790A45F7-0D42-4876-983A-0A55CFE6F4AA")]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        [SupportedOSPlatform("windows8.0")]
        internal interface Interface : IDXGISwapChain.Interface, IDXGIDeviceSubObject.Interface, IDXGIObject.Interface
        {
            [MethodImpl(MethodImplOptions.PreserveSig)]
            unsafe HRESULT SetPrivateData(Guid* Name, uint DataSize, void* pData);

            [MethodImpl(MethodImplOptions.PreserveSig)]
            unsafe HRESULT SetPrivateDataInterface(Guid* Name, [Optional] IUnknown* pUnknown);

            [MethodImpl(MethodImplOptions.PreserveSig)]
            unsafe HRESULT GetPrivateData(Guid* Name, uint* pDataSize, void* pData);

            [MethodImpl(MethodImplOptions.PreserveSig)]
            unsafe HRESULT GetParent(Guid* riid, void** ppParent);

            [MethodImpl(MethodImplOptions.PreserveSig)]
            unsafe HRESULT GetDevice(Guid* riid, void** ppDevice);

            [MethodImpl(MethodImplOptions.PreserveSig)]
            HRESULT Present(uint SyncInterval, DXGI_PRESENT Flags);

            [MethodImpl(MethodImplOptions.PreserveSig)]
            unsafe HRESULT GetBuffer(uint Buffer, Guid* riid, void** ppSurface);

            [MethodImpl(MethodImplOptions.PreserveSig)]
            unsafe HRESULT SetFullscreenState(BOOL Fullscreen, [Optional] IDXGIOutput* pTarget);

            [MethodImpl(MethodImplOptions.PreserveSig)]
            unsafe HRESULT GetFullscreenState([Optional] BOOL* pFullscreen, [Optional] IDXGIOutput** ppTarget);

            [MethodImpl(MethodImplOptions.PreserveSig)]
            unsafe HRESULT GetDesc(DXGI_SWAP_CHAIN_DESC* pDesc);

            [MethodImpl(MethodImplOptions.PreserveSig)]
            HRESULT ResizeBuffers(uint BufferCount, uint Width, uint Height, DXGI_FORMAT NewFormat, uint SwapChainFlags);

            [MethodImpl(MethodImplOptions.PreserveSig)]
            unsafe HRESULT ResizeTarget(DXGI_MODE_DESC* pNewTargetParameters);

            [MethodImpl(MethodImplOptions.PreserveSig)]
            unsafe HRESULT GetContainingOutput(IDXGIOutput** ppOutput);

            [MethodImpl(MethodImplOptions.PreserveSig)]
            unsafe HRESULT GetFrameStatistics(DXGI_FRAME_STATISTICS* pStats);

            [MethodImpl(MethodImplOptions.PreserveSig)]
            unsafe HRESULT GetLastPresentCount(uint* pLastPresentCount);

            [MethodImpl(MethodImplOptions.PreserveSig)]
            unsafe HRESULT GetDesc1(DXGI_SWAP_CHAIN_DESC1* pDesc);

            [MethodImpl(MethodImplOptions.PreserveSig)]
            unsafe HRESULT GetFullscreenDesc(DXGI_SWAP_CHAIN_FULLSCREEN_DESC* pDesc);

            [MethodImpl(MethodImplOptions.PreserveSig)]
            unsafe HRESULT GetHwnd(HWND* pHwnd);

            [MethodImpl(MethodImplOptions.PreserveSig)]
            unsafe HRESULT GetCoreWindow(Guid* refiid, void** ppUnk);

            [MethodImpl(MethodImplOptions.PreserveSig)]
            unsafe HRESULT Present1(uint SyncInterval, DXGI_PRESENT PresentFlags, DXGI_PRESENT_PARAMETERS* pPresentParameters);

            [MethodImpl(MethodImplOptions.PreserveSig)]
            BOOL IsTemporaryMonoSupported();

            [MethodImpl(MethodImplOptions.PreserveSig)]
            unsafe HRESULT GetRestrictToOutput(IDXGIOutput** ppRestrictToOutput);

            [MethodImpl(MethodImplOptions.PreserveSig)]
            unsafe HRESULT SetBackgroundColor(DXGI_RGBA* pColor);

            [MethodImpl(MethodImplOptions.PreserveSig)]
            unsafe HRESULT GetBackgroundColor(DXGI_RGBA* pColor);

            [MethodImpl(MethodImplOptions.PreserveSig)]
            HRESULT SetRotation(DXGI_MODE_ROTATION Rotation);

            [MethodImpl(MethodImplOptions.PreserveSig)]
            unsafe HRESULT GetRotation(DXGI_MODE_ROTATION* pRotation);
        }

        internal struct Vtbl
        {
            internal unsafe delegate* unmanaged[Stdcall]<IDXGISwapChain1*, Guid*, void**, HRESULT> QueryInterface_1;

            internal unsafe delegate* unmanaged[Stdcall]<IDXGISwapChain1*, uint> AddRef_2;

            internal unsafe delegate* unmanaged[Stdcall]<IDXGISwapChain1*, uint> Release_3;

            internal unsafe delegate* unmanaged[Stdcall]<IDXGISwapChain1*, Guid*, uint, void*, HRESULT> SetPrivateData_4;

            internal unsafe delegate* unmanaged[Stdcall]<IDXGISwapChain1*, Guid*, IUnknown*, HRESULT> SetPrivateDataInterface_5;

            internal unsafe delegate* unmanaged[Stdcall]<IDXGISwapChain1*, Guid*, uint*, void*, HRESULT> GetPrivateData_6;

            internal unsafe delegate* unmanaged[Stdcall]<IDXGISwapChain1*, Guid*, void**, HRESULT> GetParent_7;

            internal unsafe delegate* unmanaged[Stdcall]<IDXGISwapChain1*, Guid*, void**, HRESULT> GetDevice_8;

            internal unsafe delegate* unmanaged[Stdcall]<IDXGISwapChain1*, uint, DXGI_PRESENT, HRESULT> Present_9;

            internal unsafe delegate* unmanaged[Stdcall]<IDXGISwapChain1*, uint, Guid*, void**, HRESULT> GetBuffer_10;

            internal unsafe delegate* unmanaged[Stdcall]<IDXGISwapChain1*, BOOL, IDXGIOutput*, HRESULT> SetFullscreenState_11;

            internal unsafe delegate* unmanaged[Stdcall]<IDXGISwapChain1*, BOOL*, IDXGIOutput**, HRESULT> GetFullscreenState_12;

            internal unsafe delegate* unmanaged[Stdcall]<IDXGISwapChain1*, DXGI_SWAP_CHAIN_DESC*, HRESULT> GetDesc_13;

            internal unsafe delegate* unmanaged[Stdcall]<IDXGISwapChain1*, uint, uint, uint, DXGI_FORMAT, uint, HRESULT> ResizeBuffers_14;

            internal unsafe delegate* unmanaged[Stdcall]<IDXGISwapChain1*, DXGI_MODE_DESC*, HRESULT> ResizeTarget_15;

            internal unsafe delegate* unmanaged[Stdcall]<IDXGISwapChain1*, IDXGIOutput**, HRESULT> GetContainingOutput_16;

            internal unsafe delegate* unmanaged[Stdcall]<IDXGISwapChain1*, DXGI_FRAME_STATISTICS*, HRESULT> GetFrameStatistics_17;

            internal unsafe delegate* unmanaged[Stdcall]<IDXGISwapChain1*, uint*, HRESULT> GetLastPresentCount_18;

            internal unsafe delegate* unmanaged[Stdcall]<IDXGISwapChain1*, DXGI_SWAP_CHAIN_DESC1*, HRESULT> GetDesc1_19;

            internal unsafe delegate* unmanaged[Stdcall]<IDXGISwapChain1*, DXGI_SWAP_CHAIN_FULLSCREEN_DESC*, HRESULT> GetFullscreenDesc_20;

            internal unsafe delegate* unmanaged[Stdcall]<IDXGISwapChain1*, HWND*, HRESULT> GetHwnd_21;

            internal unsafe delegate* unmanaged[Stdcall]<IDXGISwapChain1*, Guid*, void**, HRESULT> GetCoreWindow_22;

            internal unsafe delegate* unmanaged[Stdcall]<IDXGISwapChain1*, uint, DXGI_PRESENT, DXGI_PRESENT_PARAMETERS*, HRESULT> Present1_23;

            internal unsafe delegate* unmanaged[Stdcall]<IDXGISwapChain1*, BOOL> IsTemporaryMonoSupported_24;

            internal unsafe delegate* unmanaged[Stdcall]<IDXGISwapChain1*, IDXGIOutput**, HRESULT> GetRestrictToOutput_25;

            internal unsafe delegate* unmanaged[Stdcall]<IDXGISwapChain1*, DXGI_RGBA*, HRESULT> SetBackgroundColor_26;

            internal unsafe delegate* unmanaged[Stdcall]<IDXGISwapChain1*, DXGI_RGBA*, HRESULT> GetBackgroundColor_27;

            internal unsafe delegate* unmanaged[Stdcall]<IDXGISwapChain1*, DXGI_MODE_ROTATION, HRESULT> SetRotation_28;

            internal unsafe delegate* unmanaged[Stdcall]<IDXGISwapChain1*, DXGI_MODE_ROTATION*, HRESULT> GetRotation_29;
        }
    }
}
