/*
 * Lets managed code call a native Direct3D 11 authenticated channel through its function table,
 * and lets a managed object act as that COM object for native callers. The struct holds nothing
 * but the table pointer, Vtbl fixes the slot order of the native calls, and Interface is what a
 * managed implementation provides. The span, ref and out overloads pin their arguments and pass
 * raw pointers on. The static UnmanagedCallersOnly methods take calls from native code, find the
 * managed object behind pThis and forward to it. Reading the certificate takes two calls: the size
 * first, then a buffer of that size.
 */
using global::System;

namespace Windows.Win32.Graphics.Direct3D11;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
[global::System.Runtime.InteropServices.Guid("3015A308-DCBD-47AA-A747-192486D14D4A")]
[global::System.Runtime.Versioning.SupportedOSPlatform("windows8.0")]
internal unsafe partial struct ID3D11AuthenticatedChannel :
    IVTable<ID3D11AuthenticatedChannel, ID3D11AuthenticatedChannel.Vtbl>,
    IVTable,
    IComIID
{
    /// <summary>
    /// This is the only field, so the struct's address is the COM object pointer and its first word
    /// points at a table laid out as Vtbl. A field placed before it would shift that word and break
    /// every native call.
    /// </summary>
    private void** lpVtbl;

    /// <summary>
    /// Takes the interface ID from the Guid attribute on T through typeof(T).GUID, so T must carry
    /// the right attribute. The raw result is cast to T* and the HRESULT comes back unchanged, so
    /// callers should check it before using ppvObject.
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
    /// Native code calls this slot when a managed object implements the interface, and UnwrapCCW
    /// finds the managed Interface behind pThis. The slot returns void, so it cannot report
    /// failure. A failed unwrap is thrown instead, and any exception ends the process through
    /// FailFast.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
    private static void GetDevice(ID3D11AuthenticatedChannel* pThis, ID3D11Device** ppDevice)
    {
        try
        {
            global::Windows.Win32.Foundation.HRESULT __hr = ComHelpers.UnwrapCCW<ID3D11AuthenticatedChannel, ID3D11AuthenticatedChannel.Interface>(pThis, out var __this);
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
    /// Priority 1 makes C# choose this span overload over other overloads that also fit. pDataSize
    /// carries the buffer size in and the stored size out. An empty span pins to a null pointer,
    /// which lets a caller ask for the size alone.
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
    /// Unlike the void slots, this one can report errors. A failed unwrap is returned as its own
    /// HRESULT, and an exception from the managed implementation becomes that exception's HResult,
    /// so no exception crosses into native code.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
    private static global::Windows.Win32.Foundation.HRESULT GetPrivateData(ID3D11AuthenticatedChannel* pThis, Guid* guid, uint* pDataSize, [global::System.Runtime.InteropServices.Optional] void* pData)
    {
        try
        {
            global::Windows.Win32.Foundation.HRESULT __hr = ComHelpers.UnwrapCCW<ID3D11AuthenticatedChannel, ID3D11AuthenticatedChannel.Interface>(pThis, out var __this);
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
    /// The span length is sent as DataSize, so the byte count always matches the buffer passed. For
    /// example, a 16-byte span sends DataSize 16, and an empty span sends 0 with a null data
    /// pointer.
    /// </summary>
    internal unsafe void SetPrivateData(in Guid guid, [global::System.Runtime.InteropServices.Optional] ReadOnlySpan<byte> pData)
    {
        fixed (byte* pData2 = &pData.GetPinnableReference())
        fixed (Guid* guid2 = &guid)
        {
            this.SetPrivateData(guid2, (uint)pData.Length, pData2);
        }
    }

    /// <summary>
    /// Uses the same error mapping as the native GetPrivateData entry: unwrap failures and thrown
    /// exceptions come back as HRESULT values.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
    private static global::Windows.Win32.Foundation.HRESULT SetPrivateData(ID3D11AuthenticatedChannel* pThis, Guid* guid, uint DataSize, [global::System.Runtime.InteropServices.Optional] void* pData)
    {
        try
        {
            global::Windows.Win32.Foundation.HRESULT __hr = ComHelpers.UnwrapCCW<ID3D11AuthenticatedChannel, ID3D11AuthenticatedChannel.Interface>(pThis, out var __this);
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
    /// Only the guid needs pinning. The IUnknown pointer is already unmanaged and is passed through
    /// as given, and it may be null, as its Optional marking allows.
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
    private static global::Windows.Win32.Foundation.HRESULT SetPrivateDataInterface(ID3D11AuthenticatedChannel* pThis, Guid* guid, [global::System.Runtime.InteropServices.Optional] Windows.Win32.System.Com.IUnknown* pData)
    {
        try
        {
            global::Windows.Win32.Foundation.HRESULT __hr = ComHelpers.UnwrapCCW<ID3D11AuthenticatedChannel, ID3D11AuthenticatedChannel.Interface>(pThis, out var __this);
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
    /// This is the first step of reading the certificate. The size written here is the length
    /// needed for the span that is later passed to GetCertificate.
    /// </summary>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal unsafe void GetCertificateSize(out uint pCertificateSize)
    {
        fixed (uint* pCertificateSize2 = &pCertificateSize)
        {
            this.GetCertificateSize(pCertificateSize2);
        }
    }

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
    private static global::Windows.Win32.Foundation.HRESULT GetCertificateSize(ID3D11AuthenticatedChannel* pThis, uint* pCertificateSize)
    {
        try
        {
            global::Windows.Win32.Foundation.HRESULT __hr = ComHelpers.UnwrapCCW<ID3D11AuthenticatedChannel, ID3D11AuthenticatedChannel.Interface>(pThis, out var __this);
            if (__hr.Failed)
            {
                return __hr;
            }

            // The managed implementation writes the size through the caller's pointer, and its
            // HRESULT is passed back unchanged.
            return __this.GetCertificateSize(pCertificateSize);
        }
        catch (global::System.Exception e)
        {
            return e.HResult;
        }
    }

    /// <summary>
    /// The span length is sent as CertificateSize, so the span should be sized from
    /// GetCertificateSize first. For example, a reported size of 512 calls for a 512-byte span,
    /// which then sends CertificateSize 512.
    /// </summary>
    internal unsafe void GetCertificate(Span<byte> pCertificate)
    {
        fixed (byte* pCertificate2 = &pCertificate.GetPinnableReference())
        {
            this.GetCertificate((uint)pCertificate.Length, pCertificate2);
        }
    }

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
    private static global::Windows.Win32.Foundation.HRESULT GetCertificate(ID3D11AuthenticatedChannel* pThis, uint CertificateSize, byte* pCertificate)
    {
        try
        {
            global::Windows.Win32.Foundation.HRESULT __hr = ComHelpers.UnwrapCCW<ID3D11AuthenticatedChannel, ID3D11AuthenticatedChannel.Interface>(pThis, out var __this);
            if (__hr.Failed)
            {
                return __hr;
            }

            // The managed implementation gets the native buffer and its stated length, and its
            // HRESULT is returned as is.
            return __this.GetCertificate(CertificateSize, pCertificate);
        }
        catch (global::System.Exception e)
        {
            return e.HResult;
        }
    }

    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal unsafe void GetChannelHandle(out global::Microsoft.Win32.SafeHandles.SafeFileHandle pChannelHandle)
    {
        // The wrapper is allocated before the native call so nothing can fail between receiving
        // the raw handle and wrapping it. ownsHandle is false: the channel keeps ownership, so
        // disposing the wrapper does not close the handle.
        pChannelHandle = new(0, false);
        // The native call writes the raw handle into this local. InitHandle then places it in the
        // wrapper created above, so the out parameter always holds a SafeFileHandle object, even
        // if the raw value is zero.
        Windows.Win32.Foundation.HANDLE localpChannelHandle;
        this.GetChannelHandle(&localpChannelHandle);
        global::System.Runtime.InteropServices.Marshal.InitHandle(
            pChannelHandle,
            (nint)localpChannelHandle);
    }

    /// <summary>
    /// This is a void slot like GetDevice, so an unwrap failure or an exception from the
    /// implementation ends the process instead of being reported.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
    private static void GetChannelHandle(ID3D11AuthenticatedChannel* pThis, Windows.Win32.Foundation.HANDLE* pChannelHandle)
    {
        try
        {
            global::Windows.Win32.Foundation.HRESULT __hr = ComHelpers.UnwrapCCW<ID3D11AuthenticatedChannel, ID3D11AuthenticatedChannel.Interface>(pThis, out var __this);
            __hr.ThrowOnFailure();
            __this.GetChannelHandle(pChannelHandle);
            return;
        }
        catch (global::System.Exception e)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            throw;
        }
    }

    /// <summary>
    /// Holds the same interface ID as the type's Guid attribute, given as a ready Guid value built
    /// from its numeric parts.
    /// </summary>
    internal static readonly Guid IID_Guid = new Guid(0x3015A308, 0xDCBD, 0x47AA, 0xA7, 0x47, 0x19, 0x24, 0x86, 0xD1, 0x4D, 0x4A);

    /// <summary>
    /// Native function table layout. The fields must stay in slot order, and each numeric suffix is
    /// the slot number counted from 1. Slots 1 to 3 are the IUnknown methods, 4 to 7 the
    /// device-child methods, and 8 to 10 belong to this interface. Every pointer takes the object
    /// pointer as its first argument.
    /// </summary>
    internal struct Vtbl
    {
        internal delegate* unmanaged[Stdcall]<ID3D11AuthenticatedChannel*, Guid*, void**, Windows.Win32.Foundation.HRESULT> QueryInterface_1;
        internal delegate* unmanaged[Stdcall]<ID3D11AuthenticatedChannel*, uint> AddRef_2;
        internal delegate* unmanaged[Stdcall]<ID3D11AuthenticatedChannel*, uint> Release_3;
        internal delegate* unmanaged[Stdcall]<ID3D11AuthenticatedChannel*, ID3D11Device**, void> GetDevice_4;
        internal delegate* unmanaged[Stdcall]<ID3D11AuthenticatedChannel*, Guid*, uint*, void*, global::Windows.Win32.Foundation.HRESULT> GetPrivateData_5;
        internal delegate* unmanaged[Stdcall]<ID3D11AuthenticatedChannel*, Guid*, uint, void*, global::Windows.Win32.Foundation.HRESULT> SetPrivateData_6;
        internal delegate* unmanaged[Stdcall]<ID3D11AuthenticatedChannel*, Guid*, Windows.Win32.System.Com.IUnknown*, global::Windows.Win32.Foundation.HRESULT> SetPrivateDataInterface_7;
        internal delegate* unmanaged[Stdcall]<ID3D11AuthenticatedChannel*, uint*, global::Windows.Win32.Foundation.HRESULT> GetCertificateSize_8;
        internal delegate* unmanaged[Stdcall]<ID3D11AuthenticatedChannel*, uint, byte*, global::Windows.Win32.Foundation.HRESULT> GetCertificate_9;
        internal delegate* unmanaged[Stdcall]<ID3D11AuthenticatedChannel*, Windows.Win32.Foundation.HANDLE*, void> GetChannelHandle_10;
    }

    /// <summary>
    /// A managed object implements this contract to serve native callers, and the static entry
    /// points above forward to it. PreserveSig keeps each HRESULT as a return value instead of
    /// turning failures into exceptions.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [global::System.Runtime.InteropServices.Guid("3015A308-DCBD-47AA-A747-192486D14D4A")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("windows8.0")]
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
        global::Windows.Win32.Foundation.HRESULT GetCertificateSize(uint* pCertificateSize);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        global::Windows.Win32.Foundation.HRESULT GetCertificate(uint CertificateSize, byte* pCertificate);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        void GetChannelHandle(Windows.Win32.Foundation.HANDLE* pChannelHandle);
    }
}
