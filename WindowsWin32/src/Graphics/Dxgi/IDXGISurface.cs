/*
 * Wraps a native DXGI surface pointer in a struct whose address can be passed to and from native
 * code as the interface pointer itself. Managed callers use the instance helpers. These pin their
 * arguments and call the native methods: GetDesc reads the surface description, and Map and Unmap
 * expose the surface's pixels to the CPU. In the other direction, a managed object that implements
 * the nested Interface can stand in as the surface. Native calls then arrive at the static
 * unmanaged entry points, which route them back to that object and return any failure or exception
 * as an HRESULT. A surface mapped with Map stays mapped until Unmap is called.
 */
namespace Windows.Win32.Graphics.Dxgi;

[global::System.Runtime.InteropServices.Guid("CAFCB56C-6AC3-4889-BF47-9E23BBD260EC")]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
internal unsafe partial struct IDXGISurface : IVTable<IDXGISurface, IDXGISurface.Vtbl>, IVTable, IComIID
{
    /// <summary>
    /// Must stay the first field. Native callers treat the struct's address as a COM interface
    /// pointer and read the function table from offset zero, so any field placed before it would
    /// misdirect every call.
    /// </summary>
    private void** lpVtbl;

    /// <summary>
    /// Holds the same identifier as the Guid attribute above, built from numeric parts. Code that
    /// needs this interface's IID can use it without parsing the attribute string at run time.
    /// </summary>
    internal static readonly global::System.Guid IID_Guid = new global::System.Guid(0xCAFCB56Cu, 0x6AC3, 0x4889, 0xBF, 0x47, 0x9E, 0x23, 0xBB, 0xD2, 0x60, 0xEC);

