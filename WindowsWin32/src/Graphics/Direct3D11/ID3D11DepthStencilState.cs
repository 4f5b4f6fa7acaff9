/*
 * Binds the Direct3D 11 depth-stencil state object in both directions. Outgoing calls read stdcall
 * function pointers from the table at lpVtbl, laid out as Vtbl, and the span, ref and out
 * overloads pin managed memory before passing raw pointers on. Incoming native calls land on the
 * static UnmanagedCallersOnly methods. These map the native this pointer to the managed object
 * implementing Interface through ComHelpers.UnwrapCCW and forward the call to it. Methods that
 * return void cannot report an error, so any exception in them ends the process, while methods
 * returning HRESULT turn exceptions into their HResult.
 */
namespace Windows.Win32.Graphics.Direct3D11;

/// <include file='ID3D11DepthStencilState.xml' path='doc/member[@name="ID3D11DepthStencilState"]/*' />
[global::System.Runtime.InteropServices.GuidAttribute("03823EFB-8D8F-4E1C-9AA2-F64BB2CBFDF1")]
[global::System.Runtime.Versioning.SupportedOSPlatform("windows6.1")]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
internal unsafe partial struct ID3D11DepthStencilState : IVTable<ID3D11DepthStencilState, ID3D11DepthStencilState.Vtbl>, IVTable, IComIID
{
    /// <summary>
    /// This is the only field, so the struct's address is the native object's address and its first
    /// pointer-sized word is the function table. No field may come before it, or a native pointer
    /// cast to ID3D11DepthStencilState* would be read wrongly.
    /// </summary>
    private void** lpVtbl;

