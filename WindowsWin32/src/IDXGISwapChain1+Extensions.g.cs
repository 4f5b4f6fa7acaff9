namespace Windows.Win32;

[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
internal static class Graphics_Dxgi_IDXGISwapChain1_Extensions
{
/// <include file='Graphics.Dxgi.IDXGISwapChain1+Extensions.xml.cs.doc' path='doc/member[@name="IDXGISwapChain1.SetPrivateData"]/*' />
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal static unsafe Windows.Win32.Foundation.HRESULT SetPrivateData(this Windows.Win32.Graphics.Dxgi.IDXGISwapChain1.Interface @this, in global::System.Guid Name, global::System.ReadOnlySpan<byte> pData)
    {
        fixed (byte* pData_local = &pData.GetPinnableReference())
        fixed (global::System.Guid* Name_local = &Name)
            return @this.SetPrivateData(Name_local, (uint)pData.Length, pData_local);
    }

/// <include file='Graphics.Dxgi.IDXGISwapChain1+Extensions.xml.cs.doc' path='doc/member[@name="IDXGISwapChain1.SetPrivateDataInterface"]/*' />
    internal static unsafe Windows.Win32.Foundation.HRESULT SetPrivateDataInterface(this Windows.Win32.Graphics.Dxgi.IDXGISwapChain1.Interface @this, in global::System.Guid Name, [global::System.Runtime.InteropServices.Optional] Windows.Win32.System.Com.IUnknown* pUnknown)
    {
        fixed (global::System.Guid* Name_local = &Name)
            return @this.SetPrivateDataInterface(Name_local, pUnknown);
    }

/// <include file='Graphics.Dxgi.IDXGISwapChain1+Extensions.xml.cs.doc' path='doc/member[@name="IDXGISwapChain1.GetPrivateData"]/*' />
    internal static unsafe Windows.Win32.Foundation.HRESULT GetPrivateData(this Windows.Win32.Graphics.Dxgi.IDXGISwapChain1.Interface @this, in global::System.Guid Name, ref uint pDataSize, global::System.Span<byte> pData)
    {
        fixed (byte* pData_local = &pData.GetPinnableReference())
        fixed (uint* pDataSize_local = &pDataSize)
        fixed (global::System.Guid* Name_local = &Name)
            return @this.GetPrivateData(Name_local, pDataSize_local, pData_local);
    }

/// <include file='Graphics.Dxgi.IDXGISwapChain1+Extensions.xml.cs.doc' path='doc/member[@name="IDXGISwapChain1.GetParent"]/*' />
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal static unsafe Windows.Win32.Foundation.HRESULT GetParent<T>(this Windows.Win32.Graphics.Dxgi.IDXGISwapChain1.Interface @this, out T* ppParent)
        where T : unmanaged
    {
        global::System.Guid riid = typeof(T).GUID;
        void* ppParent_local;
        Windows.Win32.Foundation.HRESULT __result = @this.GetParent(&riid, &ppParent_local);
        ppParent = (T*)ppParent_local;
        return __result;
    }

/// <include file='Graphics.Dxgi.IDXGISwapChain1+Extensions.xml.cs.doc' path='doc/member[@name="IDXGISwapChain1.GetDevice"]/*' />
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal static unsafe Windows.Win32.Foundation.HRESULT GetDevice<T>(this Windows.Win32.Graphics.Dxgi.IDXGISwapChain1.Interface @this, out T* ppDevice)
        where T : unmanaged
    {
        global::System.Guid riid = typeof(T).GUID;
        void* ppDevice_local;
        Windows.Win32.Foundation.HRESULT __result = @this.GetDevice(&riid, &ppDevice_local);
        ppDevice = (T*)ppDevice_local;
        return __result;
    }

/// <include file='Graphics.Dxgi.IDXGISwapChain1+Extensions.xml.cs.doc' path='doc/member[@name="IDXGISwapChain1.GetBuffer"]/*' />
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal static unsafe Windows.Win32.Foundation.HRESULT GetBuffer<T>(this Windows.Win32.Graphics.Dxgi.IDXGISwapChain1.Interface @this, uint Buffer, out T* ppSurface)
        where T : unmanaged
    {
        global::System.Guid riid = typeof(T).GUID;
        void* ppSurface_local;
        Windows.Win32.Foundation.HRESULT __result = @this.GetBuffer(Buffer, &riid, &ppSurface_local);
        ppSurface = (T*)ppSurface_local;
        return __result;
    }

/// <include file='Graphics.Dxgi.IDXGISwapChain1+Extensions.xml.cs.doc' path='doc/member[@name="IDXGISwapChain1.GetFullscreenState"]/*' />
    internal static unsafe Windows.Win32.Foundation.HRESULT GetFullscreenState(this Windows.Win32.Graphics.Dxgi.IDXGISwapChain1.Interface @this, out Windows.Win32.Foundation.BOOL pFullscreen, [global::System.Runtime.InteropServices.Optional] Windows.Win32.Graphics.Dxgi.IDXGIOutput** ppTarget)
    {
        fixed (Windows.Win32.Foundation.BOOL* pFullscreen_local = &pFullscreen)
            return @this.GetFullscreenState(pFullscreen_local, ppTarget);
    }

    internal static unsafe Windows.Win32.Foundation.HRESULT GetFullscreenState(this Windows.Win32.Graphics.Dxgi.IDXGISwapChain1.Interface @this)
    {
        return @this.GetFullscreenState(null, null);
    }

/// <include file='Graphics.Dxgi.IDXGISwapChain1+Extensions.xml.cs.doc' path='doc/member[@name="IDXGISwapChain1.GetDesc"]/*' />
    internal static unsafe Windows.Win32.Foundation.HRESULT GetDesc(this Windows.Win32.Graphics.Dxgi.IDXGISwapChain1.Interface @this, out Windows.Win32.Graphics.Dxgi.DXGI_SWAP_CHAIN_DESC pDesc)
    {
        fixed (Windows.Win32.Graphics.Dxgi.DXGI_SWAP_CHAIN_DESC* pDesc_local = &pDesc)
            return @this.GetDesc(pDesc_local);
    }

/// <include file='Graphics.Dxgi.IDXGISwapChain1+Extensions.xml.cs.doc' path='doc/member[@name="IDXGISwapChain1.ResizeTarget"]/*' />
    internal static unsafe Windows.Win32.Foundation.HRESULT ResizeTarget(this Windows.Win32.Graphics.Dxgi.IDXGISwapChain1.Interface @this, in Windows.Win32.Graphics.Dxgi.Common.DXGI_MODE_DESC pNewTargetParameters)
    {
        fixed (Windows.Win32.Graphics.Dxgi.Common.DXGI_MODE_DESC* pNewTargetParameters_local = &pNewTargetParameters)
            return @this.ResizeTarget(pNewTargetParameters_local);
    }

/// <include file='Graphics.Dxgi.IDXGISwapChain1+Extensions.xml.cs.doc' path='doc/member[@name="IDXGISwapChain1.GetFrameStatistics"]/*' />
    internal static unsafe Windows.Win32.Foundation.HRESULT GetFrameStatistics(this Windows.Win32.Graphics.Dxgi.IDXGISwapChain1.Interface @this, out Windows.Win32.Graphics.Dxgi.DXGI_FRAME_STATISTICS pStats)
    {
        fixed (Windows.Win32.Graphics.Dxgi.DXGI_FRAME_STATISTICS* pStats_local = &pStats)
            return @this.GetFrameStatistics(pStats_local);
    }

/// <include file='Graphics.Dxgi.IDXGISwapChain1+Extensions.xml.cs.doc' path='doc/member[@name="IDXGISwapChain1.GetLastPresentCount"]/*' />
    internal static unsafe Windows.Win32.Foundation.HRESULT GetLastPresentCount(this Windows.Win32.Graphics.Dxgi.IDXGISwapChain1.Interface @this, out uint pLastPresentCount)
    {
        fixed (uint* pLastPresentCount_local = &pLastPresentCount)
            return @this.GetLastPresentCount(pLastPresentCount_local);
    }

/// <include file='Graphics.Dxgi.IDXGISwapChain1+Extensions.xml.cs.doc' path='doc/member[@name="IDXGISwapChain1.GetDesc1"]/*' />
    internal static unsafe Windows.Win32.Foundation.HRESULT GetDesc1(this Windows.Win32.Graphics.Dxgi.IDXGISwapChain1.Interface @this, out Windows.Win32.Graphics.Dxgi.DXGI_SWAP_CHAIN_DESC1 pDesc)
    {
        fixed (Windows.Win32.Graphics.Dxgi.DXGI_SWAP_CHAIN_DESC1* pDesc_local = &pDesc)
            return @this.GetDesc1(pDesc_local);
    }

/// <include file='Graphics.Dxgi.IDXGISwapChain1+Extensions.xml.cs.doc' path='doc/member[@name="IDXGISwapChain1.GetFullscreenDesc"]/*' />
    internal static unsafe Windows.Win32.Foundation.HRESULT GetFullscreenDesc(this Windows.Win32.Graphics.Dxgi.IDXGISwapChain1.Interface @this, out Windows.Win32.Graphics.Dxgi.DXGI_SWAP_CHAIN_FULLSCREEN_DESC pDesc)
    {
        fixed (Windows.Win32.Graphics.Dxgi.DXGI_SWAP_CHAIN_FULLSCREEN_DESC* pDesc_local = &pDesc)
            return @this.GetFullscreenDesc(pDesc_local);
    }

/// <include file='Graphics.Dxgi.IDXGISwapChain1+Extensions.xml.cs.doc' path='doc/member[@name="IDXGISwapChain1.GetHwnd"]/*' />
    internal static unsafe Windows.Win32.Foundation.HRESULT GetHwnd(this Windows.Win32.Graphics.Dxgi.IDXGISwapChain1.Interface @this, out Windows.Win32.Foundation.HWND pHwnd)
    {
        fixed (Windows.Win32.Foundation.HWND* pHwnd_local = &pHwnd)
            return @this.GetHwnd(pHwnd_local);
    }

/// <include file='Graphics.Dxgi.IDXGISwapChain1+Extensions.xml.cs.doc' path='doc/member[@name="IDXGISwapChain1.GetCoreWindow"]/*' />
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal static unsafe Windows.Win32.Foundation.HRESULT GetCoreWindow<T>(this Windows.Win32.Graphics.Dxgi.IDXGISwapChain1.Interface @this, out T* ppUnk)
        where T : unmanaged
    {
        global::System.Guid refiid = typeof(T).GUID;
        void* ppUnk_local;
        Windows.Win32.Foundation.HRESULT __result = @this.GetCoreWindow(&refiid, &ppUnk_local);
        ppUnk = (T*)ppUnk_local;
        return __result;
    }

/// <include file='Graphics.Dxgi.IDXGISwapChain1+Extensions.xml.cs.doc' path='doc/member[@name="IDXGISwapChain1.Present1"]/*' />
    internal static unsafe Windows.Win32.Foundation.HRESULT Present1(this Windows.Win32.Graphics.Dxgi.IDXGISwapChain1.Interface @this, uint SyncInterval, Windows.Win32.Graphics.Dxgi.DXGI_PRESENT PresentFlags, in Windows.Win32.Graphics.Dxgi.DXGI_PRESENT_PARAMETERS pPresentParameters)
    {
        fixed (Windows.Win32.Graphics.Dxgi.DXGI_PRESENT_PARAMETERS* pPresentParameters_local = &pPresentParameters)
            return @this.Present1(SyncInterval, PresentFlags, pPresentParameters_local);
    }

/// <include file='Graphics.Dxgi.IDXGISwapChain1+Extensions.xml.cs.doc' path='doc/member[@name="IDXGISwapChain1.SetBackgroundColor"]/*' />
    internal static unsafe Windows.Win32.Foundation.HRESULT SetBackgroundColor(this Windows.Win32.Graphics.Dxgi.IDXGISwapChain1.Interface @this, in Windows.Win32.Graphics.Dxgi.DXGI_RGBA pColor)
    {
        fixed (Windows.Win32.Graphics.Dxgi.DXGI_RGBA* pColor_local = &pColor)
            return @this.SetBackgroundColor(pColor_local);
    }

/// <include file='Graphics.Dxgi.IDXGISwapChain1+Extensions.xml.cs.doc' path='doc/member[@name="IDXGISwapChain1.GetBackgroundColor"]/*' />
    internal static unsafe Windows.Win32.Foundation.HRESULT GetBackgroundColor(this Windows.Win32.Graphics.Dxgi.IDXGISwapChain1.Interface @this, out Windows.Win32.Graphics.Dxgi.DXGI_RGBA pColor)
    {
        fixed (Windows.Win32.Graphics.Dxgi.DXGI_RGBA* pColor_local = &pColor)
            return @this.GetBackgroundColor(pColor_local);
    }

/// <include file='Graphics.Dxgi.IDXGISwapChain1+Extensions.xml.cs.doc' path='doc/member[@name="IDXGISwapChain1.GetRotation"]/*' />
    internal static unsafe Windows.Win32.Foundation.HRESULT GetRotation(this Windows.Win32.Graphics.Dxgi.IDXGISwapChain1.Interface @this, out Windows.Win32.Graphics.Dxgi.Common.DXGI_MODE_ROTATION pRotation)
    {
        fixed (Windows.Win32.Graphics.Dxgi.Common.DXGI_MODE_ROTATION* pRotation_local = &pRotation)
            return @this.GetRotation(pRotation_local);
    }
}
