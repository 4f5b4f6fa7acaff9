/*
 * Bridges a native video-context COM interface in both directions, covering decoding, per-output
 * and per-stream video processing, and crypto-session and authenticated-channel calls. Managed
 * callers use the instance wrappers, which pin spans and in or out arguments and pass raw pointers
 * to pointer-taking overloads of the same name. Native callers into a managed implementation enter
 * through the static UnmanagedCallersOnly thunks, whose signatures match the Vtbl slot types; each
 * recovers the Interface object and forwards to it. HRESULT slots hand failures back as return
 * values, while void and int slots end the process on any exception. Vtbl fixes the slot order
 * that both paths rely on.
 */
namespace Windows.Win32.Graphics.Direct3D11;

[global::System.Runtime.InteropServices.Guid("61F21C45-3C0E-4A74-9CEA-67100D9AD5E4")]
[global::System.Runtime.Versioning.SupportedOSPlatform("windows8.0")]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
internal unsafe partial struct ID3D11VideoContext : IVTable<ID3D11VideoContext, ID3D11VideoContext.Vtbl>, IVTable, IComIID
{
    /// <summary>
    /// The only field, so a pointer to this struct has the same shape as a pointer to a native COM
    /// object: native code reads the function-table pointer at offset zero. It must stay the first
    /// and only instance field, or every slot lookup through it would read the wrong address. The
    /// table it points at is laid out as Vtbl.
    /// </summary>
    private unsafe void** lpVtbl;

    /// <summary>
    /// Asks the object for another interface chosen by the type argument, so callers write
    /// QueryInterface&lt;ID3D11VideoContext&gt;(out p) instead of passing a GUID pointer. The
    /// HRESULT is returned unchanged; ppvObject receives whatever the pointer call left in
    /// pvObject, so check hr before using the result.
    /// </summary>
    internal unsafe Windows.Win32.Foundation.HRESULT QueryInterface<T>(
        out T* ppvObject)
        where T : unmanaged
    {
        // Type.GUID reads the Guid attribute on T, as on this struct. A struct without that
        // attribute gets a runtime-assigned GUID that no native object would answer to, so T
        // should be an attributed interface struct.
        global::System.Guid interfaceId = typeof(T).GUID;
        // Receives the interface pointer from the call; it and interfaceId are stack locals, so
        // their addresses can be taken without fixed.
        void* pvObject;
        Windows.Win32.Foundation.HRESULT hr = QueryInterface(&interfaceId, &pvObject);
        // Reinterprets the untyped result as T*; no check is made that the object really has T's
        // layout beyond the QueryInterface answer.
        ppvObject = (T*)pvObject;
        return hr;
    }

