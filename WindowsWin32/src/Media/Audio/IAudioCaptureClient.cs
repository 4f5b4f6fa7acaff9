namespace Windows.Win32.Media.Audio;

/// <summary>
/// Exposes methods that enable a client to read input data from a capture endpoint buffer.
/// </summary>
/// <remarks>
/// <para>
/// You obtain the IAudioCaptureClient interface for a capture stream by calling the <a href="https://learn.microsoft.com/windows/desktop/api/audioclient/nf-audioclient-iaudioclient-getservice">IAudioClient::GetService</a> method with parameter <i>riid</i> set to REFIID IID_IAudioCaptureClient.
/// </para>
/// <para>
/// To avoid deadlock on a capture stream, every call to <a href="https://learn.microsoft.com/windows/desktop/api/audioclient/nf-audioclient-iaudiocaptureclient-getbuffer">GetBuffer</a> that acquires a packet must have a matching call to <a href="https://learn.microsoft.com/windows/desktop/api/audioclient/nf-audioclient-iaudiocaptureclient-releasebuffer">ReleaseBuffer</a>. It is best to acquire and release the buffer alternately. Do not call two or more <b>GetBuffer</b> calls in a row without an intervening call to <b>ReleaseBuffer</b>.
/// </para>
/// <para>
/// The IAudioCaptureClient interface is in the same thread apartment as the IAudioClient interface from which it was obtained.
/// </para>
/// </remarks>
/// <seealso href="https://learn.microsoft.com/windows/win32/api//audioclient/nn-audioclient-iaudiocaptureclient">Learn more about this API from learn.microsoft.com</seealso>
[global::System.Runtime.InteropServices.Guid("C8ADBD64-E71E-48A0-A4DE-185C395CD317")]
[global::System.Runtime.Versioning.SupportedOSPlatform("windows6.0.6000")]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
internal unsafe partial struct IAudioCaptureClient : IVTable<IAudioCaptureClient, IAudioCaptureClient.Vtbl>, IVTable, IComIID
{
    /// <summary>
    /// The function-table pointer must stay the first field. A pointer to this struct is the native
    /// COM interface pointer, and every call reads slot N from the table it points to.
    /// </summary>
    private void** lpVtbl;

    internal Windows.Win32.Foundation.HRESULT QueryInterface<T>(out T* ppvObject)
        where T : unmanaged
    {
        // T's Guid attribute is sent as the requested IID, so T must be a struct whose Guid
        // matches the interface it wraps. A mismatched T asks for a different interface than the
        // pointer type promises.
        global::System.Guid __iid = typeof(T).GUID;
        void* pv;
        Windows.Win32.Foundation.HRESULT __hr = this.QueryInterface(&__iid, &pv);
        // COM writes null to the out pointer when it refuses the interface, so ppvObject is usable
        // only when __hr succeeded.
        ppvObject = (T*)pv;
        return __hr;
    }

