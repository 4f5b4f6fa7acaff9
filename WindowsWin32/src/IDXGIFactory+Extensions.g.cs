namespace Windows.Win32;

[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
internal static class Graphics_Dxgi_IDXGIFactory_Extensions
{
/// <include file='Graphics.Dxgi.IDXGIFactory+Extensions.xml.cs.doc' path='doc/member[@name="IDXGIFactory.SetPrivateData"]/*' />
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal static unsafe Windows.Win32.Foundation.HRESULT SetPrivateData(this Windows.Win32.Graphics.Dxgi.IDXGIFactory.Interface @this, in global::System.Guid Name, global::System.ReadOnlySpan<byte> pData)
    {
        fixed (byte* pData_local = &pData.GetPinnableReference())
        fixed (global::System.Guid* Name_local = &Name)
            return @this.SetPrivateData(Name_local, (uint)pData.Length, pData_local);
    }

/// <include file='Graphics.Dxgi.IDXGIFactory+Extensions.xml.cs.doc' path='doc/member[@name="IDXGIFactory.SetPrivateDataInterface"]/*' />
    internal static unsafe Windows.Win32.Foundation.HRESULT SetPrivateDataInterface(this Windows.Win32.Graphics.Dxgi.IDXGIFactory.Interface @this, in global::System.Guid Name, [global::System.Runtime.InteropServices.Optional] Windows.Win32.System.Com.IUnknown* pUnknown)
    {
        fixed (global::System.Guid* Name_local = &Name)
            return @this.SetPrivateDataInterface(Name_local, pUnknown);
    }

/// <include file='Graphics.Dxgi.IDXGIFactory+Extensions.xml.cs.doc' path='doc/member[@name="IDXGIFactory.GetPrivateData"]/*' />
    internal static unsafe Windows.Win32.Foundation.HRESULT GetPrivateData(this Windows.Win32.Graphics.Dxgi.IDXGIFactory.Interface @this, in global::System.Guid Name, ref uint pDataSize, global::System.Span<byte> pData)
    {
        fixed (byte* pData_local = &pData.GetPinnableReference())
        fixed (uint* pDataSize_local = &pDataSize)
        fixed (global::System.Guid* Name_local = &Name)
            return @this.GetPrivateData(Name_local, pDataSize_local, pData_local);
    }

/// <include file='Graphics.Dxgi.IDXGIFactory+Extensions.xml.cs.doc' path='doc/member[@name="IDXGIFactory.GetParent"]/*' />
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal static unsafe Windows.Win32.Foundation.HRESULT GetParent<T>(this Windows.Win32.Graphics.Dxgi.IDXGIFactory.Interface @this, out T* ppParent)
        where T : unmanaged
    {
        global::System.Guid riid = typeof(T).GUID;
        void* ppParent_local;
        Windows.Win32.Foundation.HRESULT __result = @this.GetParent(&riid, &ppParent_local);
        ppParent = (T*)ppParent_local;
        return __result;
    }

/// <include file='Graphics.Dxgi.IDXGIFactory+Extensions.xml.cs.doc' path='doc/member[@name="IDXGIFactory.GetWindowAssociation"]/*' />
    internal static unsafe Windows.Win32.Foundation.HRESULT GetWindowAssociation(this Windows.Win32.Graphics.Dxgi.IDXGIFactory.Interface @this, out Windows.Win32.Foundation.HWND pWindowHandle)
    {
        fixed (Windows.Win32.Foundation.HWND* pWindowHandle_local = &pWindowHandle)
            return @this.GetWindowAssociation(pWindowHandle_local);
    }

/// <include file='Graphics.Dxgi.IDXGIFactory+Extensions.xml.cs.doc' path='doc/member[@name="IDXGIFactory.CreateSwapChain"]/*' />
    internal static unsafe Windows.Win32.Foundation.HRESULT CreateSwapChain(this Windows.Win32.Graphics.Dxgi.IDXGIFactory.Interface @this, Windows.Win32.System.Com.IUnknown* pDevice, in Windows.Win32.Graphics.Dxgi.DXGI_SWAP_CHAIN_DESC pDesc, Windows.Win32.Graphics.Dxgi.IDXGISwapChain** ppSwapChain)
    {
        fixed (Windows.Win32.Graphics.Dxgi.DXGI_SWAP_CHAIN_DESC* pDesc_local = &pDesc)
            return @this.CreateSwapChain(pDevice, pDesc_local, ppSwapChain);
    }

/// <include file='Graphics.Dxgi.IDXGIFactory+Extensions.xml.cs.doc' path='doc/member[@name="IDXGIFactory.CreateSoftwareAdapter"]/*' />
    internal static unsafe Windows.Win32.Foundation.HRESULT CreateSoftwareAdapter(this Windows.Win32.Graphics.Dxgi.IDXGIFactory.Interface @this, global::System.Runtime.InteropServices.SafeHandle Module, Windows.Win32.Graphics.Dxgi.IDXGIAdapter** ppAdapter)
    {
        bool Module_addRef = false;
        try
        {
            Windows.Win32.Foundation.HMODULE Module_local;
            if (Module is object)
            {
                Module.DangerousAddRef(ref Module_addRef);
                Module_local = (Windows.Win32.Foundation.HMODULE)Module.DangerousGetHandle();
            }
            else
                throw new global::System.ArgumentNullException(nameof(Module));
            return @this.CreateSoftwareAdapter(Module_local, ppAdapter);
        }
        finally
        {
            if (Module_addRef)
                Module.DangerousRelease();
        }
    }
}
