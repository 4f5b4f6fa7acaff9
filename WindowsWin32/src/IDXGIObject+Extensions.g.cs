namespace Windows.Win32;

[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
internal static class Graphics_Dxgi_IDXGIObject_Extensions
{
/// <include file='Graphics.Dxgi.IDXGIObject+Extensions.xml.cs.doc' path='doc/member[@name="IDXGIObject.SetPrivateData"]/*' />
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal static unsafe Windows.Win32.Foundation.HRESULT SetPrivateData(this Windows.Win32.Graphics.Dxgi.IDXGIObject.Interface @this, in global::System.Guid Name, global::System.ReadOnlySpan<byte> pData)
    {
        fixed (byte* pData_local = &pData.GetPinnableReference())
        fixed (global::System.Guid* Name_local = &Name)
            return @this.SetPrivateData(Name_local, (uint)pData.Length, pData_local);
    }

/// <include file='Graphics.Dxgi.IDXGIObject+Extensions.xml.cs.doc' path='doc/member[@name="IDXGIObject.SetPrivateDataInterface"]/*' />
    internal static unsafe Windows.Win32.Foundation.HRESULT SetPrivateDataInterface(this Windows.Win32.Graphics.Dxgi.IDXGIObject.Interface @this, in global::System.Guid Name, [global::System.Runtime.InteropServices.Optional] Windows.Win32.System.Com.IUnknown* pUnknown)
    {
        fixed (global::System.Guid* Name_local = &Name)
            return @this.SetPrivateDataInterface(Name_local, pUnknown);
    }

/// <include file='Graphics.Dxgi.IDXGIObject+Extensions.xml.cs.doc' path='doc/member[@name="IDXGIObject.GetPrivateData"]/*' />
    internal static unsafe Windows.Win32.Foundation.HRESULT GetPrivateData(this Windows.Win32.Graphics.Dxgi.IDXGIObject.Interface @this, in global::System.Guid Name, ref uint pDataSize, global::System.Span<byte> pData)
    {
        fixed (byte* pData_local = &pData.GetPinnableReference())
        fixed (uint* pDataSize_local = &pDataSize)
        fixed (global::System.Guid* Name_local = &Name)
            return @this.GetPrivateData(Name_local, pDataSize_local, pData_local);
    }

/// <include file='Graphics.Dxgi.IDXGIObject+Extensions.xml.cs.doc' path='doc/member[@name="IDXGIObject.GetParent"]/*' />
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal static unsafe Windows.Win32.Foundation.HRESULT GetParent<T>(this Windows.Win32.Graphics.Dxgi.IDXGIObject.Interface @this, out T* ppParent)
        where T : unmanaged
    {
        global::System.Guid riid = typeof(T).GUID;
        void* ppParent_local;
        Windows.Win32.Foundation.HRESULT __result = @this.GetParent(&riid, &ppParent_local);
        ppParent = (T*)ppParent_local;
        return __result;
    }
}