    /// <summary>
    /// Native entry point for slot 4. UnmanagedCallersOnly lets the method be taken as an unmanaged
    /// function pointer with the stdcall convention the slot type declares, and forbids direct
    /// calls from managed code. The native signature returns nothing, so this thunk has no way to
    /// report failure to its caller.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe void GetDevice(
        ID3D11VideoContext* pThis,
        ID3D11Device** ppDevice)
    {
        // Because GetDevice returns void, no failure can travel back to native code; both a failed
        // unwrap and any exception from the managed implementation land in the catch below.
        try
        {
            // Maps pThis, the native pointer handed out for a managed object, back to the managed
            // Interface implementation; the HRESULT says whether that lookup worked and
            // managedObject is only meaningful when it succeeded.
            Windows.Win32.Foundation.HRESULT hr = ComHelpers.UnwrapCCW<ID3D11VideoContext, ID3D11VideoContext.Interface>(pThis, out ID3D11VideoContext.Interface managedObject);
            // Turns a failed lookup into an exception so it takes the same FailFast path as an
            // exception from the implementation.
            hr.ThrowOnFailure();
            // The device pointer is written by the managed implementation straight into the
            // caller's ppDevice.
            managedObject.GetDevice(ppDevice);
        }
        catch (global::System.Exception ex)
        {
            // Ends the process at once with the message and exception. An exception must not
            // escape an UnmanagedCallersOnly method into native frames, and a void slot has no
            // value to carry the error instead.
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            // Never reached, since FailFast does not return; it keeps the catch block from falling
            // off its end, which the int-returning thunks need for the compiler's return check.
            throw;
        }
    }

    /// <summary>
    /// The priority makes the compiler prefer this overload over other equally applicable overloads
    /// named GetPrivateData, so ref and span arguments resolve here.
    /// </summary>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal unsafe void GetPrivateData(
        in global::System.Guid guid,
        ref uint pDataSize,
        [global::System.Runtime.InteropServices.Optional] global::System.Span<byte> pData)
    {
        // An empty span yields a null reference from GetPinnableReference, so pDataLocal is null.
        // With pDataSize set to 0 this asks the native call to report the stored size without
        // copying data, following the D3D11 private-data contract.
        fixed (byte* pDataLocal = &pData.GetPinnableReference())
        {
            // pDataSize is read and written: the caller puts the span's capacity in, and the size
            // of the stored data comes back. For example, a 64-byte span goes in with pDataSize
            // 64.
            fixed (uint* pDataSizeLocal = &pDataSize)
            {
                // The GUID is an in parameter, so it is pinned by reference rather than copied;
                // the native side reads it through guidLocal.
                fixed (global::System.Guid* guidLocal = &guid)
                {
                    // All three pins stay in force until this call returns; the pointers must not
                    // be kept after it.
                    this.GetPrivateData(guidLocal, pDataSizeLocal, (void*)pDataLocal);
                }
            }
        }
    }

    /// <summary>
    /// Native entry for slot 5. This slot returns an HRESULT, so errors are reported as values
    /// rather than by ending the process.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe Windows.Win32.Foundation.HRESULT GetPrivateData(
        ID3D11VideoContext* pThis,
        global::System.Guid* guid,
        uint* pDataSize,
        [global::System.Runtime.InteropServices.Optional] void* pData)
    {
        try
        {
            // The same lookup as in every thunk: managedObject is the managed implementation
            // behind pThis.
            Windows.Win32.Foundation.HRESULT hr = ComHelpers.UnwrapCCW<ID3D11VideoContext, ID3D11VideoContext.Interface>(pThis, out ID3D11VideoContext.Interface managedObject);
            if (hr.Failed)
            {
                // A failed lookup goes back to the native caller unchanged, and the implementation
                // is not called.
                return hr;
            }

            // The implementation's HRESULT is passed through as is; the pointers it receives are
            // the native caller's own, so it writes into native memory directly.
            return managedObject.GetPrivateData(guid, pDataSize, pData);
        }
        catch (global::System.Exception ex)
        {
            // Converts any exception to its HResult. For example, an ArgumentException carries
            // 0x80070057, which is E_INVALIDARG, and that value is what the native caller sees.
            return (Windows.Win32.Foundation.HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// Stores a byte blob under a GUID. The span supplies both the data pointer and DataSize, so
    /// the two cannot disagree; for an 8-byte span, DataSize is 8.
    /// </summary>
    internal unsafe void SetPrivateData(
        in global::System.Guid guid,
        [global::System.Runtime.InteropServices.Optional] global::System.ReadOnlySpan<byte> pData)
    {
        // An empty span pins to a null pointer, so DataSize 0 goes with pData null, which the
        // Optional marker on the native parameter allows.
        fixed (byte* pDataLocal = &pData.GetPinnableReference())
        {
            fixed (global::System.Guid* guidLocal = &guid)
            {
                // The int length of a span is never negative, so the cast to uint keeps its value.
                this.SetPrivateData(guidLocal, (uint)pData.Length, (void*)pDataLocal);
            }
        }
    }

    /// <summary>
    /// Native entry for slot 6; HRESULT-returning, so it reports a failed lookup or an exception
    /// through its return value.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe Windows.Win32.Foundation.HRESULT SetPrivateData(
        ID3D11VideoContext* pThis,
        global::System.Guid* guid,
        uint DataSize,
        [global::System.Runtime.InteropServices.Optional] void* pData)
    {
        try
        {
            // Lookup of the managed implementation; everything after depends on it succeeding.
            Windows.Win32.Foundation.HRESULT hr = ComHelpers.UnwrapCCW<ID3D11VideoContext, ID3D11VideoContext.Interface>(pThis, out ID3D11VideoContext.Interface managedObject);
            if (hr.Failed)
            {
                return hr;
            }

            // DataSize and pData are forwarded exactly as received; this thunk does not check that
            // pData covers DataSize bytes.
            return managedObject.SetPrivateData(guid, DataSize, pData);
        }
        catch (global::System.Exception ex)
        {
            // Exceptions become their HResult instead of crossing into native code.
            return (Windows.Win32.Foundation.HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// Stores an interface pointer under a GUID. Only the GUID needs pinning, because pData is
    /// already a raw pointer; it may be null, as the Optional marker says.
    /// </summary>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal unsafe void SetPrivateDataInterface(
        in global::System.Guid guid,
        [global::System.Runtime.InteropServices.Optional] Windows.Win32.System.Com.IUnknown* pData)
    {
        fixed (global::System.Guid* guidLocal = &guid)
        {
            // guidLocal is valid only inside this fixed block, so the call has to happen here.
            this.SetPrivateDataInterface(guidLocal, pData);
        }
    }

    /// <summary>
    /// Native entry for slot 7, the last of the device-child methods; HRESULT-returning.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe Windows.Win32.Foundation.HRESULT SetPrivateDataInterface(
        ID3D11VideoContext* pThis,
        global::System.Guid* guid,
        [global::System.Runtime.InteropServices.Optional] Windows.Win32.System.Com.IUnknown* pData)
    {
        try
        {
            // Recovers the managed implementation that native code is really calling.
            Windows.Win32.Foundation.HRESULT hr = ComHelpers.UnwrapCCW<ID3D11VideoContext, ID3D11VideoContext.Interface>(pThis, out ID3D11VideoContext.Interface managedObject);
            if (hr.Failed)
            {
                return hr;
            }

            // The IUnknown pointer is handed on unchanged; this thunk adds or releases no
            // reference on it.
            return managedObject.SetPrivateDataInterface(guid, pData);
        }
        catch (global::System.Exception ex)
        {
            // Any exception is reported through its HResult.
            return (Windows.Win32.Foundation.HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// Maps a decoder buffer of the given Type. Both out arguments are filled by the native call:
    /// pBufferSize with the buffer length in bytes and ppBuffer with its address. Per the native
    /// API, the buffer is handed back through ReleaseDecoderBuffer with the same decoder and Type.
    /// </summary>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal unsafe void GetDecoderBuffer(
        ID3D11VideoDecoder* pDecoder,
        D3D11_VIDEO_DECODER_BUFFER_TYPE Type,
        out uint pBufferSize,
        out void* ppBuffer)
    {
        // Pinning the out variables lets the native side write straight into the caller's storage;
        // no copy-back step follows.
        fixed (void** ppBufferLocal = &ppBuffer)
        {
            fixed (uint* pBufferSizeLocal = &pBufferSize)
            {
                // The pointer left in ppBuffer belongs to the native side; it is not owned or
                // freed by this struct.
                this.GetDecoderBuffer(pDecoder, Type, pBufferSizeLocal, ppBufferLocal);
            }
        }
    }

    /// <summary>
    /// Native entry for slot 8, the first slot specific to the video context; HRESULT-returning.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe Windows.Win32.Foundation.HRESULT GetDecoderBuffer(
        ID3D11VideoContext* pThis,
        ID3D11VideoDecoder* pDecoder,
        D3D11_VIDEO_DECODER_BUFFER_TYPE Type,
        uint* pBufferSize,
        void** ppBuffer)
    {
        try
        {
            // Looks up the managed implementation for pThis.
            Windows.Win32.Foundation.HRESULT hr = ComHelpers.UnwrapCCW<ID3D11VideoContext, ID3D11VideoContext.Interface>(pThis, out ID3D11VideoContext.Interface managedObject);
            if (hr.Failed)
            {
                return hr;
            }

            // The managed implementation fills pBufferSize and ppBuffer itself through the native
            // caller's pointers.
            return managedObject.GetDecoderBuffer(pDecoder, Type, pBufferSize, ppBuffer);
        }
        catch (global::System.Exception ex)
        {
            // An exception becomes its HResult; the out values are then whatever the
            // implementation wrote before throwing.
            return (Windows.Win32.Foundation.HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// Native entry for slot 9. It takes only values and pointers already, so native callers and
    /// managed pointer callers use the same argument shapes.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe Windows.Win32.Foundation.HRESULT ReleaseDecoderBuffer(
        ID3D11VideoContext* pThis,
        ID3D11VideoDecoder* pDecoder,
        D3D11_VIDEO_DECODER_BUFFER_TYPE Type)
    {
        try
        {
            // Recovers the managed implementation.
            Windows.Win32.Foundation.HRESULT hr = ComHelpers.UnwrapCCW<ID3D11VideoContext, ID3D11VideoContext.Interface>(pThis, out ID3D11VideoContext.Interface managedObject);
            if (hr.Failed)
            {
                return hr;
            }

            // Forwards the decoder and buffer Type named in the matching GetDecoderBuffer call.
            return managedObject.ReleaseDecoderBuffer(pDecoder, Type);
        }
        catch (global::System.Exception ex)
        {
            // Exceptions are returned as HRESULTs.
            return (Windows.Win32.Foundation.HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// Starts decoding into pView. The content key is optional: an empty span is passed as
    /// ContentKeySize 0 with a null pointer, and a 16-byte key is passed as size 16 and the key's
    /// address.
    /// </summary>
    internal unsafe void DecoderBeginFrame(
        ID3D11VideoDecoder* pDecoder,
        ID3D11VideoDecoderOutputView* pView,
        [global::System.Runtime.InteropServices.Optional] global::System.ReadOnlySpan<byte> pContentKey)
    {
        // The key stays pinned only for this call, so the native side must not keep the pointer.
        fixed (byte* pContentKeyLocal = &pContentKey.GetPinnableReference())
        {
            this.DecoderBeginFrame(pDecoder, pView, (uint)pContentKey.Length, (void*)pContentKeyLocal);
        }
    }

    /// <summary>
    /// Native entry for slot 10; HRESULT-returning.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe Windows.Win32.Foundation.HRESULT DecoderBeginFrame(
        ID3D11VideoContext* pThis,
        ID3D11VideoDecoder* pDecoder,
        ID3D11VideoDecoderOutputView* pView,
        uint ContentKeySize,
        [global::System.Runtime.InteropServices.Optional] void* pContentKey)
    {
        try
        {
            // Maps pThis to the managed object.
            Windows.Win32.Foundation.HRESULT hr = ComHelpers.UnwrapCCW<ID3D11VideoContext, ID3D11VideoContext.Interface>(pThis, out ID3D11VideoContext.Interface managedObject);
            if (hr.Failed)
            {
                return hr;
            }

            // ContentKeySize and pContentKey are passed as a pair, unchecked.
            return managedObject.DecoderBeginFrame(pDecoder, pView, ContentKeySize, pContentKey);
        }
        catch (global::System.Exception ex)
        {
            // Exceptions become HRESULTs.
            return (Windows.Win32.Foundation.HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// Native entry for slot 11, the counterpart that ends a frame begun with DecoderBeginFrame on
    /// the same decoder; HRESULT-returning.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe Windows.Win32.Foundation.HRESULT DecoderEndFrame(
        ID3D11VideoContext* pThis,
        ID3D11VideoDecoder* pDecoder)
    {
        try
        {
            // Recovers the managed implementation.
            Windows.Win32.Foundation.HRESULT hr = ComHelpers.UnwrapCCW<ID3D11VideoContext, ID3D11VideoContext.Interface>(pThis, out ID3D11VideoContext.Interface managedObject);
            if (hr.Failed)
            {
                return hr;
            }

            // Returns the implementation's result directly.
            return managedObject.DecoderEndFrame(pDecoder);
        }
        catch (global::System.Exception ex)
        {
            return (Windows.Win32.Foundation.HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// Submits an array of buffer descriptions. NumBuffers comes from the span length; for three
    /// descriptions NumBuffers is 3 and the pointer addresses the first, the rest following
    /// contiguously as span memory does.
    /// </summary>
    internal unsafe void SubmitDecoderBuffers(
        ID3D11VideoDecoder* pDecoder,
        global::System.ReadOnlySpan<D3D11_VIDEO_DECODER_BUFFER_DESC> pBufferDesc)
    {
        // An empty span gives a null pointer with NumBuffers 0.
        fixed (D3D11_VIDEO_DECODER_BUFFER_DESC* pBufferDescLocal = &pBufferDesc.GetPinnableReference())
        {
            this.SubmitDecoderBuffers(pDecoder, (uint)pBufferDesc.Length, pBufferDescLocal);
        }
    }

    /// <summary>
    /// Native entry for slot 12; HRESULT-returning.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe Windows.Win32.Foundation.HRESULT SubmitDecoderBuffers(
        ID3D11VideoContext* pThis,
        ID3D11VideoDecoder* pDecoder,
        uint NumBuffers,
        D3D11_VIDEO_DECODER_BUFFER_DESC* pBufferDesc)
    {
        try
        {
            // Looks up the managed implementation.
            Windows.Win32.Foundation.HRESULT hr = ComHelpers.UnwrapCCW<ID3D11VideoContext, ID3D11VideoContext.Interface>(pThis, out ID3D11VideoContext.Interface managedObject);
            if (hr.Failed)
            {
                return hr;
            }

            // Passes the count and array pointer exactly as received; the implementation must read
            // no more than NumBuffers entries.
            return managedObject.SubmitDecoderBuffers(pDecoder, NumBuffers, pBufferDesc);
        }
        catch (global::System.Exception ex)
        {
            // Exceptions are mapped to their HResult.
            return (Windows.Win32.Foundation.HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// Sends a decoder extension block. The native slot returns a plain int, not an HRESULT, and
    /// that int is handed back unchanged.
    /// </summary>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal unsafe int DecoderExtension(
        ID3D11VideoDecoder* pDecoder,
        in D3D11_VIDEO_DECODER_EXTENSION pExtensionData)
    {
        // The extension struct is pinned in place; whatever buffers it points to are the caller's
        // to keep alive.
        fixed (D3D11_VIDEO_DECODER_EXTENSION* pExtensionDataLocal = &pExtensionData)
        {
            return this.DecoderExtension(pDecoder, pExtensionDataLocal);
        }
    }

    /// <summary>
    /// Native entry for slot 13. The int return is not treated as an HRESULT here, so a failure has
    /// no agreed value to return and the FailFast path is used instead.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe int DecoderExtension(
        ID3D11VideoContext* pThis,
        ID3D11VideoDecoder* pDecoder,
        D3D11_VIDEO_DECODER_EXTENSION* pExtensionData)
    {
        try
        {
            // Maps pThis to the managed implementation.
            Windows.Win32.Foundation.HRESULT hr = ComHelpers.UnwrapCCW<ID3D11VideoContext, ID3D11VideoContext.Interface>(pThis, out ID3D11VideoContext.Interface managedObject);
            // A failed lookup is thrown and then ends the process in the catch.
            hr.ThrowOnFailure();
            // The implementation's int goes back to the native caller untouched.
            return managedObject.DecoderExtension(pDecoder, pExtensionData);
        }
        catch (global::System.Exception ex)
        {
            // Ends the process rather than invent an int result.
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    /// <summary>
    /// Native entry for slot 14; void-returning, so any exception ends the process. pRect may be
    /// null, which the Optional marker allows, and is forwarded unchanged.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe void VideoProcessorSetOutputTargetRect(
        ID3D11VideoContext* pThis,
        ID3D11VideoProcessor* pVideoProcessor,
        Windows.Win32.Foundation.BOOL Enable,
        [global::System.Runtime.InteropServices.Optional] Windows.Win32.Foundation.RECT* pRect)
    {
        try
        {
            // Recovers the managed implementation.
            Windows.Win32.Foundation.HRESULT hr = ComHelpers.UnwrapCCW<ID3D11VideoContext, ID3D11VideoContext.Interface>(pThis, out ID3D11VideoContext.Interface managedObject);
            hr.ThrowOnFailure();
            // Enable and pRect travel together; this thunk does not check one against the other.
            managedObject.VideoProcessorSetOutputTargetRect(pVideoProcessor, Enable, pRect);
        }
        catch (global::System.Exception ex)
        {
            // FailFast, since a void slot cannot report the error.
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    /// <summary>
    /// Sets the output background colour. YCbCr says how the D3D11_VIDEO_COLOR union in pColor is
    /// to be read; the struct is pinned by reference, not copied.
    /// </summary>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal unsafe void VideoProcessorSetOutputBackgroundColor(
        ID3D11VideoProcessor* pVideoProcessor,
        Windows.Win32.Foundation.BOOL YCbCr,
        in D3D11_VIDEO_COLOR pColor)
    {
        // pColorLocal is valid only inside this block.
        fixed (D3D11_VIDEO_COLOR* pColorLocal = &pColor)
        {
            this.VideoProcessorSetOutputBackgroundColor(pVideoProcessor, YCbCr, pColorLocal);
        }
    }

    /// <summary>
    /// Native entry for slot 15; void-returning.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe void VideoProcessorSetOutputBackgroundColor(
        ID3D11VideoContext* pThis,
        ID3D11VideoProcessor* pVideoProcessor,
        Windows.Win32.Foundation.BOOL YCbCr,
        D3D11_VIDEO_COLOR* pColor)
    {
        try
        {
            // Maps pThis to the managed object.
            Windows.Win32.Foundation.HRESULT hr = ComHelpers.UnwrapCCW<ID3D11VideoContext, ID3D11VideoContext.Interface>(pThis, out ID3D11VideoContext.Interface managedObject);
            hr.ThrowOnFailure();
            // The colour pointer is forwarded without being read here.
            managedObject.VideoProcessorSetOutputBackgroundColor(pVideoProcessor, YCbCr, pColor);
        }
        catch (global::System.Exception ex)
        {
            // Any exception ends the process.
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    /// <summary>
    /// Sets the output colour space from a struct passed by reference and pinned for the call.
    /// </summary>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal unsafe void VideoProcessorSetOutputColorSpace(
        ID3D11VideoProcessor* pVideoProcessor,
        in D3D11_VIDEO_PROCESSOR_COLOR_SPACE pColorSpace)
    {
        // Pins the caller's struct in place.
        fixed (D3D11_VIDEO_PROCESSOR_COLOR_SPACE* pColorSpaceLocal = &pColorSpace)
        {
            this.VideoProcessorSetOutputColorSpace(pVideoProcessor, pColorSpaceLocal);
        }
    }

    /// <summary>
    /// Native entry for slot 16; void-returning.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe void VideoProcessorSetOutputColorSpace(
        ID3D11VideoContext* pThis,
        ID3D11VideoProcessor* pVideoProcessor,
        D3D11_VIDEO_PROCESSOR_COLOR_SPACE* pColorSpace)
    {
        try
        {
            // Recovers the managed implementation.
            Windows.Win32.Foundation.HRESULT hr = ComHelpers.UnwrapCCW<ID3D11VideoContext, ID3D11VideoContext.Interface>(pThis, out ID3D11VideoContext.Interface managedObject);
            hr.ThrowOnFailure();
            managedObject.VideoProcessorSetOutputColorSpace(pVideoProcessor, pColorSpace);
        }
        catch (global::System.Exception ex)
        {
            // Ends the process on exception.
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    /// <summary>
    /// Native entry for slot 17. All arguments are plain values, so nothing needs pinning on either
    /// side; StreamIndex names the stream the fill mode refers to.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe void VideoProcessorSetOutputAlphaFillMode(
        ID3D11VideoContext* pThis,
        ID3D11VideoProcessor* pVideoProcessor,
        D3D11_VIDEO_PROCESSOR_ALPHA_FILL_MODE AlphaFillMode,
        uint StreamIndex)
    {
        try
        {
            // Looks up the managed implementation.
            Windows.Win32.Foundation.HRESULT hr = ComHelpers.UnwrapCCW<ID3D11VideoContext, ID3D11VideoContext.Interface>(pThis, out ID3D11VideoContext.Interface managedObject);
            hr.ThrowOnFailure();
            managedObject.VideoProcessorSetOutputAlphaFillMode(pVideoProcessor, AlphaFillMode, StreamIndex);
        }
        catch (global::System.Exception ex)
        {
            // FailFast on any error.
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    /// <summary>
    /// Native entry for slot 18. SIZE arrives by value, so the implementation gets its own copy of
    /// the width and height.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe void VideoProcessorSetOutputConstriction(
        ID3D11VideoContext* pThis,
        ID3D11VideoProcessor* pVideoProcessor,
        Windows.Win32.Foundation.BOOL Enable,
        Windows.Win32.Foundation.SIZE Size)
    {
        try
        {
            // Maps pThis to the managed object.
            Windows.Win32.Foundation.HRESULT hr = ComHelpers.UnwrapCCW<ID3D11VideoContext, ID3D11VideoContext.Interface>(pThis, out ID3D11VideoContext.Interface managedObject);
            hr.ThrowOnFailure();
            managedObject.VideoProcessorSetOutputConstriction(pVideoProcessor, Enable, Size);
        }
        catch (global::System.Exception ex)
        {
            // Ends the process on exception.
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    /// <summary>
    /// Native entry for slot 19; a single BOOL switches the setting.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe void VideoProcessorSetOutputStereoMode(
        ID3D11VideoContext* pThis,
        ID3D11VideoProcessor* pVideoProcessor,
        Windows.Win32.Foundation.BOOL Enable)
    {
        try
        {
            // Recovers the managed implementation.
            Windows.Win32.Foundation.HRESULT hr = ComHelpers.UnwrapCCW<ID3D11VideoContext, ID3D11VideoContext.Interface>(pThis, out ID3D11VideoContext.Interface managedObject);
            hr.ThrowOnFailure();
            managedObject.VideoProcessorSetOutputStereoMode(pVideoProcessor, Enable);
        }
        catch (global::System.Exception ex)
        {
            // FailFast, as the slot returns nothing.
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    /// <summary>
    /// Sends a vendor extension for the output. Only the GUID is pinned; DataSize and pData are
    /// raw, so the caller must make them agree and keep pData valid for the call. The int result is
    /// returned as is.
    /// </summary>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal unsafe int VideoProcessorSetOutputExtension(
        ID3D11VideoProcessor* pVideoProcessor,
        in global::System.Guid pExtensionGuid,
        uint DataSize,
        void* pData)
    {
        // Pins the extension GUID passed as an in argument.
        fixed (global::System.Guid* pExtensionGuidLocal = &pExtensionGuid)
        {
            // Returns the slot's int result unchanged.
            return this.VideoProcessorSetOutputExtension(pVideoProcessor, pExtensionGuidLocal, DataSize, pData);
        }
    }

    /// <summary>
    /// Native entry for slot 20; int-returning, so failures end the process instead of being
    /// returned.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe int VideoProcessorSetOutputExtension(
        ID3D11VideoContext* pThis,
        ID3D11VideoProcessor* pVideoProcessor,
        global::System.Guid* pExtensionGuid,
        uint DataSize,
        void* pData)
    {
        try
        {
            // Looks up the managed implementation.
            Windows.Win32.Foundation.HRESULT hr = ComHelpers.UnwrapCCW<ID3D11VideoContext, ID3D11VideoContext.Interface>(pThis, out ID3D11VideoContext.Interface managedObject);
            hr.ThrowOnFailure();
            // The int from the implementation goes straight back.
            return managedObject.VideoProcessorSetOutputExtension(pVideoProcessor, pExtensionGuid, DataSize, pData);
        }
        catch (global::System.Exception ex)
        {
            // Ends the process on exception.
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    /// <summary>
    /// Reads back the output target rectangle. Both values are written by the native side: Enabled
    /// says whether a rectangle is in use and pRect holds it.
    /// </summary>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal unsafe void VideoProcessorGetOutputTargetRect(
        ID3D11VideoProcessor* pVideoProcessor,
        out Windows.Win32.Foundation.BOOL Enabled,
        out Windows.Win32.Foundation.RECT pRect)
    {
        // Pins the RECT and then the BOOL; the nesting order has no effect on the call.
        fixed (Windows.Win32.Foundation.RECT* pRectLocal = &pRect)
        {
            fixed (Windows.Win32.Foundation.BOOL* EnabledLocal = &Enabled)
            {
                // Both out variables receive the native results in place.
                this.VideoProcessorGetOutputTargetRect(pVideoProcessor, EnabledLocal, pRectLocal);
            }
        }
    }

    /// <summary>
    /// Native entry for slot 21; void-returning.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe void VideoProcessorGetOutputTargetRect(
        ID3D11VideoContext* pThis,
        ID3D11VideoProcessor* pVideoProcessor,
        Windows.Win32.Foundation.BOOL* Enabled,
        Windows.Win32.Foundation.RECT* pRect)
    {
        try
        {
            // Maps pThis to the managed object.
            Windows.Win32.Foundation.HRESULT hr = ComHelpers.UnwrapCCW<ID3D11VideoContext, ID3D11VideoContext.Interface>(pThis, out ID3D11VideoContext.Interface managedObject);
            hr.ThrowOnFailure();
            // The implementation writes through the two pointers it receives.
            managedObject.VideoProcessorGetOutputTargetRect(pVideoProcessor, Enabled, pRect);
        }
        catch (global::System.Exception ex)
        {
            // FailFast on any error.
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    /// <summary>
    /// Reads back the background colour together with the flag saying whether it is in YCbCr form.
    /// </summary>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal unsafe void VideoProcessorGetOutputBackgroundColor(
        ID3D11VideoProcessor* pVideoProcessor,
        out Windows.Win32.Foundation.BOOL pYCbCr,
        out D3D11_VIDEO_COLOR pColor)
    {
        // Pins both out targets so the native side can write them directly.
        fixed (D3D11_VIDEO_COLOR* pColorLocal = &pColor)
        {
            fixed (Windows.Win32.Foundation.BOOL* pYCbCrLocal = &pYCbCr)
            {
                this.VideoProcessorGetOutputBackgroundColor(pVideoProcessor, pYCbCrLocal, pColorLocal);
            }
        }
    }

    /// <summary>
    /// Native entry for slot 22; void-returning.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe void VideoProcessorGetOutputBackgroundColor(
        ID3D11VideoContext* pThis,
        ID3D11VideoProcessor* pVideoProcessor,
        Windows.Win32.Foundation.BOOL* pYCbCr,
        D3D11_VIDEO_COLOR* pColor)
    {
        try
        {
            // Recovers the managed implementation.
            Windows.Win32.Foundation.HRESULT hr = ComHelpers.UnwrapCCW<ID3D11VideoContext, ID3D11VideoContext.Interface>(pThis, out ID3D11VideoContext.Interface managedObject);
            hr.ThrowOnFailure();
            managedObject.VideoProcessorGetOutputBackgroundColor(pVideoProcessor, pYCbCr, pColor);
        }
        catch (global::System.Exception ex)
        {
            // Ends the process on exception.
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    /// <summary>
    /// Reads back the output colour space into the caller's variable.
    /// </summary>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal unsafe void VideoProcessorGetOutputColorSpace(
        ID3D11VideoProcessor* pVideoProcessor,
        out D3D11_VIDEO_PROCESSOR_COLOR_SPACE pColorSpace)
    {
        // Pins the out struct for the native write.
        fixed (D3D11_VIDEO_PROCESSOR_COLOR_SPACE* pColorSpaceLocal = &pColorSpace)
        {
            this.VideoProcessorGetOutputColorSpace(pVideoProcessor, pColorSpaceLocal);
        }
    }

    /// <summary>
    /// Native entry for slot 23; void-returning.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe void VideoProcessorGetOutputColorSpace(
        ID3D11VideoContext* pThis,
        ID3D11VideoProcessor* pVideoProcessor,
        D3D11_VIDEO_PROCESSOR_COLOR_SPACE* pColorSpace)
    {
        try
        {
            // Maps pThis to the managed object.
            Windows.Win32.Foundation.HRESULT hr = ComHelpers.UnwrapCCW<ID3D11VideoContext, ID3D11VideoContext.Interface>(pThis, out ID3D11VideoContext.Interface managedObject);
            hr.ThrowOnFailure();
            managedObject.VideoProcessorGetOutputColorSpace(pVideoProcessor, pColorSpace);
        }
        catch (global::System.Exception ex)
        {
            // FailFast on any exception.
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    /// <summary>
    /// Reads back the alpha fill mode and the stream index it refers to, the reverse of
    /// VideoProcessorSetOutputAlphaFillMode.
    /// </summary>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal unsafe void VideoProcessorGetOutputAlphaFillMode(
        ID3D11VideoProcessor* pVideoProcessor,
        out D3D11_VIDEO_PROCESSOR_ALPHA_FILL_MODE pAlphaFillMode,
        out uint pStreamIndex)
    {
        // Pins both out arguments for the duration of the call.
        fixed (uint* pStreamIndexLocal = &pStreamIndex)
        {
            fixed (D3D11_VIDEO_PROCESSOR_ALPHA_FILL_MODE* pAlphaFillModeLocal = &pAlphaFillMode)
            {
                this.VideoProcessorGetOutputAlphaFillMode(pVideoProcessor, pAlphaFillModeLocal, pStreamIndexLocal);
            }
        }
    }

    /// <summary>
    /// Native entry for slot 24; void-returning.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe void VideoProcessorGetOutputAlphaFillMode(
        ID3D11VideoContext* pThis,
        ID3D11VideoProcessor* pVideoProcessor,
        D3D11_VIDEO_PROCESSOR_ALPHA_FILL_MODE* pAlphaFillMode,
        uint* pStreamIndex)
    {
        try
        {
            // Recovers the managed implementation.
            Windows.Win32.Foundation.HRESULT hr = ComHelpers.UnwrapCCW<ID3D11VideoContext, ID3D11VideoContext.Interface>(pThis, out ID3D11VideoContext.Interface managedObject);
            hr.ThrowOnFailure();
            managedObject.VideoProcessorGetOutputAlphaFillMode(pVideoProcessor, pAlphaFillMode, pStreamIndex);
        }
        catch (global::System.Exception ex)
        {
            // Ends the process on exception.
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    /// <summary>
    /// Reads back whether output constriction is on and the SIZE in use.
    /// </summary>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal unsafe void VideoProcessorGetOutputConstriction(
        ID3D11VideoProcessor* pVideoProcessor,
        out Windows.Win32.Foundation.BOOL pEnabled,
        out Windows.Win32.Foundation.SIZE pSize)
    {
        // Pins the SIZE and BOOL out arguments.
        fixed (Windows.Win32.Foundation.SIZE* pSizeLocal = &pSize)
        {
            fixed (Windows.Win32.Foundation.BOOL* pEnabledLocal = &pEnabled)
            {
                this.VideoProcessorGetOutputConstriction(pVideoProcessor, pEnabledLocal, pSizeLocal);
            }
        }
    }

    /// <summary>
    /// Native entry for slot 25; void-returning.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe void VideoProcessorGetOutputConstriction(
        ID3D11VideoContext* pThis,
        ID3D11VideoProcessor* pVideoProcessor,
        Windows.Win32.Foundation.BOOL* pEnabled,
        Windows.Win32.Foundation.SIZE* pSize)
    {
        try
        {
            // Maps pThis to the managed object.
            Windows.Win32.Foundation.HRESULT hr = ComHelpers.UnwrapCCW<ID3D11VideoContext, ID3D11VideoContext.Interface>(pThis, out ID3D11VideoContext.Interface managedObject);
            hr.ThrowOnFailure();
            managedObject.VideoProcessorGetOutputConstriction(pVideoProcessor, pEnabled, pSize);
        }
        catch (global::System.Exception ex)
        {
            // FailFast on any error.
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    /// <summary>
    /// Reads back the output stereo flag.
    /// </summary>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal unsafe void VideoProcessorGetOutputStereoMode(
        ID3D11VideoProcessor* pVideoProcessor,
        out Windows.Win32.Foundation.BOOL pEnabled)
    {
        // Pins the BOOL so the native side writes it in place.
        fixed (Windows.Win32.Foundation.BOOL* pEnabledLocal = &pEnabled)
        {
            this.VideoProcessorGetOutputStereoMode(pVideoProcessor, pEnabledLocal);
        }
    }

    /// <summary>
    /// Native entry for slot 26; void-returning.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe void VideoProcessorGetOutputStereoMode(
        ID3D11VideoContext* pThis,
        ID3D11VideoProcessor* pVideoProcessor,
        Windows.Win32.Foundation.BOOL* pEnabled)
    {
        try
        {
            // Recovers the managed implementation.
            Windows.Win32.Foundation.HRESULT hr = ComHelpers.UnwrapCCW<ID3D11VideoContext, ID3D11VideoContext.Interface>(pThis, out ID3D11VideoContext.Interface managedObject);
            hr.ThrowOnFailure();
            managedObject.VideoProcessorGetOutputStereoMode(pVideoProcessor, pEnabled);
        }
        catch (global::System.Exception ex)
        {
            // Ends the process on exception.
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    /// <summary>
    /// Reads a vendor extension for the output into pData. DataSize comes from the span length, so
    /// a 32-byte span is passed as DataSize 32. This wrapper has no Optional marker, so an empty
    /// span still passes a null pointer with size 0.
    /// </summary>
    internal unsafe int VideoProcessorGetOutputExtension(
        ID3D11VideoProcessor* pVideoProcessor,
        in global::System.Guid pExtensionGuid,
        global::System.Span<byte> pData)
    {
        // Pins the receiving buffer; an empty span gives a null pointer.
        fixed (byte* pDataLocal = &pData.GetPinnableReference())
        {
            fixed (global::System.Guid* pExtensionGuidLocal = &pExtensionGuid)
            {
                // The int result of the native slot is returned unchanged.
                return this.VideoProcessorGetOutputExtension(pVideoProcessor, pExtensionGuidLocal, (uint)pData.Length, (void*)pDataLocal);
            }
        }
    }

    /// <summary>
    /// Native entry for slot 27; int-returning, so failures end the process.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe int VideoProcessorGetOutputExtension(
        ID3D11VideoContext* pThis,
        ID3D11VideoProcessor* pVideoProcessor,
        global::System.Guid* pExtensionGuid,
        uint DataSize,
        void* pData)
    {
        try
        {
            // Looks up the managed implementation.
            Windows.Win32.Foundation.HRESULT hr = ComHelpers.UnwrapCCW<ID3D11VideoContext, ID3D11VideoContext.Interface>(pThis, out ID3D11VideoContext.Interface managedObject);
            hr.ThrowOnFailure();
            // Passes the buffer and its size through; the implementation must write no more than
            // DataSize bytes.
            return managedObject.VideoProcessorGetOutputExtension(pVideoProcessor, pExtensionGuid, DataSize, pData);
        }
        catch (global::System.Exception ex)
        {
            // FailFast on exception.
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    /// <summary>
    /// Native entry for slot 28. StreamIndex selects an input stream of the processor; the frame
    /// format is a value, so nothing needs pinning.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe void VideoProcessorSetStreamFrameFormat(
        ID3D11VideoContext* pThis,
        ID3D11VideoProcessor* pVideoProcessor,
        uint StreamIndex,
        D3D11_VIDEO_FRAME_FORMAT FrameFormat)
    {
        try
        {
            // Maps pThis to the managed object.
            Windows.Win32.Foundation.HRESULT hr = ComHelpers.UnwrapCCW<ID3D11VideoContext, ID3D11VideoContext.Interface>(pThis, out ID3D11VideoContext.Interface managedObject);
            hr.ThrowOnFailure();
            managedObject.VideoProcessorSetStreamFrameFormat(pVideoProcessor, StreamIndex, FrameFormat);
        }
        catch (global::System.Exception ex)
        {
            // Ends the process on any exception.
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    /// <summary>
    /// Sets one input stream's colour space from a struct passed by reference.
    /// </summary>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal unsafe void VideoProcessorSetStreamColorSpace(
        ID3D11VideoProcessor* pVideoProcessor,
        uint StreamIndex,
        in D3D11_VIDEO_PROCESSOR_COLOR_SPACE pColorSpace)
    {
        // Pins the struct for the call only.
        fixed (D3D11_VIDEO_PROCESSOR_COLOR_SPACE* pColorSpaceLocal = &pColorSpace)
        {
            this.VideoProcessorSetStreamColorSpace(pVideoProcessor, StreamIndex, pColorSpaceLocal);
        }
    }

    /// <summary>
    /// Native entry for slot 29; void-returning.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe void VideoProcessorSetStreamColorSpace(
        ID3D11VideoContext* pThis,
        ID3D11VideoProcessor* pVideoProcessor,
        uint StreamIndex,
        D3D11_VIDEO_PROCESSOR_COLOR_SPACE* pColorSpace)
    {
        try
        {
            // Recovers the managed implementation.
            Windows.Win32.Foundation.HRESULT hr = ComHelpers.UnwrapCCW<ID3D11VideoContext, ID3D11VideoContext.Interface>(pThis, out ID3D11VideoContext.Interface managedObject);
            hr.ThrowOnFailure();
            managedObject.VideoProcessorSetStreamColorSpace(pVideoProcessor, StreamIndex, pColorSpace);
        }
        catch (global::System.Exception ex)
        {
            // FailFast on exception.
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    /// <summary>
    /// Native entry for slot 30. pCustomRate may be null, which the Optional marker allows, and it
    /// is forwarded as received together with OutputRate and RepeatFrame.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe void VideoProcessorSetStreamOutputRate(
        ID3D11VideoContext* pThis,
        ID3D11VideoProcessor* pVideoProcessor,
        uint StreamIndex,
        D3D11_VIDEO_PROCESSOR_OUTPUT_RATE OutputRate,
        Windows.Win32.Foundation.BOOL RepeatFrame,
        [global::System.Runtime.InteropServices.Optional] Windows.Win32.Graphics.Dxgi.Common.DXGI_RATIONAL* pCustomRate)
    {
        try
        {
            // Maps pThis to the managed object.
            Windows.Win32.Foundation.HRESULT hr = ComHelpers.UnwrapCCW<ID3D11VideoContext, ID3D11VideoContext.Interface>(pThis, out ID3D11VideoContext.Interface managedObject);
            hr.ThrowOnFailure();
            managedObject.VideoProcessorSetStreamOutputRate(pVideoProcessor, StreamIndex, OutputRate, RepeatFrame, pCustomRate);
        }
        catch (global::System.Exception ex)
        {
            // Ends the process on exception.
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    /// <summary>
    /// Native entry for slot 31; Enable and an optional rectangle for the stream's source area,
    /// forwarded unchanged.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe void VideoProcessorSetStreamSourceRect(
        ID3D11VideoContext* pThis,
        ID3D11VideoProcessor* pVideoProcessor,
        uint StreamIndex,
        Windows.Win32.Foundation.BOOL Enable,
        [global::System.Runtime.InteropServices.Optional] Windows.Win32.Foundation.RECT* pRect)
    {
        try
        {
            // Recovers the managed implementation.
            Windows.Win32.Foundation.HRESULT hr = ComHelpers.UnwrapCCW<ID3D11VideoContext, ID3D11VideoContext.Interface>(pThis, out ID3D11VideoContext.Interface managedObject);
            hr.ThrowOnFailure();
            managedObject.VideoProcessorSetStreamSourceRect(pVideoProcessor, StreamIndex, Enable, pRect);
        }
        catch (global::System.Exception ex)
        {
            // FailFast on any error.
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    /// <summary>
    /// Native entry for slot 32; same shape as the source-rectangle slot, but for the destination
    /// area of the stream.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe void VideoProcessorSetStreamDestRect(
        ID3D11VideoContext* pThis,
        ID3D11VideoProcessor* pVideoProcessor,
        uint StreamIndex,
        Windows.Win32.Foundation.BOOL Enable,
        [global::System.Runtime.InteropServices.Optional] Windows.Win32.Foundation.RECT* pRect)
    {
        try
        {
            // Looks up the managed implementation.
            Windows.Win32.Foundation.HRESULT hr = ComHelpers.UnwrapCCW<ID3D11VideoContext, ID3D11VideoContext.Interface>(pThis, out ID3D11VideoContext.Interface managedObject);
            hr.ThrowOnFailure();
            managedObject.VideoProcessorSetStreamDestRect(pVideoProcessor, StreamIndex, Enable, pRect);
        }
        catch (global::System.Exception ex)
        {
            // Ends the process on exception.
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    /// <summary>
    /// Native entry for slot 33; Enable and the alpha value for one stream, both by value.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe void VideoProcessorSetStreamAlpha(
        ID3D11VideoContext* pThis,
        ID3D11VideoProcessor* pVideoProcessor,
        uint StreamIndex,
        Windows.Win32.Foundation.BOOL Enable,
        float Alpha)
    {
        try
        {
            // Maps pThis to the managed object.
            Windows.Win32.Foundation.HRESULT hr = ComHelpers.UnwrapCCW<ID3D11VideoContext, ID3D11VideoContext.Interface>(pThis, out ID3D11VideoContext.Interface managedObject);
            hr.ThrowOnFailure();
            managedObject.VideoProcessorSetStreamAlpha(pVideoProcessor, StreamIndex, Enable, Alpha);
        }
        catch (global::System.Exception ex)
        {
            // FailFast on exception.
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    /// <summary>
    /// Sets a stream's palette. Count comes from the span length: four entries are passed as Count
    /// 4 and the address of the first. An empty span gives Count 0 and a null pointer, which the
    /// Optional marker on pEntries permits.
    /// </summary>
    internal unsafe void VideoProcessorSetStreamPalette(
        ID3D11VideoProcessor* pVideoProcessor,
        uint StreamIndex,
        [global::System.Runtime.InteropServices.Optional] global::System.ReadOnlySpan<uint> pEntries)
    {
        // Pins the palette entries for the call only.
        fixed (uint* pEntriesLocal = &pEntries.GetPinnableReference())
        {
            this.VideoProcessorSetStreamPalette(pVideoProcessor, StreamIndex, (uint)pEntries.Length, pEntriesLocal);
        }
    }

    /// <summary>
    /// Native entry for slot 34; void-returning.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe void VideoProcessorSetStreamPalette(
        ID3D11VideoContext* pThis,
        ID3D11VideoProcessor* pVideoProcessor,
        uint StreamIndex,
        uint Count,
        [global::System.Runtime.InteropServices.Optional] uint* pEntries)
    {
        try
        {
            // Recovers the managed implementation.
            Windows.Win32.Foundation.HRESULT hr = ComHelpers.UnwrapCCW<ID3D11VideoContext, ID3D11VideoContext.Interface>(pThis, out ID3D11VideoContext.Interface managedObject);
            hr.ThrowOnFailure();
            // Count and pEntries are forwarded as a pair without checks.
            managedObject.VideoProcessorSetStreamPalette(pVideoProcessor, StreamIndex, Count, pEntries);
        }
        catch (global::System.Exception ex)
        {
            // Ends the process on exception.
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    /// <summary>
    /// Native entry for slot 35. Both aspect-ratio pointers are optional and may be null; they are
    /// forwarded as received.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe void VideoProcessorSetStreamPixelAspectRatio(
        ID3D11VideoContext* pThis,
        ID3D11VideoProcessor* pVideoProcessor,
        uint StreamIndex,
        Windows.Win32.Foundation.BOOL Enable,
        [global::System.Runtime.InteropServices.Optional] Windows.Win32.Graphics.Dxgi.Common.DXGI_RATIONAL* pSourceAspectRatio,
        [global::System.Runtime.InteropServices.Optional] Windows.Win32.Graphics.Dxgi.Common.DXGI_RATIONAL* pDestinationAspectRatio)
    {
        try
        {
            // Maps pThis to the managed object.
            Windows.Win32.Foundation.HRESULT hr = ComHelpers.UnwrapCCW<ID3D11VideoContext, ID3D11VideoContext.Interface>(pThis, out ID3D11VideoContext.Interface managedObject);
            hr.ThrowOnFailure();
            managedObject.VideoProcessorSetStreamPixelAspectRatio(pVideoProcessor, StreamIndex, Enable, pSourceAspectRatio, pDestinationAspectRatio);
        }
        catch (global::System.Exception ex)
        {
            // FailFast on any exception.
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    /// <summary>
    /// Native entry for slot 36; Enable with the lower and upper luma bounds as floats, forwarded
    /// in that order.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe void VideoProcessorSetStreamLumaKey(
        ID3D11VideoContext* pThis,
        ID3D11VideoProcessor* pVideoProcessor,
        uint StreamIndex,
        Windows.Win32.Foundation.BOOL Enable,
        float Lower,
        float Upper)
    {
        try
        {
            // Recovers the managed implementation.
            Windows.Win32.Foundation.HRESULT hr = ComHelpers.UnwrapCCW<ID3D11VideoContext, ID3D11VideoContext.Interface>(pThis, out ID3D11VideoContext.Interface managedObject);
            hr.ThrowOnFailure();
            managedObject.VideoProcessorSetStreamLumaKey(pVideoProcessor, StreamIndex, Enable, Lower, Upper);
        }
        catch (global::System.Exception ex)
        {
            // Ends the process on exception.
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    /// <summary>
    /// Native entry for slot 37. All eight stream arguments are values and are forwarded in the
    /// order the slot type lists them; swapping the two BOOLs after Format would silently change
    /// their meaning.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe void VideoProcessorSetStreamStereoFormat(
        ID3D11VideoContext* pThis,
        ID3D11VideoProcessor* pVideoProcessor,
        uint StreamIndex,
        Windows.Win32.Foundation.BOOL Enable,
        D3D11_VIDEO_PROCESSOR_STEREO_FORMAT Format,
        Windows.Win32.Foundation.BOOL LeftViewFrame0,
        Windows.Win32.Foundation.BOOL BaseViewFrame0,
        D3D11_VIDEO_PROCESSOR_STEREO_FLIP_MODE FlipMode,
        int MonoOffset)
    {
        try
        {
            // Looks up the managed implementation.
            Windows.Win32.Foundation.HRESULT hr = ComHelpers.UnwrapCCW<ID3D11VideoContext, ID3D11VideoContext.Interface>(pThis, out ID3D11VideoContext.Interface managedObject);
            hr.ThrowOnFailure();
            managedObject.VideoProcessorSetStreamStereoFormat(pVideoProcessor, StreamIndex, Enable, Format, LeftViewFrame0, BaseViewFrame0, FlipMode, MonoOffset);
        }
        catch (global::System.Exception ex)
        {
            // FailFast on exception.
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    /// <summary>
    /// Native entry for slot 38; a single BOOL per stream.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe void VideoProcessorSetStreamAutoProcessingMode(
        ID3D11VideoContext* pThis,
        ID3D11VideoProcessor* pVideoProcessor,
        uint StreamIndex,
        Windows.Win32.Foundation.BOOL Enable)
    {
        try
        {
            // Maps pThis to the managed object.
            Windows.Win32.Foundation.HRESULT hr = ComHelpers.UnwrapCCW<ID3D11VideoContext, ID3D11VideoContext.Interface>(pThis, out ID3D11VideoContext.Interface managedObject);
            hr.ThrowOnFailure();
            managedObject.VideoProcessorSetStreamAutoProcessingMode(pVideoProcessor, StreamIndex, Enable);
        }
        catch (global::System.Exception ex)
        {
            // Ends the process on any error.
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    /// <summary>
    /// Native entry for slot 39. Filter picks which filter the Enable flag and Level apply to for
    /// the given stream.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe void VideoProcessorSetStreamFilter(
        ID3D11VideoContext* pThis,
        ID3D11VideoProcessor* pVideoProcessor,
        uint StreamIndex,
        D3D11_VIDEO_PROCESSOR_FILTER Filter,
        Windows.Win32.Foundation.BOOL Enable,
        int Level)
    {
        try
        {
            // Recovers the managed implementation.
            Windows.Win32.Foundation.HRESULT hr = ComHelpers.UnwrapCCW<ID3D11VideoContext, ID3D11VideoContext.Interface>(pThis, out ID3D11VideoContext.Interface managedObject);
            hr.ThrowOnFailure();
            managedObject.VideoProcessorSetStreamFilter(pVideoProcessor, StreamIndex, Filter, Enable, Level);
        }
        catch (global::System.Exception ex)
        {
            // FailFast on exception.
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    /// <summary>
    /// Sends a vendor extension for one stream. As with the output variant, only the GUID is pinned
    /// and the raw DataSize and pData must agree; the int result is returned as is.
    /// </summary>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal unsafe int VideoProcessorSetStreamExtension(
        ID3D11VideoProcessor* pVideoProcessor,
        uint StreamIndex,
        in global::System.Guid pExtensionGuid,
        uint DataSize,
        void* pData)
    {
        // Pins the extension GUID for the call.
        fixed (global::System.Guid* pExtensionGuidLocal = &pExtensionGuid)
        {
            return this.VideoProcessorSetStreamExtension(pVideoProcessor, StreamIndex, pExtensionGuidLocal, DataSize, pData);
        }
    }

    /// <summary>
    /// Native entry for slot 40; int-returning, so failures end the process.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe int VideoProcessorSetStreamExtension(
        ID3D11VideoContext* pThis,
        ID3D11VideoProcessor* pVideoProcessor,
        uint StreamIndex,
        global::System.Guid* pExtensionGuid,
        uint DataSize,
        void* pData)
    {
        try
        {
            // Maps pThis to the managed object.
            Windows.Win32.Foundation.HRESULT hr = ComHelpers.UnwrapCCW<ID3D11VideoContext, ID3D11VideoContext.Interface>(pThis, out ID3D11VideoContext.Interface managedObject);
            hr.ThrowOnFailure();
            // The implementation's int is passed back unchanged.
            return managedObject.VideoProcessorSetStreamExtension(pVideoProcessor, StreamIndex, pExtensionGuid, DataSize, pData);
        }
        catch (global::System.Exception ex)
        {
            // Ends the process on exception.
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    /// <summary>
    /// Reads back one stream's frame format into the caller's variable.
    /// </summary>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal unsafe void VideoProcessorGetStreamFrameFormat(
        ID3D11VideoProcessor* pVideoProcessor,
        uint StreamIndex,
        out D3D11_VIDEO_FRAME_FORMAT pFrameFormat)
    {
        // Pins the out enum so the native side writes it directly.
        fixed (D3D11_VIDEO_FRAME_FORMAT* pFrameFormatLocal = &pFrameFormat)
        {
            this.VideoProcessorGetStreamFrameFormat(pVideoProcessor, StreamIndex, pFrameFormatLocal);
        }
    }

    /// <summary>
    /// Native entry for slot 41; void-returning.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe void VideoProcessorGetStreamFrameFormat(
        ID3D11VideoContext* pThis,
        ID3D11VideoProcessor* pVideoProcessor,
        uint StreamIndex,
        D3D11_VIDEO_FRAME_FORMAT* pFrameFormat)
    {
        try
        {
            // Recovers the managed implementation.
            Windows.Win32.Foundation.HRESULT hr = ComHelpers.UnwrapCCW<ID3D11VideoContext, ID3D11VideoContext.Interface>(pThis, out ID3D11VideoContext.Interface managedObject);
            hr.ThrowOnFailure();
            managedObject.VideoProcessorGetStreamFrameFormat(pVideoProcessor, StreamIndex, pFrameFormat);
        }
        catch (global::System.Exception ex)
        {
            // FailFast on exception.
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    /// <summary>
    /// Reads back one stream's colour space.
    /// </summary>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal unsafe void VideoProcessorGetStreamColorSpace(
        ID3D11VideoProcessor* pVideoProcessor,
        uint StreamIndex,
        out D3D11_VIDEO_PROCESSOR_COLOR_SPACE pColorSpace)
    {
        // Pins the out struct for the native write.
        fixed (D3D11_VIDEO_PROCESSOR_COLOR_SPACE* pColorSpaceLocal = &pColorSpace)
        {
            this.VideoProcessorGetStreamColorSpace(pVideoProcessor, StreamIndex, pColorSpaceLocal);
        }
    }

    /// <summary>
    /// Native entry for slot 42; void-returning.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe void VideoProcessorGetStreamColorSpace(
        ID3D11VideoContext* pThis,
        ID3D11VideoProcessor* pVideoProcessor,
        uint StreamIndex,
        D3D11_VIDEO_PROCESSOR_COLOR_SPACE* pColorSpace)
    {
        try
        {
            // Looks up the managed implementation.
            Windows.Win32.Foundation.HRESULT hr = ComHelpers.UnwrapCCW<ID3D11VideoContext, ID3D11VideoContext.Interface>(pThis, out ID3D11VideoContext.Interface managedObject);
            hr.ThrowOnFailure();
            managedObject.VideoProcessorGetStreamColorSpace(pVideoProcessor, StreamIndex, pColorSpace);
        }
        catch (global::System.Exception ex)
        {
            // Ends the process on any error.
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    /// <summary>
    /// Reads back a stream's output rate, repeat flag and custom rate. Unlike the setter, where
    /// pCustomRate may be null, this wrapper always passes a real address for it.
    /// </summary>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal unsafe void VideoProcessorGetStreamOutputRate(
        ID3D11VideoProcessor* pVideoProcessor,
        uint StreamIndex,
        out D3D11_VIDEO_PROCESSOR_OUTPUT_RATE pOutputRate,
        out Windows.Win32.Foundation.BOOL pRepeatFrame,
        out Windows.Win32.Graphics.Dxgi.Common.DXGI_RATIONAL pCustomRate)
    {
        // Pins the three out arguments, innermost last; order does not matter to the call.
        fixed (Windows.Win32.Graphics.Dxgi.Common.DXGI_RATIONAL* pCustomRateLocal = &pCustomRate)
        {
            fixed (Windows.Win32.Foundation.BOOL* pRepeatFrameLocal = &pRepeatFrame)
            {
                fixed (D3D11_VIDEO_PROCESSOR_OUTPUT_RATE* pOutputRateLocal = &pOutputRate)
                {
                    // All three results land directly in the caller's variables.
                    this.VideoProcessorGetStreamOutputRate(pVideoProcessor, StreamIndex, pOutputRateLocal, pRepeatFrameLocal, pCustomRateLocal);
                }
            }
        }
    }

    /// <summary>
    /// Native entry for slot 43; void-returning.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe void VideoProcessorGetStreamOutputRate(
        ID3D11VideoContext* pThis,
        ID3D11VideoProcessor* pVideoProcessor,
        uint StreamIndex,
        D3D11_VIDEO_PROCESSOR_OUTPUT_RATE* pOutputRate,
        Windows.Win32.Foundation.BOOL* pRepeatFrame,
        Windows.Win32.Graphics.Dxgi.Common.DXGI_RATIONAL* pCustomRate)
    {
        try
        {
            // Maps pThis to the managed object.
            Windows.Win32.Foundation.HRESULT hr = ComHelpers.UnwrapCCW<ID3D11VideoContext, ID3D11VideoContext.Interface>(pThis, out ID3D11VideoContext.Interface managedObject);
            hr.ThrowOnFailure();
            managedObject.VideoProcessorGetStreamOutputRate(pVideoProcessor, StreamIndex, pOutputRate, pRepeatFrame, pCustomRate);
        }
        catch (global::System.Exception ex)
        {
            // FailFast on exception.
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    /// <summary>
    /// Reads back whether a source rectangle is set for the stream and what it is.
    /// </summary>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal unsafe void VideoProcessorGetStreamSourceRect(
        ID3D11VideoProcessor* pVideoProcessor,
        uint StreamIndex,
        out Windows.Win32.Foundation.BOOL pEnabled,
        out Windows.Win32.Foundation.RECT pRect)
    {
        // Pins the RECT and BOOL out arguments.
        fixed (Windows.Win32.Foundation.RECT* pRectLocal = &pRect)
        {
            fixed (Windows.Win32.Foundation.BOOL* pEnabledLocal = &pEnabled)
            {
                this.VideoProcessorGetStreamSourceRect(pVideoProcessor, StreamIndex, pEnabledLocal, pRectLocal);
            }
        }
    }

    /// <summary>
    /// Native entry for slot 44; void-returning.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe void VideoProcessorGetStreamSourceRect(
        ID3D11VideoContext* pThis,
        ID3D11VideoProcessor* pVideoProcessor,
        uint StreamIndex,
        Windows.Win32.Foundation.BOOL* pEnabled,
        Windows.Win32.Foundation.RECT* pRect)
    {
        try
        {
            // Recovers the managed implementation.
            Windows.Win32.Foundation.HRESULT hr = ComHelpers.UnwrapCCW<ID3D11VideoContext, ID3D11VideoContext.Interface>(pThis, out ID3D11VideoContext.Interface managedObject);
            hr.ThrowOnFailure();
            managedObject.VideoProcessorGetStreamSourceRect(pVideoProcessor, StreamIndex, pEnabled, pRect);
        }
        catch (global::System.Exception ex)
        {
            // Ends the process on exception.
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    /// <summary>
    /// Reads back the destination rectangle and its flag for one stream; same shape as the
    /// source-rectangle reader.
    /// </summary>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal unsafe void VideoProcessorGetStreamDestRect(
        ID3D11VideoProcessor* pVideoProcessor,
        uint StreamIndex,
        out Windows.Win32.Foundation.BOOL pEnabled,
        out Windows.Win32.Foundation.RECT pRect)
    {
        // Pins both out arguments.
        fixed (Windows.Win32.Foundation.RECT* pRectLocal = &pRect)
        {
            fixed (Windows.Win32.Foundation.BOOL* pEnabledLocal = &pEnabled)
            {
                this.VideoProcessorGetStreamDestRect(pVideoProcessor, StreamIndex, pEnabledLocal, pRectLocal);
            }
        }
    }

    /// <summary>
    /// Native entry for slot 45; void-returning.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe void VideoProcessorGetStreamDestRect(
        ID3D11VideoContext* pThis,
        ID3D11VideoProcessor* pVideoProcessor,
        uint StreamIndex,
        Windows.Win32.Foundation.BOOL* pEnabled,
        Windows.Win32.Foundation.RECT* pRect)
    {
        try
        {
            // Maps pThis to the managed object.
            Windows.Win32.Foundation.HRESULT hr = ComHelpers.UnwrapCCW<ID3D11VideoContext, ID3D11VideoContext.Interface>(pThis, out ID3D11VideoContext.Interface managedObject);
            hr.ThrowOnFailure();
            managedObject.VideoProcessorGetStreamDestRect(pVideoProcessor, StreamIndex, pEnabled, pRect);
        }
        catch (global::System.Exception ex)
        {
            // FailFast on any exception.
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    /// <summary>
    /// Reads back a stream's alpha flag and value.
    /// </summary>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal unsafe void VideoProcessorGetStreamAlpha(
        ID3D11VideoProcessor* pVideoProcessor,
        uint StreamIndex,
        out Windows.Win32.Foundation.BOOL pEnabled,
        out float pAlpha)
    {
        // Pins the float and BOOL out arguments.
        fixed (float* pAlphaLocal = &pAlpha)
        {
            fixed (Windows.Win32.Foundation.BOOL* pEnabledLocal = &pEnabled)
            {
                this.VideoProcessorGetStreamAlpha(pVideoProcessor, StreamIndex, pEnabledLocal, pAlphaLocal);
            }
        }
    }

    /// <summary>
    /// Native entry for slot 46; void-returning.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe void VideoProcessorGetStreamAlpha(
        ID3D11VideoContext* pThis,
        ID3D11VideoProcessor* pVideoProcessor,
        uint StreamIndex,
        Windows.Win32.Foundation.BOOL* pEnabled,
        float* pAlpha)
    {
        try
        {
            // Recovers the managed implementation.
            Windows.Win32.Foundation.HRESULT hr = ComHelpers.UnwrapCCW<ID3D11VideoContext, ID3D11VideoContext.Interface>(pThis, out ID3D11VideoContext.Interface managedObject);
            hr.ThrowOnFailure();
            managedObject.VideoProcessorGetStreamAlpha(pVideoProcessor, StreamIndex, pEnabled, pAlpha);
        }
        catch (global::System.Exception ex)
        {
            // Ends the process on exception.
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    /// <summary>
    /// Reads a stream's palette into a caller buffer. The span length becomes Count, so a 16-entry
    /// span asks for 16 entries; the span is mutable because the native side writes into it.
    /// </summary>
    internal unsafe void VideoProcessorGetStreamPalette(
        ID3D11VideoProcessor* pVideoProcessor,
        uint StreamIndex,
        global::System.Span<uint> pEntries)
    {
        // Pins the destination buffer; an empty span yields a null pointer and Count 0.
        fixed (uint* pEntriesLocal = &pEntries.GetPinnableReference())
        {
            this.VideoProcessorGetStreamPalette(pVideoProcessor, StreamIndex, (uint)pEntries.Length, pEntriesLocal);
        }
    }

    /// <summary>
    /// Native entry for slot 47; void-returning.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe void VideoProcessorGetStreamPalette(
        ID3D11VideoContext* pThis,
        ID3D11VideoProcessor* pVideoProcessor,
        uint StreamIndex,
        uint Count,
        uint* pEntries)
    {
        try
        {
            // Looks up the managed implementation.
            Windows.Win32.Foundation.HRESULT hr = ComHelpers.UnwrapCCW<ID3D11VideoContext, ID3D11VideoContext.Interface>(pThis, out ID3D11VideoContext.Interface managedObject);
            hr.ThrowOnFailure();
            // The implementation should write at most Count entries through pEntries.
            managedObject.VideoProcessorGetStreamPalette(pVideoProcessor, StreamIndex, Count, pEntries);
        }
        catch (global::System.Exception ex)
        {
            // FailFast on exception.
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    /// <summary>
    /// Reads back a stream's aspect-ratio flag and both ratios; every out argument gets a real
    /// address, though the setter allows null ratios.
    /// </summary>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal unsafe void VideoProcessorGetStreamPixelAspectRatio(
        ID3D11VideoProcessor* pVideoProcessor,
        uint StreamIndex,
        out Windows.Win32.Foundation.BOOL pEnabled,
        out Windows.Win32.Graphics.Dxgi.Common.DXGI_RATIONAL pSourceAspectRatio,
        out Windows.Win32.Graphics.Dxgi.Common.DXGI_RATIONAL pDestinationAspectRatio)
    {
        // Pins the three out arguments for the call.
        fixed (Windows.Win32.Graphics.Dxgi.Common.DXGI_RATIONAL* pDestinationAspectRatioLocal = &pDestinationAspectRatio)
        {
            fixed (Windows.Win32.Graphics.Dxgi.Common.DXGI_RATIONAL* pSourceAspectRatioLocal = &pSourceAspectRatio)
            {
                fixed (Windows.Win32.Foundation.BOOL* pEnabledLocal = &pEnabled)
                {
                    this.VideoProcessorGetStreamPixelAspectRatio(pVideoProcessor, StreamIndex, pEnabledLocal, pSourceAspectRatioLocal, pDestinationAspectRatioLocal);
                }
            }
        }
    }

    /// <summary>
    /// Native entry for slot 48; void-returning.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe void VideoProcessorGetStreamPixelAspectRatio(
        ID3D11VideoContext* pThis,
        ID3D11VideoProcessor* pVideoProcessor,
        uint StreamIndex,
        Windows.Win32.Foundation.BOOL* pEnabled,
        Windows.Win32.Graphics.Dxgi.Common.DXGI_RATIONAL* pSourceAspectRatio,
        Windows.Win32.Graphics.Dxgi.Common.DXGI_RATIONAL* pDestinationAspectRatio)
    {
        try
        {
            // Maps pThis to the managed object.
            Windows.Win32.Foundation.HRESULT hr = ComHelpers.UnwrapCCW<ID3D11VideoContext, ID3D11VideoContext.Interface>(pThis, out ID3D11VideoContext.Interface managedObject);
            hr.ThrowOnFailure();
            managedObject.VideoProcessorGetStreamPixelAspectRatio(pVideoProcessor, StreamIndex, pEnabled, pSourceAspectRatio, pDestinationAspectRatio);
        }
        catch (global::System.Exception ex)
        {
            // Ends the process on exception.
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    /// <summary>
    /// Reads back a stream's luma-key flag with its lower and upper bounds.
    /// </summary>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal unsafe void VideoProcessorGetStreamLumaKey(
        ID3D11VideoProcessor* pVideoProcessor,
        uint StreamIndex,
        out Windows.Win32.Foundation.BOOL pEnabled,
        out float pLower,
        out float pUpper)
    {
        // Pins the two floats and the BOOL.
        fixed (float* pUpperLocal = &pUpper)
        {
            fixed (float* pLowerLocal = &pLower)
            {
                fixed (Windows.Win32.Foundation.BOOL* pEnabledLocal = &pEnabled)
                {
                    this.VideoProcessorGetStreamLumaKey(pVideoProcessor, StreamIndex, pEnabledLocal, pLowerLocal, pUpperLocal);
                }
            }
        }
    }

    /// <summary>
    /// Native entry for slot 49; void-returning.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe void VideoProcessorGetStreamLumaKey(
        ID3D11VideoContext* pThis,
        ID3D11VideoProcessor* pVideoProcessor,
        uint StreamIndex,
        Windows.Win32.Foundation.BOOL* pEnabled,
        float* pLower,
        float* pUpper)
    {
        try
        {
            // Recovers the managed implementation.
            Windows.Win32.Foundation.HRESULT hr = ComHelpers.UnwrapCCW<ID3D11VideoContext, ID3D11VideoContext.Interface>(pThis, out ID3D11VideoContext.Interface managedObject);
            hr.ThrowOnFailure();
            managedObject.VideoProcessorGetStreamLumaKey(pVideoProcessor, StreamIndex, pEnabled, pLower, pUpper);
        }
        catch (global::System.Exception ex)
        {
            // FailFast on any error.
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    /// <summary>
    /// Reads back all six stereo settings of a stream. Each out variable is pinned in its own
    /// nested block so all six addresses are valid together during the single native call.
    /// </summary>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal unsafe void VideoProcessorGetStreamStereoFormat(
        ID3D11VideoProcessor* pVideoProcessor,
        uint StreamIndex,
        out Windows.Win32.Foundation.BOOL pEnable,
        out D3D11_VIDEO_PROCESSOR_STEREO_FORMAT pFormat,
        out Windows.Win32.Foundation.BOOL pLeftViewFrame0,
        out Windows.Win32.Foundation.BOOL pBaseViewFrame0,
        out D3D11_VIDEO_PROCESSOR_STEREO_FLIP_MODE pFlipMode,
        out int MonoOffset)
    {
        // Outermost pin; the innermost call below sees every pin at once.
        fixed (int* MonoOffsetLocal = &MonoOffset)
        {
            fixed (D3D11_VIDEO_PROCESSOR_STEREO_FLIP_MODE* pFlipModeLocal = &pFlipMode)
            {
                fixed (Windows.Win32.Foundation.BOOL* pBaseViewFrame0Local = &pBaseViewFrame0)
                {
                    fixed (Windows.Win32.Foundation.BOOL* pLeftViewFrame0Local = &pLeftViewFrame0)
                    {
                        fixed (D3D11_VIDEO_PROCESSOR_STEREO_FORMAT* pFormatLocal = &pFormat)
                        {
                            fixed (Windows.Win32.Foundation.BOOL* pEnableLocal = &pEnable)
                            {
                                // The pointers are passed in slot order, which differs from the
                                // order they were pinned in.
                                this.VideoProcessorGetStreamStereoFormat(pVideoProcessor, StreamIndex, pEnableLocal, pFormatLocal, pLeftViewFrame0Local, pBaseViewFrame0Local, pFlipModeLocal, MonoOffsetLocal);
                            }
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Native entry for slot 50; void-returning.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe void VideoProcessorGetStreamStereoFormat(
        ID3D11VideoContext* pThis,
        ID3D11VideoProcessor* pVideoProcessor,
        uint StreamIndex,
        Windows.Win32.Foundation.BOOL* pEnable,
        D3D11_VIDEO_PROCESSOR_STEREO_FORMAT* pFormat,
        Windows.Win32.Foundation.BOOL* pLeftViewFrame0,
        Windows.Win32.Foundation.BOOL* pBaseViewFrame0,
        D3D11_VIDEO_PROCESSOR_STEREO_FLIP_MODE* pFlipMode,
        int* MonoOffset)
    {
        try
        {
            // Looks up the managed implementation.
            Windows.Win32.Foundation.HRESULT hr = ComHelpers.UnwrapCCW<ID3D11VideoContext, ID3D11VideoContext.Interface>(pThis, out ID3D11VideoContext.Interface managedObject);
            hr.ThrowOnFailure();
            // All six result pointers are forwarded in slot order for the implementation to fill.
            managedObject.VideoProcessorGetStreamStereoFormat(pVideoProcessor, StreamIndex, pEnable, pFormat, pLeftViewFrame0, pBaseViewFrame0, pFlipMode, MonoOffset);
        }
        catch (global::System.Exception ex)
        {
            // Ends the process on exception.
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    /// <summary>
    /// Reads back a stream's automatic-processing flag.
    /// </summary>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal unsafe void VideoProcessorGetStreamAutoProcessingMode(
        ID3D11VideoProcessor* pVideoProcessor,
        uint StreamIndex,
        out Windows.Win32.Foundation.BOOL pEnabled)
    {
        // Pins the BOOL for the native write.
        fixed (Windows.Win32.Foundation.BOOL* pEnabledLocal = &pEnabled)
        {
            this.VideoProcessorGetStreamAutoProcessingMode(pVideoProcessor, StreamIndex, pEnabledLocal);
        }
    }

    /// <summary>
    /// Native entry for slot 51; void-returning.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe void VideoProcessorGetStreamAutoProcessingMode(
        ID3D11VideoContext* pThis,
        ID3D11VideoProcessor* pVideoProcessor,
        uint StreamIndex,
        Windows.Win32.Foundation.BOOL* pEnabled)
    {
        try
        {
            // Maps pThis to the managed object.
            Windows.Win32.Foundation.HRESULT hr = ComHelpers.UnwrapCCW<ID3D11VideoContext, ID3D11VideoContext.Interface>(pThis, out ID3D11VideoContext.Interface managedObject);
            hr.ThrowOnFailure();
            managedObject.VideoProcessorGetStreamAutoProcessingMode(pVideoProcessor, StreamIndex, pEnabled);
        }
        catch (global::System.Exception ex)
        {
            // FailFast on exception.
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    /// <summary>
    /// Reads back one filter's state for a stream. Filter is an input choosing which filter to
    /// query; only pEnabled and pLevel are results.
    /// </summary>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal unsafe void VideoProcessorGetStreamFilter(
        ID3D11VideoProcessor* pVideoProcessor,
        uint StreamIndex,
        D3D11_VIDEO_PROCESSOR_FILTER Filter,
        out Windows.Win32.Foundation.BOOL pEnabled,
        out int pLevel)
    {
        // Pins the level and flag out arguments.
        fixed (int* pLevelLocal = &pLevel)
        {
            fixed (Windows.Win32.Foundation.BOOL* pEnabledLocal = &pEnabled)
            {
                this.VideoProcessorGetStreamFilter(pVideoProcessor, StreamIndex, Filter, pEnabledLocal, pLevelLocal);
            }
        }
    }

    /// <summary>
    /// Native entry for slot 52; void-returning.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe void VideoProcessorGetStreamFilter(
        ID3D11VideoContext* pThis,
        ID3D11VideoProcessor* pVideoProcessor,
        uint StreamIndex,
        D3D11_VIDEO_PROCESSOR_FILTER Filter,
        Windows.Win32.Foundation.BOOL* pEnabled,
        int* pLevel)
    {
        try
        {
            // Recovers the managed implementation.
            Windows.Win32.Foundation.HRESULT hr = ComHelpers.UnwrapCCW<ID3D11VideoContext, ID3D11VideoContext.Interface>(pThis, out ID3D11VideoContext.Interface managedObject);
            hr.ThrowOnFailure();
            managedObject.VideoProcessorGetStreamFilter(pVideoProcessor, StreamIndex, Filter, pEnabled, pLevel);
        }
        catch (global::System.Exception ex)
        {
            // Ends the process on exception.
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    /// <summary>
    /// Reads a vendor extension for one stream into pData, with DataSize taken from the span
    /// length; the int result is returned as is.
    /// </summary>
    internal unsafe int VideoProcessorGetStreamExtension(
        ID3D11VideoProcessor* pVideoProcessor,
        uint StreamIndex,
        in global::System.Guid pExtensionGuid,
        global::System.Span<byte> pData)
    {
        // Pins the receiving buffer; an empty span gives a null pointer and size 0.
        fixed (byte* pDataLocal = &pData.GetPinnableReference())
        {
            fixed (global::System.Guid* pExtensionGuidLocal = &pExtensionGuid)
            {
                // Passes the stream index, GUID, size and buffer in slot order.
                return this.VideoProcessorGetStreamExtension(pVideoProcessor, StreamIndex, pExtensionGuidLocal, (uint)pData.Length, (void*)pDataLocal);
            }
        }
    }

    /// <summary>
    /// Native entry for slot 53; int-returning, so failures end the process.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe int VideoProcessorGetStreamExtension(
        ID3D11VideoContext* pThis,
        ID3D11VideoProcessor* pVideoProcessor,
        uint StreamIndex,
        global::System.Guid* pExtensionGuid,
        uint DataSize,
        void* pData)
    {
        try
        {
            // Looks up the managed implementation.
            Windows.Win32.Foundation.HRESULT hr = ComHelpers.UnwrapCCW<ID3D11VideoContext, ID3D11VideoContext.Interface>(pThis, out ID3D11VideoContext.Interface managedObject);
            hr.ThrowOnFailure();
            // The implementation must not write past DataSize bytes of pData.
            return managedObject.VideoProcessorGetStreamExtension(pVideoProcessor, StreamIndex, pExtensionGuid, DataSize, pData);
        }
        catch (global::System.Exception ex)
        {
            // FailFast on exception.
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    /// <summary>
    /// Runs the processor over a set of input streams into pView. StreamCount comes from the span
    /// length: two stream descriptions are passed as StreamCount 2 and the address of the first.
    /// OutputFrame is passed through as given.
    /// </summary>
    internal unsafe void VideoProcessorBlt(
        ID3D11VideoProcessor* pVideoProcessor,
        ID3D11VideoProcessorOutputView* pView,
        uint OutputFrame,
        global::System.ReadOnlySpan<D3D11_VIDEO_PROCESSOR_STREAM> pStreams)
    {
        // Pins the stream array; an empty span gives a null pointer and a count of 0.
        fixed (D3D11_VIDEO_PROCESSOR_STREAM* pStreamsLocal = &pStreams.GetPinnableReference())
        {
            this.VideoProcessorBlt(pVideoProcessor, pView, OutputFrame, (uint)pStreams.Length, pStreamsLocal);
        }
    }

    /// <summary>
    /// Native entry for slot 54; HRESULT-returning, so failures come back as values.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe Windows.Win32.Foundation.HRESULT VideoProcessorBlt(
        ID3D11VideoContext* pThis,
        ID3D11VideoProcessor* pVideoProcessor,
        ID3D11VideoProcessorOutputView* pView,
        uint OutputFrame,
        uint StreamCount,
        D3D11_VIDEO_PROCESSOR_STREAM* pStreams)
    {
        try
        {
            // Maps pThis to the managed object.
            Windows.Win32.Foundation.HRESULT hr = ComHelpers.UnwrapCCW<ID3D11VideoContext, ID3D11VideoContext.Interface>(pThis, out ID3D11VideoContext.Interface managedObject);
            if (hr.Failed)
            {
                // A failed lookup is returned without calling the implementation.
                return hr;
            }

            // Count and array pointer are forwarded as a pair.
            return managedObject.VideoProcessorBlt(pVideoProcessor, pView, OutputFrame, StreamCount, pStreams);
        }
        catch (global::System.Exception ex)
        {
            // Exceptions become their HResult.
            return (Windows.Win32.Foundation.HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// Runs a key exchange for a crypto session. The span is mutable, so the call may read from and
    /// write back into the same buffer; DataSize is the span length.
    /// </summary>
    internal unsafe void NegotiateCryptoSessionKeyExchange(
        ID3D11CryptoSession* pCryptoSession,
        global::System.Span<byte> pData)
    {
        // Pins the exchange buffer for the call only.
        fixed (byte* pDataLocal = &pData.GetPinnableReference())
        {
            this.NegotiateCryptoSessionKeyExchange(pCryptoSession, (uint)pData.Length, (void*)pDataLocal);
        }
    }

    /// <summary>
    /// Native entry for slot 55; HRESULT-returning.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe Windows.Win32.Foundation.HRESULT NegotiateCryptoSessionKeyExchange(
        ID3D11VideoContext* pThis,
        ID3D11CryptoSession* pCryptoSession,
        uint DataSize,
        void* pData)
    {
        try
        {
            // Recovers the managed implementation.
            Windows.Win32.Foundation.HRESULT hr = ComHelpers.UnwrapCCW<ID3D11VideoContext, ID3D11VideoContext.Interface>(pThis, out ID3D11VideoContext.Interface managedObject);
            if (hr.Failed)
            {
                return hr;
            }

            // The implementation gets the native caller's buffer and size directly.
            return managedObject.NegotiateCryptoSessionKeyExchange(pCryptoSession, DataSize, pData);
        }
        catch (global::System.Exception ex)
        {
            // Exceptions are returned as HRESULTs.
            return (Windows.Win32.Foundation.HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// Encrypts from one texture to another within a crypto session. The IV span is optional: an
    /// empty one is passed as size 0 and a null pointer.
    /// </summary>
    internal unsafe void EncryptionBlt(
        ID3D11CryptoSession* pCryptoSession,
        ID3D11Texture2D* pSrcSurface,
        ID3D11Texture2D* pDstSurface,
        [global::System.Runtime.InteropServices.Optional] global::System.Span<byte> pIV)
    {
        // Pins the IV buffer only for this call.
        fixed (byte* pIVLocal = &pIV.GetPinnableReference())
        {
            this.EncryptionBlt(pCryptoSession, pSrcSurface, pDstSurface, (uint)pIV.Length, (void*)pIVLocal);
        }
    }

    /// <summary>
    /// Native entry for slot 56; void-returning, so any exception ends the process.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe void EncryptionBlt(
        ID3D11VideoContext* pThis,
        ID3D11CryptoSession* pCryptoSession,
        ID3D11Texture2D* pSrcSurface,
        ID3D11Texture2D* pDstSurface,
        uint IVSize,
        [global::System.Runtime.InteropServices.Optional] void* pIV)
    {
        try
        {
            // Maps pThis to the managed object.
            Windows.Win32.Foundation.HRESULT hr = ComHelpers.UnwrapCCW<ID3D11VideoContext, ID3D11VideoContext.Interface>(pThis, out ID3D11VideoContext.Interface managedObject);
            hr.ThrowOnFailure();
            // IVSize and pIV are forwarded as received.
            managedObject.EncryptionBlt(pCryptoSession, pSrcSurface, pDstSurface, IVSize, pIV);
        }
        catch (global::System.Exception ex)
        {
            // FailFast on any error.
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    /// <summary>
    /// Native entry for slot 57. It takes three optional pointers, the block info, the content key
    /// and the IV, each of which may be null; the key and IV each travel with their own size.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe void DecryptionBlt(
        ID3D11VideoContext* pThis,
        ID3D11CryptoSession* pCryptoSession,
        ID3D11Texture2D* pSrcSurface,
        ID3D11Texture2D* pDstSurface,
        [global::System.Runtime.InteropServices.Optional] D3D11_ENCRYPTED_BLOCK_INFO* pEncryptedBlockInfo,
        uint ContentKeySize,
        [global::System.Runtime.InteropServices.Optional] void* pContentKey,
        uint IVSize,
        [global::System.Runtime.InteropServices.Optional] void* pIV)
    {
        try
        {
            // Recovers the managed implementation.
            Windows.Win32.Foundation.HRESULT hr = ComHelpers.UnwrapCCW<ID3D11VideoContext, ID3D11VideoContext.Interface>(pThis, out ID3D11VideoContext.Interface managedObject);
            hr.ThrowOnFailure();
            // All eight arguments are forwarded in slot order.
            managedObject.DecryptionBlt(pCryptoSession, pSrcSurface, pDstSurface, pEncryptedBlockInfo, ContentKeySize, pContentKey, IVSize, pIV);
        }
        catch (global::System.Exception ex)
        {
            // Ends the process on exception.
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    /// <summary>
    /// Starts a session key refresh with caller-supplied random bytes; RandomNumberSize is the span
    /// length.
    /// </summary>
    internal unsafe void StartSessionKeyRefresh(
        ID3D11CryptoSession* pCryptoSession,
        global::System.Span<byte> pRandomNumber)
    {
        // Pins the random-number buffer.
        fixed (byte* pRandomNumberLocal = &pRandomNumber.GetPinnableReference())
        {
            this.StartSessionKeyRefresh(pCryptoSession, (uint)pRandomNumber.Length, (void*)pRandomNumberLocal);
        }
    }

    /// <summary>
    /// Native entry for slot 58; void-returning.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe void StartSessionKeyRefresh(
        ID3D11VideoContext* pThis,
        ID3D11CryptoSession* pCryptoSession,
        uint RandomNumberSize,
        void* pRandomNumber)
    {
        try
        {
            // Looks up the managed implementation.
            Windows.Win32.Foundation.HRESULT hr = ComHelpers.UnwrapCCW<ID3D11VideoContext, ID3D11VideoContext.Interface>(pThis, out ID3D11VideoContext.Interface managedObject);
            hr.ThrowOnFailure();
            managedObject.StartSessionKeyRefresh(pCryptoSession, RandomNumberSize, pRandomNumber);
        }
        catch (global::System.Exception ex)
        {
            // FailFast on exception.
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    /// <summary>
    /// Native entry for slot 59, completing a refresh begun through StartSessionKeyRefresh on the
    /// same session; void-returning.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe void FinishSessionKeyRefresh(
        ID3D11VideoContext* pThis,
        ID3D11CryptoSession* pCryptoSession)
    {
        try
        {
            // Maps pThis to the managed object.
            Windows.Win32.Foundation.HRESULT hr = ComHelpers.UnwrapCCW<ID3D11VideoContext, ID3D11VideoContext.Interface>(pThis, out ID3D11VideoContext.Interface managedObject);
            hr.ThrowOnFailure();
            managedObject.FinishSessionKeyRefresh(pCryptoSession);
        }
        catch (global::System.Exception ex)
        {
            // Ends the process on exception.
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    /// <summary>
    /// Reads the encryption key into the caller's span; KeySize is the span length, so a 16-byte
    /// span asks for 16 bytes.
    /// </summary>
    internal unsafe void GetEncryptionBltKey(
        ID3D11CryptoSession* pCryptoSession,
        global::System.Span<byte> pReadbackKey)
    {
        // Pins the destination buffer for the native write.
        fixed (byte* pReadbackKeyLocal = &pReadbackKey.GetPinnableReference())
        {
            this.GetEncryptionBltKey(pCryptoSession, (uint)pReadbackKey.Length, (void*)pReadbackKeyLocal);
        }
    }

    /// <summary>
    /// Native entry for slot 60; HRESULT-returning.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe Windows.Win32.Foundation.HRESULT GetEncryptionBltKey(
        ID3D11VideoContext* pThis,
        ID3D11CryptoSession* pCryptoSession,
        uint KeySize,
        void* pReadbackKey)
    {
        try
        {
            // Recovers the managed implementation.
            Windows.Win32.Foundation.HRESULT hr = ComHelpers.UnwrapCCW<ID3D11VideoContext, ID3D11VideoContext.Interface>(pThis, out ID3D11VideoContext.Interface managedObject);
            if (hr.Failed)
            {
                return hr;
            }

            // The implementation writes up to KeySize bytes through pReadbackKey.
            return managedObject.GetEncryptionBltKey(pCryptoSession, KeySize, pReadbackKey);
        }
        catch (global::System.Exception ex)
        {
            // Exceptions become their HResult.
            return (Windows.Win32.Foundation.HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// Runs a key exchange on an authenticated channel; the mutable span lets the call write back
    /// into the same buffer.
    /// </summary>
    internal unsafe void NegotiateAuthenticatedChannelKeyExchange(
        ID3D11AuthenticatedChannel* pChannel,
        global::System.Span<byte> pData)
    {
        // Pins the exchange buffer.
        fixed (byte* pDataLocal = &pData.GetPinnableReference())
        {
            this.NegotiateAuthenticatedChannelKeyExchange(pChannel, (uint)pData.Length, (void*)pDataLocal);
        }
    }

    /// <summary>
    /// Native entry for slot 61; HRESULT-returning.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe Windows.Win32.Foundation.HRESULT NegotiateAuthenticatedChannelKeyExchange(
        ID3D11VideoContext* pThis,
        ID3D11AuthenticatedChannel* pChannel,
        uint DataSize,
        void* pData)
    {
        try
        {
            // Maps pThis to the managed object.
            Windows.Win32.Foundation.HRESULT hr = ComHelpers.UnwrapCCW<ID3D11VideoContext, ID3D11VideoContext.Interface>(pThis, out ID3D11VideoContext.Interface managedObject);
            if (hr.Failed)
            {
                return hr;
            }

            // Buffer and size are forwarded unchanged.
            return managedObject.NegotiateAuthenticatedChannelKeyExchange(pChannel, DataSize, pData);
        }
        catch (global::System.Exception ex)
        {
            // Exceptions are returned as HRESULTs.
            return (Windows.Win32.Foundation.HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// Sends a query on an authenticated channel. Each span supplies its own size, so a 24-byte
    /// input and a 64-byte output are passed as InputSize 24 and OutputSize 64; the input is
    /// read-only and the output is written.
    /// </summary>
    internal unsafe void QueryAuthenticatedChannel(
        ID3D11AuthenticatedChannel* pChannel,
        global::System.ReadOnlySpan<byte> pInput,
        global::System.Span<byte> pOutput)
    {
        // Pins the output buffer first and the input inside it, so both stay fixed for the one
        // call.
        fixed (byte* pOutputLocal = &pOutput.GetPinnableReference())
        {
            fixed (byte* pInputLocal = &pInput.GetPinnableReference())
            {
                // Sizes and pointers are paired per span, in the slot's order.
                this.QueryAuthenticatedChannel(pChannel, (uint)pInput.Length, (void*)pInputLocal, (uint)pOutput.Length, (void*)pOutputLocal);
            }
        }
    }

    /// <summary>
    /// Native entry for slot 62; HRESULT-returning.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe Windows.Win32.Foundation.HRESULT QueryAuthenticatedChannel(
        ID3D11VideoContext* pThis,
        ID3D11AuthenticatedChannel* pChannel,
        uint InputSize,
        void* pInput,
        uint OutputSize,
        void* pOutput)
    {
        try
        {
            // Recovers the managed implementation.
            Windows.Win32.Foundation.HRESULT hr = ComHelpers.UnwrapCCW<ID3D11VideoContext, ID3D11VideoContext.Interface>(pThis, out ID3D11VideoContext.Interface managedObject);
            if (hr.Failed)
            {
                return hr;
            }

            // Both buffer pairs are forwarded as received.
            return managedObject.QueryAuthenticatedChannel(pChannel, InputSize, pInput, OutputSize, pOutput);
        }
        catch (global::System.Exception ex)
        {
            // Exceptions become their HResult.
            return (Windows.Win32.Foundation.HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// Configures an authenticated channel from a read-only input and returns a fixed-layout output
    /// struct through pOutput.
    /// </summary>
    internal unsafe void ConfigureAuthenticatedChannel(
        ID3D11AuthenticatedChannel* pChannel,
        global::System.ReadOnlySpan<byte> pInput,
        out D3D11_AUTHENTICATED_CONFIGURE_OUTPUT pOutput)
    {
        // Pins the out struct and then the input span; an empty input gives a null pointer with
        // size 0.
        fixed (D3D11_AUTHENTICATED_CONFIGURE_OUTPUT* pOutputLocal = &pOutput)
        {
            fixed (byte* pInputLocal = &pInput.GetPinnableReference())
            {
                // The native side writes its result straight into the caller's pOutput.
                this.ConfigureAuthenticatedChannel(pChannel, (uint)pInput.Length, (void*)pInputLocal, pOutputLocal);
            }
        }
    }

    /// <summary>
    /// Native entry for slot 63; HRESULT-returning.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe Windows.Win32.Foundation.HRESULT ConfigureAuthenticatedChannel(
        ID3D11VideoContext* pThis,
        ID3D11AuthenticatedChannel* pChannel,
        uint InputSize,
        void* pInput,
        D3D11_AUTHENTICATED_CONFIGURE_OUTPUT* pOutput)
    {
        try
        {
            // Maps pThis to the managed object.
            Windows.Win32.Foundation.HRESULT hr = ComHelpers.UnwrapCCW<ID3D11VideoContext, ID3D11VideoContext.Interface>(pThis, out ID3D11VideoContext.Interface managedObject);
            if (hr.Failed)
            {
                return hr;
            }

            // The implementation fills pOutput through the native caller's pointer.
            return managedObject.ConfigureAuthenticatedChannel(pChannel, InputSize, pInput, pOutput);
        }
        catch (global::System.Exception ex)
        {
            // Exceptions are returned as HRESULTs.
            return (Windows.Win32.Foundation.HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// Native entry for slot 64; Enable and a rotation value for one stream, both by value.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe void VideoProcessorSetStreamRotation(
        ID3D11VideoContext* pThis,
        ID3D11VideoProcessor* pVideoProcessor,
        uint StreamIndex,
        Windows.Win32.Foundation.BOOL Enable,
        D3D11_VIDEO_PROCESSOR_ROTATION Rotation)
    {
        try
        {
            // Recovers the managed implementation.
            Windows.Win32.Foundation.HRESULT hr = ComHelpers.UnwrapCCW<ID3D11VideoContext, ID3D11VideoContext.Interface>(pThis, out ID3D11VideoContext.Interface managedObject);
            hr.ThrowOnFailure();
            managedObject.VideoProcessorSetStreamRotation(pVideoProcessor, StreamIndex, Enable, Rotation);
        }
        catch (global::System.Exception ex)
        {
            // Ends the process on exception.
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    /// <summary>
    /// Reads back a stream's rotation flag and value, the last pair of members in the table.
    /// </summary>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal unsafe void VideoProcessorGetStreamRotation(
        ID3D11VideoProcessor* pVideoProcessor,
        uint StreamIndex,
        out Windows.Win32.Foundation.BOOL pEnable,
        out D3D11_VIDEO_PROCESSOR_ROTATION pRotation)
    {
        // Pins both out arguments.
        fixed (D3D11_VIDEO_PROCESSOR_ROTATION* pRotationLocal = &pRotation)
        {
            fixed (Windows.Win32.Foundation.BOOL* pEnableLocal = &pEnable)
            {
                this.VideoProcessorGetStreamRotation(pVideoProcessor, StreamIndex, pEnableLocal, pRotationLocal);
            }
        }
    }

    /// <summary>
    /// Native entry for slot 65, the final slot; void-returning.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe void VideoProcessorGetStreamRotation(
        ID3D11VideoContext* pThis,
        ID3D11VideoProcessor* pVideoProcessor,
        uint StreamIndex,
        Windows.Win32.Foundation.BOOL* pEnable,
        D3D11_VIDEO_PROCESSOR_ROTATION* pRotation)
    {
        try
        {
            // Looks up the managed implementation.
            Windows.Win32.Foundation.HRESULT hr = ComHelpers.UnwrapCCW<ID3D11VideoContext, ID3D11VideoContext.Interface>(pThis, out ID3D11VideoContext.Interface managedObject);
            hr.ThrowOnFailure();
            managedObject.VideoProcessorGetStreamRotation(pVideoProcessor, StreamIndex, pEnable, pRotation);
        }
        catch (global::System.Exception ex)
        {
            // FailFast on any error.
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    /// <summary>
    /// The same interface ID as the Guid attribute on this struct, built from its parts so it needs
    /// no string parsing; the two must stay identical.
    /// </summary>
    internal static readonly global::System.Guid IID_Guid = new global::System.Guid(0x61F21C45, 0x3C0E, 0x4A74, 0x9C, 0xEA, 0x67, 0x10, 0x0D, 0x9A, 0xD5, 0xE4);

    /// <summary>
    /// The managed view that an implementation of this interface provides; the thunks above forward
    /// every call to it. ComImport with an IUnknown-based layout marks it as a COM interface, and
    /// the GUID matches IID_Guid.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("61F21C45-3C0E-4A74-9CEA-67100D9AD5E4")]
    [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("windows8.0")]
    internal interface Interface : ID3D11DeviceChild.Interface
    {
        /// <summary>
        /// Redeclared with new so the device-child members sit in this interface's own list ahead
        /// of the video members, in the order of slots 4 to 7. PreserveSig keeps the native
        /// signature, so nothing is turned into an exception on either side.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        unsafe new void GetDevice(
            ID3D11Device** ppDevice);

        /// <summary>
        /// HRESULT is returned as a value because of PreserveSig; the GetPrivateData thunk passes
        /// it straight to its native caller.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        unsafe new Windows.Win32.Foundation.HRESULT GetPrivateData(
            global::System.Guid* guid,
            uint* pDataSize,
            [global::System.Runtime.InteropServices.Optional] void* pData);

        /// <summary>
        /// Redeclared for the same slot-order reason as GetDevice.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        unsafe new Windows.Win32.Foundation.HRESULT SetPrivateData(
            global::System.Guid* guid,
            uint DataSize,
            [global::System.Runtime.InteropServices.Optional] void* pData);

        /// <summary>
        /// The last redeclared device-child member, matching slot 7.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        unsafe new Windows.Win32.Foundation.HRESULT SetPrivateDataInterface(
            global::System.Guid* guid,
            [global::System.Runtime.InteropServices.Optional] Windows.Win32.System.Com.IUnknown* pData);

        /// <summary>
        /// First member specific to the video context, matching slot 8; implementations fill both
        /// output pointers.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        unsafe Windows.Win32.Foundation.HRESULT GetDecoderBuffer(
            ID3D11VideoDecoder* pDecoder,
            D3D11_VIDEO_DECODER_BUFFER_TYPE Type,
            uint* pBufferSize,
            void** ppBuffer);

        /// <summary>
        /// Matches slot 9; undoes a GetDecoderBuffer for the same decoder and Type.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        unsafe Windows.Win32.Foundation.HRESULT ReleaseDecoderBuffer(
            ID3D11VideoDecoder* pDecoder,
            D3D11_VIDEO_DECODER_BUFFER_TYPE Type);

        /// <summary>
        /// Matches slot 10; pContentKey may be null with ContentKeySize 0.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        unsafe Windows.Win32.Foundation.HRESULT DecoderBeginFrame(
            ID3D11VideoDecoder* pDecoder,
            ID3D11VideoDecoderOutputView* pView,
            uint ContentKeySize,
            [global::System.Runtime.InteropServices.Optional] void* pContentKey);

        /// <summary>
        /// Matches slot 11.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        unsafe Windows.Win32.Foundation.HRESULT DecoderEndFrame(
            ID3D11VideoDecoder* pDecoder);

        /// <summary>
        /// Matches slot 12; pBufferDesc points at NumBuffers contiguous entries.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        unsafe Windows.Win32.Foundation.HRESULT SubmitDecoderBuffers(
            ID3D11VideoDecoder* pDecoder,
            uint NumBuffers,
            D3D11_VIDEO_DECODER_BUFFER_DESC* pBufferDesc);

        /// <summary>
        /// Matches slot 13. Returns int, not HRESULT, so a thunk cannot report failure through it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        unsafe int DecoderExtension(
            ID3D11VideoDecoder* pDecoder,
            D3D11_VIDEO_DECODER_EXTENSION* pExtensionData);

        /// <summary>
        /// From here through slot 53 the members set or get video processor state; most return
        /// void, so an implementation must not let exceptions out, since the thunks end the process
        /// on them.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        unsafe void VideoProcessorSetOutputTargetRect(
            ID3D11VideoProcessor* pVideoProcessor,
            Windows.Win32.Foundation.BOOL Enable,
            [global::System.Runtime.InteropServices.Optional] Windows.Win32.Foundation.RECT* pRect);

        /// <summary>
        /// YCbCr decides how pColor is read.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        unsafe void VideoProcessorSetOutputBackgroundColor(
            ID3D11VideoProcessor* pVideoProcessor,
            Windows.Win32.Foundation.BOOL YCbCr,
            D3D11_VIDEO_COLOR* pColor);

        /// <summary>
        /// Matches slot 16.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        unsafe void VideoProcessorSetOutputColorSpace(
            ID3D11VideoProcessor* pVideoProcessor,
            D3D11_VIDEO_PROCESSOR_COLOR_SPACE* pColorSpace);

        /// <summary>
        /// Matches slot 17.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        unsafe void VideoProcessorSetOutputAlphaFillMode(
            ID3D11VideoProcessor* pVideoProcessor,
            D3D11_VIDEO_PROCESSOR_ALPHA_FILL_MODE AlphaFillMode,
            uint StreamIndex);

        /// <summary>
        /// SIZE by value, matching slot 18.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        unsafe void VideoProcessorSetOutputConstriction(
            ID3D11VideoProcessor* pVideoProcessor,
            Windows.Win32.Foundation.BOOL Enable,
            Windows.Win32.Foundation.SIZE Size);

        /// <summary>
        /// Matches slot 19.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        unsafe void VideoProcessorSetOutputStereoMode(
            ID3D11VideoProcessor* pVideoProcessor,
            Windows.Win32.Foundation.BOOL Enable);

        /// <summary>
        /// Int-returning extension call, matching slot 20.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        unsafe int VideoProcessorSetOutputExtension(
            ID3D11VideoProcessor* pVideoProcessor,
            global::System.Guid* pExtensionGuid,
            uint DataSize,
            void* pData);

        /// <summary>
        /// Getter members write through their pointer arguments; they match slots 21 to 27.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        unsafe void VideoProcessorGetOutputTargetRect(
            ID3D11VideoProcessor* pVideoProcessor,
            Windows.Win32.Foundation.BOOL* Enabled,
            Windows.Win32.Foundation.RECT* pRect);

        /// <summary>
        /// Writes the YCbCr flag and the colour.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        unsafe void VideoProcessorGetOutputBackgroundColor(
            ID3D11VideoProcessor* pVideoProcessor,
            Windows.Win32.Foundation.BOOL* pYCbCr,
            D3D11_VIDEO_COLOR* pColor);

        /// <summary>
        /// Matches slot 23.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        unsafe void VideoProcessorGetOutputColorSpace(
            ID3D11VideoProcessor* pVideoProcessor,
            D3D11_VIDEO_PROCESSOR_COLOR_SPACE* pColorSpace);

        /// <summary>
        /// Writes the fill mode and the stream index.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        unsafe void VideoProcessorGetOutputAlphaFillMode(
            ID3D11VideoProcessor* pVideoProcessor,
            D3D11_VIDEO_PROCESSOR_ALPHA_FILL_MODE* pAlphaFillMode,
            uint* pStreamIndex);

        /// <summary>
        /// Writes the flag and the SIZE.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        unsafe void VideoProcessorGetOutputConstriction(
            ID3D11VideoProcessor* pVideoProcessor,
            Windows.Win32.Foundation.BOOL* pEnabled,
            Windows.Win32.Foundation.SIZE* pSize);

        /// <summary>
        /// Matches slot 26.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        unsafe void VideoProcessorGetOutputStereoMode(
            ID3D11VideoProcessor* pVideoProcessor,
            Windows.Win32.Foundation.BOOL* pEnabled);

        /// <summary>
        /// Int-returning; must write no more than DataSize bytes.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        unsafe int VideoProcessorGetOutputExtension(
            ID3D11VideoProcessor* pVideoProcessor,
            global::System.Guid* pExtensionGuid,
            uint DataSize,
            void* pData);

        /// <summary>
        /// Per-stream setters begin here, each keyed by StreamIndex; slots 28 to 40.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        unsafe void VideoProcessorSetStreamFrameFormat(
            ID3D11VideoProcessor* pVideoProcessor,
            uint StreamIndex,
            D3D11_VIDEO_FRAME_FORMAT FrameFormat);

        /// <summary>
        /// Matches slot 29.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        unsafe void VideoProcessorSetStreamColorSpace(
            ID3D11VideoProcessor* pVideoProcessor,
            uint StreamIndex,
            D3D11_VIDEO_PROCESSOR_COLOR_SPACE* pColorSpace);

        /// <summary>
        /// pCustomRate may be null.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        unsafe void VideoProcessorSetStreamOutputRate(
            ID3D11VideoProcessor* pVideoProcessor,
            uint StreamIndex,
            D3D11_VIDEO_PROCESSOR_OUTPUT_RATE OutputRate,
            Windows.Win32.Foundation.BOOL RepeatFrame,
            [global::System.Runtime.InteropServices.Optional] Windows.Win32.Graphics.Dxgi.Common.DXGI_RATIONAL* pCustomRate);

        /// <summary>
        /// pRect may be null.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        unsafe void VideoProcessorSetStreamSourceRect(
            ID3D11VideoProcessor* pVideoProcessor,
            uint StreamIndex,
            Windows.Win32.Foundation.BOOL Enable,
            [global::System.Runtime.InteropServices.Optional] Windows.Win32.Foundation.RECT* pRect);

        /// <summary>
        /// pRect may be null.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        unsafe void VideoProcessorSetStreamDestRect(
            ID3D11VideoProcessor* pVideoProcessor,
            uint StreamIndex,
            Windows.Win32.Foundation.BOOL Enable,
            [global::System.Runtime.InteropServices.Optional] Windows.Win32.Foundation.RECT* pRect);

        /// <summary>
        /// Matches slot 33.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        unsafe void VideoProcessorSetStreamAlpha(
            ID3D11VideoProcessor* pVideoProcessor,
            uint StreamIndex,
            Windows.Win32.Foundation.BOOL Enable,
            float Alpha);

        /// <summary>
        /// pEntries may be null when Count is 0.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        unsafe void VideoProcessorSetStreamPalette(
            ID3D11VideoProcessor* pVideoProcessor,
            uint StreamIndex,
            uint Count,
            [global::System.Runtime.InteropServices.Optional] uint* pEntries);

        /// <summary>
        /// Either ratio pointer may be null.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        unsafe void VideoProcessorSetStreamPixelAspectRatio(
            ID3D11VideoProcessor* pVideoProcessor,
            uint StreamIndex,
            Windows.Win32.Foundation.BOOL Enable,
            [global::System.Runtime.InteropServices.Optional] Windows.Win32.Graphics.Dxgi.Common.DXGI_RATIONAL* pSourceAspectRatio,
            [global::System.Runtime.InteropServices.Optional] Windows.Win32.Graphics.Dxgi.Common.DXGI_RATIONAL* pDestinationAspectRatio);

        /// <summary>
        /// Matches slot 36.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        unsafe void VideoProcessorSetStreamLumaKey(
            ID3D11VideoProcessor* pVideoProcessor,
            uint StreamIndex,
            Windows.Win32.Foundation.BOOL Enable,
            float Lower,
            float Upper);

        /// <summary>
        /// The argument order here must match slot 37 exactly, since several BOOLs sit next to each
        /// other.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        unsafe void VideoProcessorSetStreamStereoFormat(
            ID3D11VideoProcessor* pVideoProcessor,
            uint StreamIndex,
            Windows.Win32.Foundation.BOOL Enable,
            D3D11_VIDEO_PROCESSOR_STEREO_FORMAT Format,
            Windows.Win32.Foundation.BOOL LeftViewFrame0,
            Windows.Win32.Foundation.BOOL BaseViewFrame0,
            D3D11_VIDEO_PROCESSOR_STEREO_FLIP_MODE FlipMode,
            int MonoOffset);

        /// <summary>
        /// Matches slot 38.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        unsafe void VideoProcessorSetStreamAutoProcessingMode(
            ID3D11VideoProcessor* pVideoProcessor,
            uint StreamIndex,
            Windows.Win32.Foundation.BOOL Enable);

        /// <summary>
        /// Matches slot 39.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        unsafe void VideoProcessorSetStreamFilter(
            ID3D11VideoProcessor* pVideoProcessor,
            uint StreamIndex,
            D3D11_VIDEO_PROCESSOR_FILTER Filter,
            Windows.Win32.Foundation.BOOL Enable,
            int Level);

        /// <summary>
        /// Int-returning extension call, matching slot 40.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        unsafe int VideoProcessorSetStreamExtension(
            ID3D11VideoProcessor* pVideoProcessor,
            uint StreamIndex,
            global::System.Guid* pExtensionGuid,
            uint DataSize,
            void* pData);

        /// <summary>
        /// Per-stream getters begin here; slots 41 to 53.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        unsafe void VideoProcessorGetStreamFrameFormat(
            ID3D11VideoProcessor* pVideoProcessor,
            uint StreamIndex,
            D3D11_VIDEO_FRAME_FORMAT* pFrameFormat);

        /// <summary>
        /// Matches slot 42.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        unsafe void VideoProcessorGetStreamColorSpace(
            ID3D11VideoProcessor* pVideoProcessor,
            uint StreamIndex,
            D3D11_VIDEO_PROCESSOR_COLOR_SPACE* pColorSpace);

        /// <summary>
        /// Writes all three results; none is optional here.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        unsafe void VideoProcessorGetStreamOutputRate(
            ID3D11VideoProcessor* pVideoProcessor,
            uint StreamIndex,
            D3D11_VIDEO_PROCESSOR_OUTPUT_RATE* pOutputRate,
            Windows.Win32.Foundation.BOOL* pRepeatFrame,
            Windows.Win32.Graphics.Dxgi.Common.DXGI_RATIONAL* pCustomRate);

        /// <summary>
        /// Matches slot 44.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        unsafe void VideoProcessorGetStreamSourceRect(
            ID3D11VideoProcessor* pVideoProcessor,
            uint StreamIndex,
            Windows.Win32.Foundation.BOOL* pEnabled,
            Windows.Win32.Foundation.RECT* pRect);

        /// <summary>
        /// Matches slot 45.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        unsafe void VideoProcessorGetStreamDestRect(
            ID3D11VideoProcessor* pVideoProcessor,
            uint StreamIndex,
            Windows.Win32.Foundation.BOOL* pEnabled,
            Windows.Win32.Foundation.RECT* pRect);

        /// <summary>
        /// Matches slot 46.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        unsafe void VideoProcessorGetStreamAlpha(
            ID3D11VideoProcessor* pVideoProcessor,
            uint StreamIndex,
            Windows.Win32.Foundation.BOOL* pEnabled,
            float* pAlpha);

        /// <summary>
        /// Writes up to Count entries.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        unsafe void VideoProcessorGetStreamPalette(
            ID3D11VideoProcessor* pVideoProcessor,
            uint StreamIndex,
            uint Count,
            uint* pEntries);

        /// <summary>
        /// Matches slot 48.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        unsafe void VideoProcessorGetStreamPixelAspectRatio(
            ID3D11VideoProcessor* pVideoProcessor,
            uint StreamIndex,
            Windows.Win32.Foundation.BOOL* pEnabled,
            Windows.Win32.Graphics.Dxgi.Common.DXGI_RATIONAL* pSourceAspectRatio,
            Windows.Win32.Graphics.Dxgi.Common.DXGI_RATIONAL* pDestinationAspectRatio);

        /// <summary>
        /// Matches slot 49.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        unsafe void VideoProcessorGetStreamLumaKey(
            ID3D11VideoProcessor* pVideoProcessor,
            uint StreamIndex,
            Windows.Win32.Foundation.BOOL* pEnabled,
            float* pLower,
            float* pUpper);

        /// <summary>
        /// Six result pointers, in the order of slot 50.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        unsafe void VideoProcessorGetStreamStereoFormat(
            ID3D11VideoProcessor* pVideoProcessor,
            uint StreamIndex,
            Windows.Win32.Foundation.BOOL* pEnable,
            D3D11_VIDEO_PROCESSOR_STEREO_FORMAT* pFormat,
            Windows.Win32.Foundation.BOOL* pLeftViewFrame0,
            Windows.Win32.Foundation.BOOL* pBaseViewFrame0,
            D3D11_VIDEO_PROCESSOR_STEREO_FLIP_MODE* pFlipMode,
            int* MonoOffset);

        /// <summary>
        /// Matches slot 51.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        unsafe void VideoProcessorGetStreamAutoProcessingMode(
            ID3D11VideoProcessor* pVideoProcessor,
            uint StreamIndex,
            Windows.Win32.Foundation.BOOL* pEnabled);

        /// <summary>
        /// Filter is an input; only the last two arguments are written.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        unsafe void VideoProcessorGetStreamFilter(
            ID3D11VideoProcessor* pVideoProcessor,
            uint StreamIndex,
            D3D11_VIDEO_PROCESSOR_FILTER Filter,
            Windows.Win32.Foundation.BOOL* pEnabled,
            int* pLevel);

        /// <summary>
        /// Int-returning, matching slot 53.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        unsafe int VideoProcessorGetStreamExtension(
            ID3D11VideoProcessor* pVideoProcessor,
            uint StreamIndex,
            global::System.Guid* pExtensionGuid,
            uint DataSize,
            void* pData);

        /// <summary>
        /// Matches slot 54 and returns an HRESULT, so its thunk can report failure.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        unsafe Windows.Win32.Foundation.HRESULT VideoProcessorBlt(
            ID3D11VideoProcessor* pVideoProcessor,
            ID3D11VideoProcessorOutputView* pView,
            uint OutputFrame,
            uint StreamCount,
            D3D11_VIDEO_PROCESSOR_STREAM* pStreams);

        /// <summary>
        /// Crypto-session members follow, slots 55 to 60.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        unsafe Windows.Win32.Foundation.HRESULT NegotiateCryptoSessionKeyExchange(
            ID3D11CryptoSession* pCryptoSession,
            uint DataSize,
            void* pData);

        /// <summary>
        /// Void-returning; pIV may be null.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        unsafe void EncryptionBlt(
            ID3D11CryptoSession* pCryptoSession,
            ID3D11Texture2D* pSrcSurface,
            ID3D11Texture2D* pDstSurface,
            uint IVSize,
            [global::System.Runtime.InteropServices.Optional] void* pIV);

        /// <summary>
        /// Void-returning with three optional pointers, matching slot 57.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        unsafe void DecryptionBlt(
            ID3D11CryptoSession* pCryptoSession,
            ID3D11Texture2D* pSrcSurface,
            ID3D11Texture2D* pDstSurface,
            [global::System.Runtime.InteropServices.Optional] D3D11_ENCRYPTED_BLOCK_INFO* pEncryptedBlockInfo,
            uint ContentKeySize,
            [global::System.Runtime.InteropServices.Optional] void* pContentKey,
            uint IVSize,
            [global::System.Runtime.InteropServices.Optional] void* pIV);

        /// <summary>
        /// Matches slot 58.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        unsafe void StartSessionKeyRefresh(
            ID3D11CryptoSession* pCryptoSession,
            uint RandomNumberSize,
            void* pRandomNumber);

        /// <summary>
        /// Matches slot 59.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        unsafe void FinishSessionKeyRefresh(
            ID3D11CryptoSession* pCryptoSession);

        /// <summary>
        /// HRESULT-returning, matching slot 60.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        unsafe Windows.Win32.Foundation.HRESULT GetEncryptionBltKey(
            ID3D11CryptoSession* pCryptoSession,
            uint KeySize,
            void* pReadbackKey);

        /// <summary>
        /// Authenticated-channel members, slots 61 to 63, all HRESULT-returning.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        unsafe Windows.Win32.Foundation.HRESULT NegotiateAuthenticatedChannelKeyExchange(
            ID3D11AuthenticatedChannel* pChannel,
            uint DataSize,
            void* pData);

        /// <summary>
        /// Matches slot 62.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        unsafe Windows.Win32.Foundation.HRESULT QueryAuthenticatedChannel(
            ID3D11AuthenticatedChannel* pChannel,
            uint InputSize,
            void* pInput,
            uint OutputSize,
            void* pOutput);

        /// <summary>
        /// Matches slot 63; writes pOutput.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        unsafe Windows.Win32.Foundation.HRESULT ConfigureAuthenticatedChannel(
            ID3D11AuthenticatedChannel* pChannel,
            uint InputSize,
            void* pInput,
            D3D11_AUTHENTICATED_CONFIGURE_OUTPUT* pOutput);

        /// <summary>
        /// Matches slot 64.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        unsafe void VideoProcessorSetStreamRotation(
            ID3D11VideoProcessor* pVideoProcessor,
            uint StreamIndex,
            Windows.Win32.Foundation.BOOL Enable,
            D3D11_VIDEO_PROCESSOR_ROTATION Rotation);

        /// <summary>
        /// Matches slot 65, the last slot.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        unsafe void VideoProcessorGetStreamRotation(
            ID3D11VideoProcessor* pVideoProcessor,
            uint StreamIndex,
            Windows.Win32.Foundation.BOOL* pEnable,
            D3D11_VIDEO_PROCESSOR_ROTATION* pRotation);
    }

    /// <summary>
    /// The function table lpVtbl points at, one stdcall function pointer per slot in the exact
    /// native order. The numeric suffix is the 1-based slot number, so there are 65 slots;
    /// inserting, removing or reordering a field would make every later call land on the wrong
    /// function.
    /// </summary>
    internal struct Vtbl
    {
        /// <summary>
        /// Slots 1 to 3 are the IUnknown methods every COM object starts with.
        /// </summary>
        internal unsafe delegate* unmanaged[Stdcall]<ID3D11VideoContext*, global::System.Guid*, void**, Windows.Win32.Foundation.HRESULT> QueryInterface_1;
        /// <summary>
        /// AddRef returns the new reference count.
        /// </summary>
        internal unsafe delegate* unmanaged[Stdcall]<ID3D11VideoContext*, uint> AddRef_2;
        /// <summary>
        /// Release returns the remaining reference count.
        /// </summary>
        internal unsafe delegate* unmanaged[Stdcall]<ID3D11VideoContext*, uint> Release_3;
        /// <summary>
        /// Slots 4 to 7 come from the device-child base interface.
        /// </summary>
        internal unsafe delegate* unmanaged[Stdcall]<ID3D11VideoContext*, ID3D11Device**, void> GetDevice_4;
        internal unsafe delegate* unmanaged[Stdcall]<ID3D11VideoContext*, global::System.Guid*, uint*, void*, Windows.Win32.Foundation.HRESULT> GetPrivateData_5;
        internal unsafe delegate* unmanaged[Stdcall]<ID3D11VideoContext*, global::System.Guid*, uint, void*, Windows.Win32.Foundation.HRESULT> SetPrivateData_6;
        internal unsafe delegate* unmanaged[Stdcall]<ID3D11VideoContext*, global::System.Guid*, Windows.Win32.System.Com.IUnknown*, Windows.Win32.Foundation.HRESULT> SetPrivateDataInterface_7;
        /// <summary>
        /// Slot 8 starts the members specific to the video context.
        /// </summary>
        internal unsafe delegate* unmanaged[Stdcall]<ID3D11VideoContext*, ID3D11VideoDecoder*, D3D11_VIDEO_DECODER_BUFFER_TYPE, uint*, void**, Windows.Win32.Foundation.HRESULT> GetDecoderBuffer_8;
        internal unsafe delegate* unmanaged[Stdcall]<ID3D11VideoContext*, ID3D11VideoDecoder*, D3D11_VIDEO_DECODER_BUFFER_TYPE, Windows.Win32.Foundation.HRESULT> ReleaseDecoderBuffer_9;
        internal unsafe delegate* unmanaged[Stdcall]<ID3D11VideoContext*, ID3D11VideoDecoder*, ID3D11VideoDecoderOutputView*, uint, void*, Windows.Win32.Foundation.HRESULT> DecoderBeginFrame_10;
        internal unsafe delegate* unmanaged[Stdcall]<ID3D11VideoContext*, ID3D11VideoDecoder*, Windows.Win32.Foundation.HRESULT> DecoderEndFrame_11;
        internal unsafe delegate* unmanaged[Stdcall]<ID3D11VideoContext*, ID3D11VideoDecoder*, uint, D3D11_VIDEO_DECODER_BUFFER_DESC*, Windows.Win32.Foundation.HRESULT> SubmitDecoderBuffers_12;
        /// <summary>
        /// Slot 13 returns int, not HRESULT.
        /// </summary>
        internal unsafe delegate* unmanaged[Stdcall]<ID3D11VideoContext*, ID3D11VideoDecoder*, D3D11_VIDEO_DECODER_EXTENSION*, int> DecoderExtension_13;
        /// <summary>
        /// Slots 14 to 27 cover output state of the video processor, mostly returning void.
        /// </summary>
        internal unsafe delegate* unmanaged[Stdcall]<ID3D11VideoContext*, ID3D11VideoProcessor*, Windows.Win32.Foundation.BOOL, Windows.Win32.Foundation.RECT*, void> VideoProcessorSetOutputTargetRect_14;
        internal unsafe delegate* unmanaged[Stdcall]<ID3D11VideoContext*, ID3D11VideoProcessor*, Windows.Win32.Foundation.BOOL, D3D11_VIDEO_COLOR*, void> VideoProcessorSetOutputBackgroundColor_15;
        internal unsafe delegate* unmanaged[Stdcall]<ID3D11VideoContext*, ID3D11VideoProcessor*, D3D11_VIDEO_PROCESSOR_COLOR_SPACE*, void> VideoProcessorSetOutputColorSpace_16;
        internal unsafe delegate* unmanaged[Stdcall]<ID3D11VideoContext*, ID3D11VideoProcessor*, D3D11_VIDEO_PROCESSOR_ALPHA_FILL_MODE, uint, void> VideoProcessorSetOutputAlphaFillMode_17;
        internal unsafe delegate* unmanaged[Stdcall]<ID3D11VideoContext*, ID3D11VideoProcessor*, Windows.Win32.Foundation.BOOL, Windows.Win32.Foundation.SIZE, void> VideoProcessorSetOutputConstriction_18;
        internal unsafe delegate* unmanaged[Stdcall]<ID3D11VideoContext*, ID3D11VideoProcessor*, Windows.Win32.Foundation.BOOL, void> VideoProcessorSetOutputStereoMode_19;
        /// <summary>
        /// Slots 20 and 27 are the int-returning output extension calls.
        /// </summary>
        internal unsafe delegate* unmanaged[Stdcall]<ID3D11VideoContext*, ID3D11VideoProcessor*, global::System.Guid*, uint, void*, int> VideoProcessorSetOutputExtension_20;
        internal unsafe delegate* unmanaged[Stdcall]<ID3D11VideoContext*, ID3D11VideoProcessor*, Windows.Win32.Foundation.BOOL*, Windows.Win32.Foundation.RECT*, void> VideoProcessorGetOutputTargetRect_21;
        internal unsafe delegate* unmanaged[Stdcall]<ID3D11VideoContext*, ID3D11VideoProcessor*, Windows.Win32.Foundation.BOOL*, D3D11_VIDEO_COLOR*, void> VideoProcessorGetOutputBackgroundColor_22;
        internal unsafe delegate* unmanaged[Stdcall]<ID3D11VideoContext*, ID3D11VideoProcessor*, D3D11_VIDEO_PROCESSOR_COLOR_SPACE*, void> VideoProcessorGetOutputColorSpace_23;
        internal unsafe delegate* unmanaged[Stdcall]<ID3D11VideoContext*, ID3D11VideoProcessor*, D3D11_VIDEO_PROCESSOR_ALPHA_FILL_MODE*, uint*, void> VideoProcessorGetOutputAlphaFillMode_24;
        internal unsafe delegate* unmanaged[Stdcall]<ID3D11VideoContext*, ID3D11VideoProcessor*, Windows.Win32.Foundation.BOOL*, Windows.Win32.Foundation.SIZE*, void> VideoProcessorGetOutputConstriction_25;
        internal unsafe delegate* unmanaged[Stdcall]<ID3D11VideoContext*, ID3D11VideoProcessor*, Windows.Win32.Foundation.BOOL*, void> VideoProcessorGetOutputStereoMode_26;
        internal unsafe delegate* unmanaged[Stdcall]<ID3D11VideoContext*, ID3D11VideoProcessor*, global::System.Guid*, uint, void*, int> VideoProcessorGetOutputExtension_27;
        /// <summary>
        /// Slots 28 to 53 cover per-stream state, each taking a uint stream index after the
        /// processor.
        /// </summary>
        internal unsafe delegate* unmanaged[Stdcall]<ID3D11VideoContext*, ID3D11VideoProcessor*, uint, D3D11_VIDEO_FRAME_FORMAT, void> VideoProcessorSetStreamFrameFormat_28;
        internal unsafe delegate* unmanaged[Stdcall]<ID3D11VideoContext*, ID3D11VideoProcessor*, uint, D3D11_VIDEO_PROCESSOR_COLOR_SPACE*, void> VideoProcessorSetStreamColorSpace_29;
        internal unsafe delegate* unmanaged[Stdcall]<ID3D11VideoContext*, ID3D11VideoProcessor*, uint, D3D11_VIDEO_PROCESSOR_OUTPUT_RATE, Windows.Win32.Foundation.BOOL, Windows.Win32.Graphics.Dxgi.Common.DXGI_RATIONAL*, void> VideoProcessorSetStreamOutputRate_30;
        internal unsafe delegate* unmanaged[Stdcall]<ID3D11VideoContext*, ID3D11VideoProcessor*, uint, Windows.Win32.Foundation.BOOL, Windows.Win32.Foundation.RECT*, void> VideoProcessorSetStreamSourceRect_31;
        internal unsafe delegate* unmanaged[Stdcall]<ID3D11VideoContext*, ID3D11VideoProcessor*, uint, Windows.Win32.Foundation.BOOL, Windows.Win32.Foundation.RECT*, void> VideoProcessorSetStreamDestRect_32;
        internal unsafe delegate* unmanaged[Stdcall]<ID3D11VideoContext*, ID3D11VideoProcessor*, uint, Windows.Win32.Foundation.BOOL, float, void> VideoProcessorSetStreamAlpha_33;
        internal unsafe delegate* unmanaged[Stdcall]<ID3D11VideoContext*, ID3D11VideoProcessor*, uint, uint, uint*, void> VideoProcessorSetStreamPalette_34;
        internal unsafe delegate* unmanaged[Stdcall]<ID3D11VideoContext*, ID3D11VideoProcessor*, uint, Windows.Win32.Foundation.BOOL, Windows.Win32.Graphics.Dxgi.Common.DXGI_RATIONAL*, Windows.Win32.Graphics.Dxgi.Common.DXGI_RATIONAL*, void> VideoProcessorSetStreamPixelAspectRatio_35;
        internal unsafe delegate* unmanaged[Stdcall]<ID3D11VideoContext*, ID3D11VideoProcessor*, uint, Windows.Win32.Foundation.BOOL, float, float, void> VideoProcessorSetStreamLumaKey_36;
        internal unsafe delegate* unmanaged[Stdcall]<ID3D11VideoContext*, ID3D11VideoProcessor*, uint, Windows.Win32.Foundation.BOOL, D3D11_VIDEO_PROCESSOR_STEREO_FORMAT, Windows.Win32.Foundation.BOOL, Windows.Win32.Foundation.BOOL, D3D11_VIDEO_PROCESSOR_STEREO_FLIP_MODE, int, void> VideoProcessorSetStreamStereoFormat_37;
        internal unsafe delegate* unmanaged[Stdcall]<ID3D11VideoContext*, ID3D11VideoProcessor*, uint, Windows.Win32.Foundation.BOOL, void> VideoProcessorSetStreamAutoProcessingMode_38;
        internal unsafe delegate* unmanaged[Stdcall]<ID3D11VideoContext*, ID3D11VideoProcessor*, uint, D3D11_VIDEO_PROCESSOR_FILTER, Windows.Win32.Foundation.BOOL, int, void> VideoProcessorSetStreamFilter_39;
        /// <summary>
        /// Slot 40 and slot 53 are the int-returning stream extension calls.
        /// </summary>
        internal unsafe delegate* unmanaged[Stdcall]<ID3D11VideoContext*, ID3D11VideoProcessor*, uint, global::System.Guid*, uint, void*, int> VideoProcessorSetStreamExtension_40;
        internal unsafe delegate* unmanaged[Stdcall]<ID3D11VideoContext*, ID3D11VideoProcessor*, uint, D3D11_VIDEO_FRAME_FORMAT*, void> VideoProcessorGetStreamFrameFormat_41;
        internal unsafe delegate* unmanaged[Stdcall]<ID3D11VideoContext*, ID3D11VideoProcessor*, uint, D3D11_VIDEO_PROCESSOR_COLOR_SPACE*, void> VideoProcessorGetStreamColorSpace_42;
        internal unsafe delegate* unmanaged[Stdcall]<ID3D11VideoContext*, ID3D11VideoProcessor*, uint, D3D11_VIDEO_PROCESSOR_OUTPUT_RATE*, Windows.Win32.Foundation.BOOL*, Windows.Win32.Graphics.Dxgi.Common.DXGI_RATIONAL*, void> VideoProcessorGetStreamOutputRate_43;
        internal unsafe delegate* unmanaged[Stdcall]<ID3D11VideoContext*, ID3D11VideoProcessor*, uint, Windows.Win32.Foundation.BOOL*, Windows.Win32.Foundation.RECT*, void> VideoProcessorGetStreamSourceRect_44;
        internal unsafe delegate* unmanaged[Stdcall]<ID3D11VideoContext*, ID3D11VideoProcessor*, uint, Windows.Win32.Foundation.BOOL*, Windows.Win32.Foundation.RECT*, void> VideoProcessorGetStreamDestRect_45;
        internal unsafe delegate* unmanaged[Stdcall]<ID3D11VideoContext*, ID3D11VideoProcessor*, uint, Windows.Win32.Foundation.BOOL*, float*, void> VideoProcessorGetStreamAlpha_46;
        internal unsafe delegate* unmanaged[Stdcall]<ID3D11VideoContext*, ID3D11VideoProcessor*, uint, uint, uint*, void> VideoProcessorGetStreamPalette_47;
        internal unsafe delegate* unmanaged[Stdcall]<ID3D11VideoContext*, ID3D11VideoProcessor*, uint, Windows.Win32.Foundation.BOOL*, Windows.Win32.Graphics.Dxgi.Common.DXGI_RATIONAL*, Windows.Win32.Graphics.Dxgi.Common.DXGI_RATIONAL*, void> VideoProcessorGetStreamPixelAspectRatio_48;
        internal unsafe delegate* unmanaged[Stdcall]<ID3D11VideoContext*, ID3D11VideoProcessor*, uint, Windows.Win32.Foundation.BOOL*, float*, float*, void> VideoProcessorGetStreamLumaKey_49;
        internal unsafe delegate* unmanaged[Stdcall]<ID3D11VideoContext*, ID3D11VideoProcessor*, uint, Windows.Win32.Foundation.BOOL*, D3D11_VIDEO_PROCESSOR_STEREO_FORMAT*, Windows.Win32.Foundation.BOOL*, Windows.Win32.Foundation.BOOL*, D3D11_VIDEO_PROCESSOR_STEREO_FLIP_MODE*, int*, void> VideoProcessorGetStreamStereoFormat_50;
        internal unsafe delegate* unmanaged[Stdcall]<ID3D11VideoContext*, ID3D11VideoProcessor*, uint, Windows.Win32.Foundation.BOOL*, void> VideoProcessorGetStreamAutoProcessingMode_51;
        internal unsafe delegate* unmanaged[Stdcall]<ID3D11VideoContext*, ID3D11VideoProcessor*, uint, D3D11_VIDEO_PROCESSOR_FILTER, Windows.Win32.Foundation.BOOL*, int*, void> VideoProcessorGetStreamFilter_52;
        internal unsafe delegate* unmanaged[Stdcall]<ID3D11VideoContext*, ID3D11VideoProcessor*, uint, global::System.Guid*, uint, void*, int> VideoProcessorGetStreamExtension_53;
        /// <summary>
        /// Slot 54 returns an HRESULT for the blit.
        /// </summary>
        internal unsafe delegate* unmanaged[Stdcall]<ID3D11VideoContext*, ID3D11VideoProcessor*, ID3D11VideoProcessorOutputView*, uint, uint, D3D11_VIDEO_PROCESSOR_STREAM*, Windows.Win32.Foundation.HRESULT> VideoProcessorBlt_54;
        /// <summary>
        /// Slots 55 to 60 are crypto-session calls.
        /// </summary>
        internal unsafe delegate* unmanaged[Stdcall]<ID3D11VideoContext*, ID3D11CryptoSession*, uint, void*, Windows.Win32.Foundation.HRESULT> NegotiateCryptoSessionKeyExchange_55;
        internal unsafe delegate* unmanaged[Stdcall]<ID3D11VideoContext*, ID3D11CryptoSession*, ID3D11Texture2D*, ID3D11Texture2D*, uint, void*, void> EncryptionBlt_56;
        internal unsafe delegate* unmanaged[Stdcall]<ID3D11VideoContext*, ID3D11CryptoSession*, ID3D11Texture2D*, ID3D11Texture2D*, D3D11_ENCRYPTED_BLOCK_INFO*, uint, void*, uint, void*, void> DecryptionBlt_57;
        internal unsafe delegate* unmanaged[Stdcall]<ID3D11VideoContext*, ID3D11CryptoSession*, uint, void*, void> StartSessionKeyRefresh_58;
        internal unsafe delegate* unmanaged[Stdcall]<ID3D11VideoContext*, ID3D11CryptoSession*, void> FinishSessionKeyRefresh_59;
        internal unsafe delegate* unmanaged[Stdcall]<ID3D11VideoContext*, ID3D11CryptoSession*, uint, void*, Windows.Win32.Foundation.HRESULT> GetEncryptionBltKey_60;
        /// <summary>
        /// Slots 61 to 63 are authenticated-channel calls, all returning HRESULT.
        /// </summary>
        internal unsafe delegate* unmanaged[Stdcall]<ID3D11VideoContext*, ID3D11AuthenticatedChannel*, uint, void*, Windows.Win32.Foundation.HRESULT> NegotiateAuthenticatedChannelKeyExchange_61;
        internal unsafe delegate* unmanaged[Stdcall]<ID3D11VideoContext*, ID3D11AuthenticatedChannel*, uint, void*, uint, void*, Windows.Win32.Foundation.HRESULT> QueryAuthenticatedChannel_62;
        internal unsafe delegate* unmanaged[Stdcall]<ID3D11VideoContext*, ID3D11AuthenticatedChannel*, uint, void*, D3D11_AUTHENTICATED_CONFIGURE_OUTPUT*, Windows.Win32.Foundation.HRESULT> ConfigureAuthenticatedChannel_63;
        /// <summary>
        /// Slots 64 and 65, the stream rotation setter and getter, close the table.
        /// </summary>
        internal unsafe delegate* unmanaged[Stdcall]<ID3D11VideoContext*, ID3D11VideoProcessor*, uint, Windows.Win32.Foundation.BOOL, D3D11_VIDEO_PROCESSOR_ROTATION, void> VideoProcessorSetStreamRotation_64;
        internal unsafe delegate* unmanaged[Stdcall]<ID3D11VideoContext*, ID3D11VideoProcessor*, uint, Windows.Win32.Foundation.BOOL*, D3D11_VIDEO_PROCESSOR_ROTATION*, void> VideoProcessorGetStreamRotation_65;
    }
}
