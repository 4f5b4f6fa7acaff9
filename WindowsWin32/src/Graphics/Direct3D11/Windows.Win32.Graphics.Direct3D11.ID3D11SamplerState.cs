/*
 * Lets managed code call a native Direct3D 11 sampler state and lets a managed object act as one
 * for native callers. It follows the same scheme as the resource wrapper: a single table pointer,
 * pinning overloads that forward to pointer calls, and static UnmanagedCallersOnly entry points
 * that find the managed Interface object behind pThis. The only method specific to sampler states
 * reads the sampler description.
 */
using global::System;
using global::System.Runtime.CompilerServices;
using global::System.Runtime.InteropServices;
using global::System.Runtime.Versioning;
using Windows.Win32.Foundation;
using Windows.Win32.System.Com;

namespace Windows.Win32.Graphics.Direct3D11;

/// <summary>
/// Represents: Microsoft Direct3D 11 Sampler State.
/// <para>To learn more about this API, see <see href="https://learn.microsoft.com/windows/win32/api/d3d11/nn-d3d11-id3d11samplerstate">learn.microsoft.com</see>.</para>
/// </summary>
[SupportedOSPlatform("windows6.1")]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
[Guid("DA6FEA51-564C-4487-9810-F0D0F9B4E3A5")]
internal unsafe partial struct ID3D11SamplerState : IVTable<ID3D11SamplerState, ID3D11SamplerState.Vtbl>, IVTable, IComIID
{
    /// <summary>
    /// Keeps the struct's size and layout equal to one pointer, so a native sampler-state address
    /// can be reinterpreted as this struct.
    /// </summary>
    private void** lpVtbl;

    /// <summary>
    /// The requested ID comes from T's Guid attribute. ppvObject is set from the returned pointer
    /// whether or not the call succeeded, so check the HRESULT first.
    /// </summary>
    internal HRESULT QueryInterface<T>(out T* ppvObject)
        where T : unmanaged
    {
        Guid iid = typeof(T).GUID;
        void* pv;
        HRESULT hr = this.QueryInterface(&iid, &pv);
        ppvObject = (T*)pv;
        return hr;
    }