    /// <summary>
    /// Gets a pointer to the first buffered capture data from the endpoint buffer.
    /// </summary>
    /// <param name="ppData"></param>
    /// <param name="pNumFramesToRead"></param>
    /// <param name="pdwFlags"></param>
    /// <param name="pu64DevicePosition"></param>
    /// <param name="pu64QPCPosition"></param>
    /// <returns>
    /// <para>Type: <b>HRESULT</b></para>
    /// <para>If the method succeeds, it returns S_OK. If it fails, possible return codes include, but are not limited to, the values shown in the following table.</para>
    /// <para>
    /// <table>
    /// <tr>
    /// <th>Return code</th>
    /// <th>Description</th>
    /// </tr>
    /// <tr>
    /// <td><c>AUDCLNT_E_OUT_OF_ORDER</c></td>
    /// <td>A previous IAudioCaptureClient::GetBuffer call is still in effect.</td>
    /// </tr>
    /// <tr>
    /// <td><c>AUDCLNT_S_BUFFER_EMPTY</c></td>
    /// <td>There is no capture data available to be read at this time.</td>
    /// </tr>
    /// <tr>
    /// <td><c>AUDCLNT_E_DEVICE_INVALIDATED</c></td>
    /// <td>The audio endpoint device has been unplugged, or the audio hardware or associated hardware resources have been reconfigured, disabled, removed, or otherwise made unavailable for use.</td>
    /// </tr>
    /// <tr>
    /// <td><c>AUDCLNT_E_BUFFER_ERROR</c></td>
    /// <td>GetBuffer failed to retrieve a data buffer and *<i>ppData</i> points to <b>NULL</b>.</td>
    /// </tr>
    /// <tr>
    /// <td><c>AUDCLNT_E_SERVICE_NOT_RUNNING</c></td>
    /// <td>The Windows audio service is not running.</td>
    /// </tr>
    /// <tr>
    /// <td><c>E_POINTER</c></td>
    /// <td>One or more parameters is <b>NULL</b>.</td>
    /// </tr>
    /// </table>
    /// </para>
    /// </returns>
    /// <remarks>
    /// <para>
    /// The <b>IAudioCaptureClient::GetBuffer</b> method retrieves a pointer to the next available packet of data in the capture endpoint buffer.
    /// </para>
    /// <para>
    /// The client should call <b>IAudioCaptureClient::GetBuffer</b> repeatedly until all of the data in the endpoint buffer is read.
    /// </para>
    /// <para>
    /// To determine the size of the next packet before calling <b>IAudioCaptureClient::GetBuffer</b>, call the <a href="https://docs.microsoft.com/windows/desktop/api/audioclient/nf-audioclient-iaudiocaptureclient-getnextpacketsize">IAudioCaptureClient::GetNextPacketSize</a> method.
    /// </para>
    /// <para>
    /// Successive calls to <b>IAudioCaptureClient::GetBuffer</b> and concurrent calls to <b>IAudioCaptureClient::GetNextPacketSize</b> must guarantee that they never read past the last valid byte of the buffer.
    /// </para>
    /// <para>
    /// Buffer overflow results when an application fails to call <b>IAudioCaptureClient::GetBuffer</b> often enough to read the available data, causing one or more packets to be lost (and also introducing a discontinuity into the captured audio stream). To determine whether an overflow has occurred, the client can test for the <c>AUDCLNT_BUFFERFLAGS_DATA_DISCONTINUITY</c> flag in the *<i>pdwFlags</i> parameter that <b>IAudioCaptureClient::GetBuffer</b> writes.
    /// </para>
    /// <para>
    /// If <b>IAudioCaptureClient::GetBuffer</b> succeeds in obtaining a full packet of data, the <b>ppData</b> parameter points to a buffer that is adequate to hold the number of bytes corresponding to the value that <b>pNumFramesToRead</b> returns in it. If this value is zero, no data is available at this time. Use the <b>AUDCLNT_S_BUFFER_EMPTY</b> return code to determine that the endpoint buffer is empty.
    /// </para>
    /// <para>
    /// You can determine the number of channels by calling the <a href="https://docs.microsoft.com/windows/desktop/api/audioclient/nf-audioclient-iaudioclient-getmixformat">IAudioClient::GetMixFormat</a> method.
    /// </para>
    /// </remarks>
    /// <seealso href="https://learn.microsoft.com/windows/win32/api//audioclient/nf-audioclient-iaudiocaptureclient-getbuffer">Learn more about this API from learn.microsoft.com</seealso>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal void GetBuffer(out byte* ppData, out uint pNumFramesToRead, out uint pdwFlags, out ulong pu64DevicePosition, out ulong pu64QPCPosition)
    {
        // Each out argument is pinned so native code can write through its address, and the pins
        // last only for the call. ppData points into the native endpoint buffer, not managed
        // memory, so it stays readable after unpinning until ReleaseBuffer. Readable bytes are
        // pNumFramesToRead × nBlockAlign: 480 frames of stereo 32-bit float is 480 × 8 = 3,840
        // bytes.
        fixed (ulong* pu64QPCPosition2 = &pu64QPCPosition)
        {
            fixed (ulong* pu64DevicePosition2 = &pu64DevicePosition)
            {
                fixed (uint* pdwFlags2 = &pdwFlags)
                {
                    fixed (uint* pNumFramesToRead2 = &pNumFramesToRead)
                    {
                        fixed (byte** ppData2 = &ppData)
                        {
                            this.GetBuffer(ppData2, pNumFramesToRead2, pdwFlags2, pu64DevicePosition2, pu64QPCPosition2);
                        }
                    }
                }
            }
        }
    }

    /// <inheritdoc cref="GetBuffer(byte**, uint*, uint*, ulong*, ulong*)" />
    internal void GetBuffer(out byte* ppData, out uint pNumFramesToRead, out uint pdwFlags)
    {
        fixed (uint* pdwFlags2 = &pdwFlags)
        {
            fixed (uint* pNumFramesToRead2 = &pNumFramesToRead)
            {
                fixed (byte** ppData2 = &ppData)
                {
                    // Null position pointers ask the device not to report the device and QPC
                    // positions. Only the data pointer, the frame count and the flags come back.
                    this.GetBuffer(ppData2, pNumFramesToRead2, pdwFlags2, null, null);
                }
            }
        }
    }

