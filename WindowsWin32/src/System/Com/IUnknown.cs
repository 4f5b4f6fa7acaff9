using System.Runtime.InteropServices;
using Windows.Win32.Foundation;

namespace Windows.Win32.System.Com;

[Guid("00000000-0000-0000-C000-000000000046")]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
internal unsafe partial struct IUnknown : IVTable<IUnknown, IUnknown.Vtbl>, IVTable, IComIID
{
    private void** lpVtbl;

    internal HRESULT QueryInterface(global::System.Guid* riid, void** ppvObject) =>
        ((delegate* unmanaged[Stdcall]<IUnknown*, global::System.Guid*, void**, HRESULT>)lpVtbl[0])((IUnknown*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), riid, ppvObject);

    internal uint AddRef() =>
        ((delegate* unmanaged[Stdcall]<IUnknown*, uint>)lpVtbl[1])((IUnknown*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this));

    internal uint Release() =>
        ((delegate* unmanaged[Stdcall]<IUnknown*, uint>)lpVtbl[2])((IUnknown*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this));

    internal static readonly global::System.Guid IID_Guid = new(0x00000000, 0x0000, 0x0000, 0xC0, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x46);

    internal struct Vtbl
    {
        internal delegate* unmanaged[Stdcall]<IUnknown*, global::System.Guid*, void**, HRESULT> QueryInterface_1;
        internal delegate* unmanaged[Stdcall]<IUnknown*, uint> AddRef_2;
        internal delegate* unmanaged[Stdcall]<IUnknown*, uint> Release_3;
    }
}
