/*
 * Binds the Direct3D 11 depth-stencil view, which exposes a resource for depth and stencil
 * testing, for calls in both directions. Outgoing calls read function pointers from the table at
 * lpVtbl, whose order is fixed by Vtbl, and the span, ref and out overloads pin their arguments
 * before handing raw pointers on. Incoming native calls land on the static UnmanagedCallersOnly
 * methods. These resolve pThis to the managed Interface implementation with ComHelpers.UnwrapCCW
 * and forward to it. Compared with the depth-stencil state, the table gains GetResource from
 * ID3D11View, which moves GetDesc one slot later.
 */
namespace Windows.Win32.Graphics.Direct3D11;

/// <include file='ID3D11DepthStencilView.xml' path='doc/member[@name="ID3D11DepthStencilView"]/*' />
[global::System.Runtime.InteropServices.GuidAttribute("9FDAC92A-1876-48C3-AFAD-25B94F84A9B6")]
[global::System.Runtime.Versioning.SupportedOSPlatform("windows6.1")]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
internal unsafe partial struct ID3D11DepthStencilView : IVTable<ID3D11DepthStencilView, ID3D11DepthStencilView.Vtbl>, IVTable, IComIID
{
    /// <summary>
    /// This must stay the first and only field, because a native view pointer cast to
    /// ID3D11DepthStencilView* is read by treating its first word as the address of the function
    /// table.
    /// </summary>
    private void** lpVtbl;

