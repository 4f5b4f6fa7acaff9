using System;
using System.CodeDom.Compiler;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using Windows.Win32.Foundation;

namespace Windows.Win32.Media.MediaFoundation;

[Guid("E93DCF6C-4B07-4E1E-8123-AA16ED6EADF5")]
[SupportedOSPlatform("windows6.0.6000")]
[GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
internal unsafe partial struct IMFMediaTypeHandler : IVTable<IMFMediaTypeHandler, IMFMediaTypeHandler.Vtbl>, IVTable, IComIID
{
    private void** lpVtbl;

    internal static readonly Guid IID_Guid = new Guid(0xE93DCF6C, 0x4B07, 0x4E1E, 0x81, 0x23, 0xAA, 0x16, 0xED, 0x6E, 0xAD, 0xF5);
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("E93DCF6C-4B07-4E1E-8123-AA16ED6EADF5")]
    [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("windows6.0.6000")]
    internal interface Interface
    {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        unsafe HRESULT IsMediaTypeSupported(IMFMediaType* pMediaType, [global::System.Runtime.InteropServices.Optional] IMFMediaType** ppMediaType);
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        unsafe HRESULT GetMediaTypeCount(uint* pdwTypeCount);
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        unsafe HRESULT GetMediaTypeByIndex(uint dwIndex, IMFMediaType** ppType);
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        unsafe HRESULT SetCurrentMediaType(IMFMediaType* pMediaType);
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        unsafe HRESULT GetCurrentMediaType(IMFMediaType** ppMediaType);
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        unsafe HRESULT GetMajorType(Guid* pguidMajorType);
    }
    internal struct Vtbl
    {
        internal unsafe delegate* unmanaged[Stdcall]<IMFMediaTypeHandler*, Guid*, void**, HRESULT> QueryInterface_1;
        internal unsafe delegate* unmanaged[Stdcall]<IMFMediaTypeHandler*, uint> AddRef_2;
        internal unsafe delegate* unmanaged[Stdcall]<IMFMediaTypeHandler*, uint> Release_3;
        internal unsafe delegate* unmanaged[Stdcall]<IMFMediaTypeHandler*, IMFMediaType*, IMFMediaType**, HRESULT> IsMediaTypeSupported_4;
        internal unsafe delegate* unmanaged[Stdcall]<IMFMediaTypeHandler*, uint*, HRESULT> GetMediaTypeCount_5;
        internal unsafe delegate* unmanaged[Stdcall]<IMFMediaTypeHandler*, uint, IMFMediaType**, HRESULT> GetMediaTypeByIndex_6;
        internal unsafe delegate* unmanaged[Stdcall]<IMFMediaTypeHandler*, IMFMediaType*, HRESULT> SetCurrentMediaType_7;
        internal unsafe delegate* unmanaged[Stdcall]<IMFMediaTypeHandler*, IMFMediaType**, HRESULT> GetCurrentMediaType_8;
        internal unsafe delegate* unmanaged[Stdcall]<IMFMediaTypeHandler*, Guid*, HRESULT> GetMajorType_9;
    }
    internal unsafe HRESULT QueryInterface<T>(out T* ppvObject)
        where T : unmanaged
    {
        Guid iid = typeof(T).GUID;
        void* pv;
        HRESULT hr = QueryInterface(&iid, &pv);
        ppvObject = (T*)pv;
        return hr;
    }

    internal void IsMediaTypeSupported(IMFMediaType* pMediaType) => IsMediaTypeSupported(pMediaType, (IMFMediaType**)null);
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe HRESULT IsMediaTypeSupported(IMFMediaTypeHandler* pThis, IMFMediaType* pMediaType, [global::System.Runtime.InteropServices.Optional] IMFMediaType** ppMediaType)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<IMFMediaTypeHandler, Interface>(pThis, out var __local_this);
            if (hr.Failed) { return hr; }
            return __local_this.IsMediaTypeSupported(pMediaType, ppMediaType);
        }
        catch (global::System.Exception __exception_to_hresult)
        {
            return (HRESULT)__exception_to_hresult.HResult;
        }
    }

    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal void GetMediaTypeCount(out uint pdwTypeCount)
    {
        fixed (uint* pdwTypeCount_local = &pdwTypeCount)
        {
            GetMediaTypeCount(pdwTypeCount_local);
        }
    }

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe HRESULT GetMediaTypeCount(IMFMediaTypeHandler* pThis, uint* pdwTypeCount)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<IMFMediaTypeHandler, Interface>(pThis, out var __local_this);
            if (hr.Failed) { return hr; }
            return __local_this.GetMediaTypeCount(pdwTypeCount);
        }
        catch (global::System.Exception __exception_to_hresult)
        {
            return (HRESULT)__exception_to_hresult.HResult;
        }
    }

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe HRESULT GetMediaTypeByIndex(IMFMediaTypeHandler* pThis, uint dwIndex, IMFMediaType** ppType)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<IMFMediaTypeHandler, Interface>(pThis, out var __local_this);
            if (hr.Failed) { return hr; }
            return __local_this.GetMediaTypeByIndex(dwIndex, ppType);
        }
        catch (global::System.Exception __exception_to_hresult)
        {
            return (HRESULT)__exception_to_hresult.HResult;
        }
    }

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe HRESULT SetCurrentMediaType(IMFMediaTypeHandler* pThis, IMFMediaType* pMediaType)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<IMFMediaTypeHandler, Interface>(pThis, out var __local_this);
            if (hr.Failed) { return hr; }
            return __local_this.SetCurrentMediaType(pMediaType);
        }
        catch (global::System.Exception __exception_to_hresult)
        {
            return (HRESULT)__exception_to_hresult.HResult;
        }
    }

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe HRESULT GetCurrentMediaType(IMFMediaTypeHandler* pThis, IMFMediaType** ppMediaType)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<IMFMediaTypeHandler, Interface>(pThis, out var __local_this);
            if (hr.Failed) { return hr; }
            return __local_this.GetCurrentMediaType(ppMediaType);
        }
        catch (global::System.Exception __exception_to_hresult)
        {
            return (HRESULT)__exception_to_hresult.HResult;
        }
    }

    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal void GetMajorType(out Guid pguidMajorType)
    {
        fixed (Guid* pguidMajorType_local = &pguidMajorType)
        {
            GetMajorType(pguidMajorType_local);
        }
    }

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe HRESULT GetMajorType(IMFMediaTypeHandler* pThis, Guid* pguidMajorType)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<IMFMediaTypeHandler, Interface>(pThis, out var __local_this);
            if (hr.Failed) { return hr; }
            return __local_this.GetMajorType(pguidMajorType);
        }
        catch (global::System.Exception __exception_to_hresult)
        {
            return (HRESULT)__exception_to_hresult.HResult;
        }
    }
}
