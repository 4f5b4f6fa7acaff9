/*
 * Lets managed code call a DXGI swap chain through a raw COM interface pointer, and lets a managed
 * object act as that swap chain for native callers. Calls made on a native object go through
 * lpVtbl, whose slots follow the field order of the nested Vtbl struct. The instance overloads
 * here pin managed arguments with fixed and pass the raw addresses to pointer-taking overloads of
 * the same name. In the other direction, each static UnmanagedCallersOnly method receives the
 * native this pointer and recovers the managed object behind it with ComHelpers.UnwrapCCW. It then
 * forwards the arguments unchanged to the nested Interface and turns any exception into a result
 * the native caller can read.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Microsoft.Win32.SafeHandles;
using Windows.Win32.Foundation;
using Windows.Win32.System.Com;

namespace Windows.Win32.Graphics.Dxgi;

[global::System.Runtime.InteropServices.Guid("a8be2ac4-199f-4946-b331-79599fb98de7")]
[global::System.Runtime.Versioning.SupportedOSPlatform("windows8.1")]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
internal unsafe partial struct IDXGISwapChain2 : IVTable<IDXGISwapChain2, IDXGISwapChain2.Vtbl>, IVTable, IComIID
{
    /// <summary>
    /// This is the struct's only field, so the struct has the layout of a native COM object: a
    /// pointer to a table of function pointers laid out as Vtbl. A pointer to this struct can
    /// therefore be used directly as the native interface pointer, with no extra wrapping.
    /// </summary>
    private void** lpVtbl;

    /// <summary>
    /// Gets the interface ID from the Guid attribute of T through typeof(T).GUID, so T must be a
    /// type that carries the identifier of the interface being requested. The HRESULT of the call
    /// is returned to the caller. The out pointer is set whatever that result is, so check hr
    /// before using ppvObject.
    /// </summary>
    internal HRESULT QueryInterface<T>(out T* ppvObject) where T : unmanaged
    {
        // riid and result are locals on the stack, so their addresses can be taken directly
        // without a fixed block.
        global::System.Guid riid = typeof(T).GUID;
        void* result;
        HRESULT hr = QueryInterface(&riid, &result);
        // Reinterprets the untyped pointer as T*. Nothing besides the IID sent with the request
        // links T to the object that comes back.
        ppvObject = (T*)result;
        return hr;
    }

    /// <summary>
    /// Pins both the span and the Guid so that native code sees stable addresses for the whole
    /// call. The byte count comes from pData.Length. For example, a 16-byte span sends 16, and an
    /// empty span sends 0.
    /// </summary>
    internal void SetPrivateData(in global::System.Guid Name, global::System.ReadOnlySpan<byte> pData)
    {
        // The pinnable reference of an empty span is a null reference, so in that case pDataLocal
        // is null and the callee gets a null data pointer with size 0.
        fixed (byte* pDataLocal = &pData.GetPinnableReference())
        {
            fixed (global::System.Guid* NameLocal = &Name)
            {
                this.SetPrivateData(NameLocal, (uint)pData.Length, pDataLocal);
            }
        }
    }

    /// <summary>
    /// Native entry point used when a managed object implements this interface. pThis is the
    /// pointer that native code holds for that object, and UnwrapCCW maps it back to the Interface
    /// implementation. The stdcall convention matches the SetPrivateData_4 slot in Vtbl.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(CallConvStdcall) })]
    private static HRESULT SetPrivateData(IDXGISwapChain2* pThis, global::System.Guid* Name, uint DataSize, void* pData)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IDXGISwapChain2, Interface>(pThis, out Interface obj);
            // If pThis does not resolve to a managed implementation, the unwrap failure code goes
            // straight back to the native caller and no managed method runs. Every
            // HRESULT-returning entry point below uses this same early return.
            if (hr.Failed)
            {
                return hr;
            }
            // Name, DataSize and pData pass through untouched, so the implementation reads exactly
            // the native caller's buffer and length.
            return obj.SetPrivateData(Name, DataSize, pData);
        }
        catch (global::System.Exception ex)
        {
            // An exception must not unwind into the native caller, so it is turned into the
            // HResult value it carries. The native side then sees an ordinary failure code.
            return (HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// OverloadResolutionPriority(1) makes the compiler prefer this overload when a call could bind
    /// to more than one. Only Name needs pinning. pUnknown is already a raw pointer and, being
    /// Optional, may be null.
    /// </summary>
    [OverloadResolutionPriority(1)]
    internal void SetPrivateDataInterface
    (
        in global::System.Guid Name,
        [global::System.Runtime.InteropServices.Optional] IUnknown* pUnknown
    )
    {
        fixed (global::System.Guid* NameLocal = &Name)
        {
            this.SetPrivateDataInterface(NameLocal, pUnknown);
        }
    }

    /// <summary>
    /// Forwards the optional IUnknown pointer as received, null included. No AddRef or Release is
    /// made on it here.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(CallConvStdcall) })]
    private static HRESULT SetPrivateDataInterface(IDXGISwapChain2* pThis, global::System.Guid* Name, [global::System.Runtime.InteropServices.Optional] IUnknown* pUnknown)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IDXGISwapChain2, Interface>(pThis, out Interface obj);
            if (hr.Failed)
            {
                return hr;
            }
            // Whatever the implementation returns, success or failure, becomes the native caller's
            // result as it is.
            return obj.SetPrivateDataInterface(Name, pUnknown);
        }
        catch (global::System.Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// pDataSize is ref because it carries data both ways: the caller passes in a value and the
    /// callee may write one back through the same address. Three nested fixed blocks keep the data,
    /// size and name pinned together for the single call.
    /// </summary>
    [OverloadResolutionPriority(1)]
    internal void GetPrivateData(in global::System.Guid Name, ref uint pDataSize, global::System.Span<byte> pData)
    {
        // An empty span pins to null, so the callee gets a null data pointer next to a valid size
        // pointer.
        fixed (byte* pDataLocal = &pData.GetPinnableReference())
        {
            fixed (uint* pDataSizeLocal = &pDataSize)
            {
                fixed (global::System.Guid* NameLocal = &Name)
                {
                    this.GetPrivateData(NameLocal, pDataSizeLocal, pDataLocal);
                }
            }
        }
    }

    /// <summary>
    /// Forwards all three pointers unchanged. Any write to *pDataSize or to the buffer is made by
    /// the managed implementation itself.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(CallConvStdcall) })]
    private static HRESULT GetPrivateData(IDXGISwapChain2* pThis, global::System.Guid* Name, uint* pDataSize, void* pData)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IDXGISwapChain2, Interface>(pThis, out Interface obj);
            if (hr.Failed)
            {
                return hr;
            }
            return obj.GetPrivateData(Name, pDataSize, pData);
        }
        catch (global::System.Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// Requests the parent object as the interface named by T's Guid. This overload returns no
    /// result code, only the pointer cast to T*.
    /// </summary>
    internal void GetParent<T>(out T* ppParent) where T : unmanaged
    {
        global::System.Guid riid = typeof(T).GUID;
        void* result;
        this.GetParent(&riid, &result);
        ppParent = (T*)result;
    }

    /// <summary>
    /// riid points at the caller's interface ID, and ppParent is where the implementation must
    /// store the requested pointer.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(CallConvStdcall) })]
    private static HRESULT GetParent(IDXGISwapChain2* pThis, global::System.Guid* riid, void** ppParent)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IDXGISwapChain2, Interface>(pThis, out Interface obj);
            if (hr.Failed)
            {
                return hr;
            }
            return obj.GetParent(riid, ppParent);
        }
        catch (global::System.Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// Follows the same pattern as GetParent&lt;T&gt;, but asks for the device. The requested
    /// interface comes from T's Guid, and no result code is returned to the caller.
    /// </summary>
    internal void GetDevice<T>(out T* ppDevice) where T : unmanaged
    {
        global::System.Guid riid = typeof(T).GUID;
        void* result;
        this.GetDevice(&riid, &result);
        ppDevice = (T*)result;
    }

    /// <summary>
    /// Forwards riid and the output slot ppDevice to the managed implementation without checking
    /// them.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(CallConvStdcall) })]
    private static HRESULT GetDevice(IDXGISwapChain2* pThis, global::System.Guid* riid, void** ppDevice)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IDXGISwapChain2, Interface>(pThis, out Interface obj);
            if (hr.Failed)
            {
                return hr;
            }
            return obj.GetDevice(riid, ppDevice);
        }
        catch (global::System.Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// SyncInterval and Flags reach the managed implementation exactly as the native caller passed
    /// them. The method returns its HRESULT, or the exception's HResult if it throws.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(CallConvStdcall) })]
    private static HRESULT Present(IDXGISwapChain2* pThis, uint SyncInterval, DXGI_PRESENT Flags)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IDXGISwapChain2, Interface>(pThis, out Interface obj);
            if (hr.Failed)
            {
                return hr;
            }
            return obj.Present(SyncInterval, Flags);
        }
        catch (global::System.Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// The buffer index passes through unchanged, and T decides which interface is requested on
    /// that buffer. As with the other generic getters, only the cast pointer comes back.
    /// </summary>
    internal void GetBuffer<T>(uint Buffer, out T* ppSurface) where T : unmanaged
    {
        global::System.Guid riid = typeof(T).GUID;
        void* result;
        this.GetBuffer(Buffer, &riid, &result);
        ppSurface = (T*)result;
    }

    /// <summary>
    /// Forwards the index, the interface ID and the output slot in the order of the GetBuffer_10
    /// slot.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(CallConvStdcall) })]
    private static HRESULT GetBuffer(IDXGISwapChain2* pThis, uint Buffer, global::System.Guid* riid, void** ppSurface)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IDXGISwapChain2, Interface>(pThis, out Interface obj);
            if (hr.Failed)
            {
                return hr;
            }
            return obj.GetBuffer(Buffer, riid, ppSurface);
        }
        catch (global::System.Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// The BOOL flag and the optional output target are handed over as received. pTarget may be
    /// null, since it is marked Optional.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(CallConvStdcall) })]
    private static HRESULT SetFullscreenState
    (
        IDXGISwapChain2* pThis,
        BOOL Fullscreen,
        [global::System.Runtime.InteropServices.Optional] IDXGIOutput* pTarget
    )
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IDXGISwapChain2, Interface>(pThis, out Interface obj);
            if (hr.Failed)
            {
                return hr;
            }
            return obj.SetFullscreenState(Fullscreen, pTarget);
        }
        catch (global::System.Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// Pins the out BOOL so the callee writes straight into the caller's variable. ppTarget stays a
    /// raw pointer and may be null when the caller does not want the output.
    /// </summary>
    [OverloadResolutionPriority(1)]
    internal void GetFullscreenState
    (
        out BOOL pFullscreen,
        [global::System.Runtime.InteropServices.Optional] IDXGIOutput** ppTarget
    )
    {
        fixed (BOOL* pFullscreenLocal = &pFullscreen)
        {
            this.GetFullscreenState(pFullscreenLocal, ppTarget);
        }
    }

    /// <summary>
    /// The explicit casts bind this call to the pointer overload with both outputs absent. Because
    /// the two pointers are null, nothing is written back to the caller.
    /// </summary>
    internal void GetFullscreenState()
    {
        this.GetFullscreenState((BOOL*)null, (IDXGIOutput**)null);
    }

    /// <summary>
    /// Both pointers are optional. Whether null is allowed for either one is left entirely to the
    /// managed implementation, which receives them unchanged.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(CallConvStdcall) })]
    private static HRESULT GetFullscreenState
    (
        IDXGISwapChain2* pThis,
        [global::System.Runtime.InteropServices.Optional] BOOL* pFullscreen,
        [global::System.Runtime.InteropServices.Optional] IDXGIOutput** ppTarget
    )
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IDXGISwapChain2, Interface>(pThis, out Interface obj);
            if (hr.Failed)
            {
                return hr;
            }
            return obj.GetFullscreenState(pFullscreen, ppTarget);
        }
        catch (global::System.Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// pDesc points at storage owned by the native caller, and the implementation fills it in
    /// place.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(CallConvStdcall) })]
    private static HRESULT GetDesc(IDXGISwapChain2* pThis, DXGI_SWAP_CHAIN_DESC* pDesc)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IDXGISwapChain2, Interface>(pThis, out Interface obj);
            if (hr.Failed)
            {
                return hr;
            }
            return obj.GetDesc(pDesc);
        }
        catch (global::System.Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// All five values are forwarded exactly as received. SwapChainFlags stays a plain uint here,
    /// so no enum conversion takes place.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(CallConvStdcall) })]
    private static HRESULT ResizeBuffers
    (
        IDXGISwapChain2* pThis,
        uint BufferCount,
        uint Width,
        uint Height,
        Graphics.Dxgi.Common.DXGI_FORMAT NewFormat,
        uint SwapChainFlags
    )
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IDXGISwapChain2, Interface>(pThis, out Interface obj);
            if (hr.Failed)
            {
                return hr;
            }
            return obj.ResizeBuffers(BufferCount, Width, Height, NewFormat, SwapChainFlags);
        }
        catch (global::System.Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// The in parameter is pinned read-only and its address is passed on, so the mode description
    /// is not copied for the call.
    /// </summary>
    [OverloadResolutionPriority(1)]
    internal void ResizeTarget(in Graphics.Dxgi.Common.DXGI_MODE_DESC pNewTargetParameters)
    {
        fixed (Graphics.Dxgi.Common.DXGI_MODE_DESC* pNewTargetParametersLocal = &pNewTargetParameters)
        {
            this.ResizeTarget(pNewTargetParametersLocal);
        }
    }

    /// <summary>
    /// Passes the caller's mode description pointer through unchanged to the managed ResizeTarget.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(CallConvStdcall) })]
    private static HRESULT ResizeTarget(IDXGISwapChain2* pThis, Graphics.Dxgi.Common.DXGI_MODE_DESC* pNewTargetParameters)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IDXGISwapChain2, Interface>(pThis, out Interface obj);
            if (hr.Failed)
            {
                return hr;
            }
            return obj.ResizeTarget(pNewTargetParameters);
        }
        catch (global::System.Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// ppOutput is the slot where the implementation stores an output interface pointer for the
    /// native caller.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(CallConvStdcall) })]
    private static HRESULT GetContainingOutput(IDXGISwapChain2* pThis, IDXGIOutput** ppOutput)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IDXGISwapChain2, Interface>(pThis, out Interface obj);
            if (hr.Failed)
            {
                return hr;
            }
            return obj.GetContainingOutput(ppOutput);
        }
        catch (global::System.Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// Pins the out struct so the callee fills the caller's variable directly. No copy is made once
    /// the call returns.
    /// </summary>
    [OverloadResolutionPriority(1)]
    internal void GetFrameStatistics(out DXGI_FRAME_STATISTICS pStats)
    {
        fixed (DXGI_FRAME_STATISTICS* pStatsLocal = &pStats)
        {
            this.GetFrameStatistics(pStatsLocal);
        }
    }

    /// <summary>
    /// The statistics pointer is forwarded to the managed implementation, which is expected to
    /// write through it.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(CallConvStdcall) })]
    private static HRESULT GetFrameStatistics(IDXGISwapChain2* pThis, DXGI_FRAME_STATISTICS* pStats)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IDXGISwapChain2, Interface>(pThis, out Interface obj);
            if (hr.Failed)
            {
                return hr;
            }
            return obj.GetFrameStatistics(pStats);
        }
        catch (global::System.Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// The out uint is pinned, so the count written by the callee lands directly in the caller's
    /// variable.
    /// </summary>
    [OverloadResolutionPriority(1)]
    internal void GetLastPresentCount(out uint pLastPresentCount)
    {
        fixed (uint* pLastPresentCountLocal = &pLastPresentCount)
        {
            this.GetLastPresentCount(pLastPresentCountLocal);
        }
    }

    /// <summary>
    /// Forwards the count pointer unchanged to the managed GetLastPresentCount.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(CallConvStdcall) })]
    private static HRESULT GetLastPresentCount(IDXGISwapChain2* pThis, uint* pLastPresentCount)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IDXGISwapChain2, Interface>(pThis, out Interface obj);
            if (hr.Failed)
            {
                return hr;
            }
            return obj.GetLastPresentCount(pLastPresentCount);
        }
        catch (global::System.Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// pDesc refers to the newer description layout DXGI_SWAP_CHAIN_DESC1, which is a different
    /// struct from the one GetDesc uses, and it is passed through as received.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(CallConvStdcall) })]
    private static HRESULT GetDesc1(IDXGISwapChain2* pThis, DXGI_SWAP_CHAIN_DESC1* pDesc)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IDXGISwapChain2, Interface>(pThis, out Interface obj);
            if (hr.Failed)
            {
                return hr;
            }
            return obj.GetDesc1(pDesc);
        }
        catch (global::System.Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// Forwards the fullscreen description pointer, which the implementation writes in place.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(CallConvStdcall) })]
    private static HRESULT GetFullscreenDesc(IDXGISwapChain2* pThis, DXGI_SWAP_CHAIN_FULLSCREEN_DESC* pDesc)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IDXGISwapChain2, Interface>(pThis, out Interface obj);
            if (hr.Failed)
            {
                return hr;
            }
            return obj.GetFullscreenDesc(pDesc);
        }
        catch (global::System.Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// Pins the out HWND so the window handle is written straight into the caller's variable.
    /// </summary>
    [OverloadResolutionPriority(1)]
    internal void GetHwnd(out HWND pHwnd)
    {
        fixed (HWND* pHwndLocal = &pHwnd)
        {
            this.GetHwnd(pHwndLocal);
        }
    }

    /// <summary>
    /// The HWND pointer reaches the implementation unchanged, and its result becomes the native
    /// caller's HRESULT.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(CallConvStdcall) })]
    private static HRESULT GetHwnd(IDXGISwapChain2* pThis, HWND* pHwnd)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IDXGISwapChain2, Interface>(pThis, out Interface obj);
            if (hr.Failed)
            {
                return hr;
            }
            return obj.GetHwnd(pHwnd);
        }
        catch (global::System.Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// The identifier passed as refiid is T's Guid, and the pointer that comes back is cast to T*.
    /// No result code is returned from this overload.
    /// </summary>
    internal void GetCoreWindow<T>(out T* ppUnk) where T : unmanaged
    {
        global::System.Guid riid = typeof(T).GUID;
        void* result;
        this.GetCoreWindow(&riid, &result);
        ppUnk = (T*)result;
    }

    /// <summary>
    /// Forwards refiid and the ppUnk slot in the order of the GetCoreWindow_22 slot.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(CallConvStdcall) })]
    private static HRESULT GetCoreWindow(IDXGISwapChain2* pThis, global::System.Guid* refiid, void** ppUnk)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IDXGISwapChain2, Interface>(pThis, out Interface obj);
            if (hr.Failed)
            {
                return hr;
            }
            return obj.GetCoreWindow(refiid, ppUnk);
        }
        catch (global::System.Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// Like QueryInterface&lt;T&gt;, and unlike the other wrappers, this overload returns the
    /// HRESULT of the pointer call, so the caller can check how the present went. The parameters
    /// struct is pinned read-only for the duration of the call.
    /// </summary>
    [OverloadResolutionPriority(1)]
    internal HRESULT Present1
    (
        uint SyncInterval,
        DXGI_PRESENT PresentFlags,
        in DXGI_PRESENT_PARAMETERS pPresentParameters
    )
    {
        fixed (DXGI_PRESENT_PARAMETERS* pPresentParametersLocal = &pPresentParameters)
        {
            return this.Present1(SyncInterval, PresentFlags, pPresentParametersLocal);
        }
    }

    /// <summary>
    /// SyncInterval, the flags and the parameters pointer go to the managed Present1 in the same
    /// order as the Vtbl slot.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(CallConvStdcall) })]
    private static HRESULT Present1(IDXGISwapChain2* pThis, uint SyncInterval, DXGI_PRESENT PresentFlags, DXGI_PRESENT_PARAMETERS* pPresentParameters)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IDXGISwapChain2, Interface>(pThis, out Interface obj);
            if (hr.Failed)
            {
                return hr;
            }
            return obj.Present1(SyncInterval, PresentFlags, pPresentParameters);
        }
        catch (global::System.Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// This member returns BOOL rather than HRESULT, so a failure has no way back to the caller. A
    /// failed unwrap is therefore thrown by ThrowOnFailure, and the catch ends the process with
    /// FailFast instead of letting the exception unwind into native code.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(CallConvStdcall) })]
    private static BOOL IsTemporaryMonoSupported(IDXGISwapChain2* pThis)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IDXGISwapChain2, Interface>(pThis, out Interface obj);
            // Turns a failed unwrap into an exception so that it reaches the FailFast handler
            // below, because there is no HRESULT to return it in.
            hr.ThrowOnFailure();
            return obj.IsTemporaryMonoSupported();
        }
        catch (global::System.Exception ex)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            // This line is never reached, because FailFast does not return. It exists only so the
            // compiler sees that every path ends in a return or a throw.
            throw;
        }
    }

    /// <summary>
    /// ppRestrictToOutput is the slot for the output pointer that the implementation provides.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(CallConvStdcall) })]
    private static HRESULT GetRestrictToOutput(IDXGISwapChain2* pThis, IDXGIOutput** ppRestrictToOutput)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IDXGISwapChain2, Interface>(pThis, out Interface obj);
            if (hr.Failed)
            {
                return hr;
            }
            return obj.GetRestrictToOutput(ppRestrictToOutput);
        }
        catch (global::System.Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// The color struct is pinned read-only, and its address is passed on without copying.
    /// </summary>
    [OverloadResolutionPriority(1)]
    internal void SetBackgroundColor(in DXGI_RGBA pColor)
    {
        fixed (DXGI_RGBA* pColorLocal = &pColor)
        {
            this.SetBackgroundColor(pColorLocal);
        }
    }

    /// <summary>
    /// Forwards the color pointer unchanged to the managed SetBackgroundColor.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(CallConvStdcall) })]
    private static HRESULT SetBackgroundColor(IDXGISwapChain2* pThis, DXGI_RGBA* pColor)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IDXGISwapChain2, Interface>(pThis, out Interface obj);
            if (hr.Failed)
            {
                return hr;
            }
            return obj.SetBackgroundColor(pColor);
        }
        catch (global::System.Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// Pins the out color so the callee writes the four channels directly into the caller's
    /// variable.
    /// </summary>
    [OverloadResolutionPriority(1)]
    internal void GetBackgroundColor(out DXGI_RGBA pColor)
    {
        fixed (DXGI_RGBA* pColorLocal = &pColor)
        {
            this.GetBackgroundColor(pColorLocal);
        }
    }

    /// <summary>
    /// The pointer refers to storage owned by the native caller, which the implementation fills in.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(CallConvStdcall) })]
    private static HRESULT GetBackgroundColor(IDXGISwapChain2* pThis, DXGI_RGBA* pColor)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IDXGISwapChain2, Interface>(pThis, out Interface obj);
            if (hr.Failed)
            {
                return hr;
            }
            return obj.GetBackgroundColor(pColor);
        }
        catch (global::System.Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// The rotation enum value is passed through unchanged, and no check is made on its range here.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(CallConvStdcall) })]
    private static HRESULT SetRotation(IDXGISwapChain2* pThis, Graphics.Dxgi.Common.DXGI_MODE_ROTATION Rotation)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IDXGISwapChain2, Interface>(pThis, out Interface obj);
            if (hr.Failed)
            {
                return hr;
            }
            return obj.SetRotation(Rotation);
        }
        catch (global::System.Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// Pins the out rotation so the value is written directly into the caller's variable.
    /// </summary>
    [OverloadResolutionPriority(1)]
    internal void GetRotation(out Graphics.Dxgi.Common.DXGI_MODE_ROTATION pRotation)
    {
        fixed (Graphics.Dxgi.Common.DXGI_MODE_ROTATION* pRotationLocal = &pRotation)
        {
            this.GetRotation(pRotationLocal);
        }
    }

    /// <summary>
    /// Forwards the rotation pointer to the managed GetRotation.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(CallConvStdcall) })]
    private static HRESULT GetRotation(IDXGISwapChain2* pThis, Graphics.Dxgi.Common.DXGI_MODE_ROTATION* pRotation)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IDXGISwapChain2, Interface>(pThis, out Interface obj);
            if (hr.Failed)
            {
                return hr;
            }
            return obj.GetRotation(pRotation);
        }
        catch (global::System.Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// Width and Height are forwarded as received, and no limit is checked at this layer.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(CallConvStdcall) })]
    private static HRESULT SetSourceSize(IDXGISwapChain2* pThis, uint Width, uint Height)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IDXGISwapChain2, Interface>(pThis, out Interface obj);
            if (hr.Failed)
            {
                return hr;
            }
            return obj.SetSourceSize(Width, Height);
        }
        catch (global::System.Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// Pins pHeight in the outer block and pWidth in the inner one. The nesting order has no
    /// effect, because both stay pinned for the single call and keep their argument order.
    /// </summary>
    [OverloadResolutionPriority(1)]
    internal void GetSourceSize(out uint pWidth, out uint pHeight)
    {
        fixed (uint* pHeightLocal = &pHeight)
        {
            fixed (uint* pWidthLocal = &pWidth)
            {
                this.GetSourceSize(pWidthLocal, pHeightLocal);
            }
        }
    }

    /// <summary>
    /// Both size pointers reach the implementation unchanged, in width-then-height order.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(CallConvStdcall) })]
    private static HRESULT GetSourceSize(IDXGISwapChain2* pThis, uint* pWidth, uint* pHeight)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IDXGISwapChain2, Interface>(pThis, out Interface obj);
            if (hr.Failed)
            {
                return hr;
            }
            return obj.GetSourceSize(pWidth, pHeight);
        }
        catch (global::System.Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// MaxLatency is forwarded as it stands, and this layer does not check its range.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(CallConvStdcall) })]
    private static HRESULT SetMaximumFrameLatency(IDXGISwapChain2* pThis, uint MaxLatency)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IDXGISwapChain2, Interface>(pThis, out Interface obj);
            if (hr.Failed)
            {
                return hr;
            }
            return obj.SetMaximumFrameLatency(MaxLatency);
        }
        catch (global::System.Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// Pins the out uint so the latency value is written into the caller's variable.
    /// </summary>
    [OverloadResolutionPriority(1)]
    internal void GetMaximumFrameLatency(out uint pMaxLatency)
    {
        fixed (uint* pMaxLatencyLocal = &pMaxLatency)
        {
            this.GetMaximumFrameLatency(pMaxLatencyLocal);
        }
    }

    /// <summary>
    /// Forwards the latency pointer to the managed GetMaximumFrameLatency.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(CallConvStdcall) })]
    private static HRESULT GetMaximumFrameLatency(IDXGISwapChain2* pThis, uint* pMaxLatency)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IDXGISwapChain2, Interface>(pThis, out Interface obj);
            if (hr.Failed)
            {
                return hr;
            }
            return obj.GetMaximumFrameLatency(pMaxLatency);
        }
        catch (global::System.Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// Wraps the returned HANDLE in a SafeFileHandle that owns it, so disposing or finalizing the
    /// wrapper closes the handle. The wrapper starts at 0, which SafeFileHandle treats as invalid,
    /// and is created before the native call. As a result, no allocation happens between receiving
    /// the handle and giving it to the wrapper.
    /// </summary>
    [OverloadResolutionPriority(1)]
    internal SafeFileHandle GetFrameLatencyWaitableObject_SafeHandle()
    {
        var result = new SafeFileHandle(0, true);
        // This is the parameterless pointer-free call, and its raw HANDLE goes straight into the
        // wrapper.
        HANDLE value = GetFrameLatencyWaitableObject();
        // InitHandle stores the value in the already created wrapper, which from then on owns the
        // handle.
        Marshal.InitHandle(result, value);
        return result;
    }

    /// <summary>
    /// This entry point returns a raw HANDLE with no HRESULT, so it follows the same rule as
    /// IsTemporaryMonoSupported. A failed unwrap is thrown, and any exception ends the process
    /// through FailFast.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(CallConvStdcall) })]
    private static HANDLE GetFrameLatencyWaitableObject(IDXGISwapChain2* pThis)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IDXGISwapChain2, Interface>(pThis, out Interface obj);
            hr.ThrowOnFailure();
            return obj.GetFrameLatencyWaitableObject();
        }
        catch (global::System.Exception ex)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            // This line is never reached, because FailFast does not return. It only satisfies the
            // compiler's need for every path to return or throw.
            throw;
        }
    }

    /// <summary>
    /// Pins the 3x2 matrix read-only and passes its address on, so the struct is not copied for the
    /// call.
    /// </summary>
    [OverloadResolutionPriority(1)]
    internal void SetMatrixTransform(in DXGI_MATRIX_3X2_F pMatrix)
    {
        fixed (DXGI_MATRIX_3X2_F* pMatrixLocal = &pMatrix)
        {
            this.SetMatrixTransform(pMatrixLocal);
        }
    }

    /// <summary>
    /// Forwards the matrix pointer unchanged to the managed SetMatrixTransform.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(CallConvStdcall) })]
    private static HRESULT SetMatrixTransform(IDXGISwapChain2* pThis, DXGI_MATRIX_3X2_F* pMatrix)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IDXGISwapChain2, Interface>(pThis, out Interface obj);
            if (hr.Failed)
            {
                return hr;
            }
            return obj.SetMatrixTransform(pMatrix);
        }
        catch (global::System.Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// Pins the out matrix so all six elements are written directly into the caller's variable.
    /// </summary>
    [OverloadResolutionPriority(1)]
    internal void GetMatrixTransform(out DXGI_MATRIX_3X2_F pMatrix)
    {
        fixed (DXGI_MATRIX_3X2_F* pMatrixLocal = &pMatrix)
        {
            this.GetMatrixTransform(pMatrixLocal);
        }
    }

    /// <summary>
    /// The matrix pointer is forwarded, and the implementation fills it in place.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(CallConvStdcall) })]
    private static HRESULT GetMatrixTransform(IDXGISwapChain2* pThis, DXGI_MATRIX_3X2_F* pMatrix)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IDXGISwapChain2, Interface>(pThis, out Interface obj);
            if (hr.Failed)
            {
                return hr;
            }
            return obj.GetMatrixTransform(pMatrix);
        }
        catch (global::System.Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// Holds the same identifier as the Guid attributes on this struct and on Interface. It is
    /// built from numeric parts, so no string parsing takes place when it is initialized.
    /// </summary>
    internal static readonly global::System.Guid IID_Guid = new global::System.Guid(0xA8BE2AC4, 0x199F, 0x4946, 0xB3, 0x31, 0x79, 0x59, 0x9F, 0xB9, 0x8D, 0xE7);

    /// <summary>
    /// Gives the managed view of this interface to objects that implement it, and the static entry
    /// points forward to it. Because of InterfaceIsIUnknown, QueryInterface, AddRef and Release are
    /// implied and not declared. The base list names every ancestor interface.
    /// </summary>
    [ComImport]
    [global::System.Runtime.InteropServices.Guid("a8be2ac4-199f-4946-b331-79599fb98de7")]
    [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("windows8.1")]
    internal interface Interface : IDXGISwapChain1.Interface, IDXGISwapChain.Interface, IDXGIDeviceSubObject.Interface, IDXGIObject.Interface
    {
        /// <summary>
        /// Every member is marked PreserveSig, so a failure comes back as the HRESULT return value
        /// and is not raised as an exception. The new modifier hides the identically declared
        /// member of a base interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        new HRESULT SetPrivateData(global::System.Guid* Name, uint DataSize, void* pData);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        new HRESULT SetPrivateDataInterface(global::System.Guid* Name, [global::System.Runtime.InteropServices.Optional] IUnknown* pUnknown);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        new HRESULT GetPrivateData(global::System.Guid* Name, uint* pDataSize, void* pData);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        new HRESULT GetParent(global::System.Guid* riid, void** ppParent);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        new HRESULT GetDevice(global::System.Guid* riid, void** ppDevice);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        new HRESULT Present(uint SyncInterval, DXGI_PRESENT Flags);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        new HRESULT GetBuffer(uint Buffer, global::System.Guid* riid, void** ppSurface);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        new HRESULT SetFullscreenState(BOOL Fullscreen, [global::System.Runtime.InteropServices.Optional] IDXGIOutput* pTarget);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        new HRESULT GetFullscreenState([global::System.Runtime.InteropServices.Optional] BOOL* pFullscreen, [global::System.Runtime.InteropServices.Optional] IDXGIOutput** ppTarget);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        new HRESULT GetDesc(DXGI_SWAP_CHAIN_DESC* pDesc);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        new HRESULT ResizeBuffers(uint BufferCount, uint Width, uint Height, Graphics.Dxgi.Common.DXGI_FORMAT NewFormat, uint SwapChainFlags);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        new HRESULT ResizeTarget(Graphics.Dxgi.Common.DXGI_MODE_DESC* pNewTargetParameters);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        new HRESULT GetContainingOutput(IDXGIOutput** ppOutput);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        new HRESULT GetFrameStatistics(DXGI_FRAME_STATISTICS* pStats);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        new HRESULT GetLastPresentCount(uint* pLastPresentCount);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        new HRESULT GetDesc1(DXGI_SWAP_CHAIN_DESC1* pDesc);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        new HRESULT GetFullscreenDesc(DXGI_SWAP_CHAIN_FULLSCREEN_DESC* pDesc);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        new HRESULT GetHwnd(HWND* pHwnd);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        new HRESULT GetCoreWindow(global::System.Guid* refiid, void** ppUnk);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        new HRESULT Present1(uint SyncInterval, DXGI_PRESENT PresentFlags, DXGI_PRESENT_PARAMETERS* pPresentParameters);

        /// <summary>
        /// Returns BOOL directly with no HRESULT, which is why its entry point above cannot report
        /// failure and uses FailFast.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        new BOOL IsTemporaryMonoSupported();

        [MethodImpl(MethodImplOptions.PreserveSig)]
        new HRESULT GetRestrictToOutput(IDXGIOutput** ppRestrictToOutput);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        new HRESULT SetBackgroundColor(DXGI_RGBA* pColor);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        new HRESULT GetBackgroundColor(DXGI_RGBA* pColor);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        new HRESULT SetRotation(Graphics.Dxgi.Common.DXGI_MODE_ROTATION Rotation);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        new HRESULT GetRotation(Graphics.Dxgi.Common.DXGI_MODE_ROTATION* pRotation);

        /// <summary>
        /// This is the first member without new. The seven members from here to the end are the
        /// ones this interface adds over its bases, matching Vtbl slots 30 through 36.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        HRESULT SetSourceSize(uint Width, uint Height);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        HRESULT GetSourceSize(uint* pWidth, uint* pHeight);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        HRESULT SetMaximumFrameLatency(uint MaxLatency);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        HRESULT GetMaximumFrameLatency(uint* pMaxLatency);

        /// <summary>
        /// Returns a raw HANDLE, which is why this member has both a FailFast entry point and a
        /// SafeFileHandle wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        HANDLE GetFrameLatencyWaitableObject();

        [MethodImpl(MethodImplOptions.PreserveSig)]
        HRESULT SetMatrixTransform(DXGI_MATRIX_3X2_F* pMatrix);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        HRESULT GetMatrixTransform(DXGI_MATRIX_3X2_F* pMatrix);
    }

    /// <summary>
    /// The field order is the native slot order and must match it exactly, since native callers
    /// index into this table by position. The numeric suffix is the one-based slot number, so
    /// QueryInterface_1 is slot 1 and GetMatrixTransform_36 is slot 36. Each entry is a stdcall
    /// function pointer that takes the object pointer as its first argument.
    /// </summary>
    internal struct Vtbl
    {
        /// <summary>
        /// Slots 1 to 3 are the IUnknown methods, which sit at the start of every COM vtable.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<IDXGISwapChain2*, global::System.Guid*, void**, HRESULT> QueryInterface_1;
        internal delegate* unmanaged[Stdcall]<IDXGISwapChain2*, uint> AddRef_2;
        internal delegate* unmanaged[Stdcall]<IDXGISwapChain2*, uint> Release_3;
        /// <summary>
        /// Slots 4 through 29 follow the inherited members marked new in Interface, in the same
        /// order.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<IDXGISwapChain2*, global::System.Guid*, uint, void*, HRESULT> SetPrivateData_4;
        internal delegate* unmanaged[Stdcall]<IDXGISwapChain2*, global::System.Guid*, IUnknown*, HRESULT> SetPrivateDataInterface_5;
        internal delegate* unmanaged[Stdcall]<IDXGISwapChain2*, global::System.Guid*, uint*, void*, HRESULT> GetPrivateData_6;
        internal delegate* unmanaged[Stdcall]<IDXGISwapChain2*, global::System.Guid*, void**, HRESULT> GetParent_7;
        internal delegate* unmanaged[Stdcall]<IDXGISwapChain2*, global::System.Guid*, void**, HRESULT> GetDevice_8;
        internal delegate* unmanaged[Stdcall]<IDXGISwapChain2*, uint, DXGI_PRESENT, HRESULT> Present_9;
        internal delegate* unmanaged[Stdcall]<IDXGISwapChain2*, uint, global::System.Guid*, void**, HRESULT> GetBuffer_10;
        internal delegate* unmanaged[Stdcall]<IDXGISwapChain2*, BOOL, IDXGIOutput*, HRESULT> SetFullscreenState_11;
        internal delegate* unmanaged[Stdcall]<IDXGISwapChain2*, BOOL*, IDXGIOutput**, HRESULT> GetFullscreenState_12;
        internal delegate* unmanaged[Stdcall]<IDXGISwapChain2*, DXGI_SWAP_CHAIN_DESC*, HRESULT> GetDesc_13;
        internal delegate* unmanaged[Stdcall]<IDXGISwapChain2*, uint, uint, uint, Graphics.Dxgi.Common.DXGI_FORMAT, uint, HRESULT> ResizeBuffers_14;
        internal delegate* unmanaged[Stdcall]<IDXGISwapChain2*, Graphics.Dxgi.Common.DXGI_MODE_DESC*, HRESULT> ResizeTarget_15;
        internal delegate* unmanaged[Stdcall]<IDXGISwapChain2*, IDXGIOutput**, HRESULT> GetContainingOutput_16;
        internal delegate* unmanaged[Stdcall]<IDXGISwapChain2*, DXGI_FRAME_STATISTICS*, HRESULT> GetFrameStatistics_17;
        internal delegate* unmanaged[Stdcall]<IDXGISwapChain2*, uint*, HRESULT> GetLastPresentCount_18;
        internal delegate* unmanaged[Stdcall]<IDXGISwapChain2*, DXGI_SWAP_CHAIN_DESC1*, HRESULT> GetDesc1_19;
        internal delegate* unmanaged[Stdcall]<IDXGISwapChain2*, DXGI_SWAP_CHAIN_FULLSCREEN_DESC*, HRESULT> GetFullscreenDesc_20;
        internal delegate* unmanaged[Stdcall]<IDXGISwapChain2*, HWND*, HRESULT> GetHwnd_21;
        internal delegate* unmanaged[Stdcall]<IDXGISwapChain2*, global::System.Guid*, void**, HRESULT> GetCoreWindow_22;
        internal delegate* unmanaged[Stdcall]<IDXGISwapChain2*, uint, DXGI_PRESENT, DXGI_PRESENT_PARAMETERS*, HRESULT> Present1_23;
        /// <summary>
        /// Slot 24 returns BOOL rather than HRESULT, matching the FailFast entry point above.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<IDXGISwapChain2*, BOOL> IsTemporaryMonoSupported_24;
        internal delegate* unmanaged[Stdcall]<IDXGISwapChain2*, IDXGIOutput**, HRESULT> GetRestrictToOutput_25;
        internal delegate* unmanaged[Stdcall]<IDXGISwapChain2*, DXGI_RGBA*, HRESULT> SetBackgroundColor_26;
        internal delegate* unmanaged[Stdcall]<IDXGISwapChain2*, DXGI_RGBA*, HRESULT> GetBackgroundColor_27;
        internal delegate* unmanaged[Stdcall]<IDXGISwapChain2*, Graphics.Dxgi.Common.DXGI_MODE_ROTATION, HRESULT> SetRotation_28;
        internal delegate* unmanaged[Stdcall]<IDXGISwapChain2*, Graphics.Dxgi.Common.DXGI_MODE_ROTATION*, HRESULT> GetRotation_29;
        /// <summary>
        /// Slot 30 starts this interface's own seven methods, in the same order as the members of
        /// Interface without new.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<IDXGISwapChain2*, uint, uint, HRESULT> SetSourceSize_30;
        internal delegate* unmanaged[Stdcall]<IDXGISwapChain2*, uint*, uint*, HRESULT> GetSourceSize_31;
        internal delegate* unmanaged[Stdcall]<IDXGISwapChain2*, uint, HRESULT> SetMaximumFrameLatency_32;
        internal delegate* unmanaged[Stdcall]<IDXGISwapChain2*, uint*, HRESULT> GetMaximumFrameLatency_33;
        /// <summary>
        /// Slot 34 returns a raw HANDLE, and GetFrameLatencyWaitableObject_SafeHandle takes
        /// ownership of it.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<IDXGISwapChain2*, HANDLE> GetFrameLatencyWaitableObject_34;
        internal delegate* unmanaged[Stdcall]<IDXGISwapChain2*, DXGI_MATRIX_3X2_F*, HRESULT> SetMatrixTransform_35;
        /// <summary>
        /// Slot 36 is the last of the table's 36 entries.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<IDXGISwapChain2*, DXGI_MATRIX_3X2_F*, HRESULT> GetMatrixTransform_36;
    }
}