    /// <summary>
    /// Native callers enter here when a managed object is exposed as this interface. The method is
    /// static and stdcall, and no managed exception may leave it.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static Windows.Win32.Foundation.HRESULT GetBuffer(IAudioCaptureClient* pThis, byte** ppData, uint* pNumFramesToRead, uint* pdwFlags, [global::System.Runtime.InteropServices.Optional] ulong* pu64DevicePosition, [global::System.Runtime.InteropServices.Optional] ulong* pu64QPCPosition)
    {
        try
        {
            // If pThis does not resolve to a managed implementation, that failure code goes back
            // to the native caller and the implementation is never called.
            Windows.Win32.Foundation.HRESULT __hr = ComHelpers.UnwrapCCW<IAudioCaptureClient, IAudioCaptureClient.Interface>(pThis, out var __object);
            if (__hr.Failed)
            {
                return __hr;
            }

            return __object.GetBuffer(ppData, pNumFramesToRead, pdwFlags, pu64DevicePosition, pu64QPCPosition);
        }
        catch (global::System.Exception ex)
        {
            // An exception cannot unwind through an UnmanagedCallersOnly frame, so it is reported
            // as the exception's HRESULT instead.
            return (Windows.Win32.Foundation.HRESULT)ex.HResult;
        }
    }

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static Windows.Win32.Foundation.HRESULT ReleaseBuffer(IAudioCaptureClient* pThis, uint NumFramesRead)
    {
        try
        {
            Windows.Win32.Foundation.HRESULT __hr = ComHelpers.UnwrapCCW<IAudioCaptureClient, IAudioCaptureClient.Interface>(pThis, out var __object);
            if (__hr.Failed)
            {
                return __hr;
            }

            // NumFramesRead must be 0, which keeps the packet for the next GetBuffer, or the full
            // frame count that GetBuffer reported. Any other count is rejected.
            return __object.ReleaseBuffer(NumFramesRead);
        }
        catch (global::System.Exception ex)
        {
            return (Windows.Win32.Foundation.HRESULT)ex.HResult;
        }
    }

    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal void GetNextPacketSize(out uint pNumFramesInNextPacket)
    {
        // A result of 0 frames means no packet is ready. A drain loop alternates GetBuffer and
        // ReleaseBuffer until this reports 0.
        fixed (uint* pNumFramesInNextPacket2 = &pNumFramesInNextPacket)
        {
            this.GetNextPacketSize(pNumFramesInNextPacket2);
        }
    }

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static Windows.Win32.Foundation.HRESULT GetNextPacketSize(IAudioCaptureClient* pThis, uint* pNumFramesInNextPacket)
    {
        try
        {
            Windows.Win32.Foundation.HRESULT __hr = ComHelpers.UnwrapCCW<IAudioCaptureClient, IAudioCaptureClient.Interface>(pThis, out var __object);
            if (__hr.Failed)
            {
                return __hr;
            }

            return __object.GetNextPacketSize(pNumFramesInNextPacket);
        }
        catch (global::System.Exception ex)
        {
            return (Windows.Win32.Foundation.HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// Must equal the Guid attribute on this struct. The constructor takes the first three groups
    /// as numbers and the last eight bytes in the order they appear in the string.
    /// </summary>
    internal static readonly global::System.Guid IID_Guid = new global::System.Guid(0xC8ADBD64, 0xE71E, 0x48A0, 0xA4, 0xDE, 0x18, 0x5C, 0x39, 0x5C, 0xD3, 0x17);

    /// <summary>
    /// Methods must be declared in native vtable order, after the three IUnknown slots, because the
    /// runtime binds them by position.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("C8ADBD64-E71E-48A0-A4DE-185C395CD317")]
    [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("windows6.0.6000")]
    internal interface Interface
    {
        /// <summary>
        /// PreserveSig returns the HRESULT as-is instead of turning failures into exceptions. It
        /// also keeps success codes such as AUDCLNT_S_BUFFER_EMPTY distinct from S_OK.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        Windows.Win32.Foundation.HRESULT GetBuffer(byte** ppData, uint* pNumFramesToRead, uint* pdwFlags, [global::System.Runtime.InteropServices.Optional] ulong* pu64DevicePosition, [global::System.Runtime.InteropServices.Optional] ulong* pu64QPCPosition);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        Windows.Win32.Foundation.HRESULT ReleaseBuffer(uint NumFramesRead);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        Windows.Win32.Foundation.HRESULT GetNextPacketSize(uint* pNumFramesInNextPacket);
    }

    /// <summary>
    /// Field order is the native slot order, and the suffix gives the 1-based slot. The first three
    /// slots are IUnknown, so reordering or inserting a field sends calls to the wrong native
    /// function.
    /// </summary>
    internal struct Vtbl
    {
        internal delegate* unmanaged[Stdcall]<IAudioCaptureClient*, global::System.Guid*, void**, Windows.Win32.Foundation.HRESULT> QueryInterface_1;

        internal delegate* unmanaged[Stdcall]<IAudioCaptureClient*, uint> AddRef_2;

        internal delegate* unmanaged[Stdcall]<IAudioCaptureClient*, uint> Release_3;

        internal delegate* unmanaged[Stdcall]<IAudioCaptureClient*, byte**, uint*, uint*, ulong*, ulong*, Windows.Win32.Foundation.HRESULT> GetBuffer_4;

        internal delegate* unmanaged[Stdcall]<IAudioCaptureClient*, uint, Windows.Win32.Foundation.HRESULT> ReleaseBuffer_5;

        internal delegate* unmanaged[Stdcall]<IAudioCaptureClient*, uint*, Windows.Win32.Foundation.HRESULT> GetNextPacketSize_6;
    }
}