    /// <summary>
    /// A failed unwrap has no HRESULT to return, so it is rethrown here and the catch ends the
    /// process.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static void GetDevice(ID3D11SamplerState* pThis, ID3D11Device** ppDevice)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID3D11SamplerState, Interface>(pThis, out Interface comObject);
            hr.ThrowOnFailure();
            comObject.GetDevice(ppDevice);
        }
        catch (Exception ex)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            // Only closes the catch block; FailFast never returns.
            throw;
        }
    }

    /// <summary>
    /// Pins the three arguments for the length of the call. Passing an empty span gives a null data
    /// pointer while the size value still goes both ways.
    /// </summary>
    [OverloadResolutionPriority(1)]
    internal void GetPrivateData(in Guid guid, ref uint pDataSize, [Optional] Span<byte> pData)
    {
        fixed (byte* pDataLocal = &pData.GetPinnableReference())
        {
            fixed (uint* pDataSizeLocal = &pDataSize)
            {
                fixed (Guid* guidLocal = &guid)
                {
                    this.GetPrivateData(guidLocal, pDataSizeLocal, (void*)pDataLocal);
                }
            }
        }
    }

    /// <summary>
    /// Errors come back as HRESULTs: first the unwrap result, then the HResult of any exception
    /// thrown by the managed object.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static HRESULT GetPrivateData(ID3D11SamplerState* pThis, Guid* guid, uint* pDataSize, [Optional] void* pData)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID3D11SamplerState, Interface>(pThis, out Interface comObject);
            if (hr.Failed)
            {
                return hr;
            }

            return comObject.GetPrivateData(guid, pDataSize, pData);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// DataSize is the span length cast to uint. A 4-byte span sends 4, and an empty span sends 0
    /// with a null pointer.
    /// </summary>
    internal void SetPrivateData(in Guid guid, [Optional] ReadOnlySpan<byte> pData)
    {
        fixed (byte* pDataLocal = &pData.GetPinnableReference())
        {
            fixed (Guid* guidLocal = &guid)
            {
                this.SetPrivateData(guidLocal, (uint)pData.Length, (void*)pDataLocal);
            }
        }
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static HRESULT SetPrivateData(ID3D11SamplerState* pThis, Guid* guid, uint DataSize, [Optional] void* pData)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID3D11SamplerState, Interface>(pThis, out Interface comObject);
            if (hr.Failed)
            {
                return hr;
            }

            return comObject.SetPrivateData(guid, DataSize, pData);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// Pins only the Guid and passes the interface pointer through unchanged, null included.
    /// </summary>
    [OverloadResolutionPriority(1)]
    internal void SetPrivateDataInterface(in Guid guid, [Optional] IUnknown* pData)
    {
        fixed (Guid* guidLocal = &guid)
        {
            this.SetPrivateDataInterface(guidLocal, pData);
        }
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static HRESULT SetPrivateDataInterface(ID3D11SamplerState* pThis, Guid* guid, [Optional] IUnknown* pData)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID3D11SamplerState, Interface>(pThis, out Interface comObject);
            if (hr.Failed)
            {
                return hr;
            }

            return comObject.SetPrivateDataInterface(guid, pData);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// The native call fills the caller's D3D11_SAMPLER_DESC in place through the pinned pointer.
    /// </summary>
    [OverloadResolutionPriority(1)]
    internal void GetDesc(out D3D11_SAMPLER_DESC pDesc)
    {
        fixed (D3D11_SAMPLER_DESC* pDescLocal = &pDesc)
        {
            this.GetDesc(pDescLocal);
        }
    }

    /// <summary>
    /// Returns void, so any failure while unwrapping or filling the description ends the process.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static void GetDesc(ID3D11SamplerState* pThis, D3D11_SAMPLER_DESC* pDesc)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID3D11SamplerState, Interface>(pThis, out Interface comObject);
            hr.ThrowOnFailure();
            comObject.GetDesc(pDesc);
        }
        catch (Exception ex)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    /// <summary>
    /// Must stay equal to the Guid attribute on the type.
    /// </summary>
    internal static readonly Guid IID_Guid = new Guid(0xDA6FEA51, 0x564C, 0x4487, 0x98, 0x10, 0xF0, 0xD0, 0xF9, 0xB4, 0xE3, 0xA5);

    internal partial struct Vtbl
    {
        /// <summary>
        /// The slots match native order: three for IUnknown, four shared with ID3D11DeviceChild,
        /// then GetDesc in slot 8.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<ID3D11SamplerState*, Guid*, void**, HRESULT> QueryInterface_1;

        internal delegate* unmanaged[Stdcall]<ID3D11SamplerState*, uint> AddRef_2;

        internal delegate* unmanaged[Stdcall]<ID3D11SamplerState*, uint> Release_3;

        internal delegate* unmanaged[Stdcall]<ID3D11SamplerState*, ID3D11Device**, void> GetDevice_4;

        internal delegate* unmanaged[Stdcall]<ID3D11SamplerState*, Guid*, uint*, void*, HRESULT> GetPrivateData_5;

        internal delegate* unmanaged[Stdcall]<ID3D11SamplerState*, Guid*, uint, void*, HRESULT> SetPrivateData_6;

        internal delegate* unmanaged[Stdcall]<ID3D11SamplerState*, Guid*, IUnknown*, HRESULT> SetPrivateDataInterface_7;

        internal delegate* unmanaged[Stdcall]<ID3D11SamplerState*, D3D11_SAMPLER_DESC*, void> GetDesc_8;
    }

    /// <summary>
    /// GetDesc must stay after the redeclared base members, because its position in this list sets
    /// its slot.
    /// </summary>
    [ComImport]
    [Guid("DA6FEA51-564C-4487-9810-F0D0F9B4E3A5")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [SupportedOSPlatform("windows6.1")]
    internal interface Interface : ID3D11DeviceChild.Interface
    {
        [PreserveSig]
        void GetDevice(/*[Out]*/ ID3D11Device** ppDevice);

        [PreserveSig]
        HRESULT GetPrivateData(/*[In]*/ Guid* guid, /*[In, Out]*/ uint* pDataSize, /*[In, Optional]*/ void* pData);

        [PreserveSig]
        HRESULT SetPrivateData(/*[In]*/ Guid* guid, /*[In]*/ uint DataSize, /*[In, Optional]*/ void* pData);

        [PreserveSig]
        HRESULT SetPrivateDataInterface(/*[In]*/ Guid* guid, /*[In, Optional]*/ IUnknown* pData);

        [PreserveSig]
        void GetDesc(/*[Out]*/ D3D11_SAMPLER_DESC* pDesc);
    }
}
