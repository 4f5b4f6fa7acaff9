/*
 * Wraps a Media Foundation buffer COM interface as an unmanaged struct whose only field points to
 * a table of function pointers. Managed callers use the instance overloads, which pin out
 * variables and pass their addresses to the pointer-taking calls. Native callers invoking a
 * managed implementation land in the private static entry points, which unwrap the object behind
 * pThis and forward to Interface. Vtbl fixes the slot order: the three IUnknown slots, then Lock,
 * Unlock, GetCurrentLength, SetCurrentLength and GetMaxLength.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using Windows.Win32;
using Windows.Win32.Foundation;

namespace Windows.Win32.Media.MediaFoundation;

[Guid("045FA593-8799-42B8-BC8D-8968C6453507")]
[global::System.Runtime.Versioning.SupportedOSPlatform("windows6.0.6000")]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
internal unsafe partial struct IMFMediaBuffer : IVTable<global::Windows.Win32.Media.MediaFoundation.IMFMediaBuffer, global::Windows.Win32.Media.MediaFoundation.IMFMediaBuffer.Vtbl>, IVTable, IComIID
{
    /// <summary>
    /// The only instance field, so a pointer to this struct is the COM object pointer, and its
    /// first word leads to the Vtbl layout.
    /// </summary>
    private void** lpVtbl;

    /// <summary>
    /// The IID comes from typeof(T).GUID, so T needs a Guid attribute naming the interface being
    /// requested.
    /// </summary>
    internal HRESULT QueryInterface<T>(out T* ppvObject) where T : unmanaged
    {
        global::System.Guid piid = typeof(T).GUID;
        // Starts as null, so ppvObject stays null if the call writes nothing to it.
        void* local = default;
        HRESULT __retVal = this.QueryInterface(&piid, &local);
        ppvObject = (T*)local;
        return __retVal;
    }

    /// <summary>
    /// Priority 1 makes the compiler pick this out-parameter overload over the pointer overload
    /// when both would fit.
    /// </summary>
    [OverloadResolutionPriority(1)]
    internal void Lock(out byte* ppbBuffer, out uint pcbMaxLength, out uint pcbCurrentLength)
    {
        // Each fixed pins its out variable so the address handed to the pointer overload stays
        // valid for the whole call.
        fixed (uint* pcbCurrentLengthLocal = &pcbCurrentLength)
        fixed (uint* pcbMaxLengthLocal = &pcbMaxLength)
        fixed (byte** ppbBufferLocal = &ppbBuffer) this.Lock(ppbBufferLocal, pcbMaxLengthLocal, pcbCurrentLengthLocal);
    }

    /// <summary>
    /// Passes null for both length pointers, which the Optional markings on the pointer signature
    /// permit, so only the data pointer comes back.
    /// </summary>
    internal void Lock(out byte* ppbBuffer)
    {
        fixed (byte** ppbBufferLocal = &ppbBuffer) this.Lock(ppbBufferLocal, null, null);
    }

    /// <summary>
    /// Entry point for native code calling a managed implementation; Stdcall matches the Lock_4
    /// slot type in Vtbl.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
    private static HRESULT Lock(
        IMFMediaBuffer* pThis,
        byte** ppbBuffer,
        [Optional] uint* pcbMaxLength,
        [Optional] uint* pcbCurrentLength)
    {
        try
        {
            // Resolves pThis to its managed Interface object; if that fails, its HRESULT is
            // returned and the implementation is never called.
            HRESULT hr = ComHelpers.UnwrapCCW(pThis, out global::Windows.Win32.Media.MediaFoundation.IMFMediaBuffer.Interface __ccw_pThis);
            return hr.Failed ? (HRESULT)hr.Value : __ccw_pThis.Lock(ppbBuffer, pcbMaxLength, pcbCurrentLength);
        }
        catch (global::System.Exception e)
        {
            // An exception must not unwind into native code, so it is turned into its HResult and
            // returned as the status.
            return (HRESULT)e.HResult;
        }
    }

    /// <summary>
    /// Same unwrap, forward and exception-to-HRESULT pattern as Lock, for the Unlock_5 slot.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
    private static HRESULT Unlock(IMFMediaBuffer* pThis)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW(pThis, out global::Windows.Win32.Media.MediaFoundation.IMFMediaBuffer.Interface __ccw_pThis);
            return hr.Failed ? (HRESULT)hr.Value : __ccw_pThis.Unlock();
        }
        catch (global::System.Exception e)
        {
            return (HRESULT)e.HResult;
        }
    }

    /// <summary>
    /// Pins the out variable and passes its address, preferred over the pointer overload by its
    /// priority.
    /// </summary>
    [OverloadResolutionPriority(1)]
    internal void GetCurrentLength(out uint pcbCurrentLength)
    {
        fixed (uint* pcbCurrentLengthLocal = &pcbCurrentLength) this.GetCurrentLength(pcbCurrentLengthLocal);
    }

    /// <summary>
    /// Native entry point for the GetCurrentLength_6 slot, following the same pattern as Lock.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
    private static HRESULT GetCurrentLength(IMFMediaBuffer* pThis, uint* pcbCurrentLength)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW(pThis, out global::Windows.Win32.Media.MediaFoundation.IMFMediaBuffer.Interface __ccw_pThis);
            return hr.Failed ? (HRESULT)hr.Value : __ccw_pThis.GetCurrentLength(pcbCurrentLength);
        }
        catch (global::System.Exception e)
        {
            return (HRESULT)e.HResult;
        }
    }

    /// <summary>
    /// Native entry point for the SetCurrentLength_7 slot; the length arrives by value, so no
    /// pointer is involved.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
    private static HRESULT SetCurrentLength(IMFMediaBuffer* pThis, uint cbCurrentLength)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW(pThis, out global::Windows.Win32.Media.MediaFoundation.IMFMediaBuffer.Interface __ccw_pThis);
            return hr.Failed ? (HRESULT)hr.Value : __ccw_pThis.SetCurrentLength(cbCurrentLength);
        }
        catch (global::System.Exception e)
        {
            return (HRESULT)e.HResult;
        }
    }

    /// <summary>
    /// Pins the out variable for the pointer overload; priority 1 makes this overload the one
    /// normally chosen.
    /// </summary>
    [OverloadResolutionPriority(1)]
    internal void GetMaxLength(out uint pcbMaxLength)
    {
        fixed (uint* pcbMaxLengthLocal = &pcbMaxLength) this.GetMaxLength(pcbMaxLengthLocal);
    }

    /// <summary>
    /// Native entry point for the GetMaxLength_8 slot, following the same pattern as Lock.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
    private static HRESULT GetMaxLength(IMFMediaBuffer* pThis, uint* pcbMaxLength)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW(pThis, out global::Windows.Win32.Media.MediaFoundation.IMFMediaBuffer.Interface __ccw_pThis);
            return hr.Failed ? (HRESULT)hr.Value : __ccw_pThis.GetMaxLength(pcbMaxLength);
        }
        catch (global::System.Exception e)
        {
            return (HRESULT)e.HResult;
        }
    }

    /// <summary>
    /// Built from the same values as the struct's Guid attribute, so the IID is available without
    /// reflection.
    /// </summary>
    internal static readonly Guid IID_Guid = new(0x045FA593, 0x8799, 0x42B8, 0xBC, 0x8D, 0x89, 0x68, 0xC6, 0x45, 0x35, 0x07);

    /// <summary>
    /// Managed-side contract a .NET object implements to act as this interface; PreserveSig keeps
    /// HRESULT as the return value rather than turning failures into exceptions.
    /// </summary>
    [ComImport]
    [Guid("045FA593-8799-42B8-BC8D-8968C6453507")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [SupportedOSPlatform("windows6.0.6000")]
    internal interface Interface
    {
        [MethodImpl(MethodImplOptions.PreserveSig)]
        unsafe HRESULT Lock(byte** ppbBuffer, [Optional] uint* pcbMaxLength, [Optional] uint* pcbCurrentLength);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        HRESULT Unlock();

        [MethodImpl(MethodImplOptions.PreserveSig)]
        unsafe HRESULT GetCurrentLength(uint* pcbCurrentLength);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        HRESULT SetCurrentLength(uint cbCurrentLength);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        unsafe HRESULT GetMaxLength(uint* pcbMaxLength);
    }

    /// <summary>
    /// Field order is the native table layout; the numeric suffix on each slot gives its position,
    /// one through eight.
    /// </summary>
    internal struct Vtbl
    {
        internal delegate* unmanaged[Stdcall]<IMFMediaBuffer*, Guid*, void**, HRESULT> QueryInterface_1;
        internal delegate* unmanaged[Stdcall]<IMFMediaBuffer*, uint> AddRef_2;
        internal delegate* unmanaged[Stdcall]<IMFMediaBuffer*, uint> Release_3;
        internal delegate* unmanaged[Stdcall]<IMFMediaBuffer*, byte**, uint*, uint*, HRESULT> Lock_4;
        internal delegate* unmanaged[Stdcall]<IMFMediaBuffer*, HRESULT> Unlock_5;
        internal delegate* unmanaged[Stdcall]<IMFMediaBuffer*, uint*, HRESULT> GetCurrentLength_6;
        internal delegate* unmanaged[Stdcall]<IMFMediaBuffer*, uint, HRESULT> SetCurrentLength_7;
        internal delegate* unmanaged[Stdcall]<IMFMediaBuffer*, uint*, HRESULT> GetMaxLength_8;
    }
}
