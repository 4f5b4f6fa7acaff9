namespace Windows.Win32.Media.Audio;

/// <summary>
/// Enables a client to create and initialize an audio stream between an audio application and the audio engine (for a shared-mode stream) or the hardware buffer of an audio endpoint device (for an exclusive-mode stream).
/// </summary>
/// <remarks>
/// <para>
/// The <a href="https://learn.microsoft.com/windows/win32/api/mmdeviceapi/nf-mmdeviceapi-immdevice-activate">IMMDevice::Activate</a> method creates the <b>IAudioClient</b> interface on an audio endpoint device.
/// </para>
/// <para>
/// The <a href="https://learn.microsoft.com/windows/win32/api/audiopolicy/nn-audiopolicy-iaudiosessionmanager">IAudioSessionManager</a>::<a href="https://learn.microsoft.com/windows/win32/api/audiopolicy/nf-audiopolicy-iaudiosessionmanager-getaudiosessioncontrol">GetAudioSessionControl</a>, <a href="https://learn.microsoft.com/windows/win32/api/audiopolicy/nn-audiopolicy-iaudiosessionmanager2">IAudioSessionManager2</a>::<a href="https://learn.microsoft.com/windows/win32/api/audiopolicy/nf-audiopolicy-iaudiosessionmanager2-getsimpleaudiovolume">GetSimpleAudioVolume</a>, and <a href="https://learn.microsoft.com/windows/win32/api/audioclient/nf-audioclient-iaudioclient-getservice">IAudioClient::GetService</a> methods can be used to get other interfaces that must be accessed in order to perform certain tasks involved in managing a stream.
/// </para>
/// </remarks>
/// <seealso href="https://learn.microsoft.com/windows/win32/api//audioclient/nn-audioclient-iaudioclient">Learn more about this API from learn.microsoft.com</seealso>
[global::System.Runtime.InteropServices.Guid("1CB9AD4C-DBFA-4C32-B178-C2F568A703B2")]
[global::System.Runtime.Versioning.SupportedOSPlatform("windows6.0.6000")]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
internal unsafe partial struct IAudioClient : IVTable<IAudioClient, IAudioClient.Vtbl>, IVTable, IComIID
{
    /// <summary>
    /// Must remain the first field: the address of this struct is the native IAudioClient pointer,
    /// and slot lookups go through this table.
    /// </summary>
    private void** lpVtbl;

    internal Windows.Win32.Foundation.HRESULT QueryInterface<T>(out T* ppvObject)
        where T : unmanaged
    {
        // The IID comes from T's Guid attribute, so T must be a COM struct whose Guid names the
        // interface being requested.
        global::System.Guid __iid = typeof(T).GUID;
        void* pv;
        Windows.Win32.Foundation.HRESULT __hr = this.QueryInterface(&__iid, &pv);
        // The pointer is copied out on failure too, so callers must check __hr before using
        // ppvObject.
        ppvObject = (T*)pv;
        return __hr;
    }

