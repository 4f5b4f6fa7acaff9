/*
 * Projects the Direct3D 11 video decoder output view COM interface into C# as an unmanaged struct
 * whose only instance field points at a table of stdcall function pointers. Managed callers use
 * the instance wrappers, which pin spans and `ref`, `in` and `out` arguments and then hand raw
 * pointers to pointer-based overloads of the same name. In the other direction, the static
 * `UnmanagedCallersOnly` methods are entry points native code can call through a function pointer.
 * Each of these resolves `pThis` to a managed `Interface` implementation with
 * `ComHelpers.UnwrapCCW` and forwards the call. Entry points that return an HRESULT report
 * failures as values, while the void ones end the process on any exception because they have no
 * channel to report it.
 */
namespace Windows.Win32.Graphics.Direct3D11
{
    [global::System.Runtime.InteropServices.Guid("C2931AEA-2A85-4F20-860F-FBA1FD256E18")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Interoperability", "CA1416:Validate platform compatibility", Justification = "Projection emitted based on API from another platform.")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("windows8.0")]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal partial struct ID3D11VideoDecoderOutputView : IVTable<ID3D11VideoDecoderOutputView, ID3D11VideoDecoderOutputView.Vtbl>, IVTable, IComIID
    {
        /// <summary>
        /// Pointer to the function-pointer table laid out as `Vtbl`. As the struct's only instance
        /// field it sits at offset zero, so a pointer to this struct has the same shape as a native
        /// COM interface pointer and can be passed to or received from native code unchanged.
        /// </summary>
        private unsafe void** lpVtbl;

        /// <summary>
        /// Typed convenience over the raw QueryInterface. The IID is not passed in but read from
        /// `T`, and the resulting untyped pointer is reinterpreted as `T*`. In COM the out pointer
        /// is only meaningful when the returned HRESULT indicates success, so callers must check
        /// `__retval` before using `ppvObject`.
        /// </summary>
        internal unsafe Windows.Win32.Foundation.HRESULT QueryInterface<T>(out T* ppvObject)
            where T : unmanaged
        {
            // `Type.GUID` yields the GUID in `T`'s type metadata, such as the `Guid` attribute
            // placed on projected interface structs like this one, so the requested interface
            // follows from the type argument alone.
            global::System.Guid iid = typeof(T).GUID;
            // Receives the result as `void*` first because the underlying call is untyped; the
            // cast to `T*` happens only after the call returns.
            void* ppvObject2;
            Windows.Win32.Foundation.HRESULT __retval = this.QueryInterface(&iid, &ppvObject2);
            ppvObject = (T*)ppvObject2;
            return __retval;
        }

        /// <summary>
        /// Native-callable entry for the view's GetDevice slot. It has no return value, so there is
        /// no HRESULT through which a failure could be handed back to the native caller.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Interoperability", "CA1416:Validate platform compatibility", Justification = "Projection emitted based on API from another platform.")]
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows8.0")]
        private static unsafe void GetDevice(global::Windows.Win32.Graphics.Direct3D11.ID3D11VideoDecoderOutputView* pThis, global::Windows.Win32.Graphics.Direct3D11.ID3D11Device** ppDevice)
        {
            try
            {
                global::Windows.Win32.Foundation.HRESULT __result;
                global::Windows.Win32.Graphics.Direct3D11.ID3D11VideoDecoderOutputView.Interface __instance;
                // Resolves the native `this` pointer to the managed object implementing
                // `Interface`. The resolution reports success or failure as an HRESULT rather than
                // throwing.
                __result = ComHelpers.UnwrapCCW<global::Windows.Win32.Graphics.Direct3D11.ID3D11VideoDecoderOutputView, global::Windows.Win32.Graphics.Direct3D11.ID3D11VideoDecoderOutputView.Interface>(pThis, out __instance);
                // Because this method returns void, a failed unwrap is turned into an exception.
                // The catch below then handles it the same way as an exception thrown by the
                // implementation itself.
                __result.ThrowOnFailure();
                __instance.GetDevice(ppDevice);
            }
            catch (global::System.Exception __exception)
            {
                // `Environment.FailFast` terminates the process at once. Letting a managed
                // exception unwind into the native caller of an `UnmanagedCallersOnly` method is
                // not allowed, and there is no HRESULT here to carry the error instead.
                global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
                throw;
            }
        }

        /// <summary>
        /// Managed wrapper that pins its arguments and forwards them to the pointer overload.
        /// `OverloadResolutionPriority(1)` makes the compiler prefer this overload when a call
        /// would otherwise match more than one. `pDataSize` is passed by reference so the callee
        /// can both read it and write it back.
        /// </summary>
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Interoperability", "CA1416:Validate platform compatibility", Justification = "Projection emitted based on API from another platform.")]
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows8.0")]
        internal unsafe void GetPrivateData(in global::System.Guid guid, ref uint pDataSize, [global::System.Runtime.InteropServices.Optional] global::System.Span<byte> pData)
        {
            // An empty span pins to a null pointer, so omitting `pData` sends a null data pointer
            // while the size is still passed.
            fixed (byte* pData2 = &pData.GetPinnableReference())
            {
                // Pins the caller's `pDataSize` variable so any value the callee writes lands
                // directly in it, with no copy-back step needed.
                fixed (uint* pDataSize2 = &pDataSize)
                {
                    fixed (global::System.Guid* guid2 = &guid)
                    {
                        // All three pins stay in force for the duration of this call. Nesting
                        // order does not matter as long as the call happens inside the innermost
                        // block.
                        this.GetPrivateData(guid2, pDataSize2, pData2);
                    }
                }
            }
        }

        /// <summary>
        /// Native-callable entry for the GetPrivateData slot. Unlike the void entries, every
        /// failure path here ends in a returned HRESULT and none terminates the process.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Interoperability", "CA1416:Validate platform compatibility", Justification = "Projection emitted based on API from another platform.")]
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows8.0")]
        private static unsafe global::Windows.Win32.Foundation.HRESULT GetPrivateData(global::Windows.Win32.Graphics.Direct3D11.ID3D11VideoDecoderOutputView* pThis, global::System.Guid* guid, uint* pDataSize, [global::System.Runtime.InteropServices.Optional] void* pData)
        {
            try
            {
                global::Windows.Win32.Foundation.HRESULT __result;
                global::Windows.Win32.Graphics.Direct3D11.ID3D11VideoDecoderOutputView.Interface __instance;
                __result = ComHelpers.UnwrapCCW<global::Windows.Win32.Graphics.Direct3D11.ID3D11VideoDecoderOutputView, global::Windows.Win32.Graphics.Direct3D11.ID3D11VideoDecoderOutputView.Interface>(pThis, out __instance);
                // If the unwrap fails, its HRESULT is returned as is and the managed
                // implementation is never called.
                if (__result.Failed)
                {
                    return __result;
                }
                return __instance.GetPrivateData(guid, pDataSize, pData);
            }
            catch (global::System.Exception ____exception)
            {
                // Converts any managed exception into its `HResult`, so no exception escapes back
                // across the native boundary.
                return ____exception.HResult;
            }
        }

        /// <summary>
        /// Managed wrapper that derives the size argument from the span rather than taking it
        /// separately. For example, a 12-byte span passes `DataSize` 12 with a pointer to its first
        /// byte, and an empty span passes 0 with a null pointer.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Interoperability", "CA1416:Validate platform compatibility", Justification = "Projection emitted based on API from another platform.")]
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows8.0")]
        internal unsafe void SetPrivateData(in global::System.Guid guid, [global::System.Runtime.InteropServices.Optional] global::System.ReadOnlySpan<byte> pData)
        {
            fixed (byte* pData2 = &pData.GetPinnableReference())
            {
                fixed (global::System.Guid* guid2 = &guid)
                {
                    // `Span.Length` is never negative, so the cast to `uint` keeps the value
                    // unchanged.
                    this.SetPrivateData(guid2, (uint)pData.Length, pData2);
                }
            }
        }

        /// <summary>
        /// Native-callable entry for the SetPrivateData slot. It follows the same unwrap, forward
        /// and convert-exception pattern as the GetPrivateData entry.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Interoperability", "CA1416:Validate platform compatibility", Justification = "Projection emitted based on API from another platform.")]
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows8.0")]
        private static unsafe global::Windows.Win32.Foundation.HRESULT SetPrivateData(global::Windows.Win32.Graphics.Direct3D11.ID3D11VideoDecoderOutputView* pThis, global::System.Guid* guid, uint DataSize, [global::System.Runtime.InteropServices.Optional] void* pData)
        {
            try
            {
                global::Windows.Win32.Foundation.HRESULT __result;
                global::Windows.Win32.Graphics.Direct3D11.ID3D11VideoDecoderOutputView.Interface __instance;
                // A failed unwrap short-circuits with its own HRESULT before `DataSize` or `pData`
                // are touched.
                __result = ComHelpers.UnwrapCCW<global::Windows.Win32.Graphics.Direct3D11.ID3D11VideoDecoderOutputView, global::Windows.Win32.Graphics.Direct3D11.ID3D11VideoDecoderOutputView.Interface>(pThis, out __instance);
                if (__result.Failed)
                {
                    return __result;
                }
                return __instance.SetPrivateData(guid, DataSize, pData);
            }
            catch (global::System.Exception ____exception)
            {
                // Exceptions from the implementation become the method's return value instead of
                // propagating to the native caller.
                return ____exception.HResult;
            }
        }

        /// <summary>
        /// Only `guid` needs pinning here. `pData` is already a raw pointer, and because it is
        /// optional it may be null.
        /// </summary>
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Interoperability", "CA1416:Validate platform compatibility", Justification = "Projection emitted based on API from another platform.")]
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows8.0")]
        internal unsafe void SetPrivateDataInterface(in global::System.Guid guid, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.System.Com.IUnknown* pData)
        {
            fixed (global::System.Guid* guid2 = &guid)
            {
                this.SetPrivateDataInterface(guid2, pData);
            }
        }

        /// <summary>
        /// Native-callable entry for the SetPrivateDataInterface slot. It uses the same
        /// HRESULT-returning pattern as the other private-data entries.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Interoperability", "CA1416:Validate platform compatibility", Justification = "Projection emitted based on API from another platform.")]
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows8.0")]
        private static unsafe global::Windows.Win32.Foundation.HRESULT SetPrivateDataInterface(global::Windows.Win32.Graphics.Direct3D11.ID3D11VideoDecoderOutputView* pThis, global::System.Guid* guid, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.System.Com.IUnknown* pData)
        {
            try
            {
                global::Windows.Win32.Foundation.HRESULT __result;
                global::Windows.Win32.Graphics.Direct3D11.ID3D11VideoDecoderOutputView.Interface __instance;
                // Resolves the managed implementation first, so a bad `pThis` is reported as an
                // HRESULT instead of causing a call on nothing.
                __result = ComHelpers.UnwrapCCW<global::Windows.Win32.Graphics.Direct3D11.ID3D11VideoDecoderOutputView, global::Windows.Win32.Graphics.Direct3D11.ID3D11VideoDecoderOutputView.Interface>(pThis, out __instance);
                if (__result.Failed)
                {
                    return __result;
                }
                return __instance.SetPrivateDataInterface(guid, pData);
            }
            catch (global::System.Exception ____exception)
            {
                // Returns the exception's HRESULT rather than failing fast, since this slot has a
                // return value that can carry the error.
                return ____exception.HResult;
            }
        }

        /// <summary>
        /// Native-callable entry for the GetResource slot. Like GetDevice it returns void, so every
        /// error path ends in process termination.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Interoperability", "CA1416:Validate platform compatibility", Justification = "Projection emitted based on API from another platform.")]
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows8.0")]
        private static unsafe void GetResource(global::Windows.Win32.Graphics.Direct3D11.ID3D11VideoDecoderOutputView* pThis, global::Windows.Win32.Graphics.Direct3D11.ID3D11Resource** ppResource)
        {
            try
            {
                global::Windows.Win32.Foundation.HRESULT __result;
                global::Windows.Win32.Graphics.Direct3D11.ID3D11VideoDecoderOutputView.Interface __instance;
                __result = ComHelpers.UnwrapCCW<global::Windows.Win32.Graphics.Direct3D11.ID3D11VideoDecoderOutputView, global::Windows.Win32.Graphics.Direct3D11.ID3D11VideoDecoderOutputView.Interface>(pThis, out __instance);
                // Turns a failed unwrap into an exception so that it reaches the fail-fast handler
                // below.
                __result.ThrowOnFailure();
                __instance.GetResource(ppResource);
            }
            catch (global::System.Exception __exception)
            {
                // Process termination is the only outcome left when a void slot fails, because no
                // result can be returned to the native caller.
                global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
                throw;
            }
        }

        /// <summary>
        /// Managed wrapper that pins the `out` struct and lets the pointer overload fill it in
        /// place. The call is expected to write the whole descriptor, since the wrapper does no
        /// initialization of its own.
        /// </summary>
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Interoperability", "CA1416:Validate platform compatibility", Justification = "Projection emitted based on API from another platform.")]
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows8.0")]
        internal unsafe void GetDesc(out global::Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_DECODER_OUTPUT_VIEW_DESC pDesc)
        {
            // Taking the address of an `out` parameter is permitted inside `fixed`, which gives
            // the callee a stable pointer into the caller's storage.
            fixed (global::Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_DECODER_OUTPUT_VIEW_DESC* pDesc2 = &pDesc)
            {
                this.GetDesc(pDesc2);
            }
        }

        /// <summary>
        /// Native-callable entry for the GetDesc slot. It returns void and so shares the fail-fast
        /// error handling used by GetDevice and GetResource.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Interoperability", "CA1416:Validate platform compatibility", Justification = "Projection emitted based on API from another platform.")]
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows8.0")]
        private static unsafe void GetDesc(global::Windows.Win32.Graphics.Direct3D11.ID3D11VideoDecoderOutputView* pThis, global::Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_DECODER_OUTPUT_VIEW_DESC* pDesc)
        {
            try
            {
                global::Windows.Win32.Foundation.HRESULT __result;
                global::Windows.Win32.Graphics.Direct3D11.ID3D11VideoDecoderOutputView.Interface __instance;
                // The managed implementation must be resolved before `pDesc` can be filled,
                // because the descriptor comes from that implementation.
                __result = ComHelpers.UnwrapCCW<global::Windows.Win32.Graphics.Direct3D11.ID3D11VideoDecoderOutputView, global::Windows.Win32.Graphics.Direct3D11.ID3D11VideoDecoderOutputView.Interface>(pThis, out __instance);
                // A failed unwrap cannot be reported through a void slot, so it becomes an
                // exception and leads to the fail-fast handler.
                __result.ThrowOnFailure();
                __instance.GetDesc(pDesc);
            }
            catch (global::System.Exception __exception)
            {
                global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
                throw;
            }
        }

#pragma warning disable CS8981, CS0169, CS0649
        /// <summary>
        /// Holds the same interface identifier as the `Guid` attribute on this struct, built from
        /// its numeric components rather than parsed from a string.
        /// </summary>
        internal static readonly global::System.Guid IID_Guid = new global::System.Guid(0xC2931AEA, 0x2A85, 0x4F20, 0x86, 0x0F, 0xFB, 0xA1, 0xFD, 0x25, 0x6E, 0x18);

        /// <summary>
        /// Managed contract that a .NET object implements so native code can call it through the
        /// static entry points above. It extends the `ID3D11View` interface and re-declares the
        /// members it shares with it, hiding them with `new`.
        /// </summary>
        [global::System.Runtime.InteropServices.ComImport]
        [global::System.Runtime.InteropServices.Guid("C2931AEA-2A85-4F20-860F-FBA1FD256E18")]
        [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Interoperability", "CA1416:Validate platform compatibility", Justification = "Projection emitted based on API from another platform.")]
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows8.0")]
        internal interface Interface : global::Windows.Win32.Graphics.Direct3D11.ID3D11View.Interface
        {
            /// <summary>
            /// `PreserveSig` keeps each signature exactly as declared. HRESULTs come back as plain
            /// values instead of being turned into exceptions, and void members return nothing.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            unsafe void GetDevice(global::Windows.Win32.Graphics.Direct3D11.ID3D11Device** ppDevice);

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            unsafe new global::Windows.Win32.Foundation.HRESULT GetPrivateData(global::System.Guid* guid, uint* pDataSize, [global::System.Runtime.InteropServices.Optional] void* pData);

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            unsafe new global::Windows.Win32.Foundation.HRESULT SetPrivateData(global::System.Guid* guid, uint DataSize, [global::System.Runtime.InteropServices.Optional] void* pData);

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            unsafe new global::Windows.Win32.Foundation.HRESULT SetPrivateDataInterface(global::System.Guid* guid, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.System.Com.IUnknown* pData);

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            unsafe new void GetResource(global::Windows.Win32.Graphics.Direct3D11.ID3D11Resource** ppResource);

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            unsafe void GetDesc(global::Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_DECODER_OUTPUT_VIEW_DESC* pDesc);
        }

        /// <summary>
        /// Mirrors the native function-pointer table slot by slot, with nine entries in a fixed
        /// order. The three IUnknown slots come first, then the four device-child slots, then
        /// GetResource, then GetDesc. Native callers index the table by position, so reordering,
        /// inserting or removing a field would make calls land on the wrong function.
        /// </summary>
        internal unsafe struct Vtbl
        {
            /// <inheritdoc cref="global::Windows.Win32.System.Com.IUnknown.Interface.QueryInterface" />
            internal delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct3D11.ID3D11VideoDecoderOutputView*, global::System.Guid*, void**, global::Windows.Win32.Foundation.HRESULT> QueryInterface_1;

            /// <inheritdoc cref="global::Windows.Win32.System.Com.IUnknown.Interface.AddRef" />
            internal delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct3D11.ID3D11VideoDecoderOutputView*, uint> AddRef_2;

            /// <inheritdoc cref="global::Windows.Win32.System.Com.IUnknown.Interface.Release" />
            internal delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct3D11.ID3D11VideoDecoderOutputView*, uint> Release_3;

            /// <inheritdoc cref="global::Windows.Win32.Graphics.Direct3D11.ID3D11DeviceChild.Interface.GetDevice" />
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Interoperability", "CA1416:Validate platform compatibility", Justification = "Projection emitted based on API from another platform.")]
            [global::System.Runtime.Versioning.SupportedOSPlatform("windows8.0")]
            internal delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct3D11.ID3D11VideoDecoderOutputView*, global::Windows.Win32.Graphics.Direct3D11.ID3D11Device**, void> GetDevice_4;

            /// <inheritdoc cref="global::Windows.Win32.Graphics.Direct3D11.ID3D11DeviceChild.Interface.GetPrivateData" />
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Interoperability", "CA1416:Validate platform compatibility", Justification = "Projection emitted based on API from another platform.")]
            [global::System.Runtime.Versioning.SupportedOSPlatform("windows8.0")]
            internal delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct3D11.ID3D11VideoDecoderOutputView*, global::System.Guid*, uint*, void*, global::Windows.Win32.Foundation.HRESULT> GetPrivateData_5;

            /// <inheritdoc cref="global::Windows.Win32.Graphics.Direct3D11.ID3D11DeviceChild.Interface.SetPrivateData" />
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Interoperability", "CA1416:Validate platform compatibility", Justification = "Projection emitted based on API from another platform.")]
            [global::System.Runtime.Versioning.SupportedOSPlatform("windows8.0")]
            internal delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct3D11.ID3D11VideoDecoderOutputView*, global::System.Guid*, uint, void*, global::Windows.Win32.Foundation.HRESULT> SetPrivateData_6;

            /// <inheritdoc cref="global::Windows.Win32.Graphics.Direct3D11.ID3D11DeviceChild.Interface.SetPrivateDataInterface" />
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Interoperability", "CA1416:Validate platform compatibility", Justification = "Projection emitted based on API from another platform.")]
            [global::System.Runtime.Versioning.SupportedOSPlatform("windows8.0")]
            internal delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct3D11.ID3D11VideoDecoderOutputView*, global::System.Guid*, global::Windows.Win32.System.Com.IUnknown*, global::Windows.Win32.Foundation.HRESULT> SetPrivateDataInterface_7;

            /// <inheritdoc cref="global::Windows.Win32.Graphics.Direct3D11.ID3D11View.Interface.GetResource" />
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Interoperability", "CA1416:Validate platform compatibility", Justification = "Projection emitted based on API from another platform.")]
            [global::System.Runtime.Versioning.SupportedOSPlatform("windows8.0")]
            internal delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct3D11.ID3D11VideoDecoderOutputView*, global::Windows.Win32.Graphics.Direct3D11.ID3D11Resource**, void> GetResource_8;

            /// <inheritdoc cref="global::Windows.Win32.Graphics.Direct3D11.ID3D11VideoDecoderOutputView.Interface.GetDesc" />
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Interoperability", "CA1416:Validate platform compatibility", Justification = "Projection emitted based on API from another platform.")]
            [global::System.Runtime.Versioning.SupportedOSPlatform("windows8.0")]
            internal delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct3D11.ID3D11VideoDecoderOutputView*, global::Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_DECODER_OUTPUT_VIEW_DESC*, void> GetDesc_9;
        }
#pragma warning restore CS8981, CS0169, CS0649
    }
}
