/*
 * Wraps pointer-based Direct3D 11 COM methods in extension methods that accept spans, in/out/ref
 * parameters and a SafeHandle. Each managed argument is pinned with fixed only for one native
 * call, and the raw pointers and element counts go straight to the interface's own method. Nothing
 * is stored between calls, and every wrapper returns the native HRESULT unchanged. The only
 * explicit throw is for a null SafeHandle. One class extends the device. Four smaller classes give
 * the domain, geometry and hull shaders and the input layout the same three private-data methods.
 * Many creation overloads pass a null output pointer, so they report success or failure but return
 * no object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using Windows.Win32.Foundation;
using Windows.Win32.Graphics.Direct3D11;
using Windows.Win32.System.Com;

namespace Windows.Win32
{
    /// <summary>
    /// Extension methods on the device interface, all following one pin-and-forward shape. Each
    /// fixed block turns a span or reference into a pointer that stays valid only until the block
    /// ends, which is also when the native call returns. So the native side receives addresses that
    /// are only good for the duration of that call. When two overloads both fit a call, C# picks
    /// the one marked with overload resolution priority 1.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal static class Graphics_Direct3D11_ID3D11Device_Extensions
    {
        /// <summary>
        /// Pins the element descriptions and passes their count as uint. An empty span pins to a
        /// null pointer with count 0. For example, three descriptions for position, normal and
        /// texture coordinates give a pointer to the first one and NumElements 3. The bytecode
        /// pointer and its length pass through untouched, so the caller keeps that memory alive for
        /// the call. Because ppInputLayout carries [Optional], a four-argument call fits both
        /// overloads; priority 1 sends it here, where it arrives with a null output pointer.
        /// </summary>
        [OverloadResolutionPriority(1)]
        internal static unsafe HRESULT CreateInputLayout(
            this Windows.Win32.Graphics.Direct3D11.ID3D11Device.Interface @this,
            global::System.ReadOnlySpan<Windows.Win32.Graphics.Direct3D11.D3D11_INPUT_ELEMENT_DESC> pInputElementDescs,
            void* pShaderBytecodeWithInputSignature,
            nuint BytecodeLength,
            [global::System.Runtime.InteropServices.Optional] Windows.Win32.Graphics.Direct3D11.ID3D11InputLayout** ppInputLayout)
        {
            // The span's Length is read again in the call below rather than computed from the
            // pointer, so the count always matches what was pinned.
            fixed (Windows.Win32.Graphics.Direct3D11.D3D11_INPUT_ELEMENT_DESC* __pInputElementDescs_1 = &pInputElementDescs.GetPinnableReference())
            {
                return @this.CreateInputLayout(__pInputElementDescs_1, (uint)pInputElementDescs.Length, pShaderBytecodeWithInputSignature, BytecodeLength, ppInputLayout);
            }
        }

        /// <summary>
        /// Same pinning as above, but passes a null output pointer. The device still checks the
        /// elements against the shader's input signature, but no layout object comes back; the
        /// HRESULT is the whole result.
        /// </summary>
        internal static unsafe HRESULT CreateInputLayout(
            this Windows.Win32.Graphics.Direct3D11.ID3D11Device.Interface @this,
            global::System.ReadOnlySpan<Windows.Win32.Graphics.Direct3D11.D3D11_INPUT_ELEMENT_DESC> pInputElementDescs,
            void* pShaderBytecodeWithInputSignature,
            nuint BytecodeLength)
        {
            fixed (Windows.Win32.Graphics.Direct3D11.D3D11_INPUT_ELEMENT_DESC* __pInputElementDescs_1 = &pInputElementDescs.GetPinnableReference())
            {
                return @this.CreateInputLayout(__pInputElementDescs_1, (uint)pInputElementDescs.Length, pShaderBytecodeWithInputSignature, BytecodeLength, (Windows.Win32.Graphics.Direct3D11.ID3D11InputLayout**)null);
            }
        }

        /// <summary>
        /// Forwards the bytecode, its length and the optional class linkage, and always passes null
        /// as the last argument, which is the shader output. No vertex shader object is returned,
        /// only the HRESULT. Omitting pClassLinkage sends a null pointer.
        /// </summary>
        [OverloadResolutionPriority(1)]
        internal static unsafe HRESULT CreateVertexShader(
            this Windows.Win32.Graphics.Direct3D11.ID3D11Device.Interface @this,
            void* pShaderBytecode,
            nuint BytecodeLength,
            [global::System.Runtime.InteropServices.Optional] Windows.Win32.Graphics.Direct3D11.ID3D11ClassLinkage* pClassLinkage) => @this.CreateVertexShader(pShaderBytecode, BytecodeLength, pClassLinkage, null);

        /// <summary>
        /// Same null-output shape as the vertex-shader wrapper, here for the geometry stage. Stream
        /// output is handled by the separate method below.
        /// </summary>
        [OverloadResolutionPriority(1)]
        internal static unsafe HRESULT CreateGeometryShader(
            this Windows.Win32.Graphics.Direct3D11.ID3D11Device.Interface @this,
            void* pShaderBytecode,
            nuint BytecodeLength,
            [global::System.Runtime.InteropServices.Optional] Windows.Win32.Graphics.Direct3D11.ID3D11ClassLinkage* pClassLinkage) => @this.CreateGeometryShader(pShaderBytecode, BytecodeLength, pClassLinkage, null);


        /// <summary>
        /// Pins two optional spans, the stream-output declaration entries and the buffer strides,
        /// and passes each with its own count. For example, two entries and one stride of 32 give
        /// NumEntries 2, a strides pointer to {32} and NumStrides 1. An empty span becomes a null
        /// pointer with count 0, which is how either array is left out. RasterizedStream, the
        /// linkage and the caller's output pointer pass through as given.
        /// </summary>
        internal static unsafe HRESULT CreateGeometryShaderWithStreamOutput(
            this Windows.Win32.Graphics.Direct3D11.ID3D11Device.Interface @this,
            void* pShaderBytecode,
            nuint BytecodeLength,
            [global::System.Runtime.InteropServices.Optional] global::System.ReadOnlySpan<Windows.Win32.Graphics.Direct3D11.D3D11_SO_DECLARATION_ENTRY> pSODeclaration,
            [global::System.Runtime.InteropServices.Optional] global::System.ReadOnlySpan<uint> pBufferStrides,
            uint RasterizedStream,
            [global::System.Runtime.InteropServices.Optional] Windows.Win32.Graphics.Direct3D11.ID3D11ClassLinkage* pClassLinkage,
            [global::System.Runtime.InteropServices.Optional] Windows.Win32.Graphics.Direct3D11.ID3D11GeometryShader** ppGeometryShader)
        {
            // Strides are pinned in the outer block and declarations in the inner one. The order
            // changes only the nesting, because both stay fixed until the native call has
            // returned.
            fixed (uint* __pBufferStrides_7 = &pBufferStrides.GetPinnableReference())
            {
                fixed (Windows.Win32.Graphics.Direct3D11.D3D11_SO_DECLARATION_ENTRY* __pSODeclaration_6 = &pSODeclaration.GetPinnableReference())
                {
                    return @this.CreateGeometryShaderWithStreamOutput(pShaderBytecode, BytecodeLength, __pSODeclaration_6, (uint)pSODeclaration.Length, __pBufferStrides_7, (uint)pBufferStrides.Length, RasterizedStream, pClassLinkage, ppGeometryShader);
                }
            }
        }

        /// <summary>
        /// Same two spans and counts as the overload above, but the output is a null pointer, so
        /// the call returns only an HRESULT and never a shader.
        /// </summary>
        internal static unsafe HRESULT CreateGeometryShaderWithStreamOutput(
            this Windows.Win32.Graphics.Direct3D11.ID3D11Device.Interface @this,
            void* pShaderBytecode,
            nuint BytecodeLength,
            [global::System.Runtime.InteropServices.Optional] global::System.ReadOnlySpan<Windows.Win32.Graphics.Direct3D11.D3D11_SO_DECLARATION_ENTRY> pSODeclaration,
            [global::System.Runtime.InteropServices.Optional] global::System.ReadOnlySpan<uint> pBufferStrides,
            uint RasterizedStream,
            [global::System.Runtime.InteropServices.Optional] Windows.Win32.Graphics.Direct3D11.ID3D11ClassLinkage* pClassLinkage)
        {
            fixed (uint* __pBufferStrides_6 = &pBufferStrides.GetPinnableReference())
            {
                fixed (Windows.Win32.Graphics.Direct3D11.D3D11_SO_DECLARATION_ENTRY* __pSODeclaration_6 = &pSODeclaration.GetPinnableReference())
                {
                    return @this.CreateGeometryShaderWithStreamOutput(pShaderBytecode, BytecodeLength, __pSODeclaration_6, (uint)pSODeclaration.Length, __pBufferStrides_6, (uint)pBufferStrides.Length, RasterizedStream, pClassLinkage, (Windows.Win32.Graphics.Direct3D11.ID3D11GeometryShader**)null);
                }
            }
        }

        /// <summary>
        /// Pixel-stage counterpart of the vertex-shader wrapper: bytecode, length and linkage are
        /// forwarded, and the output slot is always null.
        /// </summary>
        [OverloadResolutionPriority(1)]
        internal static unsafe HRESULT CreatePixelShader(
            this Windows.Win32.Graphics.Direct3D11.ID3D11Device.Interface @this,
            void* pShaderBytecode,
            nuint BytecodeLength,
            [global::System.Runtime.InteropServices.Optional] Windows.Win32.Graphics.Direct3D11.ID3D11ClassLinkage* pClassLinkage) => @this.CreatePixelShader(pShaderBytecode, BytecodeLength, pClassLinkage, null);

        /// <summary>
        /// Hull-stage version of the same null-output call; only the HRESULT reaches the caller.
        /// </summary>
        [OverloadResolutionPriority(1)]
        internal static unsafe HRESULT CreateHullShader(
            this Windows.Win32.Graphics.Direct3D11.ID3D11Device.Interface @this,
            void* pShaderBytecode,
            nuint BytecodeLength,
            [global::System.Runtime.InteropServices.Optional] Windows.Win32.Graphics.Direct3D11.ID3D11ClassLinkage* pClassLinkage) => @this.CreateHullShader(pShaderBytecode, BytecodeLength, pClassLinkage, null);

        /// <summary>
        /// Domain-stage version; the class linkage may be omitted, which passes null.
        /// </summary>
        [OverloadResolutionPriority(1)]
        internal static unsafe HRESULT CreateDomainShader(
            this Windows.Win32.Graphics.Direct3D11.ID3D11Device.Interface @this,
            void* pShaderBytecode,
            nuint BytecodeLength,
            [global::System.Runtime.InteropServices.Optional] Windows.Win32.Graphics.Direct3D11.ID3D11ClassLinkage* pClassLinkage) => @this.CreateDomainShader(pShaderBytecode, BytecodeLength, pClassLinkage, null);

        /// <summary>
        /// Compute-stage version, with the same arguments and the same null output as the other
        /// shader wrappers.
        /// </summary>
        [OverloadResolutionPriority(1)]
        internal static unsafe HRESULT CreateComputeShader(
            this Windows.Win32.Graphics.Direct3D11.ID3D11Device.Interface @this,
            void* pShaderBytecode,
            nuint BytecodeLength,
            [global::System.Runtime.InteropServices.Optional] Windows.Win32.Graphics.Direct3D11.ID3D11ClassLinkage* pClassLinkage) => @this.CreateComputeShader(pShaderBytecode, BytecodeLength, pClassLinkage, null);


        /// <summary>
        /// Takes the blend description by in-reference and fixes that reference to get the pointer
        /// the native method expects. The caller's variable is only read here. The output pointer
        /// is the caller's own and may be null.
        /// </summary>
        internal static unsafe HRESULT CreateBlendState(
            this Windows.Win32.Graphics.Direct3D11.ID3D11Device.Interface @this,
            in Windows.Win32.Graphics.Direct3D11.D3D11_BLEND_DESC pBlendStateDesc,
            [global::System.Runtime.InteropServices.Optional] Windows.Win32.Graphics.Direct3D11.ID3D11BlendState** ppBlendState)
        {
            // The pointer is valid only inside this block, so the description must be fully filled
            // before the call.
            fixed (Windows.Win32.Graphics.Direct3D11.D3D11_BLEND_DESC* __pBlendStateDesc_1 = &pBlendStateDesc)
            {
                return @this.CreateBlendState(__pBlendStateDesc_1, ppBlendState);
            }
        }

        /// <summary>
        /// With only a description supplied, this overload and the one above both fit, because
        /// ppBlendState is optional there. Priority 1 picks this one, which passes a null output,
        /// so the result is just the HRESULT from the device's check of the description.
        /// </summary>
        [OverloadResolutionPriority(1)]
        internal static unsafe HRESULT CreateBlendState(
            this Windows.Win32.Graphics.Direct3D11.ID3D11Device.Interface @this,
            in Windows.Win32.Graphics.Direct3D11.D3D11_BLEND_DESC pBlendStateDesc)
        {
            fixed (Windows.Win32.Graphics.Direct3D11.D3D11_BLEND_DESC* __pBlendStateDesc_1 = &pBlendStateDesc)
            {
                return @this.CreateBlendState(__pBlendStateDesc_1, (Windows.Win32.Graphics.Direct3D11.ID3D11BlendState**)null);
            }
        }

        /// <summary>
        /// Pins the depth-stencil description for one call and forwards the caller's output pointer
        /// unchanged.
        /// </summary>
        internal static unsafe HRESULT CreateDepthStencilState(
            this Windows.Win32.Graphics.Direct3D11.ID3D11Device.Interface @this,
            in Windows.Win32.Graphics.Direct3D11.D3D11_DEPTH_STENCIL_DESC pDepthStencilDesc,
            [global::System.Runtime.InteropServices.Optional] Windows.Win32.Graphics.Direct3D11.ID3D11DepthStencilState** ppDepthStencilState)
        {
            fixed (Windows.Win32.Graphics.Direct3D11.D3D11_DEPTH_STENCIL_DESC* __pDepthStencilDesc_1 = &pDepthStencilDesc)
            {
                return @this.CreateDepthStencilState(__pDepthStencilDesc_1, ppDepthStencilState);
            }
        }

        /// <summary>
        /// Description-only form, chosen by priority 1 over the optional-output overload; no state
        /// object comes back.
        /// </summary>
        [OverloadResolutionPriority(1)]
        internal static unsafe HRESULT CreateDepthStencilState(
            this Windows.Win32.Graphics.Direct3D11.ID3D11Device.Interface @this,
            in Windows.Win32.Graphics.Direct3D11.D3D11_DEPTH_STENCIL_DESC pDepthStencilDesc)
        {
            fixed (Windows.Win32.Graphics.Direct3D11.D3D11_DEPTH_STENCIL_DESC* __pDepthStencilDesc_1 = &pDepthStencilDesc)
            {
                return @this.CreateDepthStencilState(__pDepthStencilDesc_1, (Windows.Win32.Graphics.Direct3D11.ID3D11DepthStencilState**)null);
            }
        }

        /// <summary>
        /// Pins the rasterizer description the same way and hands the caller's output pointer
        /// straight through.
        /// </summary>
        internal static unsafe HRESULT CreateRasterizerState(
            this Windows.Win32.Graphics.Direct3D11.ID3D11Device.Interface @this,
            in Windows.Win32.Graphics.Direct3D11.D3D11_RASTERIZER_DESC pRasterizerDesc,
            [global::System.Runtime.InteropServices.Optional] Windows.Win32.Graphics.Direct3D11.ID3D11RasterizerState** ppRasterizerState)
        {
            fixed (Windows.Win32.Graphics.Direct3D11.D3D11_RASTERIZER_DESC* __pRasterizerDesc_1 = &pRasterizerDesc)
            {
                return @this.CreateRasterizerState(__pRasterizerDesc_1, ppRasterizerState);
            }
        }

        /// <summary>
        /// Description-only rasterizer call; the null output leaves the HRESULT as the sole result.
        /// </summary>
        [OverloadResolutionPriority(1)]
        internal static unsafe HRESULT CreateRasterizerState(
            this Windows.Win32.Graphics.Direct3D11.ID3D11Device.Interface @this,
            in Windows.Win32.Graphics.Direct3D11.D3D11_RASTERIZER_DESC pRasterizerDesc)
        {
            fixed (Windows.Win32.Graphics.Direct3D11.D3D11_RASTERIZER_DESC* __pRasterizerDesc_1 = &pRasterizerDesc)
            {
                return @this.CreateRasterizerState(__pRasterizerDesc_1, (Windows.Win32.Graphics.Direct3D11.ID3D11RasterizerState**)null);
            }
        }

        /// <summary>
        /// Sampler description is fixed for the call; the output pointer, if supplied, receives the
        /// sampler state.
        /// </summary>
        internal static unsafe HRESULT CreateSamplerState(
            this Windows.Win32.Graphics.Direct3D11.ID3D11Device.Interface @this,
            in Windows.Win32.Graphics.Direct3D11.D3D11_SAMPLER_DESC pSamplerDesc,
            [global::System.Runtime.InteropServices.Optional] Windows.Win32.Graphics.Direct3D11.ID3D11SamplerState** ppSamplerState)
        {
            fixed (Windows.Win32.Graphics.Direct3D11.D3D11_SAMPLER_DESC* __pSamplerDesc_1 = &pSamplerDesc)
            {
                return @this.CreateSamplerState(__pSamplerDesc_1, ppSamplerState);
            }
        }

        /// <summary>
        /// Description-only sampler call, chosen by priority 1 whenever just the description is
        /// given.
        /// </summary>
        [OverloadResolutionPriority(1)]
        internal static unsafe HRESULT CreateSamplerState(
            this Windows.Win32.Graphics.Direct3D11.ID3D11Device.Interface @this,
            in Windows.Win32.Graphics.Direct3D11.D3D11_SAMPLER_DESC pSamplerDesc)
        {
            fixed (Windows.Win32.Graphics.Direct3D11.D3D11_SAMPLER_DESC* __pSamplerDesc_1 = &pSamplerDesc)
            {
                return @this.CreateSamplerState(__pSamplerDesc_1, (Windows.Win32.Graphics.Direct3D11.ID3D11SamplerState**)null);
            }
        }

        /// <summary>
        /// Pins the query description and forwards the caller's query output pointer.
        /// </summary>
        internal static unsafe HRESULT CreateQuery(
            this Windows.Win32.Graphics.Direct3D11.ID3D11Device.Interface @this,
            in Windows.Win32.Graphics.Direct3D11.D3D11_QUERY_DESC pQueryDesc,
            [global::System.Runtime.InteropServices.Optional] Windows.Win32.Graphics.Direct3D11.ID3D11Query** ppQuery)
        {
            fixed (Windows.Win32.Graphics.Direct3D11.D3D11_QUERY_DESC* __pQueryDesc_1 = &pQueryDesc)
            {
                return @this.CreateQuery(__pQueryDesc_1, ppQuery);
            }
        }

        /// <summary>
        /// Description-only query call with a null output, so no query object is created for the
        /// caller.
        /// </summary>
        [OverloadResolutionPriority(1)]
        internal static unsafe HRESULT CreateQuery(
            this Windows.Win32.Graphics.Direct3D11.ID3D11Device.Interface @this,
            in Windows.Win32.Graphics.Direct3D11.D3D11_QUERY_DESC pQueryDesc)
        {
            fixed (Windows.Win32.Graphics.Direct3D11.D3D11_QUERY_DESC* __pQueryDesc_1 = &pQueryDesc)
            {
                return @this.CreateQuery(__pQueryDesc_1, (Windows.Win32.Graphics.Direct3D11.ID3D11Query**)null);
            }
        }


        /// <summary>
        /// Uses the same query description structure as CreateQuery and pins it the same way, but
        /// asks the device for a predicate object instead.
        /// </summary>
        internal static unsafe HRESULT CreatePredicate(
            this Windows.Win32.Graphics.Direct3D11.ID3D11Device.Interface @this,
            in Windows.Win32.Graphics.Direct3D11.D3D11_QUERY_DESC pPredicateDesc,
            [global::System.Runtime.InteropServices.Optional] Windows.Win32.Graphics.Direct3D11.ID3D11Predicate** ppPredicate)
        {
            fixed (Windows.Win32.Graphics.Direct3D11.D3D11_QUERY_DESC* __pPredicateDesc_1 = &pPredicateDesc)
            {
                return @this.CreatePredicate(__pPredicateDesc_1, ppPredicate);
            }
        }

        /// <summary>
        /// Description-only predicate call; the null output means the HRESULT is all that comes
        /// back.
        /// </summary>
        [OverloadResolutionPriority(1)]
        internal static unsafe HRESULT CreatePredicate(
            this Windows.Win32.Graphics.Direct3D11.ID3D11Device.Interface @this,
            in Windows.Win32.Graphics.Direct3D11.D3D11_QUERY_DESC pPredicateDesc)
        {
            fixed (Windows.Win32.Graphics.Direct3D11.D3D11_QUERY_DESC* __pPredicateDesc_1 = &pPredicateDesc)
            {
                return @this.CreatePredicate(__pPredicateDesc_1, (Windows.Win32.Graphics.Direct3D11.ID3D11Predicate**)null);
            }
        }

        /// <summary>
        /// Pins the counter description and forwards the caller's counter output pointer.
        /// </summary>
        internal static unsafe HRESULT CreateCounter(
            this Windows.Win32.Graphics.Direct3D11.ID3D11Device.Interface @this,
            in Windows.Win32.Graphics.Direct3D11.D3D11_COUNTER_DESC pCounterDesc,
            [global::System.Runtime.InteropServices.Optional] Windows.Win32.Graphics.Direct3D11.ID3D11Counter** ppCounter)
        {
            fixed (Windows.Win32.Graphics.Direct3D11.D3D11_COUNTER_DESC* __pCounterDesc_1 = &pCounterDesc)
            {
                return @this.CreateCounter(__pCounterDesc_1, ppCounter);
            }
        }

        /// <summary>
        /// Description-only counter call with a null output pointer.
        /// </summary>
        [OverloadResolutionPriority(1)]
        internal static unsafe HRESULT CreateCounter(
            this Windows.Win32.Graphics.Direct3D11.ID3D11Device.Interface @this,
            in Windows.Win32.Graphics.Direct3D11.D3D11_COUNTER_DESC pCounterDesc)
        {
            fixed (Windows.Win32.Graphics.Direct3D11.D3D11_COUNTER_DESC* __pCounterDesc_1 = &pCounterDesc)
            {
                return @this.CreateCounter(__pCounterDesc_1, (Windows.Win32.Graphics.Direct3D11.ID3D11Counter**)null);
            }
        }

        /// <summary>
        /// Forwards the context flags with a null context output, so the caller learns only whether
        /// the call succeeded.
        /// </summary>
        [OverloadResolutionPriority(1)]
        internal static unsafe HRESULT CreateDeferredContext(
            this Windows.Win32.Graphics.Direct3D11.ID3D11Device.Interface @this,
            uint ContextFlags) => @this.CreateDeferredContext(ContextFlags, null);


        /// <summary>
        /// Opens a resource from a shared handle and returns it as T*. The requested interface ID
        /// is read from typeof(T).GUID, so T picks both the interface that is asked for and the
        /// pointer type that comes back. The constraint unmanaged lets the result be typed as T*
        /// without marshalling.
        /// </summary>
        [OverloadResolutionPriority(1)]
        internal static unsafe HRESULT OpenSharedResource<T>(
            this Windows.Win32.Graphics.Direct3D11.ID3D11Device.Interface @this,
            global::System.Runtime.InteropServices.SafeHandle hResource,
            out T* ppResource) where T : unmanaged
        {
            // Records whether DangerousAddRef actually took a reference, so the finally block
            // releases only what was acquired. If AddRef throws, the flag stays false and nothing
            // is released.
            bool hResourceAddRef = false;
            try
            {
                Windows.Win32.Foundation.HANDLE __hResource_local;
                // A null SafeHandle is rejected before any native call. Otherwise the added
                // reference keeps the handle from being closed elsewhere while its raw value is in
                // use here.
                if (hResource is null)
                    throw new global::System.ArgumentNullException(paramName: nameof(hResource));
                else hResource.DangerousAddRef(ref hResourceAddRef);
                // The raw handle is read only after the reference is held, so it cannot be
                // released between reading it and using it.
                __hResource_local = (Windows.Win32.Foundation.HANDLE)hResource.DangerousGetHandle();
                // Copied into a local so its address can be passed as the interface ID pointer.
                global::System.Guid __riid = typeof(T).GUID;
                void* __ppResource_local;
                // The device writes the opened interface into a local void*, which is then cast to
                // T*.
                HRESULT __retVal = @this.OpenSharedResource(__hResource_local, &__riid, &__ppResource_local);
                // Assigned from whatever the call left in the local, whatever the HRESULT says, so
                // callers check the result before using the pointer.
                ppResource = (T*)__ppResource_local;
                return __retVal;
            }
            finally
            {
                // Runs on success, failure and exception alike, pairing the AddRef above with
                // exactly one release.
                if (hResourceAddRef) hResource.DangerousRelease();
            }
        }


        /// <summary>
        /// Pins the out value so the device writes the format's support bit flags straight into the
        /// caller's variable. Read it only after a successful HRESULT.
        /// </summary>
        internal static unsafe HRESULT CheckFormatSupport(
            this Windows.Win32.Graphics.Direct3D11.ID3D11Device.Interface @this,
            Windows.Win32.Graphics.Dxgi.Common.DXGI_FORMAT Format,
            out uint pFormatSupport)
        {
            fixed (uint* __pFormatSupport_0 = &pFormatSupport)
            {
                return @this.CheckFormatSupport(Format, __pFormatSupport_0);
            }
        }

        /// <summary>
        /// Writes the number of quality levels for the format at the given sample count into the
        /// caller's variable. A count of 0 means the device does not support that format and
        /// sample-count pair.
        /// </summary>
        internal static unsafe HRESULT CheckMultisampleQualityLevels(
            this Windows.Win32.Graphics.Direct3D11.ID3D11Device.Interface @this,
            Windows.Win32.Graphics.Dxgi.Common.DXGI_FORMAT Format,
            uint SampleCount,
            out uint pNumQualityLevels)
        {
            fixed (uint* __pNumQualityLevels_2 = &pNumQualityLevels)
            {
                return @this.CheckMultisampleQualityLevels(Format, SampleCount, __pNumQualityLevels_2);
            }
        }

        /// <summary>
        /// The native method returns void, so no status comes back. The caller's structure is
        /// simply filled in through the pinned address.
        /// </summary>
        internal static unsafe void CheckCounterInfo(
            this Windows.Win32.Graphics.Direct3D11.ID3D11Device.Interface @this,
            out Windows.Win32.Graphics.Direct3D11.D3D11_COUNTER_INFO pCounterInfo)
        {
            fixed (Windows.Win32.Graphics.Direct3D11.D3D11_COUNTER_INFO* __pCounterInfo_0 = &pCounterInfo)
            {
                @this.CheckCounterInfo(__pCounterInfo_0);
            }
        }


        /// <summary>
        /// Pins the description, the type and active-counter outputs, and three lengths passed by
        /// ref, because the native method reads and may rewrite each length. Each length pairs with
        /// the string buffer before it. The PSTR buffers themselves are raw pointers and are not
        /// pinned here, so their memory must already be fixed by the caller. A common pattern is to
        /// call first with null strings to read the lengths, then again with buffers of those
        /// sizes.
        /// </summary>
        internal static unsafe HRESULT CheckCounter(
            this Windows.Win32.Graphics.Direct3D11.ID3D11Device.Interface @this,
            in Windows.Win32.Graphics.Direct3D11.D3D11_COUNTER_DESC pDesc,
            out Windows.Win32.Graphics.Direct3D11.D3D11_COUNTER_TYPE pType,
            out uint pActiveCounters,
            [global::System.Runtime.InteropServices.Optional] Windows.Win32.Foundation.PSTR szName,
            ref uint pNameLength,
            [global::System.Runtime.InteropServices.Optional] Windows.Win32.Foundation.PSTR szUnits,
            ref uint pUnitsLength,
            [global::System.Runtime.InteropServices.Optional] Windows.Win32.Foundation.PSTR szDescription,
            ref uint pDescriptionLength)
        {
            // Pinning runs from the last parameter outward to the description innermost. All six
            // pointers stay valid together until the single native call returns.
            fixed (uint* __pDescriptionLength_9 = &pDescriptionLength)
            {
                fixed (uint* __pUnitsLength_8 = &pUnitsLength)
                {
                    fixed (uint* __pNameLength_7 = &pNameLength)
                    {
                        fixed (uint* __pActiveCounters_6 = &pActiveCounters)
                        {
                            fixed (Windows.Win32.Graphics.Direct3D11.D3D11_COUNTER_TYPE* __pType_5 = &pType)
                            {
                                fixed (Windows.Win32.Graphics.Direct3D11.D3D11_COUNTER_DESC* __pDesc_4 = &pDesc)
                                {
                                    return @this.CheckCounter(__pDesc_4, __pType_5, __pActiveCounters_6, szName, __pNameLength_7, szUnits, __pUnitsLength_8, szDescription, __pDescriptionLength_9);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Pins the description and the two outputs as above, but passes null for all three length
        /// pointers while still forwarding the three string pointers unchanged.
        /// </summary>
        internal static unsafe HRESULT CheckCounter(
            this Windows.Win32.Graphics.Direct3D11.ID3D11Device.Interface @this,
            in Windows.Win32.Graphics.Direct3D11.D3D11_COUNTER_DESC pDesc,
            out Windows.Win32.Graphics.Direct3D11.D3D11_COUNTER_TYPE pType,
            out uint pActiveCounters,
            [global::System.Runtime.InteropServices.Optional] Windows.Win32.Foundation.PSTR szName,
            [global::System.Runtime.InteropServices.Optional] Windows.Win32.Foundation.PSTR szUnits,
            [global::System.Runtime.InteropServices.Optional] Windows.Win32.Foundation.PSTR szDescription)
        {
            fixed (uint* __pActiveCounters_2 = &pActiveCounters)
            {
                fixed (Windows.Win32.Graphics.Direct3D11.D3D11_COUNTER_TYPE* __pType_1 = &pType)
                {
                    fixed (Windows.Win32.Graphics.Direct3D11.D3D11_COUNTER_DESC* __pDesc_0 = &pDesc)
                    {
                        return @this.CheckCounter(__pDesc_0, __pType_1, __pActiveCounters_2, szName, (uint*)null, szUnits, (uint*)null, szDescription, (uint*)null);
                    }
                }
            }
        }


        /// <summary>
        /// The byte span stands for the feature's data structure: its address and byte Length
        /// become the pointer and size arguments. The span must therefore be exactly as long as the
        /// structure that Feature selects. For example, a 4-byte structure viewed as bytes gives a
        /// size argument of 4. The device writes its answer into those same bytes, so the caller
        /// reads it back through the original structure.
        /// </summary>
        [OverloadResolutionPriority(1)]
        internal static unsafe HRESULT CheckFeatureSupport(
            this Windows.Win32.Graphics.Direct3D11.ID3D11Device.Interface @this,
            Windows.Win32.Graphics.Direct3D11.D3D11_FEATURE Feature,
            global::System.Span<byte> pFeatureSupportData)
        {
            fixed (byte* __pFeatureSupportData_1 = &pFeatureSupportData.GetPinnableReference())
            {
                return @this.CheckFeatureSupport(Feature, __pFeatureSupportData_1, (uint)pFeatureSupportData.Length);
            }
        }

        /// <summary>
        /// pDataSize is in/out. On entry it gives the buffer size, and on return the device
        /// rewrites it with the size of the stored data. The wrapper does not tie it to
        /// pData.Length, so the caller keeps the two consistent. An empty span pins to null, which
        /// lets a first call learn the size. For example, with 16 bytes stored, an empty call sets
        /// pDataSize to 16, then a 16-byte span with pDataSize 16 receives the data.
        /// </summary>
        internal static unsafe HRESULT GetPrivateData(
            this Windows.Win32.Graphics.Direct3D11.ID3D11Device.Interface @this,
            in global::System.Guid guid,
            ref uint pDataSize,
            [global::System.Runtime.InteropServices.Optional] global::System.Span<byte> pData)
        {
            // Data, size and GUID are pinned from outermost to innermost, and all three remain
            // fixed for the one call.
            fixed (byte* __pData_2 = &pData.GetPinnableReference())
            {
                fixed (uint* __pDataSize_1 = &pDataSize)
                {
                    fixed (global::System.Guid* __guid_0 = &guid)
                    {
                        return @this.GetPrivateData(__guid_0, __pDataSize_1, __pData_2);
                    }
                }
            }
        }


        /// <summary>
        /// Pins the bytes and passes the span's own Length as the size, so the size argument cannot
        /// disagree with the buffer. An empty span sends a null pointer with size 0, which removes
        /// any data stored under that GUID.
        /// </summary>
        [OverloadResolutionPriority(1)]
        internal static unsafe HRESULT SetPrivateData(
            this Windows.Win32.Graphics.Direct3D11.ID3D11Device.Interface @this,
            in global::System.Guid guid,
            [global::System.Runtime.InteropServices.Optional] global::System.ReadOnlySpan<byte> pData)
        {
            fixed (byte* __pData_2 = &pData.GetPinnableReference())
            {
                fixed (global::System.Guid* __guid_1 = &guid)
                {
                    return @this.SetPrivateData(__guid_1, (uint)pData.Length, __pData_2);
                }
            }
        }


        /// <summary>
        /// Pins only the GUID. The interface pointer, null or not, goes through as given, and this
        /// wrapper neither adds nor releases references on it.
        /// </summary>
        internal static unsafe HRESULT SetPrivateDataInterface(
            this Windows.Win32.Graphics.Direct3D11.ID3D11Device.Interface @this,
            in global::System.Guid guid,
            [global::System.Runtime.InteropServices.Optional] Windows.Win32.System.Com.IUnknown* pData)
        {
            fixed (global::System.Guid* __guid_0 = &guid)
            {
                return @this.SetPrivateDataInterface(__guid_0, pData);
            }
        }
    }

    /// <summary>
    /// Gives the domain shader interface the same three private-data wrappers as the device. Each
    /// takes the GUID by in-reference and pins sizes and bytes for a single call.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal static class Graphics_Direct3D11_ID3D11DomainShader_Extensions
    {
        /// <summary>
        /// Same in/out size rule as the device version: an empty span returns just the stored size,
        /// and a sized span receives the bytes.
        /// </summary>
        internal static unsafe HRESULT GetPrivateData(
            this Windows.Win32.Graphics.Direct3D11.ID3D11DomainShader.Interface @this,
            in global::System.Guid guid,
            ref uint pDataSize,
            [global::System.Runtime.InteropServices.Optional] global::System.Span<byte> pData)
        {
            fixed (byte* __pData_2 = &pData.GetPinnableReference())
            {
                fixed (uint* __pDataSize_1 = &pDataSize)
                {
                    fixed (global::System.Guid* __guid_0 = &guid)
                    {
                        return @this.GetPrivateData(__guid_0, __pDataSize_1, __pData_2);
                    }
                }
            }
        }


        /// <summary>
        /// Span length becomes the size argument; an empty span clears the entry stored under the
        /// GUID on this shader.
        /// </summary>
        [OverloadResolutionPriority(1)]
        internal static unsafe HRESULT SetPrivateData(
            this Windows.Win32.Graphics.Direct3D11.ID3D11DomainShader.Interface @this,
            in global::System.Guid guid,
            [global::System.Runtime.InteropServices.Optional] global::System.ReadOnlySpan<byte> pData)
        {
            fixed (byte* __pData_2 = &pData.GetPinnableReference())
            {
                fixed (global::System.Guid* __guid_1 = &guid)
                {
                    return @this.SetPrivateData(__guid_1, (uint)pData.Length, __pData_2);
                }
            }
        }


        /// <summary>
        /// Only the GUID is pinned; the interface pointer is passed through with no reference
        /// counting done here.
        /// </summary>
        internal static unsafe HRESULT SetPrivateDataInterface(
            this Windows.Win32.Graphics.Direct3D11.ID3D11DomainShader.Interface @this,
            in global::System.Guid guid,
            [global::System.Runtime.InteropServices.Optional] Windows.Win32.System.Com.IUnknown* pData)
        {
            fixed (global::System.Guid* __guid_0 = &guid)
            {
                return @this.SetPrivateDataInterface(__guid_0, pData);
            }
        }
    }

    /// <summary>
    /// Geometry-shader copy of the private-data trio, with identical pinning and argument order.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal static class Graphics_Direct3D11_ID3D11GeometryShader_Extensions
    {
        /// <summary>
        /// The caller sets pDataSize to the span's capacity before the call and reads the stored
        /// size from it afterwards.
        /// </summary>
        internal static unsafe HRESULT GetPrivateData(
            this Windows.Win32.Graphics.Direct3D11.ID3D11GeometryShader.Interface @this,
            in global::System.Guid guid,
            ref uint pDataSize,
            [global::System.Runtime.InteropServices.Optional] global::System.Span<byte> pData)
        {
            fixed (byte* __pData_2 = &pData.GetPinnableReference())
            {
                fixed (uint* __pDataSize_1 = &pDataSize)
                {
                    fixed (global::System.Guid* __guid_0 = &guid)
                    {
                        return @this.GetPrivateData(__guid_0, __pDataSize_1, __pData_2);
                    }
                }
            }
        }


        /// <summary>
        /// Size is taken from the span rather than supplied separately, so it always equals the
        /// number of bytes pinned.
        /// </summary>
        [OverloadResolutionPriority(1)]
        internal static unsafe HRESULT SetPrivateData(
            this Windows.Win32.Graphics.Direct3D11.ID3D11GeometryShader.Interface @this,
            in global::System.Guid guid,
            [global::System.Runtime.InteropServices.Optional] global::System.ReadOnlySpan<byte> pData)
        {
            fixed (byte* __pData_2 = &pData.GetPinnableReference())
            {
                fixed (global::System.Guid* __guid_1 = &guid)
                {
                    return @this.SetPrivateData(__guid_1, (uint)pData.Length, __pData_2);
                }
            }
        }


        /// <summary>
        /// Attaches an interface pointer under the GUID; a null pointer is forwarded as is.
        /// </summary>
        internal static unsafe HRESULT SetPrivateDataInterface(
            this Windows.Win32.Graphics.Direct3D11.ID3D11GeometryShader.Interface @this,
            in global::System.Guid guid,
            [global::System.Runtime.InteropServices.Optional] Windows.Win32.System.Com.IUnknown* pData)
        {
            fixed (global::System.Guid* __guid_0 = &guid)
            {
                return @this.SetPrivateDataInterface(__guid_0, pData);
            }
        }
    }

    /// <summary>
    /// Hull-shader copy of the same three wrappers, differing only in the interface they extend.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal static class Graphics_Direct3D11_ID3D11HullShader_Extensions
    {
        /// <summary>
        /// An empty pData pins to null, so this call can first ask for the stored size before a
        /// buffer is allocated.
        /// </summary>
        internal static unsafe HRESULT GetPrivateData(
            this Windows.Win32.Graphics.Direct3D11.ID3D11HullShader.Interface @this,
            in global::System.Guid guid,
            ref uint pDataSize,
            [global::System.Runtime.InteropServices.Optional] global::System.Span<byte> pData)
        {
            fixed (byte* __pData_2 = &pData.GetPinnableReference())
            {
                fixed (uint* __pDataSize_1 = &pDataSize)
                {
                    fixed (global::System.Guid* __guid_0 = &guid)
                    {
                        return @this.GetPrivateData(__guid_0, __pDataSize_1, __pData_2);
                    }
                }
            }
        }


        /// <summary>
        /// Passing an empty span sends a null pointer with size 0, dropping whatever was stored
        /// under the GUID.
        /// </summary>
        [OverloadResolutionPriority(1)]
        internal static unsafe HRESULT SetPrivateData(
            this Windows.Win32.Graphics.Direct3D11.ID3D11HullShader.Interface @this,
            in global::System.Guid guid,
            [global::System.Runtime.InteropServices.Optional] global::System.ReadOnlySpan<byte> pData)
        {
            fixed (byte* __pData_2 = &pData.GetPinnableReference())
            {
                fixed (global::System.Guid* __guid_1 = &guid)
                {
                    return @this.SetPrivateData(__guid_1, (uint)pData.Length, __pData_2);
                }
            }
        }


        /// <summary>
        /// GUID pinned for the call; the interface pointer goes straight to the shader's own
        /// method.
        /// </summary>
        internal static unsafe HRESULT SetPrivateDataInterface(
            this Windows.Win32.Graphics.Direct3D11.ID3D11HullShader.Interface @this,
            in global::System.Guid guid,
            [global::System.Runtime.InteropServices.Optional] Windows.Win32.System.Com.IUnknown* pData)
        {
            fixed (global::System.Guid* __guid_0 = &guid)
            {
                return @this.SetPrivateDataInterface(__guid_0, pData);
            }
        }
    }

    /// <summary>
    /// Input-layout copy of the private-data wrappers, so a layout can carry the same tagged data
    /// as the device and shaders.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal static class Graphics_Direct3D11_ID3D11InputLayout_Extensions
    {
        /// <summary>
        /// Same two-step use as the other GetPrivateData wrappers: call with an empty span to learn
        /// the size, then again with a buffer of that size.
        /// </summary>
        internal static unsafe HRESULT GetPrivateData(
            this Windows.Win32.Graphics.Direct3D11.ID3D11InputLayout.Interface @this,
            in global::System.Guid guid,
            ref uint pDataSize,
            [global::System.Runtime.InteropServices.Optional] global::System.Span<byte> pData)
        {
            fixed (byte* __pData_2 = &pData.GetPinnableReference())
            {
                fixed (uint* __pDataSize_1 = &pDataSize)
                {
                    fixed (global::System.Guid* __guid_0 = &guid)
                    {
                        return @this.GetPrivateData(__guid_0, __pDataSize_1, __pData_2);
                    }
                }
            }
        }


        /// <summary>
        /// The span's Length becomes the size, and an empty span removes the entry for the GUID.
        /// </summary>
        [OverloadResolutionPriority(1)]
        internal static unsafe HRESULT SetPrivateData(
            this Windows.Win32.Graphics.Direct3D11.ID3D11InputLayout.Interface @this,
            in global::System.Guid guid,
            [global::System.Runtime.InteropServices.Optional] global::System.ReadOnlySpan<byte> pData)
        {
            fixed (byte* __pData_2 = &pData.GetPinnableReference())
            {
                fixed (global::System.Guid* __guid_1 = &guid)
                {
                    return @this.SetPrivateData(__guid_1, (uint)pData.Length, __pData_2);
                }
            }
        }


        /// <summary>
        /// Only the GUID needs pinning here, since the interface argument is already a raw pointer.
        /// </summary>
        internal static unsafe HRESULT SetPrivateDataInterface(
            this Windows.Win32.Graphics.Direct3D11.ID3D11InputLayout.Interface @this,
            in global::System.Guid guid,
            [global::System.Runtime.InteropServices.Optional] Windows.Win32.System.Com.IUnknown* pData)
        {
            fixed (global::System.Guid* __guid_0 = &guid)
            {
                return @this.SetPrivateDataInterface(__guid_0, pData);
            }
        }
    }
}
