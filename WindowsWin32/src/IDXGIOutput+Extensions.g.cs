namespace Windows.Win32;

[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
internal static class Graphics_Dxgi_IDXGIOutput_Extensions
{
/// <include file='Graphics.Dxgi.IDXGIOutput+Extensions.xml.cs.doc' path='doc/member[@name="IDXGIOutput.SetPrivateData"]/*' />
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal static unsafe Windows.Win32.Foundation.HRESULT SetPrivateData(this Windows.Win32.Graphics.Dxgi.IDXGIOutput.Interface @this, in global::System.Guid Name, global::System.ReadOnlySpan<byte> pData)
    {
        fixed (byte* pData_local = &pData.GetPinnableReference())
        fixed (global::System.Guid* Name_local = &Name)
            return @this.SetPrivateData(Name_local, (uint)pData.Length, pData_local);
    }

/// <include file='Graphics.Dxgi.IDXGIOutput+Extensions.xml.cs.doc' path='doc/member[@name="IDXGIOutput.SetPrivateDataInterface"]/*' />
    internal static unsafe Windows.Win32.Foundation.HRESULT SetPrivateDataInterface(this Windows.Win32.Graphics.Dxgi.IDXGIOutput.Interface @this, in global::System.Guid Name, [global::System.Runtime.InteropServices.Optional] Windows.Win32.System.Com.IUnknown* pUnknown)
    {
        fixed (global::System.Guid* Name_local = &Name)
            return @this.SetPrivateDataInterface(Name_local, pUnknown);
    }

/// <include file='Graphics.Dxgi.IDXGIOutput+Extensions.xml.cs.doc' path='doc/member[@name="IDXGIOutput.GetPrivateData"]/*' />
    internal static unsafe Windows.Win32.Foundation.HRESULT GetPrivateData(this Windows.Win32.Graphics.Dxgi.IDXGIOutput.Interface @this, in global::System.Guid Name, ref uint pDataSize, global::System.Span<byte> pData)
    {
        fixed (byte* pData_local = &pData.GetPinnableReference())
        fixed (uint* pDataSize_local = &pDataSize)
        fixed (global::System.Guid* Name_local = &Name)
            return @this.GetPrivateData(Name_local, pDataSize_local, pData_local);
    }

/// <include file='Graphics.Dxgi.IDXGIOutput+Extensions.xml.cs.doc' path='doc/member[@name="IDXGIOutput.GetParent"]/*' />
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal static unsafe Windows.Win32.Foundation.HRESULT GetParent<T>(this Windows.Win32.Graphics.Dxgi.IDXGIOutput.Interface @this, out T* ppParent)
        where T : unmanaged
    {
        global::System.Guid riid = typeof(T).GUID;
        void* ppParent_local;
        Windows.Win32.Foundation.HRESULT __result = @this.GetParent(&riid, &ppParent_local);
        ppParent = (T*)ppParent_local;
        return __result;
    }

/// <include file='Graphics.Dxgi.IDXGIOutput+Extensions.xml.cs.doc' path='doc/member[@name="IDXGIOutput.GetDesc"]/*' />
    internal static unsafe Windows.Win32.Foundation.HRESULT GetDesc(this Windows.Win32.Graphics.Dxgi.IDXGIOutput.Interface @this, out Windows.Win32.Graphics.Dxgi.DXGI_OUTPUT_DESC pDesc)
    {
        fixed (Windows.Win32.Graphics.Dxgi.DXGI_OUTPUT_DESC* pDesc_local = &pDesc)
            return @this.GetDesc(pDesc_local);
    }

/// <include file='Graphics.Dxgi.IDXGIOutput+Extensions.xml.cs.doc' path='doc/member[@name="IDXGIOutput.GetDisplayModeList"]/*' />
    internal static unsafe Windows.Win32.Foundation.HRESULT GetDisplayModeList(this Windows.Win32.Graphics.Dxgi.IDXGIOutput.Interface @this, Windows.Win32.Graphics.Dxgi.Common.DXGI_FORMAT EnumFormat, Windows.Win32.Graphics.Dxgi.DXGI_ENUM_MODES Flags, ref uint pNumModes, [global::System.Runtime.InteropServices.Optional] global::System.Span<Windows.Win32.Graphics.Dxgi.Common.DXGI_MODE_DESC> pDesc)
    {
        fixed (Windows.Win32.Graphics.Dxgi.Common.DXGI_MODE_DESC* pDesc_local = &pDesc.GetPinnableReference())
        fixed (uint* pNumModes_local = &pNumModes)
            return @this.GetDisplayModeList(EnumFormat, Flags, pNumModes_local, pDesc_local);
    }

/// <include file='Graphics.Dxgi.IDXGIOutput+Extensions.xml.cs.doc' path='doc/member[@name="IDXGIOutput.FindClosestMatchingMode"]/*' />
    internal static unsafe Windows.Win32.Foundation.HRESULT FindClosestMatchingMode(this Windows.Win32.Graphics.Dxgi.IDXGIOutput.Interface @this, in Windows.Win32.Graphics.Dxgi.Common.DXGI_MODE_DESC pModeToMatch, out Windows.Win32.Graphics.Dxgi.Common.DXGI_MODE_DESC pClosestMatch, [global::System.Runtime.InteropServices.Optional] Windows.Win32.System.Com.IUnknown* pConcernedDevice)
    {
        fixed (Windows.Win32.Graphics.Dxgi.Common.DXGI_MODE_DESC* pClosestMatch_local = &pClosestMatch)
        fixed (Windows.Win32.Graphics.Dxgi.Common.DXGI_MODE_DESC* pModeToMatch_local = &pModeToMatch)
            return @this.FindClosestMatchingMode(pModeToMatch_local, pClosestMatch_local, pConcernedDevice);
    }

/// <include file='Graphics.Dxgi.IDXGIOutput+Extensions.xml.cs.doc' path='doc/member[@name="IDXGIOutput.GetGammaControlCapabilities"]/*' />
    internal static unsafe Windows.Win32.Foundation.HRESULT GetGammaControlCapabilities(this Windows.Win32.Graphics.Dxgi.IDXGIOutput.Interface @this, out Windows.Win32.Graphics.Dxgi.Common.DXGI_GAMMA_CONTROL_CAPABILITIES pGammaCaps)
    {
        fixed (Windows.Win32.Graphics.Dxgi.Common.DXGI_GAMMA_CONTROL_CAPABILITIES* pGammaCaps_local = &pGammaCaps)
            return @this.GetGammaControlCapabilities(pGammaCaps_local);
    }

/// <include file='Graphics.Dxgi.IDXGIOutput+Extensions.xml.cs.doc' path='doc/member[@name="IDXGIOutput.SetGammaControl"]/*' />
    internal static unsafe Windows.Win32.Foundation.HRESULT SetGammaControl(this Windows.Win32.Graphics.Dxgi.IDXGIOutput.Interface @this, in Windows.Win32.Graphics.Dxgi.Common.DXGI_GAMMA_CONTROL pArray)
    {
        fixed (Windows.Win32.Graphics.Dxgi.Common.DXGI_GAMMA_CONTROL* pArray_local = &pArray)
            return @this.SetGammaControl(pArray_local);
    }

/// <include file='Graphics.Dxgi.IDXGIOutput+Extensions.xml.cs.doc' path='doc/member[@name="IDXGIOutput.GetGammaControl"]/*' />
    internal static unsafe Windows.Win32.Foundation.HRESULT GetGammaControl(this Windows.Win32.Graphics.Dxgi.IDXGIOutput.Interface @this, out Windows.Win32.Graphics.Dxgi.Common.DXGI_GAMMA_CONTROL pArray)
    {
        fixed (Windows.Win32.Graphics.Dxgi.Common.DXGI_GAMMA_CONTROL* pArray_local = &pArray)
            return @this.GetGammaControl(pArray_local);
    }

/// <include file='Graphics.Dxgi.IDXGIOutput+Extensions.xml.cs.doc' path='doc/member[@name="IDXGIOutput.GetFrameStatistics"]/*' />
    internal static unsafe Windows.Win32.Foundation.HRESULT GetFrameStatistics(this Windows.Win32.Graphics.Dxgi.IDXGIOutput.Interface @this, out Windows.Win32.Graphics.Dxgi.DXGI_FRAME_STATISTICS pStats)
    {
        fixed (Windows.Win32.Graphics.Dxgi.DXGI_FRAME_STATISTICS* pStats_local = &pStats)
            return @this.GetFrameStatistics(pStats_local);
    }
}
