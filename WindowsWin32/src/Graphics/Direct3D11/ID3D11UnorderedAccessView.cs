/*
 * Lets managed code and native Direct3D code call the same unordered access view interface in both
 * directions. Managed callers use the span, in and out overloads, which pin their arguments and
 * pass raw pointers to the pointer-based instance overloads. Native callers enter through the
 * static UnmanagedCallersOnly entry points, which unwrap the managed implementation and forward to
 * Interface. Entry points that return HRESULT report exceptions as codes, while void ones end the
 * process, because no exception may reach native code.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Windows.Win32.Foundation;
using Windows.Win32.Graphics.Direct3D;
using Windows.Win32.Graphics.Dxgi;
using Windows.Win32.Graphics.Dxgi.Common;
using Windows.Win32.System.Com;
using static Windows.Win32.PInvoke;

// ReSharper disable once CheckNamespace
namespace Windows.Win32.Graphics.Direct3D11;
#pragma warning disable CA1416 // Validate platform compatibility
#pragma warning disable CS0108 // Member hides inherited member; missing new keyword.

[Guid("28ACF509-7F5C-48F6-8611-F316010A6380")]
[global::System.Runtime.Versioning.SupportedOSPlatform("windows6.1")]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
internal partial struct ID3D11UnorderedAccessView : IVTable<ID3D11UnorderedAccessView, ID3D11UnorderedAccessView.Vtbl>, IVTable, IComIID
{
    /// <summary>
    /// Kept as the first field so that a pointer to this struct has the layout of a native COM
    /// interface pointer, whose first word addresses a table shaped like Vtbl.
    /// </summary>
    private unsafe void** lpVtbl;

    /// <summary>
    /// Asks for the interface whose id is typeof(T).GUID, which for a struct like this one comes
    /// from its Guid attribute, so T needs that attribute. ppvObject is set from pv whatever hr is,
    /// so test hr before using the pointer.
    /// </summary>
    internal unsafe Windows.Win32.Foundation.HRESULT QueryInterface<T>(out T* ppvObject)
        where T : unmanaged
    {
        var guid = typeof(T).GUID;
        void* pv;
        var hr = this.QueryInterface(&guid, &pv);
        ppvObject = (T*)pv;
        return hr;
    }

    /// <summary>
    /// Matches the GetDevice_4 slot signature, with pThis first. There is no return value to carry
    /// an error, so a failed unwrap throws from ThrowOnFailure and ends in the FailFast below.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
    private static unsafe void GetDevice(ID3D11UnorderedAccessView* pThis, Windows.Win32.Graphics.Direct3D11.ID3D11Device** ppDevice)
    {
        try
        {
            var __result = ComHelpers.UnwrapCCW<ID3D11UnorderedAccessView, ID3D11UnorderedAccessView.Interface>(pThis, out var __managedThis);
            __result.ThrowOnFailure();
            __managedThis.GetDevice(ppDevice);
        }
        catch (Exception e)
        {
            // Method is declared to not throw but an exception happened.
            // Environment.FailFast() is more appropriate than having the
            // call fail later on with EXCEPTION_CORRUPTED_STATE.
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
        }
    }

    /// <summary>
    /// Priority 1 removes lower-priority overloads from consideration whenever this one applies.
    /// pDataSize is pinned and passed by address, so a size the callee writes back lands in the
    /// caller's variable. An empty pData pins to a null reference, so the callee gets a null buffer
    /// pointer along with the size.
    /// </summary>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriorityAttribute(1)]
    internal unsafe void GetPrivateData(in global::System.Guid guid, ref uint pDataSize, [Optional]Span<byte> pData)
    {
        fixed (byte* pData2 = &pData.GetPinnableReference())
        {
            fixed (uint* pDataSize2 = &pDataSize)
            {
                fixed (global::System.Guid* guid2 = &guid)
                {
                    // This resolves to the instance pointer overload, not the static entry point
                    // below, which takes pThis as its first argument.
                    this.GetPrivateData(guid2, pDataSize2, pData2);
                }
            }
        }
    }
    
    /// <summary>
    /// A failed unwrap is returned to the native caller as-is, and the managed object is never
    /// called. An exception becomes its HResult: one carrying E_INVALIDARG reaches native code as
    /// E_INVALIDARG.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
    private static unsafe Windows.Win32.Foundation.HRESULT GetPrivateData(ID3D11UnorderedAccessView* pThis, global::System.Guid* guid, uint* pDataSize, [Optional] void* pData)
    {
        try
        {
            var __result = ComHelpers.UnwrapCCW<ID3D11UnorderedAccessView, ID3D11UnorderedAccessView.Interface>(pThis, out var __managedThis);
            if (__result.Failed)
                return __result;
            return __managedThis.GetPrivateData(guid, pDataSize, pData);
        }
        catch (Exception e)
        {
            return (Windows.Win32.Foundation.HRESULT)e.HResult;
        }
    }

    /// <summary>
    /// DataSize comes from the span's length, so the size and the buffer always agree. An empty
    /// span sends size 0 with a null pointer.
    /// </summary>
    internal unsafe void SetPrivateData(in global::System.Guid guid, [Optional]ReadOnlySpan<byte> pData)
    {
        fixed (byte* pData2 = &pData.GetPinnableReference())
        {
            fixed (global::System.Guid* guid2 = &guid)
            {
                this.SetPrivateData(guid2, (uint)pData.Length, pData2);
            }
        }
    }
    
    [UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
    private static unsafe Windows.Win32.Foundation.HRESULT SetPrivateData(ID3D11UnorderedAccessView* pThis, global::System.Guid* guid, uint DataSize, [Optional] void* pData)
    {
        try
        {
            var __result = ComHelpers.UnwrapCCW<ID3D11UnorderedAccessView, ID3D11UnorderedAccessView.Interface>(pThis, out var __managedThis);
            if (__result.Failed)
                return __result;
            return __managedThis.SetPrivateData(guid, DataSize, pData);
        }
        catch (Exception e)
        {
            return (Windows.Win32.Foundation.HRESULT)e.HResult;
        }
    }

    /// <summary>
    /// Only the guid needs pinning; pData is already a native pointer and is passed on unchanged,
    /// including null.
    /// </summary>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriorityAttribute(1)]
    internal unsafe void SetPrivateDataInterface(in global::System.Guid guid, [Optional] Windows.Win32.System.Com.IUnknown* pData)
    {
        fixed (global::System.Guid* guid2 = &guid)
        {
            this.SetPrivateDataInterface(guid2, pData);
        }
    }
    
    [UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
    private static unsafe Windows.Win32.Foundation.HRESULT SetPrivateDataInterface(ID3D11UnorderedAccessView* pThis, global::System.Guid* guid, [Optional] Windows.Win32.System.Com.IUnknown* pData)
    {
        try
        {
            var __result = ComHelpers.UnwrapCCW<ID3D11UnorderedAccessView, ID3D11UnorderedAccessView.Interface>(pThis, out var __managedThis);
            if (__result.Failed)
                return __result;
            return __managedThis.SetPrivateDataInterface(guid, pData);
        }
        catch (Exception e)
        {
            return (Windows.Win32.Foundation.HRESULT)e.HResult;
        }
    }

    /// <summary>
    /// This is a void slot like GetDevice, so a failed unwrap or an exception from the managed
    /// GetResource ends the process.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
    private static unsafe void GetResource(ID3D11UnorderedAccessView* pThis, Windows.Win32.Graphics.Direct3D11.ID3D11Resource** ppResource)
    {
        try
        {
            var __result = ComHelpers.UnwrapCCW<ID3D11UnorderedAccessView, ID3D11UnorderedAccessView.Interface>(pThis, out var __managedThis);
            __result.ThrowOnFailure();
            __managedThis.GetResource(ppResource);
        }
        catch (Exception e)
        {
            // Method is declared to not throw but an exception happened.
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
        }
    }

    /// <summary>
    /// Pins the caller's out variable so that the callee writes the description straight into it.
    /// </summary>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriorityAttribute(1)]
    internal unsafe void GetDesc(out D3D11_UNORDERED_ACCESS_VIEW_DESC pDesc)
    {
        fixed (D3D11_UNORDERED_ACCESS_VIEW_DESC* pDesc2 = &pDesc)
        {
            this.GetDesc(pDesc2);
        }
    }

    [UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
    private static unsafe void GetDesc(ID3D11UnorderedAccessView* pThis, D3D11_UNORDERED_ACCESS_VIEW_DESC* pDesc)
    {
        try
        {
            var __result = ComHelpers.UnwrapCCW<ID3D11UnorderedAccessView, ID3D11UnorderedAccessView.Interface>(pThis, out var __managedThis);
            __result.ThrowOnFailure();
            __managedThis.GetDesc(pDesc);
        }
        catch (Exception e)
        {
            // Method is declared to not throw but an exception happened.
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
        }
    }

    /// <summary>
    /// Holds the same id as the Guid attributes on this struct and on Interface, and all three must
    /// stay identical.
    /// </summary>
    internal static readonly Guid IID_Guid = new Guid(0x28acf509, 0x7f5c, 0x48f6, 0x86, 0x11, 0xf3, 0x16, 0x01, 0x0a, 0x63, 0x80);

    /// <summary>
    /// Defines the contract the entry points forward to. PreserveSig makes an HRESULT come back as
    /// a value instead of an exception. The new members hide base members that have the same names.
    /// </summary>
    [
        global::System.Runtime.InteropServices.ComImport,
        global::System.Runtime.InteropServices.Guid("28ACF509-7F5C-48F6-8611-F316010A6380")
    ]
    [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("windows6.1")]
    internal interface Interface : Windows.Win32.Graphics.Direct3D11.ID3D11View.Interface
    {
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.PreserveSig)]
        unsafe new void GetDevice(Windows.Win32.Graphics.Direct3D11.ID3D11Device** ppDevice);
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.PreserveSig)]
        unsafe new Windows.Win32.Foundation.HRESULT GetPrivateData(global::System.Guid* guid, uint* pDataSize, [Optional] void* pData);
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.PreserveSig)]
        unsafe new Windows.Win32.Foundation.HRESULT SetPrivateData(global::System.Guid* guid, uint DataSize, [Optional] void* pData);
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.PreserveSig)]
        unsafe new Windows.Win32.Foundation.HRESULT SetPrivateDataInterface(global::System.Guid* guid, [Optional] Windows.Win32.System.Com.IUnknown* pData);
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.PreserveSig)]
        unsafe new void GetResource(Windows.Win32.Graphics.Direct3D11.ID3D11Resource** ppResource);
        
        /// <summary>
        /// This is the only member this interface adds; it corresponds to GetDesc_9, the last slot.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.PreserveSig)]
        unsafe void GetDesc(D3D11_UNORDERED_ACCESS_VIEW_DESC* pDesc);
    }

    /// <summary>
    /// Mirrors the native table slot for slot, and each suffix is the slot's position: the IUnknown
    /// slots, then GetDevice through SetPrivateDataInterface, then GetResource and GetDesc.
    /// Reordering, inserting or removing a field shifts every later slot onto the wrong native
    /// function.
    /// </summary>
    internal struct Vtbl
    {
        internal unsafe delegate* unmanaged[Stdcall]<Windows.Win32.Graphics.Direct3D11.ID3D11UnorderedAccessView*, global::System.Guid*, void**, Windows.Win32.Foundation.HRESULT> QueryInterface_1;
        internal unsafe delegate* unmanaged[Stdcall]<Windows.Win32.Graphics.Direct3D11.ID3D11UnorderedAccessView*, uint> AddRef_2;
        internal unsafe delegate* unmanaged[Stdcall]<Windows.Win32.Graphics.Direct3D11.ID3D11UnorderedAccessView*, uint> Release_3;
        internal unsafe delegate* unmanaged[Stdcall]<Windows.Win32.Graphics.Direct3D11.ID3D11UnorderedAccessView*, Windows.Win32.Graphics.Direct3D11.ID3D11Device**, void> GetDevice_4;
        internal unsafe delegate* unmanaged[Stdcall]<Windows.Win32.Graphics.Direct3D11.ID3D11UnorderedAccessView*, global::System.Guid*, uint*, void*, Windows.Win32.Foundation.HRESULT> GetPrivateData_5;
        internal unsafe delegate* unmanaged[Stdcall]<Windows.Win32.Graphics.Direct3D11.ID3D11UnorderedAccessView*, global::System.Guid*, uint, void*, Windows.Win32.Foundation.HRESULT> SetPrivateData_6;
        internal unsafe delegate* unmanaged[Stdcall]<Windows.Win32.Graphics.Direct3D11.ID3D11UnorderedAccessView*, global::System.Guid*, Windows.Win32.System.Com.IUnknown*, Windows.Win32.Foundation.HRESULT> SetPrivateDataInterface_7;
        internal unsafe delegate* unmanaged[Stdcall]<Windows.Win32.Graphics.Direct3D11.ID3D11UnorderedAccessView*, Windows.Win32.Graphics.Direct3D11.ID3D11Resource**, void> GetResource_8;
        internal unsafe delegate* unmanaged[Stdcall]<Windows.Win32.Graphics.Direct3D11.ID3D11UnorderedAccessView*, D3D11_UNORDERED_ACCESS_VIEW_DESC*, void> GetDesc_9;
    }
}
