namespace Windows.Win32;

[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
internal static class Graphics_Dxgi_IDXGISurface_Extensions
{
/// <include file='Graphics.Dxgi.IDXGISurface+Extensions.xml.cs.doc' path='doc/member[@name="IDXGISurface.SetPrivateData"]/*' />
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal static unsafe Windows.Win32.Foundation.HRESULT SetPrivateData(this Windows.Win32.Graphics.Dxgi.IDXGISurface.Interface @this, in global::System.Guid Name, global::System.ReadOnlySpan<byte> pData)
    {
        fixed (byte* pData_local = &pData.GetPinnableReference())
        fixed (global::System.Guid* Name_local = &Name)
            return @this.SetPrivateData(Name_local, (uint)pData.Length, pData_local);
    }

/// <include file='Graphics.Dxgi.IDXGISurface+Extensions.xml.cs.doc' path='doc/member[@name="IDXGISurface.SetPrivateDataInterface"]/*' />
    internal static unsafe Windows.Win32.Foundation.HRESULT SetPrivateDataInterface(this Windows.Win32.Graphics.Dxgi.IDXGISurface.Interface @this, in global::System.Guid Name, [global::System.Runtime.InteropServices.Optional] Windows.Win32.System.Com.IUnknown* pUnknown)
    {
        fixed (global::System.Guid* Name_local = &Name)
            return @this.SetPrivateDataInterface(Name_local, pUnknown);
    }

/// <include file='Graphics.Dxgi.IDXGISurface+Extensions.xml.cs.doc' path='doc/member[@name="IDXGISurface.GetPrivateData"]/*' />
    internal static unsafe Windows.Win32.Foundation.HRESULT GetPrivateData(this Windows.Win32.Graphics.Dxgi.IDXGISurface.Interface @this, in global::System.Guid Name, ref uint pDataSize, global::System.Span<byte> pData)
    {
        fixed (byte* pData_local = &pData.GetPinnableReference())
        fixed (uint* pDataSize_local = &pDataSize)
        fixed (global::System.Guid* Name_local = &Name)
            return @this.GetPrivateData(Name_local, pDataSize_local, pData_local);
    }

/// <include file='Graphics.Dxgi.IDXGISurface+Extensions.xml.cs.doc' path='doc/member[@name="IDXGISurface.GetParent"]/*' />
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal static unsafe Windows.Win32.Foundation.HRESULT GetParent<T>(this Windows.Win32.Graphics.Dxgi.IDXGISurface.Interface @this, out T* ppParent)
        where T : unmanaged
    {
        global::System.Guid riid = typeof(T).GUID;
        void* ppParent_local;
        Windows.Win32.Foundation.HRESULT __result = @this.GetParent(&riid, &ppParent_local);
        ppParent = (T*)ppParent_local;
        return __result;
    }

/// <include file='Graphics.Dxgi.IDXGISurface+Extensions.xml.cs.doc' path='doc/member[@name="IDXGISurface.GetDevice"]/*' />
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal static unsafe Windows.Win32.Foundation.HRESULT GetDevice<T>(this Windows.Win32.Graphics.Dxgi.IDXGISurface.Interface @this, out T* ppDevice)
        where T : unmanaged
    {
        global::System.Guid riid = typeof(T).GUID;
        void* ppDevice_local;
        Windows.Win32.Foundation.HRESULT __result = @this.GetDevice(&riid, &ppDevice_local);
        ppDevice = (T*)ppDevice_local;
        return __result;
    }

/// <include file='Graphics.Dxgi.IDXGISurface+Extensions.xml.cs.doc' path='doc/member[@name="IDXGISurface.GetDesc"]/*' />
    internal static unsafe Windows.Win32.Foundation.HRESULT GetDesc(this Windows.Win32.Graphics.Dxgi.IDXGISurface.Interface @this, out Windows.Win32.Graphics.Dxgi.DXGI_SURFACE_DESC pDesc)
    {
        fixed (Windows.Win32.Graphics.Dxgi.DXGI_SURFACE_DESC* pDesc_local = &pDesc)
            return @this.GetDesc(pDesc_local);
    }

/// <include file='Graphics.Dxgi.IDXGISurface+Extensions.xml.cs.doc' path='doc/member[@name="IDXGISurface.Map"]/*' />
    internal static unsafe Windows.Win32.Foundation.HRESULT Map(this Windows.Win32.Graphics.Dxgi.IDXGISurface.Interface @this, out Windows.Win32.Graphics.Dxgi.DXGI_MAPPED_RECT pLockedRect, Windows.Win32.Graphics.Dxgi.DXGI_MAP_FLAGS MapFlags)
    {
        fixed (Windows.Win32.Graphics.Dxgi.DXGI_MAPPED_RECT* pLockedRect_local = &pLockedRect)
            return @this.Map(pLockedRect_local, MapFlags);
    }
}
