/*
 * Wraps the IMFDXGIBuffer COM interface as a struct laid over the native object, so a pointer to
 * this struct is the interface pointer. Each wrapper reads its slot's function pointer through
 * lpVtbl and passes the struct's own address as the COM this argument. ThrowOnFailure then turns a
 * failing HRESULT into an exception.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using Windows.Win32.Foundation;

namespace Windows.Win32.Media.MediaFoundation;

[Guid("E7174CFA-1C9E-48B1-8866-626226BFC258")]
[SupportedOSPlatform("windows8.0")]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
internal unsafe partial struct IMFDXGIBuffer : IVTable<IMFDXGIBuffer, IMFDXGIBuffer.Vtbl>, IVTable, IComIID
{
    /// <summary>
    /// This is the only field, so it sits where the native object keeps its vtable pointer. Adding
    /// a field before it would misplace every call.
    /// </summary>
    private void** lpVtbl;

    /// <summary>
    /// Unsafe.AsPointer(ref this) is the right this pointer only while the struct is reached
    /// through an IMFDXGIBuffer pointer. On a copied value it would pass the copy's address
    /// instead.
    /// </summary>
    internal void GetResource(global::System.Guid* riid, void** ppvObject) =>
        ((Vtbl*)lpVtbl)->GetResource_4((IMFDXGIBuffer*)Unsafe.AsPointer(ref this), riid, ppvObject).ThrowOnFailure();

    [OverloadResolutionPriority(1)]
    internal void GetSubresourceIndex(out uint puSubresource)
    {
        // Pins the out variable for the native call, since it may be a field of a heap object that
        // the garbage collector could otherwise move.
        fixed (uint* puSubresourceLocal = &puSubresource)
        {
            this.GetSubresourceIndex(puSubresourceLocal);
        }
    }

    internal void GetSubresourceIndex(uint* puSubresource) =>
        ((Vtbl*)lpVtbl)->GetSubresourceIndex_5((IMFDXGIBuffer*)Unsafe.AsPointer(ref this), puSubresource).ThrowOnFailure();

    internal static readonly global::System.Guid IID_Guid = new(0xE7174CFA, 0x1C9E, 0x48B1, 0x88, 0x66, 0x62, 0x62, 0x26, 0xBF, 0xC2, 0x58);

    [ComImport]
    [Guid("E7174CFA-1C9E-48B1-8866-626226BFC258")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [SupportedOSPlatform("windows8.0")]
    internal interface Interface
    {
        [MethodImpl(MethodImplOptions.PreserveSig)]
        HRESULT GetResource(global::System.Guid* riid, void** ppvObject);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        HRESULT GetSubresourceIndex(uint* puSubresource);
    }

    /// <summary>
    /// Slots 1 to 5, up to GetSubresourceIndex; the slots after it are not declared.
    /// </summary>
    internal struct Vtbl
    {
        /// <summary>
        /// Fields must stay in native slot order. For example, GetSubresourceIndex_5 is read four
        /// pointers in, which is 32 bytes in a 64-bit process.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<IMFDXGIBuffer*, global::System.Guid*, void**, HRESULT> QueryInterface_1;
        internal delegate* unmanaged[Stdcall]<IMFDXGIBuffer*, uint> AddRef_2;
        internal delegate* unmanaged[Stdcall]<IMFDXGIBuffer*, uint> Release_3;
        internal delegate* unmanaged[Stdcall]<IMFDXGIBuffer*, global::System.Guid*, void**, HRESULT> GetResource_4;
        internal delegate* unmanaged[Stdcall]<IMFDXGIBuffer*, uint*, HRESULT> GetSubresourceIndex_5;
    }
}
