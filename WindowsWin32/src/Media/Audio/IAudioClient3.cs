/*
 * Exposes the audio client COM interface to C# in two directions. Native callers see a struct
 * whose only field points at a table of stdcall function pointers, and the private static
 * UnmanagedCallersOnly methods match those slots. Each static method recovers the managed object
 * behind the pointer, calls the same member on Interface, and turns any exception into an HRESULT.
 * Managed callers use the internal instance methods, which pin their out and in arguments and pass
 * the raw addresses on to the pointer-taking forms. Interface gives the managed COM view, and its
 * member order lines up with the Vtbl slots from Initialize onward.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using Windows.Win32.Foundation;

namespace Windows.Win32.Media.Audio;

[Guid("7ED4EE07-8E67-4CD4-8C1A-2B7A5987AD42")]
[SupportedOSPlatform("windows10.0.10240")]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
internal unsafe partial struct IAudioClient3 : IVTable<IAudioClient3, IAudioClient3.Vtbl>, IVTable, IComIID
{
    /// <summary>
    /// Holds the same identifier as the Guid attribute above, built from numeric parts so that no
    /// text is parsed at run time.
    /// </summary>
    internal static readonly Guid IID_Guid = new Guid(0x7ED4EE07, 0x8E67, 0x4CD4, 0x8C, 0x1A, 0x2B, 0x7A, 0x59, 0x87, 0xAD, 0x42);

    /// <summary>
    /// With ComImport and InterfaceIsIUnknown, the declaration order here fixes the vtable slots
    /// that follow the three IUnknown entries. That is why the base interfaces' members are
    /// declared again in full, and why reordering them would send calls to the wrong native
    /// function. PreserveSig keeps each HRESULT as a return value instead of turning failures into
    /// exceptions.
    /// </summary>
    [ComImport]
    [Guid("7ED4EE07-8E67-4CD4-8C1A-2B7A5987AD42")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [SupportedOSPlatform("windows10.0.10240")]
    internal unsafe interface Interface : IAudioClient2.Interface, IAudioClient.Interface
    {
        /// <summary>
        /// Both durations are in 100-nanosecond units, so a 10 ms buffer is passed as 100000.
        /// AudioSessionGuid may be null because it is marked Optional.
        /// </summary>
        [PreserveSig]
        HRESULT Initialize(AUDCLNT_SHAREMODE ShareMode, uint StreamFlags, long hnsBufferDuration, long hnsPeriodicity, WAVEFORMATEX* pFormat, [Optional] Guid* AudioSessionGuid);

        /// <summary>
        /// The buffer size comes back as a count of audio frames, not bytes or time.
        /// </summary>
        [PreserveSig]
        HRESULT GetBufferSize(uint* pNumBufferFrames);

        [PreserveSig]
        HRESULT GetStreamLatency(long* phnsLatency);

        /// <summary>
        /// The padding is the number of frames already queued in the buffer. The free space is
        /// therefore GetBufferSize minus this value; for example, 960 - 480 leaves 480 frames.
        /// </summary>
        [PreserveSig]
        HRESULT GetCurrentPadding(uint* pNumPaddingFrames);

        /// <summary>
        /// ppClosestMatch is optional. Any format written through it is allocated by the callee and
        /// must be freed by the caller with CoTaskMemFree.
        /// </summary>
        [PreserveSig]
        HRESULT IsFormatSupported(AUDCLNT_SHAREMODE ShareMode, WAVEFORMATEX* pFormat, [Optional] WAVEFORMATEX** ppClosestMatch);

        /// <summary>
        /// The returned format is allocated by the callee, so the caller owns it and frees it with
        /// CoTaskMemFree.
        /// </summary>
        [PreserveSig]
        HRESULT GetMixFormat(WAVEFORMATEX** ppDeviceFormat);

        /// <summary>
        /// Both periods are in 100-nanosecond units, and either output pointer may be null when
        /// that value is not wanted.
        /// </summary>
        [PreserveSig]
        HRESULT GetDevicePeriod([Optional] long* phnsDefaultDevicePeriod, [Optional] long* phnsMinimumDevicePeriod);

        [PreserveSig]
        HRESULT Start();

        [PreserveSig]
        HRESULT Stop();

        [PreserveSig]
        HRESULT Reset();

        /// <summary>
        /// The handle passed here is the event that is signalled when the buffer is ready in
        /// event-driven mode.
        /// </summary>
        [PreserveSig]
        HRESULT SetEventHandle(HANDLE eventHandle);

        /// <summary>
        /// riid picks the service interface to return, and ppv receives the pointer to it.
        /// </summary>
        [PreserveSig]
        HRESULT GetService(Guid* riid, void** ppv);

        [PreserveSig]
        HRESULT IsOffloadCapable(AUDIO_STREAM_CATEGORY Category, BOOL* pbOffloadCapable);

        /// <summary>
        /// Client properties set here are meant to be in place before Initialize is called on the
        /// stream.
        /// </summary>
        [PreserveSig]
        HRESULT SetClientProperties(AudioClientProperties* pProperties);

        /// <summary>
        /// The minimum and maximum buffer durations come back in 100-nanosecond units for the given
        /// format and driving mode.
        /// </summary>
        [PreserveSig]
        HRESULT GetBufferSizeLimits(WAVEFORMATEX* pFormat, BOOL bEventDriven, long* phnsMinBufferDuration, long* phnsMaxBufferDuration);

        /// <summary>
        /// All four periods are in frames of pFormat's sample rate; for example, 480 frames at
        /// 48000 Hz is 10 ms.
        /// </summary>
        [PreserveSig]
        HRESULT GetSharedModeEnginePeriod(WAVEFORMATEX* pFormat, uint* pDefaultPeriodInFrames, uint* pFundamentalPeriodInFrames, uint* pMinPeriodInFrames, uint* pMaxPeriodInFrames);

        /// <summary>
        /// The format written through ppFormat is allocated by the callee and freed by the caller
        /// with CoTaskMemFree.
        /// </summary>
        [PreserveSig]
        HRESULT GetCurrentSharedModeEnginePeriod(WAVEFORMATEX** ppFormat, uint* pCurrentPeriodInFrames);

        /// <summary>
        /// PeriodInFrames is in frames rather than 100-nanosecond units and is chosen within the
        /// range reported by GetSharedModeEnginePeriod.
        /// </summary>
        [PreserveSig]
        HRESULT InitializeSharedAudioStream(uint StreamFlags, uint PeriodInFrames, WAVEFORMATEX* pFormat, [Optional] Guid* AudioSessionGuid);
    }

    /// <summary>
    /// Mirrors the native function table. The number suffix on each name gives its slot in order,
    /// starting with the three IUnknown entries. Each pointer takes the object pointer first,
    /// followed by the arguments of the matching Interface member.
    /// </summary>
    internal unsafe struct Vtbl
    {
        /// <summary>
        /// Together with AddRef_2 and Release_3, fills the IUnknown slots every COM table must
        /// begin with.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<IAudioClient3*, Guid*, void**, HRESULT> QueryInterface_1;
        internal delegate* unmanaged[Stdcall]<IAudioClient3*, uint> AddRef_2;
        internal delegate* unmanaged[Stdcall]<IAudioClient3*, uint> Release_3;
        /// <summary>
        /// Has the same parameter list as the static Initialize below, which is what lets that
        /// method sit in this slot.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<IAudioClient3*, AUDCLNT_SHAREMODE, uint, long, long, WAVEFORMATEX*, Guid*, HRESULT> Initialize_4;
        internal delegate* unmanaged[Stdcall]<IAudioClient3*, uint*, HRESULT> GetBufferSize_5;
        internal delegate* unmanaged[Stdcall]<IAudioClient3*, long*, HRESULT> GetStreamLatency_6;
        internal delegate* unmanaged[Stdcall]<IAudioClient3*, uint*, HRESULT> GetCurrentPadding_7;
        internal delegate* unmanaged[Stdcall]<IAudioClient3*, AUDCLNT_SHAREMODE, WAVEFORMATEX*, WAVEFORMATEX**, HRESULT> IsFormatSupported_8;
        internal delegate* unmanaged[Stdcall]<IAudioClient3*, WAVEFORMATEX**, HRESULT> GetMixFormat_9;
        internal delegate* unmanaged[Stdcall]<IAudioClient3*, long*, long*, HRESULT> GetDevicePeriod_10;
        internal delegate* unmanaged[Stdcall]<IAudioClient3*, HRESULT> Start_11;
        internal delegate* unmanaged[Stdcall]<IAudioClient3*, HRESULT> Stop_12;
        internal delegate* unmanaged[Stdcall]<IAudioClient3*, HRESULT> Reset_13;
        internal delegate* unmanaged[Stdcall]<IAudioClient3*, HANDLE, HRESULT> SetEventHandle_14;
        internal delegate* unmanaged[Stdcall]<IAudioClient3*, Guid*, void**, HRESULT> GetService_15;
        internal delegate* unmanaged[Stdcall]<IAudioClient3*, AUDIO_STREAM_CATEGORY, BOOL*, HRESULT> IsOffloadCapable_16;
        internal delegate* unmanaged[Stdcall]<IAudioClient3*, AudioClientProperties*, HRESULT> SetClientProperties_17;
        internal delegate* unmanaged[Stdcall]<IAudioClient3*, WAVEFORMATEX*, BOOL, long*, long*, HRESULT> GetBufferSizeLimits_18;
        internal delegate* unmanaged[Stdcall]<IAudioClient3*, WAVEFORMATEX*, uint*, uint*, uint*, uint*, HRESULT> GetSharedModeEnginePeriod_19;
        internal delegate* unmanaged[Stdcall]<IAudioClient3*, WAVEFORMATEX**, uint*, HRESULT> GetCurrentSharedModeEnginePeriod_20;
        /// <summary>
        /// Holds the last slot, so the table covers 21 entries and a native caller must not index
        /// past it.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<IAudioClient3*, uint, uint, WAVEFORMATEX*, Guid*, HRESULT> InitializeSharedAudioStream_21;
    }

    /// <summary>
    /// As the only field, sits at offset zero, so a pointer to this struct is a COM interface
    /// pointer whose first word points to the function table.
    /// </summary>
    private unsafe void** lpVtbl;

    /// <summary>
    /// Uses the Guid attribute of T as the interface identifier, so T has to be a struct declared
    /// with the identifier of the wanted interface.
    /// </summary>
    internal HRESULT QueryInterface<T>(out T* ppvObject)
        where T : unmanaged
    {
        var guid = typeof(T).GUID;
        // The GUID and the result pointer are stack locals, so their addresses can be taken
        // without pinning.
        void* ptr;
        HRESULT hr = QueryInterface(&guid, &ptr);
        // ppvObject is assigned whatever came back whatever hr says, so callers check hr before
        // using it.
        ppvObject = (T*)ptr;
        return hr;
    }

    // Implementation of Initialize_4
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe HRESULT Initialize(IAudioClient3* pThis, AUDCLNT_SHAREMODE ShareMode, uint StreamFlags, long hnsBufferDuration, long hnsPeriodicity, WAVEFORMATEX* pFormat, [Optional] Guid* AudioSessionGuid)
    {
        // The try block keeps managed exceptions from reaching native code, which cannot handle
        // them.
        try {
            // Recovers the managed implementation behind the native pointer. If that fails, its
            // HRESULT is returned as is and no method runs.
            HRESULT hr_obj_ = ComHelpers.UnwrapCCW<IAudioClient3, IAudioClient3.Interface>(pThis, out IAudioClient3.Interface obj_);
            if (hr_obj_.Failed) return hr_obj_;
            return ((IAudioClient3.Interface)obj_).Initialize(ShareMode, StreamFlags, hnsBufferDuration, hnsPeriodicity, pFormat, AudioSessionGuid);
        } catch (Exception ex) {
            // An exception's HResult becomes the returned code; for example, a
            // NullReferenceException becomes E_POINTER, 0x80004003.
            return (HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// OverloadResolutionPriority(1) makes the compiler pick this out-parameter form over another
    /// overload that could also accept the call.
    /// </summary>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal void GetBufferSize(out uint pNumBufferFrames)
    {
        // fixed pins the caller's variable so its address stays valid while the native side writes
        // the frame count into it.
        fixed (uint* pNumBufferFrames_native = &pNumBufferFrames)
        {
            GetBufferSize(pNumBufferFrames_native);
        }
    }
    // Implementation of GetBufferSize_5
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe HRESULT GetBufferSize(IAudioClient3* pThis, uint* pNumBufferFrames)
    {
        try {
            HRESULT hr_obj_ = ComHelpers.UnwrapCCW<IAudioClient3, IAudioClient3.Interface>(pThis, out IAudioClient3.Interface obj_);
            if (hr_obj_.Failed) return hr_obj_;
            // The frame count is written by the managed implementation straight into the caller's
            // memory, and nothing is copied here.
            return ((IAudioClient3.Interface)obj_).GetBufferSize(pNumBufferFrames);
        } catch (Exception ex) {
            return (HRESULT)ex.HResult;
        }
    }

    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal void GetStreamLatency(out long phnsLatency)
    {
        // Pins the caller's long so the latency, in 100-nanosecond units, can be written straight
        // into it.
        fixed (long* phnsLatency_native = &phnsLatency)
        {
            GetStreamLatency(phnsLatency_native);
        }
    }
    // Implementation of GetStreamLatency_6
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe HRESULT GetStreamLatency(IAudioClient3* pThis, long* phnsLatency)
    {
        try {
            HRESULT hr_obj_ = ComHelpers.UnwrapCCW<IAudioClient3, IAudioClient3.Interface>(pThis, out IAudioClient3.Interface obj_);
            if (hr_obj_.Failed) return hr_obj_;
            // The latency pointer is forwarded untouched, so a null pointer reaches the
            // implementation as null.
            return ((IAudioClient3.Interface)obj_).GetStreamLatency(phnsLatency);
        } catch (Exception ex) {
            return (HRESULT)ex.HResult;
        }
    }

    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal void GetCurrentPadding(out uint pNumPaddingFrames)
    {
        // Pins the caller's variable for the padding count written by the native call.
        fixed (uint* pNumPaddingFrames_native = &pNumPaddingFrames)
        {
            GetCurrentPadding(pNumPaddingFrames_native);
        }
    }
    // Implementation of GetCurrentPadding_7
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe HRESULT GetCurrentPadding(IAudioClient3* pThis, uint* pNumPaddingFrames)
    {
        try {
            HRESULT hr_obj_ = ComHelpers.UnwrapCCW<IAudioClient3, IAudioClient3.Interface>(pThis, out IAudioClient3.Interface obj_);
            if (hr_obj_.Failed) return hr_obj_;
            // Uses the same unwrap, forward and catch steps as the other slot methods, here for
            // the queued-frame count.
            return ((IAudioClient3.Interface)obj_).GetCurrentPadding(pNumPaddingFrames);
        } catch (Exception ex) {
            return (HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// Pins both the format to test and the slot that receives a suggested alternative, so the
    /// native side can read one and write the other.
    /// </summary>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal HRESULT IsFormatSupported(AUDCLNT_SHAREMODE ShareMode, in WAVEFORMATEX pFormat, out WAVEFORMATEX* ppClosestMatch)
    {
        fixed (WAVEFORMATEX** ppClosestMatch_native = &ppClosestMatch)
        {
            // in passes the format by reference without a copy, and fixed then turns that
            // reference into the address the native side reads.
            fixed (WAVEFORMATEX* pFormat_native = &pFormat)
            {
                return IsFormatSupported(ShareMode, pFormat_native, ppClosestMatch_native);
            }
        }
    }
    /// <summary>
    /// Passes null for the closest-match slot, so only the HRESULT reports whether the format is
    /// accepted.
    /// </summary>
    internal HRESULT IsFormatSupported(AUDCLNT_SHAREMODE ShareMode, in WAVEFORMATEX pFormat)
    {
        fixed (WAVEFORMATEX* pFormat_native = &pFormat)
        {
            return IsFormatSupported(ShareMode, pFormat_native, (WAVEFORMATEX**)null);
        }
    }
    // Implementation of IsFormatSupported_8
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe HRESULT IsFormatSupported(IAudioClient3* pThis, AUDCLNT_SHAREMODE ShareMode, WAVEFORMATEX* pFormat, [Optional] WAVEFORMATEX** ppClosestMatch)
    {
        try {
            HRESULT hr_obj_ = ComHelpers.UnwrapCCW<IAudioClient3, IAudioClient3.Interface>(pThis, out IAudioClient3.Interface obj_);
            if (hr_obj_.Failed) return hr_obj_;
            // ppClosestMatch may be null here, and it is forwarded as received.
            return ((IAudioClient3.Interface)obj_).IsFormatSupported(ShareMode, pFormat, ppClosestMatch);
        } catch (Exception ex) {
            return (HRESULT)ex.HResult;
        }
    }

    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal void GetMixFormat(out WAVEFORMATEX* ppDeviceFormat)
    {
        // Pins the out pointer so the native side can store the address of the format it
        // allocates.
        fixed (WAVEFORMATEX** ppDeviceFormat_native = &ppDeviceFormat)
        {
            GetMixFormat(ppDeviceFormat_native);
        }
    }
    // Implementation of GetMixFormat_9
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe HRESULT GetMixFormat(IAudioClient3* pThis, WAVEFORMATEX** ppDeviceFormat)
    {
        try {
            HRESULT hr_obj_ = ComHelpers.UnwrapCCW<IAudioClient3, IAudioClient3.Interface>(pThis, out IAudioClient3.Interface obj_);
            if (hr_obj_.Failed) return hr_obj_;
            // Ownership of the returned format passes to the original caller, not to this method.
            return ((IAudioClient3.Interface)obj_).GetMixFormat(ppDeviceFormat);
        } catch (Exception ex) {
            return (HRESULT)ex.HResult;
        }
    }

    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal void GetDevicePeriod(out long phnsDefaultDevicePeriod, out long phnsMinimumDevicePeriod)
    {
        // Pins both outputs; the nesting order of the fixed blocks does not affect the call.
        fixed (long* phnsDefaultDevicePeriod_native = &phnsDefaultDevicePeriod)
        {
            fixed (long* phnsMinimumDevicePeriod_native = &phnsMinimumDevicePeriod)
            {
                GetDevicePeriod(phnsDefaultDevicePeriod_native, phnsMinimumDevicePeriod_native);
            }
        }
    }
    internal void GetDevicePeriod()
    {
        // Passes null for both optional outputs, so the call asks for neither period.
        GetDevicePeriod((long*)null, (long*)null);
    }
    // Implementation of GetDevicePeriod_10
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe HRESULT GetDevicePeriod(IAudioClient3* pThis, [Optional] long* phnsDefaultDevicePeriod, [Optional] long* phnsMinimumDevicePeriod)
    {
        try {
            HRESULT hr_obj_ = ComHelpers.UnwrapCCW<IAudioClient3, IAudioClient3.Interface>(pThis, out IAudioClient3.Interface obj_);
            if (hr_obj_.Failed) return hr_obj_;
            // Either period pointer may be null, and both are passed on unchanged.
            return ((IAudioClient3.Interface)obj_).GetDevicePeriod(phnsDefaultDevicePeriod, phnsMinimumDevicePeriod);
        } catch (Exception ex) {
            return (HRESULT)ex.HResult;
        }
    }

    // Implementation of Start_11
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe HRESULT Start(IAudioClient3* pThis)
    {
        try {
            HRESULT hr_obj_ = ComHelpers.UnwrapCCW<IAudioClient3, IAudioClient3.Interface>(pThis, out IAudioClient3.Interface obj_);
            if (hr_obj_.Failed) return hr_obj_;
            // Start, Stop and Reset take no arguments, so only the object pointer is unwrapped
            // before the call.
            return ((IAudioClient3.Interface)obj_).Start();
        } catch (Exception ex) {
            return (HRESULT)ex.HResult;
        }
    }

    // Implementation of Stop_12
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe HRESULT Stop(IAudioClient3* pThis)
    {
        try {
            HRESULT hr_obj_ = ComHelpers.UnwrapCCW<IAudioClient3, IAudioClient3.Interface>(pThis, out IAudioClient3.Interface obj_);
            if (hr_obj_.Failed) return hr_obj_;
            return ((IAudioClient3.Interface)obj_).Stop();
        } catch (Exception ex) {
            return (HRESULT)ex.HResult;
        }
    }

    // Implementation of Reset_13
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe HRESULT Reset(IAudioClient3* pThis)
    {
        try {
            HRESULT hr_obj_ = ComHelpers.UnwrapCCW<IAudioClient3, IAudioClient3.Interface>(pThis, out IAudioClient3.Interface obj_);
            if (hr_obj_.Failed) return hr_obj_;
            return ((IAudioClient3.Interface)obj_).Reset();
        } catch (Exception ex) {
            return (HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// Takes a SafeHandle so the event cannot be closed by another thread while its raw value is
    /// handed over.
    /// </summary>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal void SetEventHandle(SafeHandle eventHandle)
    {
        // Stays false unless DangerousAddRef succeeds, so the finally block releases only a
        // reference that was really taken.
        bool eventHandleAddRef = false;
        try
        {
            HANDLE eventHandle_native;
            if (eventHandle is not null)
            {
                // Adds a reference before the raw handle is read; if this throws, the flag stays
                // false and nothing is released.
                eventHandle.DangerousAddRef(ref eventHandleAddRef);
                eventHandle_native = (HANDLE)eventHandle.DangerousGetHandle();
            }
            else
            { 
                // A null handle throws here. The finally block still runs, sees the flag false,
                // and makes no call on the null object.
                throw new global::System.ArgumentNullException("eventHandle");
            }
            SetEventHandle(eventHandle_native);
        }
        finally
        {
            if (eventHandleAddRef)
            {
                // Balances the earlier DangerousAddRef once the native call returns or throws.
                eventHandle.DangerousRelease();
            }
        }
    }
    // Implementation of SetEventHandle_14
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe HRESULT SetEventHandle(IAudioClient3* pThis, HANDLE eventHandle)
    {
        try {
            HRESULT hr_obj_ = ComHelpers.UnwrapCCW<IAudioClient3, IAudioClient3.Interface>(pThis, out IAudioClient3.Interface obj_);
            if (hr_obj_.Failed) return hr_obj_;
            // Receives the raw HANDLE value only, since the SafeHandle reference counting stays on
            // the managed caller's side.
            return ((IAudioClient3.Interface)obj_).SetEventHandle(eventHandle);
        } catch (Exception ex) {
            return (HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// Asks for the service whose identifier is T's Guid attribute, the same way
    /// QueryInterface&lt;T&gt; does.
    /// </summary>
    internal void GetService<T>(out T* ppv)
        where T : unmanaged
    {
        var guid = typeof(T).GUID;
        void* ptr;
        GetService(&guid, &ptr);
        // ppv is set from whatever the call left in ptr.
        ppv = (T*)ptr;
    }

    // Implementation of GetService_15
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe HRESULT GetService(IAudioClient3* pThis, Guid* riid, void** ppv)
    {
        try {
            HRESULT hr_obj_ = ComHelpers.UnwrapCCW<IAudioClient3, IAudioClient3.Interface>(pThis, out IAudioClient3.Interface obj_);
            if (hr_obj_.Failed) return hr_obj_;
            // riid and ppv are passed through, so the implementation reads the identifier and
            // writes the interface pointer itself.
            return ((IAudioClient3.Interface)obj_).GetService(riid, ppv);
        } catch (Exception ex) {
            return (HRESULT)ex.HResult;
        }
    }

    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal void IsOffloadCapable(AUDIO_STREAM_CATEGORY Category, out BOOL pbOffloadCapable)
    {
        // Pins the BOOL the native side sets to say whether offload is possible for the category.
        fixed (BOOL* pbOffloadCapable_native = &pbOffloadCapable)
        {
            IsOffloadCapable(Category, pbOffloadCapable_native);
        }
    }
    // Implementation of IsOffloadCapable_16
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe HRESULT IsOffloadCapable(IAudioClient3* pThis, AUDIO_STREAM_CATEGORY Category, BOOL* pbOffloadCapable)
    {
        try {
            HRESULT hr_obj_ = ComHelpers.UnwrapCCW<IAudioClient3, IAudioClient3.Interface>(pThis, out IAudioClient3.Interface obj_);
            if (hr_obj_.Failed) return hr_obj_;
            // Category goes through by value, and only the result flag is written through a
            // pointer.
            return ((IAudioClient3.Interface)obj_).IsOffloadCapable(Category, pbOffloadCapable);
        } catch (Exception ex) {
            return (HRESULT)ex.HResult;
        }
    }

    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal void SetClientProperties(in AudioClientProperties pProperties)
    {
        // The properties are passed by in reference and pinned, so the native side reads the
        // caller's struct in place.
        fixed (AudioClientProperties* pProperties_native = &pProperties)
        {
            SetClientProperties(pProperties_native);
        }
    }
    // Implementation of SetClientProperties_17
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe HRESULT SetClientProperties(IAudioClient3* pThis, AudioClientProperties* pProperties)
    {
        try {
            HRESULT hr_obj_ = ComHelpers.UnwrapCCW<IAudioClient3, IAudioClient3.Interface>(pThis, out IAudioClient3.Interface obj_);
            if (hr_obj_.Failed) return hr_obj_;
            // The properties pointer refers to the caller's memory and is only valid for the
            // length of this call.
            return ((IAudioClient3.Interface)obj_).SetClientProperties(pProperties);
        } catch (Exception ex) {
            return (HRESULT)ex.HResult;
        }
    }

    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal void GetBufferSizeLimits(in WAVEFORMATEX pFormat, BOOL bEventDriven, out long phnsMinBufferDuration, out long phnsMaxBufferDuration)
    {
        // Pins the two outputs and the input format before one native call fills both durations.
        fixed (long* phnsMinBufferDuration_native = &phnsMinBufferDuration)
        {
            fixed (long* phnsMaxBufferDuration_native = &phnsMaxBufferDuration)
            {
                fixed (WAVEFORMATEX* pFormat_native = &pFormat)
                {
                    GetBufferSizeLimits(pFormat_native, bEventDriven, phnsMinBufferDuration_native, phnsMaxBufferDuration_native);
                }
            }
        }
    }
    // Implementation of GetBufferSizeLimits_18
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe HRESULT GetBufferSizeLimits(IAudioClient3* pThis, WAVEFORMATEX* pFormat, BOOL bEventDriven, long* phnsMinBufferDuration, long* phnsMaxBufferDuration)
    {
        try {
            HRESULT hr_obj_ = ComHelpers.UnwrapCCW<IAudioClient3, IAudioClient3.Interface>(pThis, out IAudioClient3.Interface obj_);
            if (hr_obj_.Failed) return hr_obj_;
            // bEventDriven goes through as a BOOL value, and the two duration pointers are written
            // by the implementation.
            return ((IAudioClient3.Interface)obj_).GetBufferSizeLimits(pFormat, bEventDriven, phnsMinBufferDuration, phnsMaxBufferDuration);
        } catch (Exception ex) {
            return (HRESULT)ex.HResult;
        }
    }

    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal void GetSharedModeEnginePeriod(in WAVEFORMATEX pFormat, out uint pDefaultPeriodInFrames, out uint pFundamentalPeriodInFrames, out uint pMinPeriodInFrames, out uint pMaxPeriodInFrames)
    {
        // Pins four outputs and the input format, so a single call reports the default,
        // fundamental, minimum and maximum periods in frames.
        fixed (uint* pDefaultPeriodInFrames_native = &pDefaultPeriodInFrames)
        {
            fixed (uint* pFundamentalPeriodInFrames_native = &pFundamentalPeriodInFrames)
            {
                fixed (uint* pMinPeriodInFrames_native = &pMinPeriodInFrames)
                {
                    fixed (uint* pMaxPeriodInFrames_native = &pMaxPeriodInFrames)
                    {
                        fixed (WAVEFORMATEX* pFormat_native = &pFormat)
                        {
                            GetSharedModeEnginePeriod(pFormat_native, pDefaultPeriodInFrames_native, pFundamentalPeriodInFrames_native, pMinPeriodInFrames_native, pMaxPeriodInFrames_native);
                        }
                    }
                }
            }
        }
    }
    // Implementation of GetSharedModeEnginePeriod_19
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe HRESULT GetSharedModeEnginePeriod(IAudioClient3* pThis, WAVEFORMATEX* pFormat, uint* pDefaultPeriodInFrames, uint* pFundamentalPeriodInFrames, uint* pMinPeriodInFrames, uint* pMaxPeriodInFrames)
    {
        try {
            HRESULT hr_obj_ = ComHelpers.UnwrapCCW<IAudioClient3, IAudioClient3.Interface>(pThis, out IAudioClient3.Interface obj_);
            if (hr_obj_.Failed) return hr_obj_;
            // Forwards all five pointers unchanged, so each output is written straight into the
            // caller's pinned variables.
            return ((IAudioClient3.Interface)obj_).GetSharedModeEnginePeriod(pFormat, pDefaultPeriodInFrames, pFundamentalPeriodInFrames, pMinPeriodInFrames, pMaxPeriodInFrames);
        } catch (Exception ex) {
            return (HRESULT)ex.HResult;
        }
    }

    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal void GetCurrentSharedModeEnginePeriod(out WAVEFORMATEX* ppFormat, out uint pCurrentPeriodInFrames)
    {
        // Pins the period output and the slot that receives the allocated current format.
        fixed (uint* pCurrentPeriodInFrames_native = &pCurrentPeriodInFrames)
        {
            fixed (WAVEFORMATEX** ppFormat_native = &ppFormat)
            {
                GetCurrentSharedModeEnginePeriod(ppFormat_native, pCurrentPeriodInFrames_native);
            }
        }
    }
    // Implementation of GetCurrentSharedModeEnginePeriod_20
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe HRESULT GetCurrentSharedModeEnginePeriod(IAudioClient3* pThis, WAVEFORMATEX** ppFormat, uint* pCurrentPeriodInFrames)
    {
        try {
            HRESULT hr_obj_ = ComHelpers.UnwrapCCW<IAudioClient3, IAudioClient3.Interface>(pThis, out IAudioClient3.Interface obj_);
            if (hr_obj_.Failed) return hr_obj_;
            // The format written through ppFormat becomes the original caller's to free.
            return ((IAudioClient3.Interface)obj_).GetCurrentSharedModeEnginePeriod(ppFormat, pCurrentPeriodInFrames);
        } catch (Exception ex) {
            return (HRESULT)ex.HResult;
        }
    }

    // Implementation of InitializeSharedAudioStream_21
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe HRESULT InitializeSharedAudioStream(IAudioClient3* pThis, uint StreamFlags, uint PeriodInFrames, WAVEFORMATEX* pFormat, [Optional] Guid* AudioSessionGuid)
    {
        try {
            HRESULT hr_obj_ = ComHelpers.UnwrapCCW<IAudioClient3, IAudioClient3.Interface>(pThis, out IAudioClient3.Interface obj_);
            if (hr_obj_.Failed) return hr_obj_;
            // AudioSessionGuid may be null, and it is forwarded as given along with the
            // frame-based period.
            return ((IAudioClient3.Interface)obj_).InitializeSharedAudioStream(StreamFlags, PeriodInFrames, pFormat, AudioSessionGuid);
        } catch (Exception ex) {
            return (HRESULT)ex.HResult;
        }
    }
}