    /// <summary>
    /// hnsBufferDuration and hnsPeriodicity are in 100-ns units: 10 ms is 100,000 and 200 ms is
    /// 2,000,000. StreamFlags is a bit set of AUDCLNT_STREAMFLAGS values. A client initializes only
    /// once; a second call fails with AUDCLNT_E_ALREADY_INITIALIZED. AudioSessionGuid may be null.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static Windows.Win32.Foundation.HRESULT Initialize(IAudioClient* pThis, AUDCLNT_SHAREMODE ShareMode, uint StreamFlags, long hnsBufferDuration, long hnsPeriodicity, WAVEFORMATEX* pFormat, [global::System.Runtime.InteropServices.Optional] global::System.Guid* AudioSessionGuid)
    {
        try
        {
            // An unresolvable pThis returns the lookup's failure code unchanged, and the
            // implementation is not invoked.
            Windows.Win32.Foundation.HRESULT __hr = ComHelpers.UnwrapCCW<IAudioClient, IAudioClient.Interface>(pThis, out var __object);
            if (__hr.Failed)
            {
                return __hr;
            }

            return __object.Initialize(ShareMode, StreamFlags, hnsBufferDuration, hnsPeriodicity, pFormat, AudioSessionGuid);
        }
        catch (global::System.Exception ex)
        {
            // Exceptions may not cross back into native code from this entry point, so they are
            // reported as the exception's HRESULT.
            return (Windows.Win32.Foundation.HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// Retrieves the size of the buffer for the audio stream.
    /// </summary>
    /// <param name="pNumBufferFrames">
    /// <para>Type: <b>UINT32*</b></para>
    /// <para>
    /// Receives the number of audio frames that will fit in the endpoint buffer.
    /// </para>
    /// </param>
    /// <returns>
    /// <para>Type: <b>HRESULT</b></para>
    /// <para>
    /// Returns <define name="S_OK">S_OK</define> if successful, <define name="AUDCLNT_E_NOT_INITIALIZED">AUDCLNT_E_NOT_INITIALIZED</define> if the client has not been successfully initialized, <define name="AUDCLNT_E_DEVICE_INVALIDATED">AUDCLNT_E_DEVICE_INVALIDATED</define> if the audio endpoint device has been unplugged, or <define name="E_POINTER">E_POINTER</define> if <i>pNumBufferFrames</i> is <b>NULL</b>.
    /// </para>
    /// </returns>
    /// <seealso href="https://learn.microsoft.com/windows/win32/api//audioclient/nf-audioclient-iaudioclient-getbuffersize">Learn more about this API from learn.microsoft.com</seealso>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal void GetBufferSize(out uint pNumBufferFrames)
    {
        // The size is in frames, not bytes. At 48,000 frames per second, a 480-frame buffer holds
        // 10 ms, or 3,840 bytes at 8 bytes per frame.
        fixed (uint* pNumBufferFrames2 = &pNumBufferFrames)
        {
            this.GetBufferSize(pNumBufferFrames2);
        }
    }

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static Windows.Win32.Foundation.HRESULT GetBufferSize(IAudioClient* pThis, uint* pNumBufferFrames)
    {
        try
        {
            Windows.Win32.Foundation.HRESULT __hr = ComHelpers.UnwrapCCW<IAudioClient, IAudioClient.Interface>(pThis, out var __object);
            if (__hr.Failed)
            {
                return __hr;
            }

            return __object.GetBufferSize(pNumBufferFrames);
        }
        catch (global::System.Exception ex)
        {
            return (Windows.Win32.Foundation.HRESULT)ex.HResult;
        }
    }

    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal void GetStreamLatency(out long phnsLatency)
    {
        // The latency is in 100-ns units, so divide by 10,000 for milliseconds: 100,000 means 10
        // ms.
        fixed (long* phnsLatency2 = &phnsLatency)
        {
            this.GetStreamLatency(phnsLatency2);
        }
    }

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static Windows.Win32.Foundation.HRESULT GetStreamLatency(IAudioClient* pThis, long* phnsLatency)
    {
        try
        {
            Windows.Win32.Foundation.HRESULT __hr = ComHelpers.UnwrapCCW<IAudioClient, IAudioClient.Interface>(pThis, out var __object);
            if (__hr.Failed)
            {
                return __hr;
            }

            return __object.GetStreamLatency(phnsLatency);
        }
        catch (global::System.Exception ex)
        {
            return (Windows.Win32.Foundation.HRESULT)ex.HResult;
        }
    }

    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal void GetCurrentPadding(out uint pNumPaddingFrames)
    {
        // On a capture stream, padding is the number of captured frames waiting to be read. For
        // example, a 480-frame buffer with padding 480 is full, and unread data will be lost as a
        // discontinuity.
        fixed (uint* pNumPaddingFrames2 = &pNumPaddingFrames)
        {
            this.GetCurrentPadding(pNumPaddingFrames2);
        }
    }

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static Windows.Win32.Foundation.HRESULT GetCurrentPadding(IAudioClient* pThis, uint* pNumPaddingFrames)
    {
        try
        {
            Windows.Win32.Foundation.HRESULT __hr = ComHelpers.UnwrapCCW<IAudioClient, IAudioClient.Interface>(pThis, out var __object);
            if (__hr.Failed)
            {
                return __hr;
            }

            return __object.GetCurrentPadding(pNumPaddingFrames);
        }
        catch (global::System.Exception ex)
        {
            return (Windows.Win32.Foundation.HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// Indicates whether the audio endpoint device supports a particular stream format.
    /// </summary>
    /// <param name="ShareMode">
    /// <para>Type: <b><a href="https://learn.microsoft.com/windows/win32/api/audioclient/ne-audioclient-audclnt_sharemode">AUDCLNT_SHAREMODE</a></b></para>
    /// <para>
    /// The sharing mode for the stream format. Through this parameter, the client indicates whether it wants to use exclusive mode or shared mode. A client has the option of requesting a format for either the exclusive-mode stream or mixer-mode stream that the endpoint device uses for shared-mode streams. For more information about shared mode and exclusive mode, see <a href="https://learn.microsoft.com/windows/desktop/CoreAudio/user-mode-audio-components">User-Mode Audio Components</a>. For more information about <b>AUDCLNT_SHAREMODE</b>, see <a href="https://learn.microsoft.com/windows/win32/directshow/ne-audclnt-audclnt_sharemode">AUDCLNT_SHAREMODE</a>.
    /// </para>
    /// </param>
    /// <param name="pFormat">
    /// <para>Type: <b><a href="https://learn.microsoft.com/windows/win32/api/mmeapi/ns-mmeapi-waveformatex">WAVEFORMATEX</a>*</b></para>
    /// <para>
    /// Pointer to a format descriptor with the stream format to test for support. This parameter points to a <b>WAVEFORMATEX</b> structure that specifies the stream format. For more information, see the following Remarks section.
    /// </para>
    /// </param>
    /// <param name="ppClosestMatch">
    /// <para>Type: <b><a href="https://learn.microsoft.com/windows/win32/api/mmeapi/ns-mmeapi-waveformatex">WAVEFORMATEX</a>**</b></para>
    /// <para>
    /// <para>Pointer to a pointer variable into which the method writes the address of a <b>WAVEFORMATEX</b> or <b><a href="https://learn.microsoft.com/windows/desktop/api/mmreg/ns-mmreg-waveformatextensible">WAVEFORMATEXTENSIBLE</a></b> structure that specifies the closest match supported by the audio endpoint device. This parameter can be <b>NULL</b> if <i>ShareMode</i> is <c>AUDCLNT_SHAREMODE_EXCLUSIVE</c>. If <i>ppClosestMatch</i> is not <b>NULL</b>, the caller must use the <a href="https://learn.microsoft.com/windows/desktop/api/combaseapi/nf-combaseapi-cotaskmemfree">CoTaskMemFree</a> function to free the buffer in which the method writes the format descriptor.</para>
    /// <para><div class="alert"><b>Note</b>  The method can succeed more than once, in which case the caller must free each non-NULL buffer that it receives.</div></para>
    /// <para>
    /// For more information about how to free the memory that this parameter points to, see the following Remarks section.
    /// </para>
    /// </para>
    /// </param>
    /// <returns>
    /// <para>Type: <b>HRESULT</b></para>
    /// <para>
    /// Returns <b>S_OK</b> if the endpoint device supports the format, S_FALSE if the device supports a similar format but not the exact format specified by the caller, AUDCLNT_E_UNSUPPORTED_FORMAT if the format is not supported, and E_POINTER if pFormat is <b>NULL</b>. Returns one of the following error codes if the method fails.
    /// </para>
    /// <para>
    /// <table>
    /// <tr>
    /// <th>Return code</th>
    /// <th>Description</th>
    /// </tr>
    /// <tr>
    /// <td><c>AUDCLNT_E_DEVICE_INVALIDATED</c></td>
    /// <td>The audio endpoint device has been unplugged, or the audio hardware or associated hardware resources have been reconfigured, disabled, removed, or otherwise made unavailable for use.</td>
    /// </tr>
    /// <tr>
    /// <td><c>AUDCLNT_E_SERVICE_NOT_RUNNING</c></td>
    /// <td>The Windows audio service is not running.</td>
    /// </tr>
    /// <tr>
    /// <td><c>AUDCLNT_E_EXCLUSIVE_MODE_ONLY</c></td>
    /// <td>The caller is requesting a format for shared mode, but the audio endpoint device supports only exclusive-mode streams.</td>
    /// </tr>
    /// <tr>
    /// <td><c>E_OUTOFMEMORY</c></td>
    /// <td>Out of memory.</td>
    /// </tr>
    /// <tr>
    /// <td><c>E_POINTER</c></td>
    /// <td>Parameter <i>ppClosestMatch</i> is <b>NULL</b> and <i>ShareMode</i> is AUDCLNT_SHAREMODE_SHARED.</td>
    /// </tr>
    /// </table>
    /// </para>
    /// </returns>
    /// <remarks>
    /// <para>
    /// The client passes a <b>WAVEFORMATEX</b> structure to the <b>IsFormatSupported</b> method when checking whether the audio engine supports a shared-mode streams.
    /// </para>
    /// <para>
    /// Instead of passing a <b>WAVEFORMATEX</b> structure to the <b>IsFormatSupported</b> method, the client can pass a <b>WAVEFORMATEXTENSIBLE</b> structure. The client would pass a <b>WAVEFORMATEXTENSIBLE</b> structure to the <b>IsFormatSupported</b> and <a href="https://learn.microsoft.com/windows/win32/api/audioclient/nf-audioclient-iaudioclient-initialize">Initialize</a> methods if the client wishes to take advantage of any of the extended capabilities that are defined by these structures.
    /// </para>
    /// <para>
    /// The client obtains the <b>WAVEFORMATEX</b> or <b>WAVEFORMATEXTENSIBLE</b> structure that specifies the closest match supported by the audio engine from the location that the <i>ppClosestMatch</i> parameter points to. The method allocates the memory for the buffer containing the format descriptor, and the client must use the <b>CoTaskMemFree</b> function to free the buffer.
    /// </para>
    /// <para>
    /// To get the exact format that the audio engine currently uses to process shared-mode streams, the client should call <a href="https://learn.microsoft.com/windows/win32/api/audioclient/nf-audioclient-iaudioclient-getmixformat">IAudioClient::GetMixFormat</a> instead of <b>IsFormatSupported</b>.
    /// </para>
    /// </remarks>
    /// <seealso href="https://learn.microsoft.com/windows/win32/api//audioclient/nf-audioclient-iaudioclient-isformatsupported">Learn more about this API from learn.microsoft.com</seealso>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal Windows.Win32.Foundation.HRESULT IsFormatSupported(AUDCLNT_SHAREMODE ShareMode, in WAVEFORMATEX pFormat, out WAVEFORMATEX* ppClosestMatch)
    {
        // Both arguments are pinned only for the call. The closest-match descriptor is allocated
        // by native code, so it survives unpinning. It can be null even on success, and any
        // non-null result must be freed by the caller.
        fixed (WAVEFORMATEX** ppClosestMatch2 = &ppClosestMatch)
        {
            fixed (WAVEFORMATEX* pFormat2 = &pFormat)
            {
                return this.IsFormatSupported(ShareMode, pFormat2, ppClosestMatch2);
            }
        }
    }

    /// <inheritdoc cref="IsFormatSupported(AUDCLNT_SHAREMODE, in WAVEFORMATEX, WAVEFORMATEX**)" />
    internal Windows.Win32.Foundation.HRESULT IsFormatSupported(AUDCLNT_SHAREMODE ShareMode, in WAVEFORMATEX pFormat)
    {
        fixed (WAVEFORMATEX* pFormat2 = &pFormat)
        {
            // With no closest-match pointer, a shared-mode query returns E_POINTER, so this
            // overload only answers exclusive-mode questions.
            return this.IsFormatSupported(ShareMode, pFormat2, null);
        }
    }

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static Windows.Win32.Foundation.HRESULT IsFormatSupported(IAudioClient* pThis, AUDCLNT_SHAREMODE ShareMode, WAVEFORMATEX* pFormat, [global::System.Runtime.InteropServices.Optional] WAVEFORMATEX** ppClosestMatch)
    {
        try
        {
            Windows.Win32.Foundation.HRESULT __hr = ComHelpers.UnwrapCCW<IAudioClient, IAudioClient.Interface>(pThis, out var __object);
            if (__hr.Failed)
            {
                return __hr;
            }

            return __object.IsFormatSupported(ShareMode, pFormat, ppClosestMatch);
        }
        catch (global::System.Exception ex)
        {
            return (Windows.Win32.Foundation.HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// Retrieves the stream format currently used for the shared-mode audio stream.
    /// </summary>
    /// <param name="ppDeviceFormat">
    /// <para>Type: <b><a href="https://learn.microsoft.com/windows/win32/api/mmeapi/ns-mmeapi-waveformatex">WAVEFORMATEX</a>**</b></para>
    /// <para>
    /// Pointer to a pointer variable into which the method writes the address of a <a href="https://learn.microsoft.com/windows/desktop/api/mmreg/ns-mmreg-waveformatextensible">WAVEFORMATEXTENSIBLE</a> structure that specifies the stream format for the device when it operates in shared mode. The client can use this stream format with the shared-mode audio engine and the audio policy manager. You must use the <a href="https://learn.microsoft.com/windows/desktop/api/combaseapi/nf-combaseapi-cotaskmemfree">CoTaskMemFree</a> function to free the buffer in which the method writes the format descriptor.
    /// </para>
    /// </param>
    /// <returns>
    /// <para>Type: <b>HRESULT</b></para>
    /// <para>
    /// Returns <define name="S_OK">S_OK</define> if successful, <define name="AUDCLNT_E_NOT_INITIALIZED">AUDCLNT_E_NOT_INITIALIZED</define> if the client has not been successfully initialized, <define name="AUDCLNT_E_DEVICE_INVALIDATED">AUDCLNT_E_DEVICE_INVALIDATED</define> if the audio endpoint device has been unplugged, or <define name="AUDCLNT_E_SERVICE_NOT_RUNNING">AUDCLNT_E_SERVICE_NOT_RUNNING</define> if the Windows audio service is not running, or <define name="E_POINTER">E_POINTER</define> if <i>ppDeviceFormat</i> is <b>NULL</b>.
    /// </para>
    /// </returns>
    /// <remarks>
    /// The caller is responsible for freeing the returned buffer by calling the <a href="https://learn.microsoft.com/windows/desktop/api/combaseapi/nf-combaseapi-cotaskmemfree">CoTaskMemFree</a> function.
    /// </remarks>
    /// <seealso href="https://learn.microsoft.com/windows/win32/api//audioclient/nf-audioclient-iaudioclient-getmixformat">Learn more about this API from learn.microsoft.com</seealso>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal void GetMixFormat(out WAVEFORMATEX* ppDeviceFormat)
    {
        // The descriptor is often the extensible form. cbSize says how many bytes follow the base
        // WAVEFORMATEX, so copying only sizeof(WAVEFORMATEX) loses the channel mask and subformat.
        fixed (WAVEFORMATEX** ppDeviceFormat2 = &ppDeviceFormat)
        {
            this.GetMixFormat(ppDeviceFormat2);
        }
    }

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static Windows.Win32.Foundation.HRESULT GetMixFormat(IAudioClient* pThis, WAVEFORMATEX** ppDeviceFormat)
    {
        try
        {
            Windows.Win32.Foundation.HRESULT __hr = ComHelpers.UnwrapCCW<IAudioClient, IAudioClient.Interface>(pThis, out var __object);
            if (__hr.Failed)
            {
                return __hr;
            }

            return __object.GetMixFormat(ppDeviceFormat);
        }
        catch (global::System.Exception ex)
        {
            return (Windows.Win32.Foundation.HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// Retrieves the length of the periodic interval separating successive processing passes by the audio engine on the data in the endpoint buffer.
    /// </summary>
    /// <param name="phnsDefaultDevicePeriod">
    /// <para>Type: <b>REFERENCE_TIME*</b></para>
    /// <para>
    /// Pointer to a <b>REFERENCE_TIME</b> variable into which the method writes the period between processing passes by the audio engine for data in the endpoint buffer of a shared-mode stream. The period is expressed as the number of 100-nanosecond (hns) units (see <a href="https://learn.microsoft.com/windows/win32/cor/system-timespan"><b>System.TimeSpan</b></a> for more info). This parameter can be <b>NULL</b> if the caller is not interested in the default period.
    /// </para>
    /// </param>
    /// <param name="phnsMinimumDevicePeriod">
    /// <para>Type: <b>REFERENCE_TIME*</b></para>
    /// <para>
    /// Pointer to a <b>REFERENCE_TIME</b> variable into which the method writes the minimum period between successive processing passes by the audio engine for data in the endpoint buffer of an exclusive-mode stream. The period is expressed as the number of 100-nanosecond (hns) units. This parameter can be <b>NULL</b> if the caller is not interested in the minimum period.
    /// </para>
    /// </param>
    /// <returns>
    /// <para>Type: <b>HRESULT</b></para>
    /// <para>
    /// Returns <b>S_OK</b> if successful, <b>AUDCLNT_E_NOT_INITIALIZED</b> if the client has not been successfully initialized, <b>AUDCLNT_E_DEVICE_INVALIDATED</b> if the audio endpoint device has been unplugged, or <b>AUDCLNT_E_SERVICE_NOT_RUNNING</b> if the Windows audio service is not running, or <b>E_POINTER</b> if both <i>phnsDefaultDevicePeriod</i> and <i>phnsMinimumDevicePeriod</i> are <b>NULL</b>.
    /// </para>
    /// </returns>
    /// <remarks>
    /// <para>
    /// The default period for a shared-mode stream is always at least as long as the minimum period for an exclusive-mode stream. Long latencies result from large device periods, and short latencies result from small device periods. A client that requires low latency should use event-driven buffering, and it should set the <i>hnsPeriodicity</i> parameter of the <a href="https://learn.microsoft.com/windows/win32/api/audioclient/nf-audioclient-iaudioclient-initialize">IAudioClient::Initialize</a> method equal to either the default period for a shared-mode stream or the minimum period for an exclusive-mode stream.
    /// </para>
    /// <para>
    /// If the client opens a shared-mode stream with event-driven buffering, the <i>hnsPeriodicity</i> parameter that the client passes to <b>IAudioClient::Initialize</b> must be 0. In this case, the client can use the buffer duration supplied in the <i>hnsBufferDuration</i> parameter passed to <b>IAudioClient::Initialize</b> to control the stream latency. A low buffer duration yields low latency, and a high buffer duration yields high latency.
    /// </para>
    /// <para>
    /// All periods are expressed in hns units, which are 100-nanosecond units.
    /// </para>
    /// </remarks>
    /// <seealso href="https://learn.microsoft.com/windows/win32/api//audioclient/nf-audioclient-iaudioclient-getdeviceperiod">Learn more about this API from learn.microsoft.com</seealso>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal void GetDevicePeriod(out long phnsDefaultDevicePeriod, out long phnsMinimumDevicePeriod)
    {
        // Both periods are in 100-ns units. Frames per period = period × sample rate / 10,000,000.
        // For example, a 100,000 period at 48,000 Hz gives 100,000 × 48,000 / 10,000,000 = 480
        // frames.
        fixed (long* phnsMinimumDevicePeriod2 = &phnsMinimumDevicePeriod)
        {
            fixed (long* phnsDefaultDevicePeriod2 = &phnsDefaultDevicePeriod)
            {
                this.GetDevicePeriod(phnsDefaultDevicePeriod2, phnsMinimumDevicePeriod2);
            }
        }
    }

    /// <inheritdoc cref="GetDevicePeriod(long*, long*)" />
    internal void GetDevicePeriod()
    {
        this.GetDevicePeriod(null, null);
    }

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static Windows.Win32.Foundation.HRESULT GetDevicePeriod(IAudioClient* pThis, [global::System.Runtime.InteropServices.Optional] long* phnsDefaultDevicePeriod, [global::System.Runtime.InteropServices.Optional] long* phnsMinimumDevicePeriod)
    {
        try
        {
            Windows.Win32.Foundation.HRESULT __hr = ComHelpers.UnwrapCCW<IAudioClient, IAudioClient.Interface>(pThis, out var __object);
            if (__hr.Failed)
            {
                return __hr;
            }

            return __object.GetDevicePeriod(phnsDefaultDevicePeriod, phnsMinimumDevicePeriod);
        }
        catch (global::System.Exception ex)
        {
            return (Windows.Win32.Foundation.HRESULT)ex.HResult;
        }
    }

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static Windows.Win32.Foundation.HRESULT Start(IAudioClient* pThis)
    {
        try
        {
            Windows.Win32.Foundation.HRESULT __hr = ComHelpers.UnwrapCCW<IAudioClient, IAudioClient.Interface>(pThis, out var __object);
            if (__hr.Failed)
            {
                return __hr;
            }

            // Start is valid only after Initialize. For an event-driven stream, SetEventHandle
            // must come first, or Start fails with AUDCLNT_E_EVENTHANDLE_NOT_SET. Starting a
            // running stream fails with AUDCLNT_E_NOT_STOPPED.
            return __object.Start();
        }
        catch (global::System.Exception ex)
        {
            return (Windows.Win32.Foundation.HRESULT)ex.HResult;
        }
    }

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static Windows.Win32.Foundation.HRESULT Stop(IAudioClient* pThis)
    {
        try
        {
            Windows.Win32.Foundation.HRESULT __hr = ComHelpers.UnwrapCCW<IAudioClient, IAudioClient.Interface>(pThis, out var __object);
            if (__hr.Failed)
            {
                return __hr;
            }

            // Stop halts the stream but keeps buffered data and the stream position, so a later
            // Start resumes where it left off.
            return __object.Stop();
        }
        catch (global::System.Exception ex)
        {
            return (Windows.Win32.Foundation.HRESULT)ex.HResult;
        }
    }

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static Windows.Win32.Foundation.HRESULT Reset(IAudioClient* pThis)
    {
        try
        {
            Windows.Win32.Foundation.HRESULT __hr = ComHelpers.UnwrapCCW<IAudioClient, IAudioClient.Interface>(pThis, out var __object);
            if (__hr.Failed)
            {
                return __hr;
            }

            // Reset works only on a stopped stream; on a running one it returns
            // AUDCLNT_E_NOT_STOPPED. It discards unread captured data and sets the position back
            // to zero.
            return __object.Reset();
        }
        catch (global::System.Exception ex)
        {
            return (Windows.Win32.Foundation.HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// Sets the event handle that the system signals when an audio buffer is ready to be processed by the client.
    /// </summary>
    /// <param name="eventHandle">
    /// <para>Type: <b>HANDLE</b></para>
    /// <para>
    /// The event handle that the system signals when an audio buffer is ready to be processed by the client.
    /// </para>
    /// </param>
    /// <returns>
    /// <para>Type: <b>HRESULT</b></para>
    /// <para>
    /// Returns S_OK if successful. If the method fails, it might return one of the following error codes:AUDCLNT_E_NOT_INITIALIZED, AUDCLNT_E_DEVICE_INVALIDATED, AUDCLNT_E_SERVICE_NOT_RUNNING, AUDCLNT_E_EVENTHANDLE_NOT_SET, E_INVALIDARG, AUDCLNT_E_UNSUPPORTED_FORMAT, AUDCLNT_E_WRONG_ENDPOINT_TYPE.
    /// </para>
    /// </returns>
    /// <remarks>
    /// <para>
    /// On input, the <i>eventHandle</i> parameter must contain an event handle that was opened by a previous call to the Windows CreateEvent function (an auto-reset event created with the line <c>HANDLE m_ClientEvent = CreateEventEx(NULL, NULL, 0, EVENT_MODIFY_STATE | SYNCHRONIZE);</c> will also work). The system resets the event object that this handle references. The next time the system wants the application to process a buffer, it signals the specified event object, and the app wakes up and processes the buffer.
    /// </para>
    /// <para>
    /// The <i>eventHandle</i> handle is valid until IAudioClient::Release is called on pAudioClient interface or the client calls IAudioClient::SetEventHandle again with a new event handle. Event-driven buffering and pull mode cannot both be enabled for the same IAudioClient instance in its lifetime.
    /// </para>
    /// </remarks>
    /// <seealso href="https://learn.microsoft.com/windows/win32/api//audioclient/nf-audioclient-iaudioclient-seteventhandle">Learn more about this API from learn.microsoft.com</seealso>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal void SetEventHandle(global::System.Runtime.InteropServices.SafeHandle eventHandle)
    {
        // Records whether DangerousAddRef actually took a reference, so finally releases only a
        // reference that exists. If AddRef throws because the handle is closed, nothing is
        // released.
        bool eventHandle_local_AddRefed = false;
        try
        {
            Windows.Win32.Foundation.HANDLE eventHandle_local = default;
            // A null handle throws before any native call, so the stream is never left with a zero
            // event handle by this overload.
            if (eventHandle != null)
            {
                eventHandle.DangerousAddRef(ref eventHandle_local_AddRefed);
                eventHandle_local = (Windows.Win32.Foundation.HANDLE)eventHandle.DangerousGetHandle();
            }
            else
            {
                throw new global::System.ArgumentNullException("eventHandle");
            }

            // Native code keeps signalling this raw handle after the call returns, but the
            // reference taken above is dropped in finally. The SafeHandle must therefore stay open
            // for as long as the stream uses the event.
            this.SetEventHandle(eventHandle_local);
        }
        finally
        {
            if (eventHandle_local_AddRefed)
            {
                eventHandle.DangerousRelease();
            }
        }
    }

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static Windows.Win32.Foundation.HRESULT SetEventHandle(IAudioClient* pThis, Windows.Win32.Foundation.HANDLE eventHandle)
    {
        try
        {
            Windows.Win32.Foundation.HRESULT __hr = ComHelpers.UnwrapCCW<IAudioClient, IAudioClient.Interface>(pThis, out var __object);
            if (__hr.Failed)
            {
                return __hr;
            }

            return __object.SetEventHandle(eventHandle);
        }
        catch (global::System.Exception ex)
        {
            return (Windows.Win32.Foundation.HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// Accesses additional services from the audio client object.
    /// </summary>
    /// <param name="riid">
    /// <para>Type: <b>REFIID</b></para>
    /// <para>
    /// The interface ID for the requested service. The caller passes a reference to an interface identifier. The set of currently available interface identifiers (IIDs) that can be specified as the <i>riid</i> parameter is shown in the following table.
    /// </para>
    /// <para><b>Desired Interface</b></para>
    /// <para>
    /// IAudioCaptureClient IAudioRenderClient
    /// ISimpleAudioVolume IChannelAudioVolume IAudioSessionControl IAudioSessionControl2
    /// IAudioStreamVolume IAudioClock IAudioMeterInformation
    /// </para>
    /// </param>
    /// <param name="ppv">
    /// <para>Type: <b>void**</b></para>
    /// <para>Tthe method writes a pointer to the requested service object to the buffer that this parameter points to. For example, if <i>riid</i> is IID_IAudioCaptureClient, the interface pointer can be cast to an IAudioCaptureClient pointer.</para>
    /// </param>
    /// <returns>
    /// <para>Type: <b>HRESULT</b></para>
    /// <para>
    /// Returns S_OK if successful. If the method fails, the pointer variable that the caller passes into the method is unchanged. Possible errors:
    /// <c>    S_FALSE; The stream flags (set through IAudioClient::Initialize) do not give the audio client the specified control permissions.    E_NOINTERFACE; Unable to get the specified interface.    AUDCLNT_E_NOT_INITIALIZED; The stream has not been successfully initialized.    AUDCLNT_E_DEVICE_INVALIDATED; The audio endpoint device has been unplugged or the audio hardware or associated hardware resources were reconfigured, disabled, removed, or otherwise made unavailable for use.    AUDCLNT_E_SERVICE_NOT_RUNNING; The Windows audio service is not running.</c>
    /// </para>
    /// </returns>
    /// <remarks>
    /// <para>
    /// Before it can use <b>IAudioClient::GetService</b> to obtain an interface pointer, the client must call the <a href="https://learn.microsoft.com/windows/win32/api/audioclient/nf-audioclient-iaudioclient-initialize">IAudioClient::Initialize</a> method to initialize the audio client.
    /// </para>
    /// <para>
    /// Once the client releases all references to a particular <b>IAudioClient</b> object, the resources allocated for the object are freed, and the interface ID (IID) for that object becomes invalid. Some of these resources (such as the buffer allocated for an event-driven stream) are allocated when the client first calls <i>IAudioClient::Initialize</i>. The client must call <b>Initialize</b> again after recreating a released instance of <b>IAudioClient</b>.
    /// </para>
    /// <para>
    /// The return values of the following methods of the audio services can be S_FALSE:
    /// </para>
    /// <para>
    /// - <b>ISimpleAudioVolume::GetMute</b>
    /// - <b>ISimpleAudioVolume::GetMasterVolume</b>
    /// - <b>IAudioStreamVolume::GetAllVolumes</b>
    /// - <b>IAudioStreamVolume::GetChannelVolume</b>
    /// - <b>IChannelAudioVolume::GetAllVolumes</b>
    /// </para>
    /// <para>
    /// Consider the following scenario that yields the return value of S_FALSE. Suppose an audio stream begins and then a client calls <b>ISimpleAudioVolume::GetMute</b> in shared mode. If a volume formula implements muting, the method returns S_OK. However, if a volume formula doesn't implement muting, the method returns S_FALSE.
    /// </para>
    /// </remarks>
    /// <seealso href="https://learn.microsoft.com/windows/win32/api//audioclient/nf-audioclient-iaudioclient-getservice">Learn more about this API from learn.microsoft.com</seealso>
    internal void GetService<T>(out T* ppv)
        where T : unmanaged
    {
        // T's Guid attribute selects the service, so T must be one of the listed service structs,
        // such as IAudioCaptureClient. The client must already be initialized. The returned
        // pointer carries its own COM reference for the caller to release.
        global::System.Guid __riid = typeof(T).GUID;
        void* ppv2;
        this.GetService(&__riid, &ppv2);
        ppv = (T*)ppv2;
    }

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static Windows.Win32.Foundation.HRESULT GetService(IAudioClient* pThis, global::System.Guid* riid, void** ppv)
    {
        try
        {
            Windows.Win32.Foundation.HRESULT __hr = ComHelpers.UnwrapCCW<IAudioClient, IAudioClient.Interface>(pThis, out var __object);
            if (__hr.Failed)
            {
                return __hr;
            }

            return __object.GetService(riid, ppv);
        }
        catch (global::System.Exception ex)
        {
            return (Windows.Win32.Foundation.HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// Must match the Guid attribute on this struct: the first three groups are given as numbers,
    /// the last eight bytes in string order.
    /// </summary>
    internal static readonly global::System.Guid IID_Guid = new global::System.Guid(0x1CB9AD4C, 0xDBFA, 0x4C32, 0xB1, 0x78, 0xC2, 0xF5, 0x68, 0xA7, 0x03, 0xB2);

    /// <summary>
    /// Methods are bound by position, so their order must match the native vtable after IUnknown.
    /// PreserveSig leaves every HRESULT, including success codes, to the caller.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("1CB9AD4C-DBFA-4C32-B178-C2F568A703B2")]
    [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("windows6.0.6000")]
    internal interface Interface
    {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        Windows.Win32.Foundation.HRESULT Initialize(AUDCLNT_SHAREMODE ShareMode, uint StreamFlags, long hnsBufferDuration, long hnsPeriodicity, WAVEFORMATEX* pFormat, [global::System.Runtime.InteropServices.Optional] global::System.Guid* AudioSessionGuid);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        Windows.Win32.Foundation.HRESULT GetBufferSize(uint* pNumBufferFrames);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        Windows.Win32.Foundation.HRESULT GetStreamLatency(long* phnsLatency);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        Windows.Win32.Foundation.HRESULT GetCurrentPadding(uint* pNumPaddingFrames);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        Windows.Win32.Foundation.HRESULT IsFormatSupported(AUDCLNT_SHAREMODE ShareMode, WAVEFORMATEX* pFormat, [global::System.Runtime.InteropServices.Optional] WAVEFORMATEX** ppClosestMatch);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        Windows.Win32.Foundation.HRESULT GetMixFormat(WAVEFORMATEX** ppDeviceFormat);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        Windows.Win32.Foundation.HRESULT GetDevicePeriod([global::System.Runtime.InteropServices.Optional] long* phnsDefaultDevicePeriod, [global::System.Runtime.InteropServices.Optional] long* phnsMinimumDevicePeriod);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        Windows.Win32.Foundation.HRESULT Start();

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        Windows.Win32.Foundation.HRESULT Stop();

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        Windows.Win32.Foundation.HRESULT Reset();

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        Windows.Win32.Foundation.HRESULT SetEventHandle(Windows.Win32.Foundation.HANDLE eventHandle);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        Windows.Win32.Foundation.HRESULT GetService(global::System.Guid* riid, void** ppv);
    }

    /// <summary>
    /// One field per native slot, 15 in all, in slot order given by the suffix; the first three are
    /// IUnknown. Moving or adding a field makes every later call land on the wrong function.
    /// </summary>
    internal struct Vtbl
    {
        internal delegate* unmanaged[Stdcall]<IAudioClient*, global::System.Guid*, void**, Windows.Win32.Foundation.HRESULT> QueryInterface_1;

        internal delegate* unmanaged[Stdcall]<IAudioClient*, uint> AddRef_2;

        internal delegate* unmanaged[Stdcall]<IAudioClient*, uint> Release_3;

        internal delegate* unmanaged[Stdcall]<IAudioClient*, AUDCLNT_SHAREMODE, uint, long, long, WAVEFORMATEX*, global::System.Guid*, Windows.Win32.Foundation.HRESULT> Initialize_4;

        internal delegate* unmanaged[Stdcall]<IAudioClient*, uint*, Windows.Win32.Foundation.HRESULT> GetBufferSize_5;

        internal delegate* unmanaged[Stdcall]<IAudioClient*, long*, Windows.Win32.Foundation.HRESULT> GetStreamLatency_6;

        internal delegate* unmanaged[Stdcall]<IAudioClient*, uint*, Windows.Win32.Foundation.HRESULT> GetCurrentPadding_7;

        internal delegate* unmanaged[Stdcall]<IAudioClient*, AUDCLNT_SHAREMODE, WAVEFORMATEX*, WAVEFORMATEX**, Windows.Win32.Foundation.HRESULT> IsFormatSupported_8;

        internal delegate* unmanaged[Stdcall]<IAudioClient*, WAVEFORMATEX**, Windows.Win32.Foundation.HRESULT> GetMixFormat_9;

        internal delegate* unmanaged[Stdcall]<IAudioClient*, long*, long*, Windows.Win32.Foundation.HRESULT> GetDevicePeriod_10;

        internal delegate* unmanaged[Stdcall]<IAudioClient*, Windows.Win32.Foundation.HRESULT> Start_11;

        internal delegate* unmanaged[Stdcall]<IAudioClient*, Windows.Win32.Foundation.HRESULT> Stop_12;

        internal delegate* unmanaged[Stdcall]<IAudioClient*, Windows.Win32.Foundation.HRESULT> Reset_13;

        internal delegate* unmanaged[Stdcall]<IAudioClient*, Windows.Win32.Foundation.HANDLE, Windows.Win32.Foundation.HRESULT> SetEventHandle_14;

        internal delegate* unmanaged[Stdcall]<IAudioClient*, global::System.Guid*, void**, Windows.Win32.Foundation.HRESULT> GetService_15;
    }
}
