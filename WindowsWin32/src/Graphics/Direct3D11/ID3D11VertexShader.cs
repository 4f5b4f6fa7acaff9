/*
 * Bridges a vertex shader object between managed and native Direct3D code. Span and in overloads
 * pin managed arguments for the pointer-based calls. Static UnmanagedCallersOnly methods give
 * native callers a way into a managed implementation: each unwraps pThis, forwards to Interface,
 * and keeps exceptions from crossing into native code. Vtbl and IID_Guid define the binary
 * contract that both directions assume.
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

[Guid("3B301D64-D678-4289-8897-22F8928B72F3")]
[global::System.Runtime.Versioning.SupportedOSPlatform("windows6.1")]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
internal partial struct ID3D11VertexShader : IVTable<ID3D11VertexShader, ID3D11VertexShader.Vtbl>, IVTable, IComIID
{
    /// <summary>
    /// As the first field, this makes a pointer to the struct readable as a native interface
    /// pointer whose first word is the address of the function table.
    /// </summary>
    private unsafe void** lpVtbl;

    /// <summary>
    /// The requested id is typeof(T).GUID, so T must carry a Guid attribute for the right interface
    /// to be asked for. pv is handed back even when hr reports failure.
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
    /// Has no HRESULT to return, so an unwrap failure is thrown by ThrowOnFailure, caught below,
    /// and turned into FailFast.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
    private static unsafe void GetDevice(ID3D11VertexShader* pThis, Windows.Win32.Graphics.Direct3D11.ID3D11Device** ppDevice)
    {
        try
        {
            var __result = ComHelpers.UnwrapCCW<ID3D11VertexShader, ID3D11VertexShader.Interface>(pThis, out var __managedThis);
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
    /// Pinning pDataSize lets the callee both read the buffer size and write back the size it needs
    /// or used. A default pData pins to null, which sends a null buffer pointer. Priority 1 makes
    /// this overload preferred when several apply.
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
                    this.GetPrivateData(guid2, pDataSize2, pData2);
                }
            }
        }
    }
    
    /// <summary>
    /// Unwrap errors are passed straight back to the caller. Exceptions are converted to their
    /// HResult, so a thrown exception whose HResult is E_FAIL arrives as E_FAIL.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
    private static unsafe Windows.Win32.Foundation.HRESULT GetPrivateData(ID3D11VertexShader* pThis, global::System.Guid* guid, uint* pDataSize, [Optional] void* pData)
    {
        try
        {
            var __result = ComHelpers.UnwrapCCW<ID3D11VertexShader, ID3D11VertexShader.Interface>(pThis, out var __managedThis);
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
    /// The length sent is the span's length, so a 16-byte span sends DataSize 16 with a pointer to
    /// its first byte.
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
    
    /// <summary>
    /// DataSize arrives by value, so nothing flows back to the caller except the HRESULT.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
    private static unsafe Windows.Win32.Foundation.HRESULT SetPrivateData(ID3D11VertexShader* pThis, global::System.Guid* guid, uint DataSize, [Optional] void* pData)
    {
        try
        {
            var __result = ComHelpers.UnwrapCCW<ID3D11VertexShader, ID3D11VertexShader.Interface>(pThis, out var __managedThis);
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
    /// pData stays a raw pointer and is forwarded unchanged; only the guid is pinned.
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
    private static unsafe Windows.Win32.Foundation.HRESULT SetPrivateDataInterface(ID3D11VertexShader* pThis, global::System.Guid* guid, [Optional] Windows.Win32.System.Com.IUnknown* pData)
    {
        try
        {
            var __result = ComHelpers.UnwrapCCW<ID3D11VertexShader, ID3D11VertexShader.Interface>(pThis, out var __managedThis);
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
    /// Must equal the Guid attribute string on the struct and on Interface.
    /// </summary>
    internal static readonly Guid IID_Guid = new Guid(0x3b301d64, 0xd678, 0x4289, 0x88, 0x97, 0x22, 0xf8, 0x92, 0x8b, 0x72, 0xf3);

    /// <summary>
    /// Declares only members that hide members of ID3D11DeviceChild.Interface with the same names
    /// and adds nothing of its own. Each is PreserveSig, so failures come back as HRESULT values.
    /// </summary>
    [
        global::System.Runtime.InteropServices.ComImport,
        global::System.Runtime.InteropServices.Guid("3B301D64-D678-4289-8897-22F8928B72F3")
    ]
    [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("windows6.1")]
    internal interface Interface : Windows.Win32.Graphics.Direct3D11.ID3D11DeviceChild.Interface
    {
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.PreserveSig)]
        unsafe new void GetDevice(Windows.Win32.Graphics.Direct3D11.ID3D11Device** ppDevice);
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.PreserveSig)]
        unsafe new Windows.Win32.Foundation.HRESULT GetPrivateData(global::System.Guid* guid, uint* pDataSize, [Optional] void* pData);
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.PreserveSig)]
        unsafe new Windows.Win32.Foundation.HRESULT SetPrivateData(global::System.Guid* guid, uint DataSize, [Optional] void* pData);
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.PreserveSig)]
        unsafe new Windows.Win32.Foundation.HRESULT SetPrivateDataInterface(global::System.Guid* guid, [Optional] Windows.Win32.System.Com.IUnknown* pData);
    }

    /// <summary>
    /// The order is fixed by slot number: the IUnknown slots, then the four shared methods, ending
    /// at slot 7. Moving or adding a field would misroute every call after it.
    /// </summary>
    internal struct Vtbl
    {
        internal unsafe delegate* unmanaged[Stdcall]<Windows.Win32.Graphics.Direct3D11.ID3D11VertexShader*, global::System.Guid*, void**, Windows.Win32.Foundation.HRESULT> QueryInterface_1;
        internal unsafe delegate* unmanaged[Stdcall]<Windows.Win32.Graphics.Direct3D11.ID3D11VertexShader*, uint> AddRef_2;
        internal unsafe delegate* unmanaged[Stdcall]<Windows.Win32.Graphics.Direct3D11.ID3D11VertexShader*, uint> Release_3;
        internal unsafe delegate* unmanaged[Stdcall]<Windows.Win32.Graphics.Direct3D11.ID3D11VertexShader*, Windows.Win32.Graphics.Direct3D11.ID3D11Device**, void> GetDevice_4;
        internal unsafe delegate* unmanaged[Stdcall]<Windows.Win32.Graphics.Direct3D11.ID3D11VertexShader*, global::System.Guid*, uint*, void*, Windows.Win32.Foundation.HRESULT> GetPrivateData_5;
        internal unsafe delegate* unmanaged[Stdcall]<Windows.Win32.Graphics.Direct3D11.ID3D11VertexShader*, global::System.Guid*, uint, void*, Windows.Win32.Foundation.HRESULT> SetPrivateData_6;
        internal unsafe delegate* unmanaged[Stdcall]<Windows.Win32.Graphics.Direct3D11.ID3D11VertexShader*, global::System.Guid*, Windows.Win32.System.Com.IUnknown*, Windows.Win32.Foundation.HRESULT> SetPrivateDataInterface_7;
    }
}
