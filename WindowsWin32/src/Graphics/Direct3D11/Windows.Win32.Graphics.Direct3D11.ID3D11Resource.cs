/*
 * Lets managed code call a native Direct3D 11 resource through its function table, and lets a
 * managed object be called by native code as if it were one. The struct holds only the table
 * pointer, so a native object address can be used as an ID3D11Resource*. The friendlier overloads
 * pin their span, ref and in arguments and forward them to pointer overloads. Native callers enter
 * through the static UnmanagedCallersOnly methods, which recover the managed Interface
 * implementation from pThis and forward the call. Vtbl and Interface must list the same methods in
 * the same slot order.
 */
using global::System;
using global::System.Runtime.CompilerServices;
using global::System.Runtime.InteropServices;
using global::System.Runtime.Versioning;
using Windows.Win32.Foundation;
using Windows.Win32.System.Com;

namespace Windows.Win32.Graphics.Direct3D11;

/// <summary>
/// Represents a Microsoft Direct3D 11 resource. You must have an instance of this interface to manipulate a resource.
/// <para>To learn more about this API, see <see href="https://learn.microsoft.com/windows/win32/api/d3d11/nn-d3d11-id3d11resource">learn.microsoft.com</see>.</para>
/// </summary>
[SupportedOSPlatform("windows6.1")]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
[Guid("DC8E63F3-D12B-4952-B47B-5E45026A862D")]
internal unsafe partial struct ID3D11Resource : IVTable<ID3D11Resource, ID3D11Resource.Vtbl>, IVTable, IComIID
{
    /// <summary>
    /// Must stay the first and only field so the layout matches a COM object, whose first
    /// pointer-sized word points to its function table.
    /// </summary>
    private void** lpVtbl;

    /// <summary>
    /// The interface ID comes from T's Guid attribute, and the returned pointer is cast to T*. For
    /// example, QueryInterface&lt;ID3D11Resource&gt;(out var p) asks for the same ID as IID_Guid.
    /// When the HRESULT fails, ppvObject holds no usable interface.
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
    /// This method returns no HRESULT, so a failed unwrap is thrown and caught, and any exception
    /// ends the process through FailFast instead of unwinding into native code.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static void GetDevice(ID3D11Resource* pThis, ID3D11Device** ppDevice)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID3D11Resource, Interface>(pThis, out Interface comObject);
            hr.ThrowOnFailure();
            comObject.GetDevice(ppDevice);
        }
        catch (Exception ex)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            // Never reached, because FailFast does not return.
            throw;
        }
    }

    /// <summary>
    /// Priority 1 makes a call that fits both overloads pick this one. An empty span pins to a null
    /// pointer, so the native side gets no buffer while pDataSize still passes in and out.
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
    /// An unwrap failure is returned as it is, and any exception is reported through its HResult,
    /// so nothing unwinds into the native caller.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static HRESULT GetPrivateData(ID3D11Resource* pThis, Guid* guid, uint* pDataSize, [Optional] void* pData)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID3D11Resource, Interface>(pThis, out Interface comObject);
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
    /// The byte count is taken from the span: a 16-byte span sends DataSize 16, and an empty one
    /// sends 0 with a null pointer.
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
    private static HRESULT SetPrivateData(ID3D11Resource* pThis, Guid* guid, uint DataSize, [Optional] void* pData)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID3D11Resource, Interface>(pThis, out Interface comObject);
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
    /// Only the Guid needs pinning. pData is already a pointer and passes through unchanged, even
    /// when it is null.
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
    private static HRESULT SetPrivateDataInterface(ID3D11Resource* pThis, Guid* guid, [Optional] IUnknown* pData)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID3D11Resource, Interface>(pThis, out Interface comObject);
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
    /// The caller's variable is pinned so the native call writes straight into it. The out
    /// parameter also keeps this method apart from object.GetType().
    /// </summary>
    [OverloadResolutionPriority(1)]
    internal void GetType(out D3D11_RESOURCE_DIMENSION pResourceDimension)
    {
        fixed (D3D11_RESOURCE_DIMENSION* pResourceDimensionLocal = &pResourceDimension)
        {
            this.GetType(pResourceDimensionLocal);
        }
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static void GetType(ID3D11Resource* pThis, D3D11_RESOURCE_DIMENSION* pResourceDimension)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID3D11Resource, Interface>(pThis, out Interface comObject);
            hr.ThrowOnFailure();
            comObject.GetType(pResourceDimension);
        }
        catch (Exception ex)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    /// <summary>
    /// The priority reaches the managed object unchanged. Because the method returns void, failures
    /// end the process.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static void SetEvictionPriority(ID3D11Resource* pThis, uint EvictionPriority)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID3D11Resource, Interface>(pThis, out Interface comObject);
            hr.ThrowOnFailure();
            comObject.SetEvictionPriority(EvictionPriority);
        }
        catch (Exception ex)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    /// <summary>
    /// On failure there is no result to hand back, so the process is ended instead.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static uint GetEvictionPriority(ID3D11Resource* pThis)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID3D11Resource, Interface>(pThis, out Interface comObject);
            hr.ThrowOnFailure();
            return comObject.GetEvictionPriority();
        }
        catch (Exception ex)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    /// <summary>
    /// Holds the same value as the type's Guid attribute, and the two must stay identical.
    /// </summary>
    internal static readonly Guid IID_Guid = new Guid(0xDC8E63F3, 0xD12B, 0x4952, 0xB4, 0x7B, 0x5E, 0x45, 0x02, 0x6A, 0x86, 0x2D);

    internal partial struct Vtbl
    {
        /// <summary>
        /// The numeric suffix is the slot position. The first three slots are IUnknown's, the next
        /// four are shared with ID3D11DeviceChild, and the last three belong to the resource.
        /// Reordering the slots would call the wrong function.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<ID3D11Resource*, Guid*, void**, HRESULT> QueryInterface_1;

        internal delegate* unmanaged[Stdcall]<ID3D11Resource*, uint> AddRef_2;

        internal delegate* unmanaged[Stdcall]<ID3D11Resource*, uint> Release_3;

        internal delegate* unmanaged[Stdcall]<ID3D11Resource*, ID3D11Device**, void> GetDevice_4;

        internal delegate* unmanaged[Stdcall]<ID3D11Resource*, Guid*, uint*, void*, HRESULT> GetPrivateData_5;

        internal delegate* unmanaged[Stdcall]<ID3D11Resource*, Guid*, uint, void*, HRESULT> SetPrivateData_6;

        internal delegate* unmanaged[Stdcall]<ID3D11Resource*, Guid*, IUnknown*, HRESULT> SetPrivateDataInterface_7;

        internal delegate* unmanaged[Stdcall]<ID3D11Resource*, D3D11_RESOURCE_DIMENSION*, void> GetType_8;

        internal delegate* unmanaged[Stdcall]<ID3D11Resource*, uint, void> SetEvictionPriority_9;

        internal delegate* unmanaged[Stdcall]<ID3D11Resource*, uint> GetEvictionPriority_10;
    }

    /// <summary>
    /// The base members are declared again in slot order, because classic COM interop builds a
    /// ComImport interface's table only from its own declarations. PreserveSig keeps each HRESULT
    /// as a return value instead of an exception.
    /// </summary>
    [ComImport]
    [Guid("DC8E63F3-D12B-4952-B47B-5E45026A862D")]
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
        void GetType(/*[Out]*/ D3D11_RESOURCE_DIMENSION* pResourceDimension);

        [PreserveSig]
        void SetEvictionPriority(/*[In]*/ uint EvictionPriority);

        [PreserveSig]
        uint GetEvictionPriority();
    }
}
