#pragma warning disable CS0105
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using global::Windows.Win32;
using global::Windows.Win32.Foundation;
#pragma warning restore CS0105
namespace Windows.Win32.Media.Audio;
/// <include file="IAudioClient2.xml" path="doc/member[@name='IAudioClient2']/*" />
[global::System.Runtime.InteropServices.Guid("726778CD-F60A-4EDA-82DE-E47610CD78AA")]
[SupportedOSPlatform("windows8.0")]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
internal unsafe partial struct IAudioClient2
    : IVTable<IAudioClient2, IAudioClient2.Vtbl>,
      IVTable,
      IComIID
{
    /// <summary>
    /// Must stay the first and only instance field. A pointer to this struct is used as the native
    /// object pointer, whose first pointer-sized word is the address of the function table. Adding
    /// or moving fields would break every call made through it.
    /// </summary>
    private void** lpVtbl;

    /// <summary>
    /// Holds the same value as the Guid attribute above, as a field for code that needs the IID as
    /// data. Change the two together.
    /// </summary>
    internal static readonly global::System.Guid IID_Guid = new global::System.Guid(0x726778CD, 0xF60A, 0x4EDA, 0x82, 0xDE, 0xE4, 0x76, 0x10, 0xCD, 0x78, 0xAA);

    /// <summary>
    /// Lists the functions in the exact slot order of the native interface: three IUnknown slots,
    /// then twelve inherited audio-client slots, then the three added by version 2, eighteen in
    /// all. Native code calls by position, so inserting, removing or reordering an entry sends
    /// calls to the wrong function. Every pointer takes the object itself as its first argument.
    /// </summary>
    internal struct Vtbl
    {
        //
        // IUnknown
        //
        internal delegate* unmanaged[Stdcall]<IAudioClient2*, global::System.Guid*, void**, HRESULT> QueryInterface_1;
        internal delegate* unmanaged[Stdcall]<IAudioClient2*, uint> AddRef_2;
        internal delegate* unmanaged[Stdcall]<IAudioClient2*, uint> Release_3;

        //
        // IAudioClient
        //
        internal delegate* unmanaged[Stdcall]<IAudioClient2*, global::Windows.Win32.Media.Audio.AUDCLNT_SHAREMODE, uint, long, long, global::Windows.Win32.Media.Audio.WAVEFORMATEX*,global::System.Guid*, HRESULT> Initialize_4;
        internal delegate* unmanaged[Stdcall]<IAudioClient2*, uint*, HRESULT> GetBufferSize_5;
        internal delegate* unmanaged[Stdcall]<IAudioClient2*, long*, HRESULT> GetStreamLatency_6;
        internal delegate* unmanaged[Stdcall]<IAudioClient2*, uint*, HRESULT> GetCurrentPadding_7;
        internal delegate* unmanaged[Stdcall]<IAudioClient2*, global::Windows.Win32.Media.Audio.AUDCLNT_SHAREMODE, global::Windows.Win32.Media.Audio.WAVEFORMATEX*, global::Windows.Win32.Media.Audio.WAVEFORMATEX**, HRESULT> IsFormatSupported_8;
        internal delegate* unmanaged[Stdcall]<IAudioClient2*, global::Windows.Win32.Media.Audio.WAVEFORMATEX**, HRESULT> GetMixFormat_9;
        internal delegate* unmanaged[Stdcall]<IAudioClient2*, long*, long*, HRESULT> GetDevicePeriod_10;
        internal delegate* unmanaged[Stdcall]<IAudioClient2*, HRESULT> Start_11;
        internal delegate* unmanaged[Stdcall]<IAudioClient2*, HRESULT> Stop_12;
        internal delegate* unmanaged[Stdcall]<IAudioClient2*, HRESULT> Reset_13;
        internal delegate* unmanaged[Stdcall]<IAudioClient2*, HANDLE, HRESULT> SetEventHandle_14;
        internal delegate* unmanaged[Stdcall]<IAudioClient2*, global::System.Guid*, void**, HRESULT> GetService_15;

        //
        // IAudioClient2
        //
        internal delegate* unmanaged[Stdcall]<IAudioClient2*, AUDIO_STREAM_CATEGORY, global::Windows.Win32.Foundation.BOOL*, HRESULT> IsOffloadCapable_16;
        internal delegate* unmanaged[Stdcall]<IAudioClient2*, global::Windows.Win32.Media.Audio.AudioClientProperties*, HRESULT> SetClientProperties_17;
        /// <summary>
        /// bEventDriven is passed by value here, while IsOffloadCapable_16 takes a BOOL pointer so
        /// it can write its answer back.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<IAudioClient2*, global::Windows.Win32.Media.Audio.WAVEFORMATEX*, global::Windows.Win32.Foundation.BOOL, long*, long*, HRESULT> GetBufferSizeLimits_18;
    }
    
    /// <summary>
    /// Looks up another interface on the same object. The IID comes from typeof(T).GUID, so T must
    /// carry a Guid attribute that names the wanted interface. The raw pointer is cast to T* and
    /// handed back whatever the HRESULT is, so callers must test the returned value before using
    /// ppvObject.
    /// </summary>
    internal HRESULT QueryInterface<T>(out T* ppvObject) where T : unmanaged
    {
        global::System.Guid iid = typeof(T).GUID;
        void* pv;
        // The address of the local pv is passed because the native signature wants a void** to
        // write the found interface pointer into.
        HRESULT __result = this.QueryInterface(&iid, &pv);
        ppvObject = (T*)pv;
        return __result;
    }
    /// <summary>
    /// Managed shape of the same interface, used when .NET code implements it and native code calls
    /// in. It declares every inherited audio-client method again with new, in the base interface's
    /// order, because a ComImport interface's table holds only the methods declared in it. Dropping
    /// or reordering one would shift every later slot, including the three version-2 methods.
    /// PreserveSig keeps each method returning its HRESULT instead of turning failures into
    /// exceptions.
    /// </summary>
    [ComImport]
    [global::System.Runtime.InteropServices.Guid("726778CD-F60A-4EDA-82DE-E47610CD78AA")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [SupportedOSPlatform("windows8.0")]
    internal interface Interface : global::Windows.Win32.Media.Audio.IAudioClient.Interface
    {
        /// <inheritdoc cref="Windows.Win32.Media.Audio.IAudioClient.Interface.Initialize(global::Windows.Win32.Media.Audio.AUDCLNT_SHAREMODE, uint, long, long, global::Windows.Win32.Media.Audio.WAVEFORMATEX*, global::System.Guid*)" />
        [MethodImpl(MethodImplOptions.PreserveSig)]
        new unsafe HRESULT Initialize(global::Windows.Win32.Media.Audio.AUDCLNT_SHAREMODE ShareMode, uint StreamFlags, long hnsBufferDuration, long hnsPeriodicity, global::Windows.Win32.Media.Audio.WAVEFORMATEX* pFormat, [Optional]global::System.Guid* AudioSessionGuid);

        /// <inheritdoc cref="Windows.Win32.Media.Audio.IAudioClient.Interface.GetBufferSize(uint*)" />
        [MethodImpl(MethodImplOptions.PreserveSig)]
        new unsafe HRESULT GetBufferSize(uint* pNumBufferFrames);

        /// <inheritdoc cref="Windows.Win32.Media.Audio.IAudioClient.Interface.GetStreamLatency"/>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        new unsafe HRESULT GetStreamLatency(long* phnsLatency);

        /// <inheritdoc cref="Windows.Win32.Media.Audio.IAudioClient.Interface.GetCurrentPadding"/>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        new unsafe HRESULT GetCurrentPadding(uint* pNumPaddingFrames);

        /// <inheritdoc cref="Windows.Win32.Media.Audio.IAudioClient.Interface.IsFormatSupported"/>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        new unsafe HRESULT IsFormatSupported(global::Windows.Win32.Media.Audio.AUDCLNT_SHAREMODE ShareMode, global::Windows.Win32.Media.Audio.WAVEFORMATEX* pFormat, [Optional] global::Windows.Win32.Media.Audio.WAVEFORMATEX** ppClosestMatch);

        /// <inheritdoc cref="Windows.Win32.Media.Audio.IAudioClient.Interface.GetMixFormat"/>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        new unsafe HRESULT GetMixFormat(global::Windows.Win32.Media.Audio.WAVEFORMATEX** ppDeviceFormat);

        /// <inheritdoc cref="Windows.Win32.Media.Audio.IAudioClient.Interface.GetDevicePeriod"/>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        new unsafe HRESULT GetDevicePeriod([Optional]long* phnsDefaultDevicePeriod, [Optional]long* phnsMinimumDevicePeriod);

        /// <inheritdoc cref="Windows.Win32.Media.Audio.IAudioClient.Interface.Start"/>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        new HRESULT Start();

        /// <inheritdoc cref="Windows.Win32.Media.Audio.IAudioClient.Interface.Stop"/>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        new HRESULT Stop();

        /// <inheritdoc cref="Windows.Win32.Media.Audio.IAudioClient.Interface.Reset"/>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        new HRESULT Reset();

        /// <inheritdoc cref="Windows.Win32.Media.Audio.IAudioClient.Interface.SetEventHandle(HANDLE)"/>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        new HRESULT SetEventHandle(HANDLE eventHandle);

        /// <inheritdoc cref="Windows.Win32.Media.Audio.IAudioClient.Interface.GetService(Guid*, void**)" />
        [MethodImpl(MethodImplOptions.PreserveSig)]
        new unsafe HRESULT GetService(global::System.Guid* riid, void** ppv);

        /// <include file="IAudioClient2.xml" path="doc/member[@name='IAudioClient2.IsOffloadCapable']/*" />
        [MethodImpl(MethodImplOptions.PreserveSig)]
        unsafe HRESULT IsOffloadCapable(AUDIO_STREAM_CATEGORY Category, Windows.Win32.Foundation.BOOL* pbOffloadCapable);

        /// <include file="IAudioClient2.xml" path="doc/member[@name='IAudioClient2.SetClientProperties']/*" />
        [MethodImpl(MethodImplOptions.PreserveSig)]
        unsafe HRESULT SetClientProperties(global::Windows.Win32.Media.Audio.AudioClientProperties* pProperties);

        /// <include file="IAudioClient2.xml" path="doc/member[@name='IAudioClient2.GetBufferSizeLimits']/*" />
        [MethodImpl(MethodImplOptions.PreserveSig)]
        unsafe HRESULT GetBufferSizeLimits(global::Windows.Win32.Media.Audio.WAVEFORMATEX* pFormat, Windows.Win32.Foundation.BOOL bEventDriven, long* phnsMinBufferDuration, long* phnsMaxBufferDuration);
    }
    /// <inheritdoc cref="Initialize(AUDCLNT_SHAREMODE, uint, long, long, WAVEFORMATEX*, Guid*)" />
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static HRESULT Initialize(
        IAudioClient2* pThis,
        AUDCLNT_SHAREMODE ShareMode,
        uint StreamFlags,
        long hnsBufferDuration,
        long hnsPeriodicity,
        WAVEFORMATEX* pFormat,
        [Optional] Guid* AudioSessionGuid
        )
    {
        // Native entry point: pThis points at the native-facing wrapper of a managed object. The
        // try/catch is required because an exception must not escape an UnmanagedCallersOnly
        // method; escaping would end the process instead of reaching a managed handler.
        try
        {
            // Recovers the managed Interface implementation behind pThis. If that fails, its
            // HRESULT goes straight back to the caller and no method runs.
            HRESULT unwrapResult = ComHelpers.UnwrapCCW<IAudioClient2, Interface>(pThis, out Interface __target);
            if (unwrapResult.Failed)
                return unwrapResult;

            // Returns the implementation's HRESULT unchanged, so success codes other than zero
            // also reach the native caller.
            return __target.Initialize(ShareMode, StreamFlags, hnsBufferDuration, hnsPeriodicity, pFormat, AudioSessionGuid);
        }
        catch (global::System.Exception __exception__)
        {
            // Turns the exception into its HResult, so the native caller receives a failure code
            // instead of an exception crossing the boundary.
            return (HRESULT)__exception__.HResult;
        }
    }


    /// <inheritdoc cref="GetBufferSize(uint*)" />
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static HRESULT GetBufferSize(
        IAudioClient2* pThis,
        uint* pNumBufferFrames
        )
    {
        try
        {
            // Uses the same unwrap-then-forward pattern as Initialize; each native entry point
            // below repeats it with its own arguments.
            HRESULT unwrapResult = ComHelpers.UnwrapCCW<IAudioClient2, Interface>(pThis, out Interface __target);
            if (unwrapResult.Failed)
                return unwrapResult;

            // pNumBufferFrames is forwarded without a null check; the implementation writes the
            // frame count through it.
            return __target.GetBufferSize(pNumBufferFrames);
        }
        catch (global::System.Exception __exception__)
        {
            return (HRESULT)__exception__.HResult;
        }
    }

    /// <summary>
    /// Priority 1 makes the compiler choose this out-parameter form over the pointer form when a
    /// call could bind to either.
    /// </summary>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriorityAttribute(1)]
    internal void GetBufferSize(out uint pNumBufferFrames)
    {
        // fixed pins the out target, which may be a field of a heap object, so the garbage
        // collector cannot move it while native code writes through the pointer.
        fixed (uint* pNumBufferFrames_local = &pNumBufferFrames)
        {
            this.GetBufferSize(pNumBufferFrames_local);
        }
    }

    /// <inheritdoc cref="GetStreamLatency(long*)" />
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static HRESULT GetStreamLatency(
        IAudioClient2* pThis,
        long* phnsLatency
        )
    {
        try
        {
            HRESULT unwrapResult = ComHelpers.UnwrapCCW<IAudioClient2, Interface>(pThis, out Interface __target);
            if (unwrapResult.Failed)
                return unwrapResult;

            return __target.GetStreamLatency(phnsLatency);
        }
        catch (global::System.Exception __exception__)
        {
            return (HRESULT)__exception__.HResult;
        }
    }

    [global::System.Runtime.CompilerServices.OverloadResolutionPriorityAttribute(1)]
    internal void GetStreamLatency(out long phnsLatency)
    {
        // Uses the same pinning pattern; the latency value is written straight into the caller's
        // variable, with no copy in between.
        fixed (long* phnsLatency_local = &phnsLatency)
        {
            this.GetStreamLatency(phnsLatency_local);
        }
    }

    /// <inheritdoc cref="GetCurrentPadding(uint*)" />
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static HRESULT GetCurrentPadding(
        IAudioClient2* pThis,
        uint* pNumPaddingFrames
        )
    {
        try
        {
            HRESULT unwrapResult = ComHelpers.UnwrapCCW<IAudioClient2, Interface>(pThis, out Interface __target);
            if (unwrapResult.Failed)
                return unwrapResult;

            // pNumPaddingFrames arrives as a raw native pointer and is handed on as-is.
            return __target.GetCurrentPadding(pNumPaddingFrames);
        }
        catch (global::System.Exception __exception__)
        {
            return (HRESULT)__exception__.HResult;
        }
    }

    [global::System.Runtime.CompilerServices.OverloadResolutionPriorityAttribute(1)]
    internal void GetCurrentPadding(out uint pNumPaddingFrames)
    {
        fixed (uint* pNumPaddingFrames_local = &pNumPaddingFrames)
        {
            // The padding count lands directly in the caller's pinned variable.
            this.GetCurrentPadding(pNumPaddingFrames_local);
        }
    }

    /// <summary>
    /// Pins both the caller's format and the out slot. The callee reads the format in place and
    /// writes the closest-match pointer directly into ppClosestMatch. Unlike the void wrappers,
    /// this form returns the HRESULT for the caller to inspect.
    /// </summary>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriorityAttribute(1)]
    internal HRESULT IsFormatSupported(AUDCLNT_SHAREMODE ShareMode, in WAVEFORMATEX pFormat, out WAVEFORMATEX* ppClosestMatch)
    {
        fixed (WAVEFORMATEX** ppClosestMatch_local = &ppClosestMatch)
        fixed (global::Windows.Win32.Media.Audio.WAVEFORMATEX* pFormat_local = &pFormat)
        {
            return this.IsFormatSupported(ShareMode, pFormat_local, ppClosestMatch_local);
        }
    }

    /// <inheritdoc cref="IsFormatSupported(AUDCLNT_SHAREMODE, WAVEFORMATEX*, WAVEFORMATEX**)" />
    internal HRESULT IsFormatSupported(AUDCLNT_SHAREMODE ShareMode, in WAVEFORMATEX pFormat)
    {
        fixed (global::Windows.Win32.Media.Audio.WAVEFORMATEX* pFormat_local = &pFormat)
        {
            // Passing null for the closest-match pointer asks only whether the format is accepted,
            // so no closest-match pointer is written back.
            return this.IsFormatSupported(ShareMode, pFormat_local, null);
        }
    }

    /// <inheritdoc cref="IsFormatSupported(AUDCLNT_SHAREMODE, WAVEFORMATEX*, WAVEFORMATEX**)" />
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static HRESULT IsFormatSupported(
        IAudioClient2* pThis,
        AUDCLNT_SHAREMODE ShareMode,
        WAVEFORMATEX* pFormat,
        [Optional] WAVEFORMATEX** ppClosestMatch
        )
    {
        try
        {
            HRESULT unwrapResult = ComHelpers.UnwrapCCW<IAudioClient2, Interface>(pThis, out Interface __target);
            if (unwrapResult.Failed)
                return unwrapResult;

            // ppClosestMatch is optional and may arrive as null; it is forwarded unchanged, so the
            // implementation has to check it before writing.
            return __target.IsFormatSupported(ShareMode, pFormat, ppClosestMatch);
        }
        catch (global::System.Exception __exception__)
        {
            return (HRESULT)__exception__.HResult;
        }
    }

    /// <inheritdoc cref="GetMixFormat(WAVEFORMATEX**)" />
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static HRESULT GetMixFormat(
        IAudioClient2* pThis,
        WAVEFORMATEX** ppDeviceFormat
        )
    {
        try
        {
            HRESULT unwrapResult = ComHelpers.UnwrapCCW<IAudioClient2, Interface>(pThis, out Interface __target);
            if (unwrapResult.Failed)
                return unwrapResult;

            return __target.GetMixFormat(ppDeviceFormat);
        }
        catch (global::System.Exception __exception__)
        {
            return (HRESULT)__exception__.HResult;
        }
    }

    [global::System.Runtime.CompilerServices.OverloadResolutionPriorityAttribute(1)]
    internal void GetMixFormat(out WAVEFORMATEX* ppDeviceFormat)
    {
        // The caller's WAVEFORMATEX* variable is pinned so its address can be handed over as
        // WAVEFORMATEX**. The callee stores a pointer to its format block there.
        fixed (global::Windows.Win32.Media.Audio.WAVEFORMATEX** ppDeviceFormat_local = &ppDeviceFormat)
        {
            this.GetMixFormat(ppDeviceFormat_local);
        }
    }

    [global::System.Runtime.CompilerServices.OverloadResolutionPriorityAttribute(1)]
    internal void GetDevicePeriod(out long phnsDefaultDevicePeriod, out long phnsMinimumDevicePeriod)
    {
        // Both outputs are pinned for the one call, and each receives its own period value.
        fixed (long* phnsDefaultDevicePeriod_local = &phnsDefaultDevicePeriod)
        fixed (long* phnsMinimumDevicePeriod_local = &phnsMinimumDevicePeriod)
        {
            this.GetDevicePeriod(phnsDefaultDevicePeriod_local, phnsMinimumDevicePeriod_local);
        }
    }

    internal void GetDevicePeriod()
    {
        // Calls the pointer form with both optional outputs null, so no period value is written
        // anywhere.
        this.GetDevicePeriod((long*)null, (long*)null);
    }
    /// <inheritdoc cref="GetDevicePeriod(long*, long*)" />
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static HRESULT GetDevicePeriod(
        IAudioClient2* pThis,
        [Optional] long* phnsDefaultDevicePeriod,
        [Optional] long* phnsMinimumDevicePeriod
        )
    {
        try
        {
            HRESULT unwrapResult = ComHelpers.UnwrapCCW<IAudioClient2, Interface>(pThis, out Interface __target);
            if (unwrapResult.Failed)
                return unwrapResult;

            // Either period pointer may be null; the implementation decides which of the two to
            // fill.
            return __target.GetDevicePeriod(phnsDefaultDevicePeriod, phnsMinimumDevicePeriod);
        }
        catch (global::System.Exception __exception__)
        {
            return (HRESULT)__exception__.HResult;
        }
    }

    /// <inheritdoc cref="Start()" />
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static HRESULT Start(
        IAudioClient2* pThis
        )
    {
        try
        {
            // Start, Stop and Reset take nothing besides pThis, so their entry points only unwrap
            // and forward.
            HRESULT unwrapResult = ComHelpers.UnwrapCCW<IAudioClient2, Interface>(pThis, out Interface __target);
            if (unwrapResult.Failed)
                return unwrapResult;

            return __target.Start();
        }
        catch (global::System.Exception __exception__)
        {
            return (HRESULT)__exception__.HResult;
        }
    }


    /// <inheritdoc cref="Stop()" />
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static HRESULT Stop(
        IAudioClient2* pThis
        )
    {
        try
        {
            HRESULT unwrapResult = ComHelpers.UnwrapCCW<IAudioClient2, Interface>(pThis, out Interface __target);
            if (unwrapResult.Failed)
                return unwrapResult;

            // The implementation's stop result, success or failure, goes back to the native caller
            // as returned.
            return __target.Stop();
        }
        catch (global::System.Exception __exception__)
        {
            return (HRESULT)__exception__.HResult;
        }
    }


    /// <inheritdoc cref="Reset()" />
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static HRESULT Reset(
        IAudioClient2* pThis
        )
    {
        try
        {
            HRESULT unwrapResult = ComHelpers.UnwrapCCW<IAudioClient2, Interface>(pThis, out Interface __target);
            if (unwrapResult.Failed)
                return unwrapResult;

            // Reset follows the same unwrap-then-forward path as Start and Stop.
            return __target.Reset();
        }
        catch (global::System.Exception __exception__)
        {
            return (HRESULT)__exception__.HResult;
        }
    }

    /// <summary>
    /// Takes a SafeHandle so the operating-system handle cannot be closed and reused while the
    /// native call is still in progress.
    /// </summary>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriorityAttribute(1)]
    internal void SetEventHandle(global::System.Runtime.InteropServices.SafeHandle eventHandle)
    {
        // Records whether DangerousAddRef succeeded, so the finally block releases only a
        // reference that was actually taken. On a null handle or a failed AddRef it stays false
        // and nothing is released.
        bool eventHandle_local_AddRefed = false;
        try
        {
            HANDLE eventHandle_local;
            // This check sits inside the try, so the finally block still runs and finds the flag
            // still false.
            if (eventHandle is null)
                throw new global::System.ArgumentNullException(nameof(eventHandle));
            // Raises the handle's reference count before the raw value is read. If the handle is
            // already closed this throws, and the flag stays false.
            eventHandle.DangerousAddRef(ref eventHandle_local_AddRefed);
            // The raw value is valid only while the reference taken above is held.
            eventHandle_local = (HANDLE)eventHandle.DangerousGetHandle();
            this.SetEventHandle(eventHandle_local);
        }
        finally
        {
            // Balances the DangerousAddRef; without this release the SafeHandle could never
            // release its underlying handle.
            if (eventHandle_local_AddRefed)
                eventHandle.DangerousRelease();
        }
    }

    /// <inheritdoc cref="SetEventHandle(HANDLE)" />
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static HRESULT SetEventHandle(
        IAudioClient2* pThis,
        HANDLE eventHandle
        )
    {
        try
        {
            HRESULT unwrapResult = ComHelpers.UnwrapCCW<IAudioClient2, Interface>(pThis, out Interface __target);
            if (unwrapResult.Failed)
                return unwrapResult;

            // The HANDLE arrives as a raw value and is passed on exactly as received.
            return __target.SetEventHandle(eventHandle);
        }
        catch (global::System.Exception __exception__)
        {
            return (HRESULT)__exception__.HResult;
        }
    }

    /// <summary>
    /// Asks the audio client for a service object by interface ID. typeof(T).GUID supplies the IID,
    /// so T needs a Guid attribute, and the untyped result is cast to T*.
    /// </summary>
    internal void GetService<T>(out T* ppv) where T : unmanaged
    {
        global::System.Guid riid = typeof(T).GUID;
        void* ppv_local;
        // riid is a local so its address stays valid for the whole call; ppv_local receives the
        // untyped pointer before the cast.
        this.GetService(&riid, &ppv_local);
        ppv = (T*)ppv_local;
    }
    /// <inheritdoc cref="GetService(Guid*, void**)" />
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static HRESULT GetService(
        IAudioClient2* pThis,
        global::System.Guid* riid,
        void** ppv
        )
    {
        try
        {
            HRESULT unwrapResult = ComHelpers.UnwrapCCW<IAudioClient2, Interface>(pThis, out Interface __target);
            if (unwrapResult.Failed)
                return unwrapResult;

            // riid and ppv are forwarded untouched; the implementation writes the requested
            // interface pointer through ppv.
            return __target.GetService(riid, ppv);
        }
        catch (global::System.Exception __exception__)
        {
            return (HRESULT)__exception__.HResult;
        }
    }

    [global::System.Runtime.CompilerServices.OverloadResolutionPriorityAttribute(1)]
    internal void IsOffloadCapable(AUDIO_STREAM_CATEGORY Category, out global::Windows.Win32.Foundation.BOOL pbOffloadCapable)
    {
        // The answer is a Win32 BOOL, a four-byte integer rather than a C# bool, matching what the
        // native slot writes.
        fixed (global::Windows.Win32.Foundation.BOOL* pbOffloadCapable_local = &pbOffloadCapable)
        {
            this.IsOffloadCapable(Category, pbOffloadCapable_local);
        }
    }

    /// <inheritdoc cref="IsOffloadCapable(AUDIO_STREAM_CATEGORY, global::Windows.Win32.Foundation.BOOL*)" />
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static HRESULT IsOffloadCapable(
        IAudioClient2* pThis,
        AUDIO_STREAM_CATEGORY Category,
        global::Windows.Win32.Foundation.BOOL* pbOffloadCapable
        )
    {
        try
        {
            HRESULT unwrapResult = ComHelpers.UnwrapCCW<IAudioClient2, Interface>(pThis, out Interface __target);
            if (unwrapResult.Failed)
                return unwrapResult;

            // Category is passed by value; the capability flag is written through
            // pbOffloadCapable.
            return __target.IsOffloadCapable(Category, pbOffloadCapable);
        }
        catch (global::System.Exception __exception__)
        {
            return (HRESULT)__exception__.HResult;
        }
    }

    [global::System.Runtime.CompilerServices.OverloadResolutionPriorityAttribute(1)]
    internal void SetClientProperties(in AudioClientProperties pProperties)
    {
        // in passes the caller's struct by reference, and pinning it gives the native side a
        // pointer to that same storage rather than to a copy.
        fixed (AudioClientProperties* pProperties_local = &pProperties)
        {
            this.SetClientProperties(pProperties_local);
        }
    }

    /// <inheritdoc cref="SetClientProperties(AudioClientProperties*)" />
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static HRESULT SetClientProperties(
        IAudioClient2* pThis,
        AudioClientProperties* pProperties
        )
    {
        try
        {
            HRESULT unwrapResult = ComHelpers.UnwrapCCW<IAudioClient2, Interface>(pThis, out Interface __target);
            if (unwrapResult.Failed)
                return unwrapResult;

            // pProperties points at caller-owned memory that is valid only for the length of this
            // call.
            return __target.SetClientProperties(pProperties);
        }
        catch (global::System.Exception __exception__)
        {
            return (HRESULT)__exception__.HResult;
        }
    }

    [global::System.Runtime.CompilerServices.OverloadResolutionPriorityAttribute(1)]
    internal void GetBufferSizeLimits(in Media.Audio.WAVEFORMATEX pFormat, Foundation.BOOL bEventDriven, out long phnsMinBufferDuration, out long phnsMaxBufferDuration)
    {
        // Three fixed statements pin all three addresses for the single native call; the order in
        // which they are pinned has no effect.
        fixed (long* phnsMaxBufferDuration_local = &phnsMaxBufferDuration)
        fixed (long* phnsMinBufferDuration_local = &phnsMinBufferDuration)
        fixed (global::Windows.Win32.Media.Audio.WAVEFORMATEX* pFormat_local = &pFormat)
        {
            // bEventDriven goes across by value, and the minimum and maximum durations land
            // directly in the caller's variables.
            this.GetBufferSizeLimits(pFormat_local, bEventDriven, phnsMinBufferDuration_local, phnsMaxBufferDuration_local);
        }
    }

    /// <inheritdoc cref="GetBufferSizeLimits(WAVEFORMATEX*, global::Windows.Win32.Foundation.BOOL, long*, long*)" />
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static HRESULT GetBufferSizeLimits(
        IAudioClient2* pThis,
        global::Windows.Win32.Media.Audio.WAVEFORMATEX* pFormat,
        global::Windows.Win32.Foundation.BOOL bEventDriven,
        long* phnsMinBufferDuration,
        long* phnsMaxBufferDuration
        )
    {
        try
        {
            HRESULT unwrapResult = ComHelpers.UnwrapCCW<IAudioClient2, Interface>(pThis, out Interface __target);
            if (unwrapResult.Failed)
                return unwrapResult;

            // The format pointer and both output pointers reach the implementation exactly as the
            // native caller supplied them.
            return __target.GetBufferSizeLimits(pFormat, bEventDriven, phnsMinBufferDuration, phnsMaxBufferDuration);
        }
        catch (global::System.Exception __exception__)
        {
            // As in every entry point here, an exception ends as its HResult rather than leaving
            // the method.
            return (HRESULT)__exception__.HResult;
        }
    }
}