    /// <include file='ID3D11DepthStencilView.xml' path='doc/member[@name="ID3D11DepthStencilView.QueryInterface&lt;T&gt;"]/*' />
    internal Windows.Win32.Foundation.HRESULT QueryInterface<T>(out T* ppvObject)
        where T : unmanaged
    {
        // The identifier comes from T's GuidAttribute, so passing a type without the right
        // attribute requests the wrong interface. The local gives the call an address to read
        // from.
        global::System.Guid __iid = typeof(T).GUID;
        void* __ppv;
        // On success the out pointer carries a reference that belongs to the caller and must be
        // released once.
        var __retVal = QueryInterface(&__iid, &__ppv);
        // ppvObject receives whatever the call wrote, so the returned HRESULT decides whether it
        // may be used.
        ppvObject = (T*)__ppv;
        return __retVal;
    }
    /// <include file='ID3D11DepthStencilView.xml' path='doc/member[@name="ID3D11DepthStencilView.GetDevice(ID3D11Device**)"]/*' />
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new [] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static void GetDevice(ID3D11DepthStencilView* pThis, ID3D11Device** ppDevice)
    {
        // An exception must not escape an UnmanagedCallersOnly method into native code, so the
        // whole body is wrapped.
        try
        {
            Windows.Win32.Foundation.HRESULT __result;
            // Resolves the native this pointer to its managed Interface implementation, and the
            // HRESULT tells whether that worked.
            __result = ComHelpers.UnwrapCCW<ID3D11DepthStencilView, ID3D11DepthStencilView.Interface>(pThis, out global::Windows.Win32.Graphics.Direct3D11.ID3D11DepthStencilView.Interface __unwrappedObj);
            // There is no return value to report failure, so a failed unwrap is raised here and
            // handled by the catch.
            __result.ThrowOnFailure();
            __unwrappedObj.GetDevice(ppDevice);
        }
        catch (global::System.Exception __exception)
        {
            // Terminating the process with the exception attached is the only way left to signal
            // failure from a void native method.
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            throw;
        }
    }
    /// <include file='ID3D11DepthStencilView.xml' path='doc/member[@name="ID3D11DepthStencilView.GetPrivateData(Guid*,UInt32*,void*)"]/*' />
    [global::System.Runtime.CompilerServices.OverloadResolutionPriorityAttribute(1)]
    internal void GetPrivateData(
        in global::System.Guid guid,
        ref uint pDataSize,
        [global::System.Runtime.InteropServices.OptionalAttribute] global::System.Span<byte> pData)
    {
        // Pins all three arguments for the length of the call. An empty span yields a null pData,
        // and the ref lets the native side update the caller's size. OverloadResolutionPriority(1)
        // makes this overload preferred whenever the pointer overload could also bind.
        fixed (byte* pData_ = &pData.GetPinnableReference())
        fixed (uint* pDataSize_ = &pDataSize)
        fixed (global::System.Guid* guid_ = &guid)
            GetPrivateData(guid: guid_, pDataSize: pDataSize_, pData: pData_);
    }
    /// <summary>
    /// Native entry for slot 5. Because it returns HRESULT, errors are returned to the caller
    /// instead of ending the process.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new [] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static Windows.Win32.Foundation.HRESULT GetPrivateData(ID3D11DepthStencilView* pThis, global::System.Guid* guid, uint* pDataSize, [global::System.Runtime.InteropServices.OptionalAttribute] void* pData)
    {
        try
        {
            Windows.Win32.Foundation.HRESULT __result;
            __result = ComHelpers.UnwrapCCW<ID3D11DepthStencilView, ID3D11DepthStencilView.Interface>(pThis, out global::Windows.Win32.Graphics.Direct3D11.ID3D11DepthStencilView.Interface __unwrappedObj);
            // Stops before forwarding when pThis could not be resolved, and returns that failure
            // code.
            if (__result.Failed)
            {
                return __result;
            }
            // Whatever HRESULT the implementation produces is returned unchanged.
            return __unwrappedObj.GetPrivateData(guid, pDataSize, pData);
        }
        catch (global::System.Exception __exception)
        {
            // Converts the exception to its HResult; for example, an OutOfMemoryException comes
            // back as E_OUTOFMEMORY, 0x8007000E.
            return (Windows.Win32.Foundation.HRESULT)__exception.HResult;
        }
    }
    /// <include file='ID3D11DepthStencilView.xml' path='doc/member[@name="ID3D11DepthStencilView.SetPrivateData(Guid*,UInt32,void*)"]/*' />
    internal void SetPrivateData(
        in global::System.Guid guid,
        [global::System.Runtime.InteropServices.OptionalAttribute] global::System.ReadOnlySpan<byte> pData)
    {
        // DataSize equals the span length: a 4-byte span sends 4, and an empty span sends 0 with a
        // null pointer, so the size and pointer passed always agree.
        fixed (byte* pData_ = &pData.GetPinnableReference())
        fixed (global::System.Guid* guid_ = &guid)
            SetPrivateData(guid: guid_, DataSize: (uint)pData.Length, pData: pData_);
    }
    /// <summary>
    /// Native entry for slot 6, with the same unwrap and error handling as slot 5 but with the size
    /// passed by value.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new [] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static Windows.Win32.Foundation.HRESULT SetPrivateData(ID3D11DepthStencilView* pThis, global::System.Guid* guid, uint DataSize, [global::System.Runtime.InteropServices.OptionalAttribute] void* pData)
    {
        try
        {
            Windows.Win32.Foundation.HRESULT __result;
            __result = ComHelpers.UnwrapCCW<ID3D11DepthStencilView, ID3D11DepthStencilView.Interface>(pThis, out global::Windows.Win32.Graphics.Direct3D11.ID3D11DepthStencilView.Interface __unwrappedObj);
            if (__result.Failed)
            {
                // The unwrap failure code goes straight back, and the implementation is never
                // called.
                return __result;
            }
            return __unwrappedObj.SetPrivateData(guid, DataSize, pData);
        }
        catch (global::System.Exception __exception)
        {
            // Any exception thrown during the forward is reported as its HResult.
            return (Windows.Win32.Foundation.HRESULT)__exception.HResult;
        }
    }
    /// <include file='ID3D11DepthStencilView.xml' path='doc/member[@name="ID3D11DepthStencilView.SetPrivateDataInterface(Guid*,IUnknown*)"]/*' />
    [global::System.Runtime.CompilerServices.OverloadResolutionPriorityAttribute(1)]
    internal void SetPrivateDataInterface(in global::System.Guid guid, [global::System.Runtime.InteropServices.OptionalAttribute] global::Windows.Win32.System.Com.IUnknown* pData)
    {
        // pData is already a native pointer, so only the guid is pinned, and a null pData is
        // passed through unchanged.
        fixed (global::System.Guid* guid_ = &guid)
            SetPrivateDataInterface(guid: guid_, pData: pData);
    }
    /// <summary>
    /// Native entry for slot 7. The implementation receives the interface pointer itself rather
    /// than a copy of bytes.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new [] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static Windows.Win32.Foundation.HRESULT SetPrivateDataInterface(ID3D11DepthStencilView* pThis, global::System.Guid* guid, [global::System.Runtime.InteropServices.OptionalAttribute] global::Windows.Win32.System.Com.IUnknown* pData)
    {
        try
        {
            Windows.Win32.Foundation.HRESULT __result;
            __result = ComHelpers.UnwrapCCW<ID3D11DepthStencilView, ID3D11DepthStencilView.Interface>(pThis, out global::Windows.Win32.Graphics.Direct3D11.ID3D11DepthStencilView.Interface __unwrappedObj);
            if (__result.Failed)
            {
                return __result;
            }
            // Runs only after a successful unwrap, and its HRESULT is returned as is.
            return __unwrappedObj.SetPrivateDataInterface(guid, pData);
        }
        catch (global::System.Exception __exception)
        {
            return (Windows.Win32.Foundation.HRESULT)__exception.HResult;
        }
    }
    /// <include file='ID3D11DepthStencilView.xml' path='doc/member[@name="ID3D11DepthStencilView.GetResource(ID3D11Resource**)"]/*' />
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new [] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static void GetResource(ID3D11DepthStencilView* pThis, ID3D11Resource** ppResource)
    {
        // Native entry for slot 8, inherited from ID3D11View. It returns void, so it shares
        // GetDevice's rule that any failure terminates the process.
        try
        {
            Windows.Win32.Foundation.HRESULT __result;
            __result = ComHelpers.UnwrapCCW<ID3D11DepthStencilView, ID3D11DepthStencilView.Interface>(pThis, out global::Windows.Win32.Graphics.Direct3D11.ID3D11DepthStencilView.Interface __unwrappedObj);
            // A failed unwrap becomes an exception so that the catch below ends the process.
            __result.ThrowOnFailure();
            // The implementation writes the resource pointer through ppResource, and nothing else
            // reaches the native caller.
            __unwrappedObj.GetResource(ppResource);
        }
        catch (global::System.Exception __exception)
        {
            // No status can be returned from a void native method, so the process ends with the
            // exception attached.
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            throw;
        }
    }
    /// <include file='ID3D11DepthStencilView.xml' path='doc/member[@name="ID3D11DepthStencilView.GetDesc(D3D11_DEPTH_STENCIL_VIEW_DESC*)"]/*' />
    [global::System.Runtime.CompilerServices.OverloadResolutionPriorityAttribute(1)]
    internal void GetDesc(out D3D11_DEPTH_STENCIL_VIEW_DESC pDesc)
    {
        // Pins the caller's out variable so the native GetDesc fills the view descriptor in place.
        // With no return value, there is no status to check afterward.
        fixed (D3D11_DEPTH_STENCIL_VIEW_DESC* pDesc_ = &pDesc)
            GetDesc(pDesc: pDesc_);
    }
    /// <summary>
    /// Native entry for slot 9, the only method this interface declares itself rather than
    /// inherits.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new [] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static void GetDesc(ID3D11DepthStencilView* pThis, D3D11_DEPTH_STENCIL_VIEW_DESC* pDesc)
    {
        try
        {
            Windows.Win32.Foundation.HRESULT __result;
            __result = ComHelpers.UnwrapCCW<ID3D11DepthStencilView, ID3D11DepthStencilView.Interface>(pThis, out global::Windows.Win32.Graphics.Direct3D11.ID3D11DepthStencilView.Interface __unwrappedObj);
            // A failed unwrap is raised so that the catch below can end the process.
            __result.ThrowOnFailure();
            __unwrappedObj.GetDesc(pDesc);
        }
        catch (global::System.Exception __exception)
        {
            // Exceptions from the descriptor read also end the process, because the slot returns
            // nothing.
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            throw;
        }
    }