    /// <include file='ID3D11DepthStencilState.xml' path='doc/member[@name="ID3D11DepthStencilState.QueryInterface&lt;T&gt;"]/*' />
    internal Windows.Win32.Foundation.HRESULT QueryInterface<T>(out T* ppvObject)
        where T : unmanaged
    {
        // Type.GUID reads T's GuidAttribute, so T must carry the identifier of the interface being
        // requested. The value is copied to a local so its address can be passed.
        global::System.Guid __iid = typeof(T).GUID;
        void* __ppv;
        // The pointer overload fills __ppv through the object's QueryInterface slot. On success
        // the returned pointer holds a reference that the caller owns and must release once.
        var __retVal = QueryInterface(&__iid, &__ppv);
        // The raw pointer is cast without any check, so test the returned HRESULT before using
        // ppvObject.
        ppvObject = (T*)__ppv;
        return __retVal;
    }
    /// <include file='ID3D11DepthStencilState.xml' path='doc/member[@name="ID3D11DepthStencilState.GetDevice(ID3D11Device**)"]/*' />
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new [] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static void GetDevice(ID3D11DepthStencilState* pThis, ID3D11Device** ppDevice)
    {
        // Exceptions must not reach the native caller, so every step runs inside this try.
        try
        {
            Windows.Win32.Foundation.HRESULT __result;
            // Maps the native this pointer back to the managed Interface implementation, and the
            // HRESULT reports whether that worked.
            __result = ComHelpers.UnwrapCCW<ID3D11DepthStencilState, ID3D11DepthStencilState.Interface>(pThis, out global::Windows.Win32.Graphics.Direct3D11.ID3D11DepthStencilState.Interface __unwrappedObj);
            // GetDevice has no return value, so a failed unwrap can only travel as an exception,
            // which is thrown here and caught below.
            __result.ThrowOnFailure();
            __unwrappedObj.GetDevice(ppDevice);
        }
        catch (global::System.Exception __exception)
        {
            // With no return value to carry an error, the process is terminated with the exception
            // attached, and the native caller never sees a partial result.
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            throw;
        }
    }
    /// <include file='ID3D11DepthStencilState.xml' path='doc/member[@name="ID3D11DepthStencilState.GetPrivateData(Guid*,UInt32*,void*)"]/*' />
    [global::System.Runtime.CompilerServices.OverloadResolutionPriorityAttribute(1)]
    internal void GetPrivateData(
        in global::System.Guid guid,
        ref uint pDataSize,
        [global::System.Runtime.InteropServices.OptionalAttribute] global::System.Span<byte> pData)
    {
        // Pins the span, the size and the guid for the length of the call. An empty span pins to a
        // null reference, so pData arrives as a null pointer, and the ref lets the native side
        // write a new size back into the caller's variable. OverloadResolutionPriority(1) makes
        // this overload win when a call could also bind to the pointer form.
        fixed (byte* pData_ = &pData.GetPinnableReference())
        fixed (uint* pDataSize_ = &pDataSize)
        fixed (global::System.Guid* guid_ = &guid)
            GetPrivateData(guid: guid_, pDataSize: pDataSize_, pData: pData_);
    }
    /// <summary>
    /// Native entry for slot 5. Because it returns HRESULT, both unwrap failures and exceptions go
    /// back to the caller instead of ending the process.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new [] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static Windows.Win32.Foundation.HRESULT GetPrivateData(ID3D11DepthStencilState* pThis, global::System.Guid* guid, uint* pDataSize, [global::System.Runtime.InteropServices.OptionalAttribute] void* pData)
    {
        try
        {
            Windows.Win32.Foundation.HRESULT __result;
            __result = ComHelpers.UnwrapCCW<ID3D11DepthStencilState, ID3D11DepthStencilState.Interface>(pThis, out global::Windows.Win32.Graphics.Direct3D11.ID3D11DepthStencilState.Interface __unwrappedObj);
            // A failed unwrap is returned as is, so __unwrappedObj is used only after resolution
            // succeeded.
            if (__result.Failed)
            {
                return __result;
            }
            // The implementation's own HRESULT passes through unchanged.
            return __unwrappedObj.GetPrivateData(guid, pDataSize, pData);
        }
        catch (global::System.Exception __exception)
        {
            // The exception becomes its HResult value; for example, an OutOfMemoryException comes
            // back as E_OUTOFMEMORY, 0x8007000E.
            return (Windows.Win32.Foundation.HRESULT)__exception.HResult;
        }
    }
    /// <include file='ID3D11DepthStencilState.xml' path='doc/member[@name="ID3D11DepthStencilState.SetPrivateData(Guid*,UInt32,void*)"]/*' />
    internal void SetPrivateData(
        in global::System.Guid guid,
        [global::System.Runtime.InteropServices.OptionalAttribute] global::System.ReadOnlySpan<byte> pData)
    {
        // DataSize comes from the span length, so a 16-byte span sends 16, and an empty span sends
        // 0 with a null pointer. Size and pointer always agree, and the uint cast cannot wrap
        // because span lengths are never negative.
        fixed (byte* pData_ = &pData.GetPinnableReference())
        fixed (global::System.Guid* guid_ = &guid)
            SetPrivateData(guid: guid_, DataSize: (uint)pData.Length, pData: pData_);
    }
    /// <summary>
    /// Native entry for slot 6. It follows the same unwrap, forward and exception-to-HResult steps
    /// as slot 5, with the size passed by value.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new [] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static Windows.Win32.Foundation.HRESULT SetPrivateData(ID3D11DepthStencilState* pThis, global::System.Guid* guid, uint DataSize, [global::System.Runtime.InteropServices.OptionalAttribute] void* pData)
    {
        try
        {
            Windows.Win32.Foundation.HRESULT __result;
            __result = ComHelpers.UnwrapCCW<ID3D11DepthStencilState, ID3D11DepthStencilState.Interface>(pThis, out global::Windows.Win32.Graphics.Direct3D11.ID3D11DepthStencilState.Interface __unwrappedObj);
            if (__result.Failed)
            {
                return __result;
            }
            // The guid, DataSize and pData reach the implementation exactly as the native caller
            // passed them.
            return __unwrappedObj.SetPrivateData(guid, DataSize, pData);
        }
        catch (global::System.Exception __exception)
        {
            // Exceptions are reported through their HResult here as well.
            return (Windows.Win32.Foundation.HRESULT)__exception.HResult;
        }
    }
    /// <include file='ID3D11DepthStencilState.xml' path='doc/member[@name="ID3D11DepthStencilState.SetPrivateDataInterface(Guid*,IUnknown*)"]/*' />
    [global::System.Runtime.CompilerServices.OverloadResolutionPriorityAttribute(1)]
    internal void SetPrivateDataInterface(in global::System.Guid guid, [global::System.Runtime.InteropServices.OptionalAttribute] global::Windows.Win32.System.Com.IUnknown* pData)
    {
        // Only the guid needs pinning, because pData is already a native interface pointer and is
        // passed through as is, including null.
        fixed (global::System.Guid* guid_ = &guid)
            SetPrivateDataInterface(guid: guid_, pData: pData);
    }
    /// <summary>
    /// Native entry for slot 7. The implementation receives the interface pointer itself rather
    /// than a copy of bytes.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new [] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static Windows.Win32.Foundation.HRESULT SetPrivateDataInterface(ID3D11DepthStencilState* pThis, global::System.Guid* guid, [global::System.Runtime.InteropServices.OptionalAttribute] global::Windows.Win32.System.Com.IUnknown* pData)
    {
        try
        {
            Windows.Win32.Foundation.HRESULT __result;
            __result = ComHelpers.UnwrapCCW<ID3D11DepthStencilState, ID3D11DepthStencilState.Interface>(pThis, out global::Windows.Win32.Graphics.Direct3D11.ID3D11DepthStencilState.Interface __unwrappedObj);
            if (__result.Failed)
            {
                return __result;
            }
            // A failed unwrap returned above means this line runs only with a resolved object.
            return __unwrappedObj.SetPrivateDataInterface(guid, pData);
        }
        catch (global::System.Exception __exception)
        {
            return (Windows.Win32.Foundation.HRESULT)__exception.HResult;
        }
    }
    /// <include file='ID3D11DepthStencilState.xml' path='doc/member[@name="ID3D11DepthStencilState.GetDesc(D3D11_DEPTH_STENCIL_DESC*)"]/*' />
    [global::System.Runtime.CompilerServices.OverloadResolutionPriorityAttribute(1)]
    internal void GetDesc(out D3D11_DEPTH_STENCIL_DESC pDesc)
    {
        // The out variable is pinned in place so the native GetDesc writes the descriptor straight
        // into it. The call returns nothing, so there is no status to check.
        fixed (D3D11_DEPTH_STENCIL_DESC* pDesc_ = &pDesc)
            GetDesc(pDesc: pDesc_);
    }
    /// <summary>
    /// Native entry for slot 8. Like GetDevice it returns void, so any failure terminates the
    /// process rather than returning an error.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new [] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static void GetDesc(ID3D11DepthStencilState* pThis, D3D11_DEPTH_STENCIL_DESC* pDesc)
    {
        try
        {
            Windows.Win32.Foundation.HRESULT __result;
            __result = ComHelpers.UnwrapCCW<ID3D11DepthStencilState, ID3D11DepthStencilState.Interface>(pThis, out global::Windows.Win32.Graphics.Direct3D11.ID3D11DepthStencilState.Interface __unwrappedObj);
            // A failed unwrap is raised so that the catch below can end the process.
            __result.ThrowOnFailure();
            __unwrappedObj.GetDesc(pDesc);
        }
        catch (global::System.Exception __exception)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            throw;
        }
    }

    /// <summary>
    /// The same identifier as the GuidAttribute on this struct, written as the 32-bit, two 16-bit
    /// and eight byte parts the Guid constructor takes. The two must stay equal.
    /// </summary>
    internal static readonly global::System.Guid IID_Guid = new(0x03823EFB, 0x8D8F, 0x4E1C, 0x9A, 0xA2, 0xF6, 0x4B, 0xB2, 0xCB, 0xFD, 0xF1);

    /// <include file='ID3D11DepthStencilState.xml' path='doc/member[@name="ID3D11DepthStencilState"]/*' />
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.GuidAttribute("03823EFB-8D8F-4E1C-9AA2-F64BB2CBFDF1")]
    [global::System.Runtime.InteropServices.InterfaceTypeAttribute(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("windows6.1")]
    internal unsafe interface Interface : global::Windows.Win32.Graphics.Direct3D11.ID3D11DeviceChild.Interface
    {
        /// <include file='ID3D11DepthStencilState.xml' path='doc/member[@name="ID3D11DepthStencilState.GetDevice(ID3D11Device**)"]/*' />
        [global::System.Runtime.InteropServices.PreserveSig]
        new void GetDevice(global::Windows.Win32.Graphics.Direct3D11.ID3D11Device** ppDevice);

        /// <include file='ID3D11DepthStencilState.xml' path='doc/member[@name="ID3D11DepthStencilState.GetPrivateData(Guid*,UInt32*,void*)"]/*' />
        [global::System.Runtime.InteropServices.PreserveSig]
        new global::Windows.Win32.Foundation.HRESULT GetPrivateData(global::System.Guid* guid, uint* pDataSize, [global::System.Runtime.InteropServices.OptionalAttribute] void* pData);

        /// <include file='ID3D11DepthStencilState.xml' path='doc/member[@name="ID3D11DepthStencilState.SetPrivateData(Guid*,UInt32,void*)"]/*' />
        [global::System.Runtime.InteropServices.PreserveSig]
        new global::Windows.Win32.Foundation.HRESULT SetPrivateData(global::System.Guid* guid, uint DataSize, [global::System.Runtime.InteropServices.OptionalAttribute] void* pData);
        /// <include file='ID3D11DepthStencilState.xml' path='doc/member[@name="ID3D11DepthStencilState.SetPrivateDataInterface(Guid*,IUnknown*)"]/*' />
        [global::System.Runtime.InteropServices.PreserveSig]
        new global::Windows.Win32.Foundation.HRESULT SetPrivateDataInterface(global::System.Guid* guid, [global::System.Runtime.InteropServices.OptionalAttribute] global::Windows.Win32.System.Com.IUnknown* pData);

        /// <include file='ID3D11DepthStencilState.xml' path='doc/member[@name="ID3D11DepthStencilState.GetDesc(D3D11_DEPTH_STENCIL_DESC*)"]/*' />
        [global::System.Runtime.InteropServices.PreserveSig]
        void GetDesc(D3D11_DEPTH_STENCIL_DESC* pDesc);
    }

    /// <summary>
    /// Function-pointer slots in the exact order of the native table: the three IUnknown methods,
    /// then the four device-child methods, then GetDesc. Each suffix is the slot's 1-based
    /// position, and reordering or inserting fields would send calls to the wrong native function.
    /// </summary>
    internal unsafe struct Vtbl
    {
        /// <summary>
        /// Takes the requested identifier and writes the interface pointer through the void**
        /// argument.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<ID3D11DepthStencilState*, global::System.Guid*, void**, Windows.Win32.Foundation.HRESULT> QueryInterface_1;

        /// <summary>
        /// AddRef and Release both return the reference count after the change, as uint.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<ID3D11DepthStencilState*, uint> AddRef_2;

        internal delegate* unmanaged[Stdcall]<ID3D11DepthStencilState*, uint> Release_3;

        /// <summary>
        /// Writes the owning device pointer through ID3D11Device** and returns nothing.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<ID3D11DepthStencilState*, ID3D11Device**, void> GetDevice_4;

        /// <summary>
        /// The size is a pointer here because it is both read and written.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<ID3D11DepthStencilState*, global::System.Guid*, uint*, void*, Windows.Win32.Foundation.HRESULT> GetPrivateData_5;

        /// <summary>
        /// The size is passed by value here because setting only reads it.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<ID3D11DepthStencilState*, global::System.Guid*, uint, void*, Windows.Win32.Foundation.HRESULT> SetPrivateData_6;

        internal delegate* unmanaged[Stdcall]<ID3D11DepthStencilState*, global::System.Guid*, global::Windows.Win32.System.Com.IUnknown*, Windows.Win32.Foundation.HRESULT> SetPrivateDataInterface_7;

        /// <summary>
        /// Slot 8 is the only method declared by this interface itself; the first seven are shared
        /// with every device child.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<ID3D11DepthStencilState*, D3D11_DEPTH_STENCIL_DESC*, void> GetDesc_8;
    }
}