    /// <summary>
    /// Contract that a managed object implements to act as this surface for native callers.
    /// PreserveSig on each method means failures come back as HRESULT values, not exceptions.
    /// Classic COM interop does not carry base-interface methods into the derived slot layout. The
    /// five inherited methods are therefore redeclared with new, ahead of GetDesc, Map and Unmap,
    /// in the same order as their Vtbl slots.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("CAFCB56C-6AC3-4889-BF47-9E23BBD260EC")]
    [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    internal interface Interface : IDXGIDeviceSubObject.Interface, IDXGIObject.Interface
    {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        new unsafe global::Windows.Win32.Foundation.HRESULT SetPrivateData(global::System.Guid* Name, uint DataSize, void* pData);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        new unsafe global::Windows.Win32.Foundation.HRESULT SetPrivateDataInterface(global::System.Guid* Name, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.System.Com.IUnknown* pUnknown);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        new unsafe global::Windows.Win32.Foundation.HRESULT GetPrivateData(global::System.Guid* Name, uint* pDataSize, void* pData);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        new unsafe global::Windows.Win32.Foundation.HRESULT GetParent(global::System.Guid* riid, void** ppParent);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        new unsafe global::Windows.Win32.Foundation.HRESULT GetDevice(global::System.Guid* riid, void** ppDevice);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        unsafe global::Windows.Win32.Foundation.HRESULT GetDesc(global::Windows.Win32.Graphics.Dxgi.DXGI_SURFACE_DESC* pDesc);

        /// <summary>
        /// pLockedRect receives the row pitch in bytes and a pointer to the first pixel. Rows may
        /// be padded, so row y starts at pBits + y * Pitch. For example, a 1920-pixel-wide surface
        /// at 4 bytes per pixel needs at least 7680 bytes per row, but Pitch can be larger.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        unsafe global::Windows.Win32.Foundation.HRESULT Map(global::Windows.Win32.Graphics.Dxgi.DXGI_MAPPED_RECT* pLockedRect, global::Windows.Win32.Graphics.Dxgi.DXGI_MAP_FLAGS MapFlags);

        /// <summary>
        /// Ends the CPU mapping started by Map. The pixel pointer Map returned must not be used
        /// after this call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        global::Windows.Win32.Foundation.HRESULT Unmap();
    }

    /// <summary>
    /// Function table layout. The first three slots are IUnknown, the next five come from the base
    /// interfaces, and the last three belong to this interface. Native code calls by slot position,
    /// so the field order must match the native table exactly. Each entry takes the object pointer
    /// as its first argument.
    /// </summary>
    internal struct Vtbl
    {
        internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Dxgi.IDXGISurface*, global::System.Guid*, void**, global::Windows.Win32.Foundation.HRESULT> QueryInterface_1;
        internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Dxgi.IDXGISurface*, uint> AddRef_2;
        internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Dxgi.IDXGISurface*, uint> Release_3;
        internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Dxgi.IDXGISurface*, global::System.Guid*, uint, void*, global::Windows.Win32.Foundation.HRESULT> SetPrivateData_4;
        internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Dxgi.IDXGISurface*, global::System.Guid*, global::Windows.Win32.System.Com.IUnknown*, global::Windows.Win32.Foundation.HRESULT> SetPrivateDataInterface_5;
        internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Dxgi.IDXGISurface*, global::System.Guid*, uint*, void*, global::Windows.Win32.Foundation.HRESULT> GetPrivateData_6;
        internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Dxgi.IDXGISurface*, global::System.Guid*, void**, global::Windows.Win32.Foundation.HRESULT> GetParent_7;
        internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Dxgi.IDXGISurface*, global::System.Guid*, void**, global::Windows.Win32.Foundation.HRESULT> GetDevice_8;
        internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Dxgi.IDXGISurface*, global::Windows.Win32.Graphics.Dxgi.DXGI_SURFACE_DESC*, global::Windows.Win32.Foundation.HRESULT> GetDesc_9;
        internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Dxgi.IDXGISurface*, global::Windows.Win32.Graphics.Dxgi.DXGI_MAPPED_RECT*, global::Windows.Win32.Graphics.Dxgi.DXGI_MAP_FLAGS, global::Windows.Win32.Foundation.HRESULT> Map_10;
        internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Dxgi.IDXGISurface*, global::Windows.Win32.Foundation.HRESULT> Unmap_11;
    }

    /// <summary>
    /// Asks the object for the interface identified by T's Guid attribute. On success, the returned
    /// pointer holds a COM reference that the caller must later Release.
    /// </summary>
    internal unsafe global::Windows.Win32.Foundation.HRESULT QueryInterface<T>(out T* ppvObject)
        where T : unmanaged
    {
        // Copied into a local so its address can be passed as the native riid argument.
        global::System.Guid iid = typeof(T).GUID;
        void* pvObject;
        var __retVal = this.QueryInterface(&iid, &pvObject);
        // The cast happens after the call because the native signature only knows void**. The
        // HRESULT is returned unchanged, so callers must check it before using the pointer.
        ppvObject = (T*)pvObject;
        return __retVal;
    }

    /// <summary>
    /// Pins the identifier and the byte span for the duration of the call so native code sees
    /// stable addresses. The span's length becomes DataSize: a 16-byte span is sent with DataSize
    /// 16, and an empty span pins to a null pointer with size 0.
    /// </summary>
    internal unsafe void SetPrivateData(in global::System.Guid Name, global::System.ReadOnlySpan<byte> pData)
    {
        fixed (byte* _pData = &pData.GetPinnableReference())
        fixed (global::System.Guid* _Name = &Name)
        {
            this.SetPrivateData(_Name, (uint)pData.Length, (void*)_pData);
        }
    }

    /// <summary>
    /// Native-callable entry point that routes a SetPrivateData call on pThis to the managed
    /// Interface implementation behind it. The Stdcall convention matches the matching Vtbl
    /// signature.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static global::Windows.Win32.Foundation.HRESULT SetPrivateData(global::Windows.Win32.Graphics.Dxgi.IDXGISurface* pThis, global::System.Guid* Name, uint DataSize, void* pData)
    {
        try
        {
            global::Windows.Win32.Foundation.HRESULT __result;
            Interface __unwrapped;
            // UnwrapCCW recovers the managed object behind pThis. If it fails, its HRESULT goes
            // straight back to the native caller and no managed method runs.
            __result = ComHelpers.UnwrapCCW<IDXGISurface, Interface>(pThis, out __unwrapped);
            if (__result.Failed)
            {
                return __result;
            }

            return __unwrapped.SetPrivateData(Name, DataSize, pData);
        }
        catch (global::System.Exception exception)
        {
            // Exceptions must not escape an UnmanagedCallersOnly method into native frames, so
            // each one is reported to the caller as its HResult.
            return (global::Windows.Win32.Foundation.HRESULT)exception.HResult;
        }
    }

    /// <summary>
    /// OverloadResolutionPriority(1) makes this in-Guid overload the preferred choice when a call
    /// could also bind to the pointer form. pUnknown may be null because the parameter is optional.
    /// </summary>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal unsafe void SetPrivateDataInterface(in global::System.Guid Name, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.System.Com.IUnknown* pUnknown)
    {
        fixed (global::System.Guid* _Name = &Name)
        {
            this.SetPrivateDataInterface(_Name, pUnknown);
        }
    }

    /// <summary>
    /// Same routing as SetPrivateData: unwrap pThis, forward Name and the optional pUnknown
    /// unchanged, and turn an unwrap failure or exception into an HRESULT.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static global::Windows.Win32.Foundation.HRESULT SetPrivateDataInterface(global::Windows.Win32.Graphics.Dxgi.IDXGISurface* pThis, global::System.Guid* Name, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.System.Com.IUnknown* pUnknown)
    {
        try
        {
            global::Windows.Win32.Foundation.HRESULT __result;
            Interface __unwrapped;
            __result = ComHelpers.UnwrapCCW<IDXGISurface, Interface>(pThis, out __unwrapped);
            if (__result.Failed)
            {
                return __result;
            }

            return __unwrapped.SetPrivateDataInterface(Name, pUnknown);
        }
        catch (global::System.Exception exception)
        {
            return (global::Windows.Win32.Foundation.HRESULT)exception.HResult;
        }
    }

    /// <summary>
    /// pDataSize is passed by address so the callee can read it and write back a new value. The
    /// span's length is not sent separately, so pDataSize must not exceed pData.Length; for
    /// example, a 64-byte span goes with a pDataSize of at most 64.
    /// </summary>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal unsafe void GetPrivateData(in global::System.Guid Name, ref uint pDataSize, global::System.Span<byte> pData)
    {
        // All three arguments stay pinned together so none can move while native code reads or
        // writes through them.
        fixed (byte* _pData = &pData.GetPinnableReference())
        fixed (uint* _pDataSize = &pDataSize)
        fixed (global::System.Guid* _Name = &Name)
        {
            this.GetPrivateData(_Name, _pDataSize, (void*)_pData);
        }
    }

    /// <summary>
    /// Forwards the caller's pointers untouched, so the managed implementation reads and updates
    /// the native buffer and size in place.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static global::Windows.Win32.Foundation.HRESULT GetPrivateData(global::Windows.Win32.Graphics.Dxgi.IDXGISurface* pThis, global::System.Guid* Name, uint* pDataSize, void* pData)
    {
        try
        {
            global::Windows.Win32.Foundation.HRESULT __result;
            Interface __unwrapped;
            __result = ComHelpers.UnwrapCCW<IDXGISurface, Interface>(pThis, out __unwrapped);
            if (__result.Failed)
            {
                return __result;
            }

            return __unwrapped.GetPrivateData(Name, pDataSize, pData);
        }
        catch (global::System.Exception exception)
        {
            return (global::Windows.Win32.Foundation.HRESULT)exception.HResult;
        }
    }

    /// <summary>
    /// Requests the parent object as interface T, identified by T's Guid attribute, and casts the
    /// returned pointer to T*.
    /// </summary>
    internal unsafe void GetParent<T>(out T* ppParent)
        where T : unmanaged
    {
        global::System.Guid iid = typeof(T).GUID;
        void* pParent;
        // This helper hands back no HRESULT, so ppParent is the only result its caller receives.
        this.GetParent(&iid, &pParent);
        ppParent = (T*)pParent;
    }

    /// <summary>
    /// Routes a native GetParent request to the managed implementation, passing riid and the output
    /// slot through as given.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static global::Windows.Win32.Foundation.HRESULT GetParent(global::Windows.Win32.Graphics.Dxgi.IDXGISurface* pThis, global::System.Guid* riid, void** ppParent)
    {
        try
        {
            global::Windows.Win32.Foundation.HRESULT __result;
            Interface __unwrapped;
            __result = ComHelpers.UnwrapCCW<IDXGISurface, Interface>(pThis, out __unwrapped);
            if (__result.Failed)
            {
                return __result;
            }

            return __unwrapped.GetParent(riid, ppParent);
        }
        catch (global::System.Exception exception)
        {
            return (global::Windows.Win32.Foundation.HRESULT)exception.HResult;
        }
    }

    /// <summary>
    /// Same pattern as GetParent&lt;T&gt;, applied to the device pointer.
    /// </summary>
    internal unsafe void GetDevice<T>(out T* ppDevice)
        where T : unmanaged
    {
        global::System.Guid iid = typeof(T).GUID;
        void* pDevice;
        this.GetDevice(&iid, &pDevice);
        ppDevice = (T*)pDevice;
    }

    /// <summary>
    /// Routes a native GetDevice request to the managed implementation, passing riid and the output
    /// slot through unchanged.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static global::Windows.Win32.Foundation.HRESULT GetDevice(global::Windows.Win32.Graphics.Dxgi.IDXGISurface* pThis, global::System.Guid* riid, void** ppDevice)
    {
        try
        {
            global::Windows.Win32.Foundation.HRESULT __result;
            Interface __unwrapped;
            __result = ComHelpers.UnwrapCCW<IDXGISurface, Interface>(pThis, out __unwrapped);
            if (__result.Failed)
            {
                return __result;
            }

            return __unwrapped.GetDevice(riid, ppDevice);
        }
        catch (global::System.Exception exception)
        {
            return (global::Windows.Win32.Foundation.HRESULT)exception.HResult;
        }
    }

    /// <summary>
    /// Forwards pDesc so the managed implementation fills the caller's DXGI_SURFACE_DESC in place.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static global::Windows.Win32.Foundation.HRESULT GetDesc(global::Windows.Win32.Graphics.Dxgi.IDXGISurface* pThis, global::Windows.Win32.Graphics.Dxgi.DXGI_SURFACE_DESC* pDesc)
    {
        try
        {
            global::Windows.Win32.Foundation.HRESULT __result;
            Interface __unwrapped;
            __result = ComHelpers.UnwrapCCW<IDXGISurface, Interface>(pThis, out __unwrapped);
            if (__result.Failed)
            {
                return __result;
            }

            return __unwrapped.GetDesc(pDesc);
        }
        catch (global::System.Exception exception)
        {
            return (global::Windows.Win32.Foundation.HRESULT)exception.HResult;
        }
    }

    /// <summary>
    /// Pins the caller's out struct so native code writes the pitch and pixel pointer directly into
    /// it. MapFlags selects the kind of CPU access requested.
    /// </summary>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal unsafe void Map(out global::Windows.Win32.Graphics.Dxgi.DXGI_MAPPED_RECT pLockedRect, global::Windows.Win32.Graphics.Dxgi.DXGI_MAP_FLAGS MapFlags)
    {
        fixed (global::Windows.Win32.Graphics.Dxgi.DXGI_MAPPED_RECT* _pLockedRect = &pLockedRect)
        {
            this.Map(_pLockedRect, MapFlags);
        }
    }

    /// <summary>
    /// Native Map requests reach the managed implementation here. The pointer it writes into
    /// pLockedRect must stay valid until the matching Unmap arrives.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static global::Windows.Win32.Foundation.HRESULT Map(global::Windows.Win32.Graphics.Dxgi.IDXGISurface* pThis, global::Windows.Win32.Graphics.Dxgi.DXGI_MAPPED_RECT* pLockedRect, global::Windows.Win32.Graphics.Dxgi.DXGI_MAP_FLAGS MapFlags)
    {
        try
        {
            global::Windows.Win32.Foundation.HRESULT __result;
            Interface __unwrapped;
            __result = ComHelpers.UnwrapCCW<IDXGISurface, Interface>(pThis, out __unwrapped);
            if (__result.Failed)
            {
                return __result;
            }

            return __unwrapped.Map(pLockedRect, MapFlags);
        }
        catch (global::System.Exception exception)
        {
            return (global::Windows.Win32.Foundation.HRESULT)exception.HResult;
        }
    }

    /// <summary>
    /// Routes Unmap to the managed implementation. As with every entry point here, an unwrap
    /// failure or a thrown exception comes back to the native caller as an HRESULT.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static global::Windows.Win32.Foundation.HRESULT Unmap(global::Windows.Win32.Graphics.Dxgi.IDXGISurface* pThis)
    {
        try
        {
            global::Windows.Win32.Foundation.HRESULT __result;
            Interface __unwrapped;
            __result = ComHelpers.UnwrapCCW<IDXGISurface, Interface>(pThis, out __unwrapped);
            if (__result.Failed)
            {
                return __result;
            }

            return __unwrapped.Unmap();
        }
        catch (global::System.Exception exception)
        {
            return (global::Windows.Win32.Foundation.HRESULT)exception.HResult;
        }
    }
}
