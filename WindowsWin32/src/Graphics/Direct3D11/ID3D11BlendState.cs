/*
 * Wraps a native Direct3D 11 blend state, an object whose only own method returns its description.
 * It also lets a managed implementation answer calls coming from native code. The instance
 * overloads pin managed arguments and hand the pointers on. The static UnmanagedCallersOnly
 * methods unwrap the managed object behind pThis and forward to it. Vtbl fixes the slot layout
 * that native callers index into.
 */
using global::System;

namespace Windows.Win32.Graphics.Direct3D11;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
[global::System.Runtime.InteropServices.Guid("75B68FAA-347D-4159-8F45-A0640F01CD9A")]
[global::System.Runtime.Versioning.SupportedOSPlatform("windows6.1")]
internal unsafe partial struct ID3D11BlendState :
    IVTable<ID3D11BlendState, ID3D11BlendState.Vtbl>,
    IVTable,
    IComIID
{
    /// <summary>
    /// This must remain the only field: native code treats the struct's address as the object and
    /// reads the function table from its first word.
    /// </summary>
    private void** lpVtbl;

    /// <summary>
    /// The interface ID comes from T's Guid attribute. The result pointer is cast to T* whether or
    /// not the call succeeded, so the returned HRESULT decides whether ppvObject may be used.
    /// </summary>
    internal unsafe Windows.Win32.Foundation.HRESULT QueryInterface<T>(out T* ppvObject)
        where T : unmanaged
    {
        Guid iid = typeof(T).GUID;
        void* pvObject;
        var __retVal = this.QueryInterface(&iid, &pvObject);
        ppvObject = (T*)pvObject;
        return __retVal;
    }

    /// <summary>
    /// Native code enters here on a managed implementation. With no HRESULT to return, an unwrap
    /// failure is thrown, and every exception is turned into FailFast so that none propagates into
    /// native frames.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
    private static void GetDevice(ID3D11BlendState* pThis, ID3D11Device** ppDevice)
    {
        try
        {
            global::Windows.Win32.Foundation.HRESULT __hr = ComHelpers.UnwrapCCW<ID3D11BlendState, ID3D11BlendState.Interface>(pThis, out var __this);
            __hr.ThrowOnFailure();
            __this.GetDevice(ppDevice);
            return;
        }
        catch (global::System.Exception e)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            throw;
        }
    }

    /// <summary>
    /// pDataSize works in both directions: the buffer capacity goes in and the stored byte count
    /// comes out. Passing an empty span gives a null data pointer for a size-only query.
    /// </summary>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal unsafe void GetPrivateData(in Guid guid, ref uint pDataSize, [global::System.Runtime.InteropServices.Optional] Span<byte> pData)
    {
        fixed (byte* pData2 = &pData.GetPinnableReference())
        fixed (uint* pDataSize2 = &pDataSize)
        fixed (Guid* guid2 = &guid)
        {
            this.GetPrivateData(guid2, pDataSize2, pData2);
        }
    }

    /// <summary>
    /// Unwrap failures and exceptions are both returned as HRESULT values, since this slot can
    /// report errors.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
    private static global::Windows.Win32.Foundation.HRESULT GetPrivateData(ID3D11BlendState* pThis, Guid* guid, uint* pDataSize, [global::System.Runtime.InteropServices.Optional] void* pData)
    {
        try
        {
            global::Windows.Win32.Foundation.HRESULT __hr = ComHelpers.UnwrapCCW<ID3D11BlendState, ID3D11BlendState.Interface>(pThis, out var __this);
            if (__hr.Failed)
            {
                return __hr;
            }

            return __this.GetPrivateData(guid, pDataSize, pData);
        }
        catch (global::System.Exception e)
        {
            return e.HResult;
        }
    }

    /// <summary>
    /// DataSize is always the span's length, so a 24-byte span stores 24 bytes, and an empty span
    /// stores with size 0 and a null pointer.
    /// </summary>
    internal unsafe void SetPrivateData(in Guid guid, [global::System.Runtime.InteropServices.Optional] ReadOnlySpan<byte> pData)
    {
        fixed (byte* pData2 = &pData.GetPinnableReference())
        fixed (Guid* guid2 = &guid)
        {
            this.SetPrivateData(guid2, (uint)pData.Length, pData2);
        }
    }

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
    private static global::Windows.Win32.Foundation.HRESULT SetPrivateData(ID3D11BlendState* pThis, Guid* guid, uint DataSize, [global::System.Runtime.InteropServices.Optional] void* pData)
    {
        try
        {
            global::Windows.Win32.Foundation.HRESULT __hr = ComHelpers.UnwrapCCW<ID3D11BlendState, ID3D11BlendState.Interface>(pThis, out var __this);
            if (__hr.Failed)
            {
                return __hr;
            }

            return __this.SetPrivateData(guid, DataSize, pData);
        }
        catch (global::System.Exception e)
        {
            return e.HResult;
        }
    }

    /// <summary>
    /// Only the guid is pinned. The IUnknown pointer goes through untouched and may be null.
    /// </summary>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal unsafe void SetPrivateDataInterface(in Guid guid, [global::System.Runtime.InteropServices.Optional] Windows.Win32.System.Com.IUnknown* pData)
    {
        fixed (Guid* guid2 = &guid)
        {
            this.SetPrivateDataInterface(guid2, pData);
        }
    }

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
    private static global::Windows.Win32.Foundation.HRESULT SetPrivateDataInterface(ID3D11BlendState* pThis, Guid* guid, [global::System.Runtime.InteropServices.Optional] Windows.Win32.System.Com.IUnknown* pData)
    {
        try
        {
            global::Windows.Win32.Foundation.HRESULT __hr = ComHelpers.UnwrapCCW<ID3D11BlendState, ID3D11BlendState.Interface>(pThis, out var __this);
            if (__hr.Failed)
            {
                return __hr;
            }

            return __this.SetPrivateDataInterface(guid, pData);
        }
        catch (global::System.Exception e)
        {
            return e.HResult;
        }
    }

    /// <summary>
    /// pDesc is pinned so the native call can fill the caller's D3D11_BLEND_DESC in place, without
    /// an extra copy.
    /// </summary>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal unsafe void GetDesc(out D3D11_BLEND_DESC pDesc)
    {
        fixed (D3D11_BLEND_DESC* pDesc2 = &pDesc)
        {
            this.GetDesc(pDesc2);
        }
    }

    /// <summary>
    /// This slot returns nothing, so failures cannot be reported: a failed unwrap or a thrown
    /// exception ends the process.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
    private static void GetDesc(ID3D11BlendState* pThis, D3D11_BLEND_DESC* pDesc)
    {
        try
        {
            global::Windows.Win32.Foundation.HRESULT __hr = ComHelpers.UnwrapCCW<ID3D11BlendState, ID3D11BlendState.Interface>(pThis, out var __this);
            __hr.ThrowOnFailure();
            __this.GetDesc(pDesc);
            return;
        }
        catch (global::System.Exception e)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            throw;
        }
    }

    /// <summary>
    /// The same interface ID as the Guid attribute on the struct, kept as a static value.
    /// </summary>
    internal static readonly Guid IID_Guid = new Guid(0x75B68FAA, 0x347D, 0x4159, 0x8F, 0x45, 0xA0, 0x64, 0x0F, 0x01, 0xCD, 0x9A);

    /// <summary>
    /// Slot order must match the native table: slots 1 to 3 are IUnknown, 4 to 7 are the
    /// device-child methods, and slot 8 is GetDesc. Reordering the fields would call the wrong
    /// native function.
    /// </summary>
    internal struct Vtbl
    {
        internal delegate* unmanaged[Stdcall]<ID3D11BlendState*, Guid*, void**, Windows.Win32.Foundation.HRESULT> QueryInterface_1;
        internal delegate* unmanaged[Stdcall]<ID3D11BlendState*, uint> AddRef_2;
        internal delegate* unmanaged[Stdcall]<ID3D11BlendState*, uint> Release_3;
        internal delegate* unmanaged[Stdcall]<ID3D11BlendState*, ID3D11Device**, void> GetDevice_4;
        internal delegate* unmanaged[Stdcall]<ID3D11BlendState*, Guid*, uint*, void*, global::Windows.Win32.Foundation.HRESULT> GetPrivateData_5;
        internal delegate* unmanaged[Stdcall]<ID3D11BlendState*, Guid*, uint, void*, global::Windows.Win32.Foundation.HRESULT> SetPrivateData_6;
        internal delegate* unmanaged[Stdcall]<ID3D11BlendState*, Guid*, Windows.Win32.System.Com.IUnknown*, global::Windows.Win32.Foundation.HRESULT> SetPrivateDataInterface_7;
        internal delegate* unmanaged[Stdcall]<ID3D11BlendState*, D3D11_BLEND_DESC*, void> GetDesc_8;
    }

    /// <summary>
    /// This is the contract a managed blend state implements for native callers. PreserveSig keeps
    /// the HRESULT methods returning codes instead of throwing exceptions.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [global::System.Runtime.InteropServices.Guid("75B68FAA-347D-4159-8F45-A0640F01CD9A")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("windows6.1")]
    internal unsafe interface Interface :
        ID3D11DeviceChild.Interface
    {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        void GetDevice(ID3D11Device** ppDevice);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        global::Windows.Win32.Foundation.HRESULT GetPrivateData(Guid* guid, uint* pDataSize, [global::System.Runtime.InteropServices.Optional] void* pData);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        global::Windows.Win32.Foundation.HRESULT SetPrivateData(Guid* guid, uint DataSize, [global::System.Runtime.InteropServices.Optional] void* pData);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        global::Windows.Win32.Foundation.HRESULT SetPrivateDataInterface(Guid* guid, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.System.Com.IUnknown* pData);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        void GetDesc(D3D11_BLEND_DESC* pDesc);
    }
}