    /// <summary>
    /// The identifier from the GuidAttribute above, written as the 32-bit, two 16-bit and eight
    /// byte parts the Guid constructor takes. The two must match.
    /// </summary>
    internal static readonly global::System.Guid IID_Guid = new(0x9FDAC92A, 0x1876, 0x48C3, 0xAF, 0xAD, 0x25, 0xB9, 0x4F, 0x84, 0xA9, 0xB6);

    /// <include file='ID3D11DepthStencilView.xml' path='doc/member[@name="ID3D11DepthStencilView"]/*' />
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.GuidAttribute("9FDAC92A-1876-48C3-AFAD-25B94F84A9B6")]
    [global::System.Runtime.InteropServices.InterfaceTypeAttribute(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("windows6.1")]
    internal unsafe interface Interface : global::Windows.Win32.Graphics.Direct3D11.ID3D11View.Interface
    {
        /// <include file='ID3D11DepthStencilView.xml' path='doc/member[@name="ID3D11DepthStencilView.GetDevice(ID3D11Device**)"]/*' />
        [global::System.Runtime.InteropServices.PreserveSig]
        new void GetDevice(global::Windows.Win32.Graphics.Direct3D11.ID3D11Device** ppDevice);

        /// <include file='ID3D11DepthStencilView.xml' path='doc/member[@name="ID3D11DepthStencilView.GetPrivateData(Guid*,UInt32*,void*)"]/*' />
        [global::System.Runtime.InteropServices.PreserveSig]
        new global::Windows.Win32.Foundation.HRESULT GetPrivateData(global::System.Guid* guid, uint* pDataSize, [global::System.Runtime.InteropServices.OptionalAttribute] void* pData);

        /// <include file='ID3D11DepthStencilView.xml' path='doc/member[@name="ID3D11DepthStencilView.SetPrivateData(Guid*,UInt32,void*)"]/*' />
        [global::System.Runtime.InteropServices.PreserveSig]
        new global::Windows.Win32.Foundation.HRESULT SetPrivateData(global::System.Guid* guid, uint DataSize, [global::System.Runtime.InteropServices.OptionalAttribute] void* pData);
        /// <include file='ID3D11DepthStencilView.xml' path='doc/member[@name="ID3D11DepthStencilView.SetPrivateDataInterface(Guid*,IUnknown*)"]/*' />
        [global::System.Runtime.InteropServices.PreserveSig]
        new global::Windows.Win32.Foundation.HRESULT SetPrivateDataInterface(global::System.Guid* guid, [global::System.Runtime.InteropServices.OptionalAttribute] global::Windows.Win32.System.Com.IUnknown* pData);

        /// <include file='ID3D11DepthStencilView.xml' path='doc/member[@name="ID3D11DepthStencilView.GetResource(ID3D11Resource**)"]/*' />
        [global::System.Runtime.InteropServices.PreserveSig]
        new void GetResource(global::Windows.Win32.Graphics.Direct3D11.ID3D11Resource** ppResource);

        /// <include file='ID3D11DepthStencilView.xml' path='doc/member[@name="ID3D11DepthStencilView.GetDesc(D3D11_DEPTH_STENCIL_VIEW_DESC*)"]/*' />
        [global::System.Runtime.InteropServices.PreserveSig]
        void GetDesc(D3D11_DEPTH_STENCIL_VIEW_DESC* pDesc);
    }

    /// <summary>
    /// The slot order is binding: IUnknown in slots 1 to 3, the device-child methods in 4 to 7,
    /// GetResource in 8 and GetDesc in 9. Each field's suffix is its position, and any change of
    /// order sends calls to the wrong native function.
    /// </summary>
    internal unsafe struct Vtbl
    {
        /// <summary>
        /// Takes the requested identifier and writes the interface pointer through the void**
        /// argument.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<ID3D11DepthStencilView*, global::System.Guid*, void**, Windows.Win32.Foundation.HRESULT> QueryInterface_1;

        /// <summary>
        /// AddRef and Release both return the count after the change.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<ID3D11DepthStencilView*, uint> AddRef_2;

        internal delegate* unmanaged[Stdcall]<ID3D11DepthStencilView*, uint> Release_3;

        /// <summary>
        /// Writes the owning device pointer and returns nothing.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<ID3D11DepthStencilView*, ID3D11Device**, void> GetDevice_4;

        /// <summary>
        /// The size is a pointer because it travels in and out.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<ID3D11DepthStencilView*, global::System.Guid*, uint*, void*, Windows.Win32.Foundation.HRESULT> GetPrivateData_5;

        /// <summary>
        /// The size is passed by value here since setting only reads it.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<ID3D11DepthStencilView*, global::System.Guid*, uint, void*, Windows.Win32.Foundation.HRESULT> SetPrivateData_6;

        /// <summary>
        /// Stores an interface pointer under the guid instead of raw bytes.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<ID3D11DepthStencilView*, global::System.Guid*, global::Windows.Win32.System.Com.IUnknown*, Windows.Win32.Foundation.HRESULT> SetPrivateDataInterface_7;

        /// <summary>
        /// This is the slot the depth-stencil state table lacks, which is why GetDesc sits at 9
        /// here but at 8 there.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<ID3D11DepthStencilView*, ID3D11Resource**, void> GetResource_8;

        /// <summary>
        /// Writes a D3D11_DEPTH_STENCIL_VIEW_DESC through the pointer and returns nothing.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<ID3D11DepthStencilView*, D3D11_DEPTH_STENCIL_VIEW_DESC*, void> GetDesc_9;
    }
}
