using System;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using Windows.Win32.Foundation;

namespace Windows.Win32.Graphics.Direct3D11;

[Guid("D6C00747-87B7-425E-B84D-44D108560AFD")]
[SupportedOSPlatform("windows6.1")]
[GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
internal unsafe partial struct ID3D11Query : IVTable<ID3D11Query, ID3D11Query.Vtbl>, IVTable, IComIID
{
    [GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal static readonly Guid IID_Guid = new(0xD6C00747, 0x87B7, 0x425E, 0xB8, 0x4D, 0x44, 0xD1, 0x08, 0x56, 0x0A, 0xFD);

    private void** lpVtbl;

    [GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal HRESULT QueryInterface<T>(out T* ppvObject)
        where T : unmanaged
    {
        var iid = typeof(T).GUID;
        void* native;
        var __result = QueryInterface(&iid, &native);
        ppvObject = (T*)native;
        return __result;
    }

    /// <inheritdoc cref="ID3D11Query.GetDevice" />
    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    [GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    private static void GetDevice(@ID3D11Query* pThis, ID3D11Device** ppDevice)
    {
        try
        {
            HRESULT __hr = ComHelpers.UnwrapCCW<ID3D11Query, ID3D11Query.Interface>(pThis, out var __this);
            __hr.ThrowOnFailure(0);
            __this.GetDevice(ppDevice);
        }
        catch (global::System.Exception __ex)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __ex);
            throw;
        }
    }

    [OverloadResolutionPriority(1)]
    [GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal void GetPrivateData(in Guid guid, ref uint pDataSize, [Optional] Span<byte> pData)
    {
        fixed (byte* pDataLocal = pData)
        {
            fixed (uint* pDataSizeLocal = &pDataSize)
            {
                fixed (Guid* guidLocal = &guid)
                {
                    this.GetPrivateData(guidLocal, pDataSizeLocal, pDataLocal);
                }
            }
        }
    }

    /// <inheritdoc cref="ID3D11Query.GetPrivateData" />
    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    [GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    private static HRESULT GetPrivateData(@ID3D11Query* pThis, Guid* guid, uint* pDataSize, [Optional] void* pData)
    {
        try
        {
            HRESULT __hr = ComHelpers.UnwrapCCW<ID3D11Query, ID3D11Query.Interface>(pThis, out var __this);
            if (__hr.Failed)
            {
                return __hr;
            }

            return __this.GetPrivateData(guid, pDataSize, pData);
        }
        catch (global::System.Exception __ex)
        {
            return (HRESULT)__ex.HResult;
        }
    }

    [GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal void SetPrivateData(in Guid guid, [Optional] ReadOnlySpan<byte> pData)
    {
        fixed (byte* pDataLocal = pData)
        {
            fixed (Guid* guidLocal = &guid)
            {
                this.SetPrivateData(guidLocal, (uint)pData.Length, pDataLocal);
            }
        }
    }

    /// <inheritdoc cref="ID3D11Query.SetPrivateData" />
    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    [GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    private static HRESULT SetPrivateData(@ID3D11Query* pThis, Guid* guid, uint DataSize, [Optional] void* pData)
    {
        try
        {
            HRESULT __hr = ComHelpers.UnwrapCCW<ID3D11Query, ID3D11Query.Interface>(pThis, out var __this);
            if (__hr.Failed)
            {
                return __hr;
            }

            return __this.SetPrivateData(guid, DataSize, pData);
        }
        catch (global::System.Exception __ex)
        {
            return (HRESULT)__ex.HResult;
        }
    }

    [OverloadResolutionPriority(1)]
    [GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal void SetPrivateDataInterface(in Guid guid, [Optional] global::Windows.Win32.System.Com.IUnknown* pData)
    {
        fixed (Guid* guidLocal = &guid)
        {
            this.SetPrivateDataInterface(guidLocal, pData);
        }
    }

    /// <inheritdoc cref="ID3D11Query.SetPrivateDataInterface" />
    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    [GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    private static HRESULT SetPrivateDataInterface(@ID3D11Query* pThis, Guid* guid, [Optional] global::Windows.Win32.System.Com.IUnknown* pData)
    {
        try
        {
            HRESULT __hr = ComHelpers.UnwrapCCW<ID3D11Query, ID3D11Query.Interface>(pThis, out var __this);
            if (__hr.Failed)
            {
                return __hr;
            }

            return __this.SetPrivateDataInterface(guid, pData);
        }
        catch (global::System.Exception __ex)
        {
            return (HRESULT)__ex.HResult;
        }
    }

    /// <inheritdoc cref="ID3D11Query.GetDataSize" />
    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    [GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    private static uint GetDataSize(@ID3D11Query* pThis)
    {
        try
        {
            HRESULT __hr = ComHelpers.UnwrapCCW<ID3D11Query, ID3D11Query.Interface>(pThis, out var __this);
            __hr.ThrowOnFailure(0);
            return __this.GetDataSize();
        }
        catch (global::System.Exception __ex)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __ex);
            throw;
        }
    }

    [OverloadResolutionPriority(1)]
    [GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal void GetDesc(out D3D11_QUERY_DESC pDesc)
    {
        fixed (D3D11_QUERY_DESC* pDescLocal = &pDesc)
        {
            this.GetDesc(pDescLocal);
        }
    }

    /// <inheritdoc cref="ID3D11Query.GetDesc" />
    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    [GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    private static void GetDesc(@ID3D11Query* pThis, D3D11_QUERY_DESC* pDesc)
    {
        try
        {
            HRESULT __hr = ComHelpers.UnwrapCCW<ID3D11Query, ID3D11Query.Interface>(pThis, out var __this);
            __hr.ThrowOnFailure(0);
            __this.GetDesc(pDesc);
        }
        catch (global::System.Exception __ex)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __ex);
            throw;
        }
    }

    [GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    [ComImport]
    [Guid("D6C00747-87B7-425E-B84D-44D108560AFD")]
    [SupportedOSPlatform("windows6.1")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    internal interface Interface : ID3D11Asynchronous.Interface, ID3D11DeviceChild.Interface
    {
        [PreserveSig]
        void GetDevice(ID3D11Device** ppDevice);

        [PreserveSig]
        HRESULT GetPrivateData(Guid* guid, uint* pDataSize, [Optional] void* pData);

        [PreserveSig]
        HRESULT SetPrivateData(Guid* guid, uint DataSize, [Optional] void* pData);

        [PreserveSig]
        HRESULT SetPrivateDataInterface(Guid* guid, [Optional] global::Windows.Win32.System.Com.IUnknown* pData);

        [PreserveSig]
        uint GetDataSize();

        [PreserveSig]
        void GetDesc(D3D11_QUERY_DESC* pDesc);
    }

    [GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal unsafe struct Vtbl
    {
        internal unsafe delegate* unmanaged[Stdcall]<@ID3D11Query*, Guid*, void**, HRESULT> QueryInterface_1;

        internal unsafe delegate* unmanaged[Stdcall]<@ID3D11Query*, uint> AddRef_2;

        internal unsafe delegate* unmanaged[Stdcall]<@ID3D11Query*, uint> Release_3;

        internal unsafe delegate* unmanaged[Stdcall]<@ID3D11Query*, ID3D11Device**, void> GetDevice_4;

        internal unsafe delegate* unmanaged[Stdcall]<@ID3D11Query*, Guid*, uint*, void*, HRESULT> GetPrivateData_5;

        internal unsafe delegate* unmanaged[Stdcall]<@ID3D11Query*, Guid*, uint, void*, HRESULT> SetPrivateData_6;

        internal unsafe delegate* unmanaged[Stdcall]<@ID3D11Query*, Guid*, global::Windows.Win32.System.Com.IUnknown*, HRESULT> SetPrivateDataInterface_7;

        internal unsafe delegate* unmanaged[Stdcall]<@ID3D11Query*, uint> GetDataSize_8;

        internal unsafe delegate* unmanaged[Stdcall]<@ID3D11Query*, D3D11_QUERY_DESC*, void> GetDesc_9;
    }
}
