using global::System.Runtime.InteropServices;
using Windows.Win32.Foundation;
using Windows.Win32.System.Com;

namespace Windows.Win32.Graphics.Direct3D11;

/// <summary>
/// Turns the device's own locking on or off. The Media Foundation DXGI device manager
/// shares the device across threads, so the device must be protected before it is handed over.
/// </summary>
[Guid("9B7E4E00-342C-4106-A19F-4F2704F689F0")]
[global::System.Runtime.Versioning.SupportedOSPlatform("windows10.0.10240")]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
internal unsafe partial struct ID3D11Multithread : IVTable<ID3D11Multithread, ID3D11Multithread.Vtbl>, IVTable, IComIID
{
    private void** lpVtbl;

    internal static readonly global::System.Guid IID_Guid = new global::System.Guid(0x9B7E4E00, 0x342C, 0x4106, 0xA1, 0x9F, 0x4F, 0x27, 0x04, 0xF6, 0x89, 0xF0);

    internal BOOL SetMultithreadProtected(BOOL bMTProtect) =>
        ((Vtbl*)lpVtbl)->SetMultithreadProtected_6((ID3D11Multithread*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), bMTProtect);

    /// <summary>
    /// Native slot order: IUnknown in slots 1 to 3, then the members of
    /// ID3D11Multithread. Field Name_N is slot N.
    /// </summary>
    internal struct Vtbl
    {
        internal delegate* unmanaged[Stdcall]<ID3D11Multithread*, global::System.Guid*, void**, HRESULT> QueryInterface_1;
        internal delegate* unmanaged[Stdcall]<ID3D11Multithread*, uint> AddRef_2;
        internal delegate* unmanaged[Stdcall]<ID3D11Multithread*, uint> Release_3;
        internal delegate* unmanaged[Stdcall]<ID3D11Multithread*, void> Enter_4;
        internal delegate* unmanaged[Stdcall]<ID3D11Multithread*, void> Leave_5;
        internal delegate* unmanaged[Stdcall]<ID3D11Multithread*, BOOL, BOOL> SetMultithreadProtected_6;
        internal delegate* unmanaged[Stdcall]<ID3D11Multithread*, BOOL> GetMultithreadProtected_7;
    }
}
