/*
 * Lets a managed object act as a Direct3D 11 device that native code calls through a COM function
 * table, and gives managed callers overloads that take spans and references. The lpVtbl field
 * points at a table laid out as Vtbl describes. Each static entry point marked
 * UnmanagedCallersOnly receives the object pointer, recovers the managed Interface implementation
 * with ComHelpers.UnwrapCCW and forwards the arguments unchanged. It then turns any failure into
 * an HRESULT or, where the method has no HRESULT return, ends the process. The internal instance
 * overloads pin managed arguments into pointers and pass them to the pointer-taking overloads of
 * the same name, so memory stays fixed for the whole native call.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Numerics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Runtime.Versioning;
using Windows.Win32.Foundation;
using Windows.Win32.Graphics.Direct3D;
using Windows.Win32.Graphics.Dxgi.Common;
using Windows.Win32.System.Com;
using static Windows.Win32.PInvoke;

namespace Windows.Win32.Graphics.Direct3D11;

/// <include file='ID3D11Device.xml' path='doc/member[@name="ID3D11Device"]/*' />
[Guid("DB6F6DDB-AC77-4E88-8253-819DF9BBF140")]
[SupportedOSPlatform("windows6.1")]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
internal unsafe partial struct ID3D11Device : IVTable<ID3D11Device, ID3D11Device.Vtbl>, IVTable, IComIID
{
    /// <summary>
    /// Interface identifier of the device, built once and held in a static field. The Guid property
    /// below builds the same value anew on each read. Both values must stay identical to the Guid
    /// attribute on the struct and on Interface, because each of them names the same interface.
    /// </summary>
    internal static readonly Guid IID_Guid = new(0xDB6F6DDB, 0xAC77, 0x4E88, 0x82, 0x53, 0x81, 0x9D, 0xF9, 0xBB, 0xF1, 0x40);

    /// <inheritdoc cref="IComIID.Guid"/>
    public static Guid Guid => new(0xDB6F6DDB, 0xAC77, 0x4E88, 0x82, 0x53, 0x81, 0x9D, 0xF9, 0xBB, 0xF1, 0x40);

    /// <summary>
    /// Address of the function table. It must stay the first field, because native callers read the
    /// table address from the first pointer-sized word of the object. The slot offsets they use are
    /// counted from that address.
    /// </summary>
    private void** lpVtbl;

    /// <summary>
    /// Managed shape of the device methods that a managed implementation supplies. With
    /// InterfaceIsIUnknown the runtime reserves the three IUnknown slots first and assigns the
    /// members below in declaration order, so that order must match Vtbl slots 4 to 43 one for one.
    /// PreserveSig on every member keeps HRESULT as an ordinary return value, so failures come back
    /// as codes and are not raised as exceptions.
    /// </summary>
    [ComImport]
    [Guid("DB6F6DDB-AC77-4E88-8253-819DF9BBF140")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [SupportedOSPlatform("windows6.1")]
    internal interface Interface
    {
        /// <summary>
        /// Slot 4. pDesc is required. pInitialData and ppBuffer are marked optional, so an
        /// implementation has to handle a null in either before it reads or writes through them.
        /// </summary>
        [PreserveSig]
        HRESULT CreateBuffer(
            D3D11_BUFFER_DESC* pDesc,
            [Optional] D3D11_SUBRESOURCE_DATA* pInitialData,
            [Optional] ID3D11Buffer** ppBuffer);

        /// <summary>
        /// Slots 5 to 7 share one shape: a dimension-specific descriptor, optional initial data and
        /// an optional slot that receives the new texture.
        /// </summary>
        [PreserveSig]
        HRESULT CreateTexture1D(
            D3D11_TEXTURE1D_DESC* pDesc,
            [Optional] D3D11_SUBRESOURCE_DATA* pInitialData,
            [Optional] ID3D11Texture1D** ppTexture1D);

        [PreserveSig]
        HRESULT CreateTexture2D(
            D3D11_TEXTURE2D_DESC* pDesc,
            [Optional] D3D11_SUBRESOURCE_DATA* pInitialData,
            [Optional] ID3D11Texture2D** ppTexture2D);

        [PreserveSig]
        HRESULT CreateTexture3D(
            D3D11_TEXTURE3D_DESC* pDesc,
            [Optional] D3D11_SUBRESOURCE_DATA* pInitialData,
            [Optional] ID3D11Texture3D** ppTexture3D);

        /// <summary>
        /// Slots 8 to 11 each build a view over an existing resource. The descriptor is optional
        /// here, so a null pDesc is a legal input the implementation must accept.
        /// </summary>
        [PreserveSig]
        HRESULT CreateShaderResourceView(
            ID3D11Resource* pResource,
            [Optional] D3D11_SHADER_RESOURCE_VIEW_DESC* pDesc,
            [Optional] ID3D11ShaderResourceView** ppSRView);

        [PreserveSig]
        HRESULT CreateUnorderedAccessView(
            ID3D11Resource* pResource,
            [Optional] D3D11_UNORDERED_ACCESS_VIEW_DESC* pDesc,
            [Optional] ID3D11UnorderedAccessView** ppUAView);

        [PreserveSig]
        HRESULT CreateRenderTargetView(
            ID3D11Resource* pResource,
            [Optional] D3D11_RENDER_TARGET_VIEW_DESC* pDesc,
            [Optional] ID3D11RenderTargetView** ppRTView);

        [PreserveSig]
        HRESULT CreateDepthStencilView(
            ID3D11Resource* pResource,
            [Optional] D3D11_DEPTH_STENCIL_VIEW_DESC* pDesc,
            [Optional] ID3D11DepthStencilView** ppDepthStencilView);

        /// <summary>
        /// NumElements counts the entries at pInputElementDescs, and BytecodeLength is the byte
        /// size of the buffer at pShaderBytecodeWithInputSignature. Each pointer and its count must
        /// agree, or reads run past the data.
        /// </summary>
        [PreserveSig]
        HRESULT CreateInputLayout(
            D3D11_INPUT_ELEMENT_DESC* pInputElementDescs,
            uint NumElements,
            void* pShaderBytecodeWithInputSignature,
            nuint BytecodeLength,
            [Optional] ID3D11InputLayout** ppInputLayout);

        /// <summary>
        /// Slots 13, 14 and 16 to 19 share this shape: a bytecode pointer with its length in bytes,
        /// an optional class linkage and an optional slot for the new shader.
        /// </summary>
        [PreserveSig]
        HRESULT CreateVertexShader(
            void* pShaderBytecode,
            nuint BytecodeLength,
            [Optional] ID3D11ClassLinkage* pClassLinkage,
            [Optional] ID3D11VertexShader** ppVertexShader);

        [PreserveSig]
        HRESULT CreateGeometryShader(
            void* pShaderBytecode,
            nuint BytecodeLength,
            [Optional] ID3D11ClassLinkage* pClassLinkage,
            [Optional] ID3D11GeometryShader** ppGeometryShader);

        /// <summary>
        /// Slot 15. NumEntries counts the pSODeclaration entries and NumStrides counts the
        /// pBufferStrides values. RasterizedStream is a plain number passed through without
        /// interpretation.
        /// </summary>
        [PreserveSig]
        HRESULT CreateGeometryShaderWithStreamOutput(
            void* pShaderBytecode,
            nuint BytecodeLength,
            [Optional] D3D11_SO_DECLARATION_ENTRY* pSODeclaration,
            uint NumEntries,
            [Optional] uint* pBufferStrides,
            uint NumStrides,
            uint RasterizedStream,
            [Optional] ID3D11ClassLinkage* pClassLinkage,
            [Optional] ID3D11GeometryShader** ppGeometryShader);

        [PreserveSig]
        HRESULT CreatePixelShader(
            void* pShaderBytecode,
            nuint BytecodeLength,
            [Optional] ID3D11ClassLinkage* pClassLinkage,
            [Optional] ID3D11PixelShader** ppPixelShader);

        [PreserveSig]
        HRESULT CreateHullShader(
            void* pShaderBytecode,
            nuint BytecodeLength,
            [Optional] ID3D11ClassLinkage* pClassLinkage,
            [Optional] ID3D11HullShader** ppHullShader);

        [PreserveSig]
        HRESULT CreateDomainShader(
            void* pShaderBytecode,
            nuint BytecodeLength,
            [Optional] ID3D11ClassLinkage* pClassLinkage,
            [Optional] ID3D11DomainShader** ppDomainShader);

        [PreserveSig]
        HRESULT CreateComputeShader(
            void* pShaderBytecode,
            nuint BytecodeLength,
            [Optional] ID3D11ClassLinkage* pClassLinkage,
            [Optional] ID3D11ComputeShader** ppComputeShader);

        /// <summary>
        /// The one creation member in this interface whose output slot is not marked optional.
        /// </summary>
        [PreserveSig]
        HRESULT CreateClassLinkage(ID3D11ClassLinkage** ppLinkage);

        /// <summary>
        /// Slots 21 to 27 each take one descriptor by pointer plus an optional output slot. Queries
        /// and predicates share the D3D11_QUERY_DESC descriptor type.
        /// </summary>
        [PreserveSig]
        HRESULT CreateBlendState(D3D11_BLEND_DESC* pBlendStateDesc, [Optional] ID3D11BlendState** ppBlendState);

        [PreserveSig]
        HRESULT CreateDepthStencilState(D3D11_DEPTH_STENCIL_DESC* pDepthStencilDesc, [Optional] ID3D11DepthStencilState** ppDepthStencilState);

        [PreserveSig]
        HRESULT CreateRasterizerState(D3D11_RASTERIZER_DESC* pRasterizerDesc, [Optional] ID3D11RasterizerState** ppRasterizerState);

        [PreserveSig]
        HRESULT CreateSamplerState(D3D11_SAMPLER_DESC* pSamplerDesc, [Optional] ID3D11SamplerState** ppSamplerState);

        [PreserveSig]
        HRESULT CreateQuery(D3D11_QUERY_DESC* pQueryDesc, [Optional] ID3D11Query** ppQuery);

        [PreserveSig]
        HRESULT CreatePredicate(D3D11_QUERY_DESC* pPredicateDesc, [Optional] ID3D11Predicate** ppPredicate);

        [PreserveSig]
        HRESULT CreateCounter(D3D11_COUNTER_DESC* pCounterDesc, [Optional] ID3D11Counter** ppCounter);

        /// <summary>
        /// ContextFlags travels as a raw uint. No flag values are checked on this side.
        /// </summary>
        [PreserveSig]
        HRESULT CreateDeferredContext(uint ContextFlags, [Optional] ID3D11DeviceContext** ppDeferredContext);

        /// <summary>
        /// ReturnedInterface points at the identifier of the interface wanted. ppResource is typed
        /// void** because the interface it receives varies from call to call.
        /// </summary>
        [PreserveSig]
        HRESULT OpenSharedResource(HANDLE hResource, Guid* ReturnedInterface, [Optional] void** ppResource);

        /// <summary>
        /// The format's support bits come back through pFormatSupport as one uint.
        /// </summary>
        [PreserveSig]
        HRESULT CheckFormatSupport(DXGI_FORMAT Format, uint* pFormatSupport);

        /// <summary>
        /// SampleCount is an input value, and the quality-level count comes back through
        /// pNumQualityLevels.
        /// </summary>
        [PreserveSig]
        HRESULT CheckMultisampleQualityLevels(DXGI_FORMAT Format, uint SampleCount, uint* pNumQualityLevels);

        /// <summary>
        /// One of the four members without an HRESULT return. Its entry point below therefore has
        /// no code it can use to report a failure.
        /// </summary>
        [PreserveSig]
        void CheckCounterInfo(D3D11_COUNTER_INFO* pCounterInfo);

        /// <summary>
        /// Each of the three optional string buffers is paired with an optional length pointer.
        /// Type and active-counter count come back through the first two outputs.
        /// </summary>
        [PreserveSig]
        HRESULT CheckCounter(
            D3D11_COUNTER_DESC* pDesc,
            D3D11_COUNTER_TYPE* pType,
            uint* pActiveCounters,
            [Optional] PSTR szName,
            [Optional] uint* pNameLength,
            [Optional] PSTR szUnits,
            [Optional] uint* pUnitsLength,
            [Optional] PSTR szDescription,
            [Optional] uint* pDescriptionLength);

        /// <summary>
        /// FeatureSupportDataSize is the byte size of the buffer at pFeatureSupportData. The
        /// buffer's layout depends on which Feature is asked for.
        /// </summary>
        [PreserveSig]
        HRESULT CheckFeatureSupport(
            D3D11_FEATURE Feature,
            void* pFeatureSupportData,
            uint FeatureSupportDataSize);

        /// <summary>
        /// Private data is keyed by guid. pDataSize is passed by pointer, so it carries the buffer
        /// size in and the data size back out. pData is optional.
        /// </summary>
        [PreserveSig]
        HRESULT GetPrivateData(
            Guid* guid,
            uint* pDataSize,
            [Optional] void* pData);

        /// <summary>
        /// Stores DataSize bytes from pData under guid.
        /// </summary>
        [PreserveSig]
        HRESULT SetPrivateData(
            Guid* guid,
            uint DataSize,
            [Optional] void* pData);

        /// <summary>
        /// Stores an interface pointer under guid, not raw bytes.
        /// </summary>
        [PreserveSig]
        HRESULT SetPrivateDataInterface(
            Guid* guid,
            [Optional] IUnknown* pData);

        /// <summary>
        /// This member and those at slots 39, 41 and 43 return no HRESULT, so their entry points
        /// end the process on failure because they cannot return a code.
        /// </summary>
        [PreserveSig]
        D3D_FEATURE_LEVEL GetFeatureLevel();

        [PreserveSig]
        uint GetCreationFlags();

        /// <summary>
        /// The HRESULT returned here is the method's result itself. It is not only the status of
        /// the call.
        /// </summary>
        [PreserveSig]
        HRESULT GetDeviceRemovedReason();

        [PreserveSig]
        void GetImmediateContext(ID3D11DeviceContext** ppImmediateContext);

        [PreserveSig]
        HRESULT SetExceptionMode(uint RaiseFlags);

        [PreserveSig]
        uint GetExceptionMode();
    }

    /// <summary>
    /// Function-pointer table in native slot order. The number after each field name is its 1-based
    /// slot, so fields must never be reordered, inserted or removed. Every pointer uses the stdcall
    /// convention and takes the object pointer as its first argument.
    /// </summary>
    internal struct Vtbl
    {
        /// <summary>
        /// Slots 1 to 3 are the IUnknown members that begin every COM table: identity lookup, then
        /// reference increment and decrement, each returning the new count as a uint.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<ID3D11Device*, Guid*, void**, HRESULT> QueryInterface_1;

        internal delegate* unmanaged[Stdcall]<ID3D11Device*, uint> AddRef_2;

        internal delegate* unmanaged[Stdcall]<ID3D11Device*, uint> Release_3;

        /// <summary>
        /// From slot 4 on, each parameter list is Interface's list for the same member with the
        /// object pointer added in front.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<ID3D11Device*, D3D11_BUFFER_DESC*, D3D11_SUBRESOURCE_DATA*, ID3D11Buffer**, HRESULT> CreateBuffer_4;

        internal delegate* unmanaged[Stdcall]<ID3D11Device*, D3D11_TEXTURE1D_DESC*, D3D11_SUBRESOURCE_DATA*, ID3D11Texture1D**, HRESULT> CreateTexture1D_5;

        internal delegate* unmanaged[Stdcall]<ID3D11Device*, D3D11_TEXTURE2D_DESC*, D3D11_SUBRESOURCE_DATA*, ID3D11Texture2D**, HRESULT> CreateTexture2D_6;

        internal delegate* unmanaged[Stdcall]<ID3D11Device*, D3D11_TEXTURE3D_DESC*, D3D11_SUBRESOURCE_DATA*, ID3D11Texture3D**, HRESULT> CreateTexture3D_7;

        internal delegate* unmanaged[Stdcall]<ID3D11Device*, ID3D11Resource*, D3D11_SHADER_RESOURCE_VIEW_DESC*, ID3D11ShaderResourceView**, HRESULT> CreateShaderResourceView_8;

        internal delegate* unmanaged[Stdcall]<ID3D11Device*, ID3D11Resource*, D3D11_UNORDERED_ACCESS_VIEW_DESC*, ID3D11UnorderedAccessView**, HRESULT> CreateUnorderedAccessView_9;

        internal delegate* unmanaged[Stdcall]<ID3D11Device*, ID3D11Resource*, D3D11_RENDER_TARGET_VIEW_DESC*, ID3D11RenderTargetView**, HRESULT> CreateRenderTargetView_10;

        internal delegate* unmanaged[Stdcall]<ID3D11Device*, ID3D11Resource*, D3D11_DEPTH_STENCIL_VIEW_DESC*, ID3D11DepthStencilView**, HRESULT> CreateDepthStencilView_11;

        /// <summary>
        /// NumElements is a uint while BytecodeLength is nuint, so the bytecode size is
        /// pointer-width on both 32- and 64-bit processes.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<ID3D11Device*, D3D11_INPUT_ELEMENT_DESC*, uint, void*, nuint, ID3D11InputLayout**, HRESULT> CreateInputLayout_12;

        internal delegate* unmanaged[Stdcall]<ID3D11Device*, void*, nuint, ID3D11ClassLinkage*, ID3D11VertexShader**, HRESULT> CreateVertexShader_13;

        internal delegate* unmanaged[Stdcall]<ID3D11Device*, void*, nuint, ID3D11ClassLinkage*, ID3D11GeometryShader**, HRESULT> CreateGeometryShader_14;

        /// <summary>
        /// The widest slot, with ten arguments including the object pointer. Argument order must
        /// match Interface.CreateGeometryShaderWithStreamOutput exactly.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<ID3D11Device*, void*, nuint, D3D11_SO_DECLARATION_ENTRY*, uint, uint*, uint, uint, ID3D11ClassLinkage*, ID3D11GeometryShader**, HRESULT> CreateGeometryShaderWithStreamOutput_15;

        internal delegate* unmanaged[Stdcall]<ID3D11Device*, void*, nuint, ID3D11ClassLinkage*, ID3D11PixelShader**, HRESULT> CreatePixelShader_16;

        internal delegate* unmanaged[Stdcall]<ID3D11Device*, void*, nuint, ID3D11ClassLinkage*, ID3D11HullShader**, HRESULT> CreateHullShader_17;

        internal delegate* unmanaged[Stdcall]<ID3D11Device*, void*, nuint, ID3D11ClassLinkage*, ID3D11DomainShader**, HRESULT> CreateDomainShader_18;

        internal delegate* unmanaged[Stdcall]<ID3D11Device*, void*, nuint, ID3D11ClassLinkage*, ID3D11ComputeShader**, HRESULT> CreateComputeShader_19;

        internal delegate* unmanaged[Stdcall]<ID3D11Device*, ID3D11ClassLinkage**, HRESULT> CreateClassLinkage_20;

        internal delegate* unmanaged[Stdcall]<ID3D11Device*, D3D11_BLEND_DESC*, ID3D11BlendState**, HRESULT> CreateBlendState_21;

        internal delegate* unmanaged[Stdcall]<ID3D11Device*, D3D11_DEPTH_STENCIL_DESC*, ID3D11DepthStencilState**, HRESULT> CreateDepthStencilState_22;

        internal delegate* unmanaged[Stdcall]<ID3D11Device*, D3D11_RASTERIZER_DESC*, ID3D11RasterizerState**, HRESULT> CreateRasterizerState_23;

        internal delegate* unmanaged[Stdcall]<ID3D11Device*, D3D11_SAMPLER_DESC*, ID3D11SamplerState**, HRESULT> CreateSamplerState_24;

        internal delegate* unmanaged[Stdcall]<ID3D11Device*, D3D11_QUERY_DESC*, ID3D11Query**, HRESULT> CreateQuery_25;

        internal delegate* unmanaged[Stdcall]<ID3D11Device*, D3D11_QUERY_DESC*, ID3D11Predicate**, HRESULT> CreatePredicate_26;

        internal delegate* unmanaged[Stdcall]<ID3D11Device*, D3D11_COUNTER_DESC*, ID3D11Counter**, HRESULT> CreateCounter_27;

        internal delegate* unmanaged[Stdcall]<ID3D11Device*, uint, ID3D11DeviceContext**, HRESULT> CreateDeferredContext_28;

        /// <summary>
        /// HANDLE is passed by value, so the table itself takes no ownership of the handle.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<ID3D11Device*, HANDLE, Guid*, void**, HRESULT> OpenSharedResource_29;

        internal delegate* unmanaged[Stdcall]<ID3D11Device*, DXGI_FORMAT, uint*, HRESULT> CheckFormatSupport_30;

        internal delegate* unmanaged[Stdcall]<ID3D11Device*, DXGI_FORMAT, uint, uint*, HRESULT> CheckMultisampleQualityLevels_31;

        /// <summary>
        /// Returns void, matching CheckCounterInfo in Interface.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<ID3D11Device*, D3D11_COUNTER_INFO*, void> CheckCounterInfo_32;

        /// <summary>
        /// PSTR values are passed as raw narrow-string pointers, and each is followed by its length
        /// pointer.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<ID3D11Device*, D3D11_COUNTER_DESC*, D3D11_COUNTER_TYPE*, uint*, PSTR, uint*, PSTR, uint*, PSTR, uint*, HRESULT> CheckCounter_33;

        internal delegate* unmanaged[Stdcall]<ID3D11Device*, D3D11_FEATURE, void*, uint, HRESULT> CheckFeatureSupport_34;

        internal delegate* unmanaged[Stdcall]<ID3D11Device*, Guid*, uint*, void*, HRESULT> GetPrivateData_35;

        internal delegate* unmanaged[Stdcall]<ID3D11Device*, Guid*, uint, void*, HRESULT> SetPrivateData_36;

        internal delegate* unmanaged[Stdcall]<ID3D11Device*, Guid*, IUnknown*, HRESULT> SetPrivateDataInterface_37;

        /// <summary>
        /// Slots 38, 39 and 43 return plain values and slot 41 returns nothing, so a failure cannot
        /// travel back through these four slots.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<ID3D11Device*, D3D_FEATURE_LEVEL> GetFeatureLevel_38;

        internal delegate* unmanaged[Stdcall]<ID3D11Device*, uint> GetCreationFlags_39;

        internal delegate* unmanaged[Stdcall]<ID3D11Device*, HRESULT> GetDeviceRemovedReason_40;

        internal delegate* unmanaged[Stdcall]<ID3D11Device*, ID3D11DeviceContext**, void> GetImmediateContext_41;

        internal delegate* unmanaged[Stdcall]<ID3D11Device*, uint, HRESULT> SetExceptionMode_42;

        internal delegate* unmanaged[Stdcall]<ID3D11Device*, uint> GetExceptionMode_43;
    }

    /// <summary>
    /// Native entry point for slot 4. UnmanagedCallersOnly makes it callable only from native code
    /// through a function pointer, never directly from managed code.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static HRESULT CreateBuffer(ID3D11Device* pThis, D3D11_BUFFER_DESC* pDesc, [Optional] D3D11_SUBRESOURCE_DATA* pInitialData, [Optional] ID3D11Buffer** ppBuffer)
    {
        // Exceptions must not unwind into native frames, so the whole body is guarded and every
        // failure leaves as a returned code.
        try
        {
            // Recovers the managed Interface object that pThis wraps.
            var hr = ComHelpers.UnwrapCCW<ID3D11Device, Interface>(pThis, out var unwrapped);
            // When unwrapping fails, its code goes straight back and the implementation is never
            // called.
            if (hr.Failed)
            {
                return hr;
            }

            // Arguments pass through unchanged, null optional pointers included, and the
            // implementation's HRESULT becomes the native caller's result.
            return unwrapped.CreateBuffer(pDesc, pInitialData, ppBuffer);
        }
        catch (Exception ex)
        {
            // The exception's own HResult becomes the return code. For example, an
            // ArgumentException carries 0x80070057, and the native caller receives exactly that
            // value.
            return (HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// Slot 5. Same unwrap, forward and catch steps as CreateBuffer, with the one-dimensional
    /// texture descriptor.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static HRESULT CreateTexture1D(ID3D11Device* pThis, D3D11_TEXTURE1D_DESC* pDesc, [Optional] D3D11_SUBRESOURCE_DATA* pInitialData, [Optional] ID3D11Texture1D** ppTexture1D)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<ID3D11Device, Interface>(pThis, out var unwrapped);
            if (hr.Failed)
            {
                return hr;
            }

            // A null ppTexture1D is forwarded as null. Whether that is accepted is up to the
            // implementation.
            return unwrapped.CreateTexture1D(pDesc, pInitialData, ppTexture1D);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// Slot 6, for two-dimensional textures. pInitialData is forwarded without reading it here, so
    /// its contents are never checked on this side.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static HRESULT CreateTexture2D(ID3D11Device* pThis, D3D11_TEXTURE2D_DESC* pDesc, [Optional] D3D11_SUBRESOURCE_DATA* pInitialData, [Optional] ID3D11Texture2D** ppTexture2D)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<ID3D11Device, Interface>(pThis, out var unwrapped);
            if (hr.Failed)
            {
                return hr;
            }

            return unwrapped.CreateTexture2D(pDesc, pInitialData, ppTexture2D);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// Slot 7, for three-dimensional textures. The descriptor pointer reaches the implementation
    /// exactly as the native caller passed it.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static HRESULT CreateTexture3D(ID3D11Device* pThis, D3D11_TEXTURE3D_DESC* pDesc, [Optional] D3D11_SUBRESOURCE_DATA* pInitialData, [Optional] ID3D11Texture3D** ppTexture3D)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<ID3D11Device, Interface>(pThis, out var unwrapped);
            if (hr.Failed)
            {
                return hr;
            }

            return unwrapped.CreateTexture3D(pDesc, pInitialData, ppTexture3D);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// Slot 8. pResource is forwarded as a raw pointer. No reference is taken or released here, so
    /// ownership stays with the caller.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static HRESULT CreateShaderResourceView(ID3D11Device* pThis, ID3D11Resource* pResource, [Optional] D3D11_SHADER_RESOURCE_VIEW_DESC* pDesc, [Optional] ID3D11ShaderResourceView** ppSRView)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<ID3D11Device, Interface>(pThis, out var unwrapped);
            if (hr.Failed)
            {
                return hr;
            }

            return unwrapped.CreateShaderResourceView(pResource, pDesc, ppSRView);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// Slot 9. Same forwarding as the other view entry points, with the unordered-access
    /// descriptor.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static HRESULT CreateUnorderedAccessView(ID3D11Device* pThis, ID3D11Resource* pResource, [Optional] D3D11_UNORDERED_ACCESS_VIEW_DESC* pDesc, [Optional] ID3D11UnorderedAccessView** ppUAView)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<ID3D11Device, Interface>(pThis, out var unwrapped);
            if (hr.Failed)
            {
                return hr;
            }

            return unwrapped.CreateUnorderedAccessView(pResource, pDesc, ppUAView);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// Slot 10. An unwrap failure returns before pResource is touched.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static HRESULT CreateRenderTargetView(ID3D11Device* pThis, ID3D11Resource* pResource, [Optional] D3D11_RENDER_TARGET_VIEW_DESC* pDesc, [Optional] ID3D11RenderTargetView** ppRTView)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<ID3D11Device, Interface>(pThis, out var unwrapped);
            if (hr.Failed)
            {
                return hr;
            }

            return unwrapped.CreateRenderTargetView(pResource, pDesc, ppRTView);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// Slot 11. The depth-stencil view descriptor and output slot pass through unchanged.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static HRESULT CreateDepthStencilView(ID3D11Device* pThis, ID3D11Resource* pResource, [Optional] D3D11_DEPTH_STENCIL_VIEW_DESC* pDesc, [Optional] ID3D11DepthStencilView** ppDepthStencilView)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<ID3D11Device, Interface>(pThis, out var unwrapped);
            if (hr.Failed)
            {
                return hr;
            }

            return unwrapped.CreateDepthStencilView(pResource, pDesc, ppDepthStencilView);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// Pins the element span so the garbage collector cannot move it while native code reads it,
    /// and derives the count from its length. For example, 3 elements give NumElements 3. An empty
    /// span pins to a null pointer with a count of 0.
    /// </summary>
    internal void CreateInputLayout(ReadOnlySpan<D3D11_INPUT_ELEMENT_DESC> pInputElementDescs, void* pShaderBytecodeWithInputSignature, nuint BytecodeLength, [Optional] ID3D11InputLayout** ppInputLayout)
    {
        fixed (D3D11_INPUT_ELEMENT_DESC* pInputElementDescs_ = &pInputElementDescs.GetPinnableReference())
        {
            this.CreateInputLayout(pInputElementDescs_, (uint)pInputElementDescs.Length, pShaderBytecodeWithInputSignature, BytecodeLength, ppInputLayout);
        }
    }

    /// <summary>
    /// Same as the overload above but passes null as the output slot, so no input-layout object is
    /// handed back to the caller.
    /// </summary>
    internal void CreateInputLayout(ReadOnlySpan<D3D11_INPUT_ELEMENT_DESC> pInputElementDescs, void* pShaderBytecodeWithInputSignature, nuint BytecodeLength)
    {
        fixed (D3D11_INPUT_ELEMENT_DESC* pInputElementDescs_ = &pInputElementDescs.GetPinnableReference())
        {
            this.CreateInputLayout(pInputElementDescs_, (uint)pInputElementDescs.Length, pShaderBytecodeWithInputSignature, BytecodeLength, null);
        }
    }

    /// <summary>
    /// Slot 12. NumElements arrives already computed by the caller. Nothing here checks it against
    /// the array.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static HRESULT CreateInputLayout(ID3D11Device* pThis, D3D11_INPUT_ELEMENT_DESC* pInputElementDescs, uint NumElements, void* pShaderBytecodeWithInputSignature, nuint BytecodeLength, [Optional] ID3D11InputLayout** ppInputLayout)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<ID3D11Device, Interface>(pThis, out var unwrapped);
            if (hr.Failed)
            {
                return hr;
            }

            return unwrapped.CreateInputLayout(pInputElementDescs, NumElements, pShaderBytecodeWithInputSignature, BytecodeLength, ppInputLayout);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// Passes null as the output slot, so no shader object is handed back. Bytecode pointer and
    /// length go through unchanged.
    /// </summary>
    internal void CreateVertexShader(void* pShaderBytecode, nuint BytecodeLength, [Optional] ID3D11ClassLinkage* pClassLinkage)
    {
        this.CreateVertexShader(pShaderBytecode, BytecodeLength, pClassLinkage, null);
    }

    /// <summary>
    /// Slot 13. The same pattern holds for every shader kind that follows, and only the output
    /// pointer type differs.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static HRESULT CreateVertexShader(ID3D11Device* pThis, void* pShaderBytecode, nuint BytecodeLength, [Optional] ID3D11ClassLinkage* pClassLinkage, [Optional] ID3D11VertexShader** ppVertexShader)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<ID3D11Device, Interface>(pThis, out var unwrapped);
            if (hr.Failed)
            {
                return hr;
            }

            return unwrapped.CreateVertexShader(pShaderBytecode, BytecodeLength, pClassLinkage, ppVertexShader);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// Geometry-shader counterpart of the vertex-shader overload above, again with a null output
    /// slot.
    /// </summary>
    internal void CreateGeometryShader(void* pShaderBytecode, nuint BytecodeLength, [Optional] ID3D11ClassLinkage* pClassLinkage)
    {
        this.CreateGeometryShader(pShaderBytecode, BytecodeLength, pClassLinkage, null);
    }

    /// <summary>
    /// Slot 14. A null pClassLinkage is forwarded as null.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static HRESULT CreateGeometryShader(ID3D11Device* pThis, void* pShaderBytecode, nuint BytecodeLength, [Optional] ID3D11ClassLinkage* pClassLinkage, [Optional] ID3D11GeometryShader** ppGeometryShader)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<ID3D11Device, Interface>(pThis, out var unwrapped);
            if (hr.Failed)
            {
                return hr;
            }

            return unwrapped.CreateGeometryShader(pShaderBytecode, BytecodeLength, pClassLinkage, ppGeometryShader);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// Pins both spans and takes each count from its span's length. For example, 2 declaration
    /// entries and 1 stride give NumEntries 2 and NumStrides 1. Either span may be empty, which
    /// passes a null pointer with a count of 0.
    /// </summary>
    internal void CreateGeometryShaderWithStreamOutput(void* pShaderBytecode, nuint BytecodeLength, [Optional] ReadOnlySpan<D3D11_SO_DECLARATION_ENTRY> pSODeclaration, [Optional] ReadOnlySpan<uint> pBufferStrides, uint RasterizedStream, [Optional] ID3D11ClassLinkage* pClassLinkage, [Optional] ID3D11GeometryShader** ppGeometryShader)
    {
        // The two fixed blocks nest so that both pins stay in force until the call returns. Their
        // order has no effect.
        fixed (uint* pBufferStrides_ = &pBufferStrides.GetPinnableReference())
        {
            fixed (D3D11_SO_DECLARATION_ENTRY* pSODeclaration_ = &pSODeclaration.GetPinnableReference())
            {
                this.CreateGeometryShaderWithStreamOutput(pShaderBytecode, BytecodeLength, pSODeclaration_, (uint)pSODeclaration.Length, pBufferStrides_, (uint)pBufferStrides.Length, RasterizedStream, pClassLinkage, ppGeometryShader);
            }
        }
    }

    /// <summary>
    /// Same pinning as above, but the output slot is null, so no geometry shader is handed back.
    /// </summary>
    internal void CreateGeometryShaderWithStreamOutput(void* pShaderBytecode, nuint BytecodeLength, [Optional] ReadOnlySpan<D3D11_SO_DECLARATION_ENTRY> pSODeclaration, [Optional] ReadOnlySpan<uint> pBufferStrides, uint RasterizedStream, [Optional] ID3D11ClassLinkage* pClassLinkage)
    {
        fixed (uint* pBufferStrides_ = &pBufferStrides.GetPinnableReference())
        {
            fixed (D3D11_SO_DECLARATION_ENTRY* pSODeclaration_ = &pSODeclaration.GetPinnableReference())
            {
                this.CreateGeometryShaderWithStreamOutput(pShaderBytecode, BytecodeLength, pSODeclaration_, (uint)pSODeclaration.Length, pBufferStrides_, (uint)pBufferStrides.Length, RasterizedStream, pClassLinkage, null);
            }
        }
    }

    /// <summary>
    /// Slot 15, the longest argument list. Each argument is forwarded in the same position it
    /// arrived in.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static HRESULT CreateGeometryShaderWithStreamOutput(ID3D11Device* pThis, void* pShaderBytecode, nuint BytecodeLength, [Optional] D3D11_SO_DECLARATION_ENTRY* pSODeclaration, uint NumEntries, [Optional] uint* pBufferStrides, uint NumStrides, uint RasterizedStream, [Optional] ID3D11ClassLinkage* pClassLinkage, [Optional] ID3D11GeometryShader** ppGeometryShader)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<ID3D11Device, Interface>(pThis, out var unwrapped);
            if (hr.Failed)
            {
                return hr;
            }

            return unwrapped.CreateGeometryShaderWithStreamOutput(pShaderBytecode, BytecodeLength, pSODeclaration, NumEntries, pBufferStrides, NumStrides, RasterizedStream, pClassLinkage, ppGeometryShader);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// Pixel-shader overload with a null output slot. It mirrors the other shader overloads.
    /// </summary>
    internal void CreatePixelShader(void* pShaderBytecode, nuint BytecodeLength, [Optional] ID3D11ClassLinkage* pClassLinkage)
    {
        this.CreatePixelShader(pShaderBytecode, BytecodeLength, pClassLinkage, null);
    }

    /// <summary>
    /// Slot 16. Forwards bytecode, length, linkage and output slot as received.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static HRESULT CreatePixelShader(ID3D11Device* pThis, void* pShaderBytecode, nuint BytecodeLength, [Optional] ID3D11ClassLinkage* pClassLinkage, [Optional] ID3D11PixelShader** ppPixelShader)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<ID3D11Device, Interface>(pThis, out var unwrapped);
            if (hr.Failed)
            {
                return hr;
            }

            return unwrapped.CreatePixelShader(pShaderBytecode, BytecodeLength, pClassLinkage, ppPixelShader);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// Hull-shader overload with a null output slot.
    /// </summary>
    internal void CreateHullShader(void* pShaderBytecode, nuint BytecodeLength, [Optional] ID3D11ClassLinkage* pClassLinkage)
    {
        this.CreateHullShader(pShaderBytecode, BytecodeLength, pClassLinkage, null);
    }

    /// <summary>
    /// Slot 17. Same unwrap-and-forward steps as the other shader entry points.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static HRESULT CreateHullShader(ID3D11Device* pThis, void* pShaderBytecode, nuint BytecodeLength, [Optional] ID3D11ClassLinkage* pClassLinkage, [Optional] ID3D11HullShader** ppHullShader)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<ID3D11Device, Interface>(pThis, out var unwrapped);
            if (hr.Failed)
            {
                return hr;
            }

            return unwrapped.CreateHullShader(pShaderBytecode, BytecodeLength, pClassLinkage, ppHullShader);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// Domain-shader overload with a null output slot.
    /// </summary>
    internal void CreateDomainShader(void* pShaderBytecode, nuint BytecodeLength, [Optional] ID3D11ClassLinkage* pClassLinkage)
    {
        this.CreateDomainShader(pShaderBytecode, BytecodeLength, pClassLinkage, null);
    }

    /// <summary>
    /// Slot 18. A failing unwrap returns its code before any argument is used.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static HRESULT CreateDomainShader(ID3D11Device* pThis, void* pShaderBytecode, nuint BytecodeLength, [Optional] ID3D11ClassLinkage* pClassLinkage, [Optional] ID3D11DomainShader** ppDomainShader)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<ID3D11Device, Interface>(pThis, out var unwrapped);
            if (hr.Failed)
            {
                return hr;
            }

            return unwrapped.CreateDomainShader(pShaderBytecode, BytecodeLength, pClassLinkage, ppDomainShader);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// Compute-shader overload with a null output slot.
    /// </summary>
    internal void CreateComputeShader(void* pShaderBytecode, nuint BytecodeLength, [Optional] ID3D11ClassLinkage* pClassLinkage)
    {
        this.CreateComputeShader(pShaderBytecode, BytecodeLength, pClassLinkage, null);
    }

    /// <summary>
    /// Slot 19, the last of the shader-creation entry points.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static HRESULT CreateComputeShader(ID3D11Device* pThis, void* pShaderBytecode, nuint BytecodeLength, [Optional] ID3D11ClassLinkage* pClassLinkage, [Optional] ID3D11ComputeShader** ppComputeShader)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<ID3D11Device, Interface>(pThis, out var unwrapped);
            if (hr.Failed)
            {
                return hr;
            }

            return unwrapped.CreateComputeShader(pShaderBytecode, BytecodeLength, pClassLinkage, ppComputeShader);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// Slot 20. The single output pointer is forwarded unchanged.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static HRESULT CreateClassLinkage(ID3D11Device* pThis, ID3D11ClassLinkage** ppLinkage)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<ID3D11Device, Interface>(pThis, out var unwrapped);
            if (hr.Failed)
            {
                return hr;
            }

            return unwrapped.CreateClassLinkage(ppLinkage);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// Takes the descriptor by in reference so the struct is not copied, then pins it for the
    /// native call, because an in reference may point into a movable heap object. When a call could
    /// bind to either overload, the priority of 1 makes this one win.
    /// </summary>
    [OverloadResolutionPriority(1)]
    internal void CreateBlendState(in D3D11_BLEND_DESC pBlendStateDesc, [Optional] ID3D11BlendState** ppBlendState)
    {
        fixed (D3D11_BLEND_DESC* pBlendStateDesc_ = &pBlendStateDesc)
        {
            this.CreateBlendState(pBlendStateDesc_, ppBlendState);
        }
    }

    /// <summary>
    /// Descriptor-only form. It passes null as the output slot, so no blend-state object is handed
    /// back.
    /// </summary>
    internal void CreateBlendState(in D3D11_BLEND_DESC pBlendStateDesc)
    {
        fixed (D3D11_BLEND_DESC* pBlendStateDesc_ = &pBlendStateDesc)
        {
            this.CreateBlendState(pBlendStateDesc_, null);
        }
    }

    /// <summary>
    /// Slot 21. The descriptor pointer goes through unchanged.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static HRESULT CreateBlendState(ID3D11Device* pThis, D3D11_BLEND_DESC* pBlendStateDesc, [Optional] ID3D11BlendState** ppBlendState)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<ID3D11Device, Interface>(pThis, out var unwrapped);
            if (hr.Failed)
            {
                return hr;
            }

            return unwrapped.CreateBlendState(pBlendStateDesc, ppBlendState);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// Depth-stencil counterpart of the CreateBlendState overloads, with the same pinning and the
    /// same priority rule.
    /// </summary>
    [OverloadResolutionPriority(1)]
    internal void CreateDepthStencilState(in D3D11_DEPTH_STENCIL_DESC pDepthStencilDesc, [Optional] ID3D11DepthStencilState** ppDepthStencilState)
    {
        fixed (D3D11_DEPTH_STENCIL_DESC* pDepthStencilDesc_ = &pDepthStencilDesc)
        {
            this.CreateDepthStencilState(pDepthStencilDesc_, ppDepthStencilState);
        }
    }

    /// <summary>
    /// Passes null as the output slot, so only the descriptor reaches the device.
    /// </summary>
    internal void CreateDepthStencilState(in D3D11_DEPTH_STENCIL_DESC pDepthStencilDesc)
    {
        fixed (D3D11_DEPTH_STENCIL_DESC* pDepthStencilDesc_ = &pDepthStencilDesc)
        {
            this.CreateDepthStencilState(pDepthStencilDesc_, null);
        }
    }

    /// <summary>
    /// Slot 22.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static HRESULT CreateDepthStencilState(ID3D11Device* pThis, D3D11_DEPTH_STENCIL_DESC* pDepthStencilDesc, [Optional] ID3D11DepthStencilState** ppDepthStencilState)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<ID3D11Device, Interface>(pThis, out var unwrapped);
            if (hr.Failed)
            {
                return hr;
            }

            return unwrapped.CreateDepthStencilState(pDepthStencilDesc, ppDepthStencilState);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// Rasterizer descriptor is pinned for the duration of the call. The priority of 1 resolves
    /// ambiguity in favour of the overload with an output slot.
    /// </summary>
    [OverloadResolutionPriority(1)]
    internal void CreateRasterizerState(in D3D11_RASTERIZER_DESC pRasterizerDesc, [Optional] ID3D11RasterizerState** ppRasterizerState)
    {
        fixed (D3D11_RASTERIZER_DESC* pRasterizerDesc_ = &pRasterizerDesc)
        {
            this.CreateRasterizerState(pRasterizerDesc_, ppRasterizerState);
        }
    }

    /// <summary>
    /// Null output slot. No rasterizer-state object is handed back.
    /// </summary>
    internal void CreateRasterizerState(in D3D11_RASTERIZER_DESC pRasterizerDesc)
    {
        fixed (D3D11_RASTERIZER_DESC* pRasterizerDesc_ = &pRasterizerDesc)
        {
            this.CreateRasterizerState(pRasterizerDesc_, null);
        }
    }

    /// <summary>
    /// Slot 23.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static HRESULT CreateRasterizerState(ID3D11Device* pThis, D3D11_RASTERIZER_DESC* pRasterizerDesc, [Optional] ID3D11RasterizerState** ppRasterizerState)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<ID3D11Device, Interface>(pThis, out var unwrapped);
            if (hr.Failed)
            {
                return hr;
            }

            return unwrapped.CreateRasterizerState(pRasterizerDesc, ppRasterizerState);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// Sampler descriptor is pinned in place and not copied.
    /// </summary>
    [OverloadResolutionPriority(1)]
    internal void CreateSamplerState(in D3D11_SAMPLER_DESC pSamplerDesc, [Optional] ID3D11SamplerState** ppSamplerState)
    {
        fixed (D3D11_SAMPLER_DESC* pSamplerDesc_ = &pSamplerDesc)
        {
            this.CreateSamplerState(pSamplerDesc_, ppSamplerState);
        }
    }

    /// <summary>
    /// Null output slot. No sampler-state object is handed back.
    /// </summary>
    internal void CreateSamplerState(in D3D11_SAMPLER_DESC pSamplerDesc)
    {
        fixed (D3D11_SAMPLER_DESC* pSamplerDesc_ = &pSamplerDesc)
        {
            this.CreateSamplerState(pSamplerDesc_, null);
        }
    }

    /// <summary>
    /// Slot 24.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static HRESULT CreateSamplerState(ID3D11Device* pThis, D3D11_SAMPLER_DESC* pSamplerDesc, [Optional] ID3D11SamplerState** ppSamplerState)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<ID3D11Device, Interface>(pThis, out var unwrapped);
            if (hr.Failed)
            {
                return hr;
            }

            return unwrapped.CreateSamplerState(pSamplerDesc, ppSamplerState);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// Query descriptor overload. The pin ends when the fixed block exits, so the pointer is valid
    /// only during this call.
    /// </summary>
    [OverloadResolutionPriority(1)]
    internal void CreateQuery(in D3D11_QUERY_DESC pQueryDesc, [Optional] ID3D11Query** ppQuery)
    {
        fixed (D3D11_QUERY_DESC* pQueryDesc_ = &pQueryDesc)
        {
            this.CreateQuery(pQueryDesc_, ppQuery);
        }
    }

    /// <summary>
    /// Null output slot. No query object is handed back.
    /// </summary>
    internal void CreateQuery(in D3D11_QUERY_DESC pQueryDesc)
    {
        fixed (D3D11_QUERY_DESC* pQueryDesc_ = &pQueryDesc)
        {
            this.CreateQuery(pQueryDesc_, null);
        }
    }

    /// <summary>
    /// Slot 25.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static HRESULT CreateQuery(ID3D11Device* pThis, D3D11_QUERY_DESC* pQueryDesc, [Optional] ID3D11Query** ppQuery)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<ID3D11Device, Interface>(pThis, out var unwrapped);
            if (hr.Failed)
            {
                return hr;
            }

            return unwrapped.CreateQuery(pQueryDesc, ppQuery);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// Uses the same D3D11_QUERY_DESC type as CreateQuery, but reaches a different slot.
    /// </summary>
    [OverloadResolutionPriority(1)]
    internal void CreatePredicate(in D3D11_QUERY_DESC pPredicateDesc, [Optional] ID3D11Predicate** ppPredicate)
    {
        fixed (D3D11_QUERY_DESC* pPredicateDesc_ = &pPredicateDesc)
        {
            this.CreatePredicate(pPredicateDesc_, ppPredicate);
        }
    }

    /// <summary>
    /// Null output slot. No predicate object is handed back.
    /// </summary>
    internal void CreatePredicate(in D3D11_QUERY_DESC pPredicateDesc)
    {
        fixed (D3D11_QUERY_DESC* pPredicateDesc_ = &pPredicateDesc)
        {
            this.CreatePredicate(pPredicateDesc_, null);
        }
    }

    /// <summary>
    /// Slot 26.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static HRESULT CreatePredicate(ID3D11Device* pThis, D3D11_QUERY_DESC* pPredicateDesc, [Optional] ID3D11Predicate** ppPredicate)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<ID3D11Device, Interface>(pThis, out var unwrapped);
            if (hr.Failed)
            {
                return hr;
            }

            return unwrapped.CreatePredicate(pPredicateDesc, ppPredicate);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// Counter descriptor overload with the usual pin-and-forward steps.
    /// </summary>
    [OverloadResolutionPriority(1)]
    internal void CreateCounter(in D3D11_COUNTER_DESC pCounterDesc, [Optional] ID3D11Counter** ppCounter)
    {
        fixed (D3D11_COUNTER_DESC* pCounterDesc_ = &pCounterDesc)
        {
            this.CreateCounter(pCounterDesc_, ppCounter);
        }
    }

    /// <summary>
    /// Null output slot. No counter object is handed back.
    /// </summary>
    internal void CreateCounter(in D3D11_COUNTER_DESC pCounterDesc)
    {
        fixed (D3D11_COUNTER_DESC* pCounterDesc_ = &pCounterDesc)
        {
            this.CreateCounter(pCounterDesc_, null);
        }
    }

    /// <summary>
    /// Slot 27.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static HRESULT CreateCounter(ID3D11Device* pThis, D3D11_COUNTER_DESC* pCounterDesc, [Optional] ID3D11Counter** ppCounter)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<ID3D11Device, Interface>(pThis, out var unwrapped);
            if (hr.Failed)
            {
                return hr;
            }

            return unwrapped.CreateCounter(pCounterDesc, ppCounter);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// Only the flags are supplied. A null output slot means no deferred context is handed back.
    /// </summary>
    internal void CreateDeferredContext(uint ContextFlags)
    {
        this.CreateDeferredContext(ContextFlags, null);
    }

    /// <summary>
    /// Slot 28. ContextFlags is forwarded as the raw uint received.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static HRESULT CreateDeferredContext(ID3D11Device* pThis, uint ContextFlags, [Optional] ID3D11DeviceContext** ppDeferredContext)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<ID3D11Device, Interface>(pThis, out var unwrapped);
            if (hr.Failed)
            {
                return hr;
            }

            return unwrapped.CreateDeferredContext(ContextFlags, ppDeferredContext);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// Opens a shared handle as interface T. The SafeHandle is reference-counted for the duration
    /// of the call so that it cannot be closed underneath the native code.
    /// </summary>
    internal void OpenSharedResource<T>(SafeHandle hResource, out T* ppResource)
        where T : unmanaged
    {
        // Tracks whether DangerousAddRef succeeded. Only then may the finally block release it,
        // which keeps the count balanced even when an exception occurs before or during the add.
        var hResource_local_AddRefed = false;
        try
        {
            HANDLE hResource_local;
            // A null handle is rejected before any native call and before the count is touched, so
            // the finally block sees false and releases nothing.
            if (hResource is not null)
            {
                hResource.DangerousAddRef(ref hResource_local_AddRefed);
                // Read only after the add succeeds, so the raw value stays valid for as long as it
                // is used below.
                hResource_local = (HANDLE)hResource.DangerousGetHandle();
            }
            else
            {
                throw new ArgumentNullException(nameof(hResource));
            }

            // typeof(T).GUID reads T's Guid attribute, so T must carry the identifier of the
            // interface wanted.
            Guid iid = typeof(T).GUID;
            void* ppResource_;
            // The identifier and the output slot live in this frame's locals, so their addresses
            // stay fixed without extra pinning.
            this.OpenSharedResource(hResource_local, &iid, &ppResource_);
            // Reinterprets the untyped result as T* with no check. Its correctness depends on T
            // matching the identifier passed above.
            ppResource = (T*)ppResource_;
        }
        finally
        {
            // Releases exactly once, and only when the matching add succeeded.
            if (hResource_local_AddRefed)
            {
                hResource.DangerousRelease();
            }
        }
    }

    /// <summary>
    /// Slot 29. hResource arrives as a raw HANDLE value with no ownership tracking.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static HRESULT OpenSharedResource(ID3D11Device* pThis, HANDLE hResource, Guid* ReturnedInterface, [Optional] void** ppResource)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<ID3D11Device, Interface>(pThis, out var unwrapped);
            if (hr.Failed)
            {
                return hr;
            }

            return unwrapped.OpenSharedResource(hResource, ReturnedInterface, ppResource);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// Pins the out variable so native code can write the support bits straight into it.
    /// </summary>
    [OverloadResolutionPriority(1)]
    internal void CheckFormatSupport(DXGI_FORMAT Format, out uint pFormatSupport)
    {
        fixed (uint* pFormatSupport_ = &pFormatSupport)
        {
            this.CheckFormatSupport(Format, pFormatSupport_);
        }
    }

    /// <summary>
    /// Slot 30.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static HRESULT CheckFormatSupport(ID3D11Device* pThis, DXGI_FORMAT Format, uint* pFormatSupport)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<ID3D11Device, Interface>(pThis, out var unwrapped);
            if (hr.Failed)
            {
                return hr;
            }

            return unwrapped.CheckFormatSupport(Format, pFormatSupport);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// Pins the out variable that receives the quality-level count. SampleCount passes by value.
    /// </summary>
    [OverloadResolutionPriority(1)]
    internal void CheckMultisampleQualityLevels(DXGI_FORMAT Format, uint SampleCount, out uint pNumQualityLevels)
    {
        fixed (uint* pNumQualityLevels_ = &pNumQualityLevels)
        {
            this.CheckMultisampleQualityLevels(Format, SampleCount, pNumQualityLevels_);
        }
    }

    /// <summary>
    /// Slot 31.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static HRESULT CheckMultisampleQualityLevels(ID3D11Device* pThis, DXGI_FORMAT Format, uint SampleCount, uint* pNumQualityLevels)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<ID3D11Device, Interface>(pThis, out var unwrapped);
            if (hr.Failed)
            {
                return hr;
            }

            return unwrapped.CheckMultisampleQualityLevels(Format, SampleCount, pNumQualityLevels);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// Pins the out struct so that native code fills it in place.
    /// </summary>
    [OverloadResolutionPriority(1)]
    internal void CheckCounterInfo(out D3D11_COUNTER_INFO pCounterInfo)
    {
        fixed (D3D11_COUNTER_INFO* pCounterInfo_ = &pCounterInfo)
        {
            this.CheckCounterInfo(pCounterInfo_);
        }
    }

    /// <summary>
    /// Slot 32. No HRESULT return exists, so this path cannot report failure to its caller.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static void CheckCounterInfo(ID3D11Device* pThis, D3D11_COUNTER_INFO* pCounterInfo)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<ID3D11Device, Interface>(pThis, out var unwrapped);
            // Converts an unwrap failure into an exception so that it reaches the catch below.
            hr.ThrowOnFailure();
            unwrapped.CheckCounterInfo(pCounterInfo);
        }
        catch (Exception ex)
        {
            // There is no return code to carry the error, and an exception must not cross into
            // native frames, so the process is ended with the exception attached.
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            // Never reached, because FailFast does not return. The rethrow only gives this path an
            // ending.
            throw;
        }
    }

    /// <summary>
    /// Pins six arguments at once: the descriptor, both outputs and the three length counters. The
    /// name, units and description buffers are already raw pointers and need no pinning.
    /// </summary>
    [OverloadResolutionPriority(1)]
    internal void CheckCounter(in D3D11_COUNTER_DESC pDesc, out D3D11_COUNTER_TYPE pType, out uint pActiveCounters, [Optional] PSTR szName, ref uint pNameLength, [Optional] PSTR szUnits, ref uint pUnitsLength, [Optional] PSTR szDescription, ref uint pDescriptionLength)
    {
        // The nesting order of the fixed blocks has no effect. Every pin holds until the innermost
        // call returns.
        fixed (uint* pDescriptionLength_ = &pDescriptionLength)
        {
            fixed (uint* pUnitsLength_ = &pUnitsLength)
            {
                fixed (uint* pNameLength_ = &pNameLength)
                {
                    fixed (uint* pActiveCounters_ = &pActiveCounters)
                    {
                        fixed (D3D11_COUNTER_TYPE* pType_ = &pType)
                        {
                            fixed (D3D11_COUNTER_DESC* pDesc_ = &pDesc)
                            {
                                this.CheckCounter(pDesc_, pType_, pActiveCounters_, szName, pNameLength_, szUnits, pUnitsLength_, szDescription, pDescriptionLength_);
                            }
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Same as above, but null is passed for all three length pointers while the string pointers
    /// still go through.
    /// </summary>
    internal void CheckCounter(in D3D11_COUNTER_DESC pDesc, out D3D11_COUNTER_TYPE pType, out uint pActiveCounters, [Optional] PSTR szName, [Optional] PSTR szUnits, [Optional] PSTR szDescription)
    {
        fixed (uint* pActiveCounters_ = &pActiveCounters)
        {
            fixed (D3D11_COUNTER_TYPE* pType_ = &pType)
            {
                fixed (D3D11_COUNTER_DESC* pDesc_ = &pDesc)
                {
                    this.CheckCounter(pDesc_, pType_, pActiveCounters_, szName, null, szUnits, null, szDescription, null);
                }
            }
        }
    }

    /// <summary>
    /// Slot 33. All nine arguments are forwarded in their original positions.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static HRESULT CheckCounter(ID3D11Device* pThis, D3D11_COUNTER_DESC* pDesc, D3D11_COUNTER_TYPE* pType, uint* pActiveCounters, [Optional] PSTR szName, [Optional] uint* pNameLength, [Optional] PSTR szUnits, [Optional] uint* pUnitsLength, [Optional] PSTR szDescription, [Optional] uint* pDescriptionLength)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<ID3D11Device, Interface>(pThis, out var unwrapped);
            if (hr.Failed)
            {
                return hr;
            }

            return unwrapped.CheckCounter(pDesc, pType, pActiveCounters, szName, pNameLength, szUnits, pUnitsLength, szDescription, pDescriptionLength);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// The span's length becomes the data size. For example, a 4-byte span gives
    /// FeatureSupportDataSize 4. The span must therefore be sized exactly to the structure that
    /// goes with Feature.
    /// </summary>
    internal void CheckFeatureSupport(D3D11_FEATURE Feature, Span<byte> pFeatureSupportData)
    {
        fixed (byte* pFeatureSupportData_ = &pFeatureSupportData.GetPinnableReference())
        {
            this.CheckFeatureSupport(Feature, pFeatureSupportData_, (uint)pFeatureSupportData.Length);
        }
    }

    /// <summary>
    /// Slot 34. The size arrives as the caller gave it. Nothing here compares it with Feature.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static HRESULT CheckFeatureSupport(ID3D11Device* pThis, D3D11_FEATURE Feature, void* pFeatureSupportData, uint FeatureSupportDataSize)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<ID3D11Device, Interface>(pThis, out var unwrapped);
            if (hr.Failed)
            {
                return hr;
            }

            return unwrapped.CheckFeatureSupport(Feature, pFeatureSupportData, FeatureSupportDataSize);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// pDataSize is not taken from pData.Length, so the caller must keep it within the span, for
    /// example 16 for a 16-byte span. An empty span pins to a null pData, so the call can answer
    /// only through pDataSize.
    /// </summary>
    [OverloadResolutionPriority(1)]
    internal void GetPrivateData(in global::System.Guid guid, ref uint pDataSize, [Optional] Span<byte> pData)
    {
        fixed (byte* pData_ = &pData.GetPinnableReference())
        {
            fixed (uint* pDataSize_ = &pDataSize)
            {
                fixed (global::System.Guid* guid_ = &guid)
                {
                    this.GetPrivateData(guid_, pDataSize_, pData_);
                }
            }
        }
    }

    /// <summary>
    /// Slot 35. The size pointer and the data pointer are forwarded separately and untouched.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static HRESULT GetPrivateData(ID3D11Device* pThis, global::System.Guid* guid, uint* pDataSize, [Optional] void* pData)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<ID3D11Device, Interface>(pThis, out var unwrapped);
            if (hr.Failed)
            {
                return hr;
            }

            return unwrapped.GetPrivateData(guid, pDataSize, pData);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// Takes the size from the span. For example, 8 bytes give DataSize 8, and an empty span passes
    /// a null pointer with size 0.
    /// </summary>
    internal void SetPrivateData(in global::System.Guid guid, [Optional] ReadOnlySpan<byte> pData)
    {
        fixed (byte* pData_ = &pData.GetPinnableReference())
        {
            fixed (global::System.Guid* guid_ = &guid)
            {
                this.SetPrivateData(guid_, (uint)pData.Length, pData_);
            }
        }
    }

    /// <summary>
    /// Slot 36.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static HRESULT SetPrivateData(ID3D11Device* pThis, global::System.Guid* guid, uint DataSize, [Optional] void* pData)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<ID3D11Device, Interface>(pThis, out var unwrapped);
            if (hr.Failed)
            {
                return hr;
            }

            return unwrapped.SetPrivateData(guid, DataSize, pData);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// Pins the key and passes the interface pointer as received. No reference is added here.
    /// </summary>
    [OverloadResolutionPriority(1)]
    internal void SetPrivateDataInterface(in global::System.Guid guid, [Optional] IUnknown* pData)
    {
        fixed (global::System.Guid* guid_ = &guid)
        {
            this.SetPrivateDataInterface(guid_, pData);
        }
    }

    /// <summary>
    /// Slot 37.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static HRESULT SetPrivateDataInterface(ID3D11Device* pThis, global::System.Guid* guid, [Optional] IUnknown* pData)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<ID3D11Device, Interface>(pThis, out var unwrapped);
            if (hr.Failed)
            {
                return hr;
            }

            return unwrapped.SetPrivateDataInterface(guid, pData);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// Slot 38. It returns the level directly, so failure ends the process rather than producing a
    /// value.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static D3D_FEATURE_LEVEL GetFeatureLevel(ID3D11Device* pThis)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<ID3D11Device, Interface>(pThis, out var unwrapped);
            // Turns a failed unwrap into an exception, which sends it to FailFast, because no
            // feature-level value could stand for an error.
            hr.ThrowOnFailure();
            return unwrapped.GetFeatureLevel();
        }
        catch (Exception ex)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    /// <summary>
    /// Slot 39. It returns the creation flags as a raw uint, with the same fail-fast rule as
    /// GetFeatureLevel.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static uint GetCreationFlags(ID3D11Device* pThis)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<ID3D11Device, Interface>(pThis, out var unwrapped);
            hr.ThrowOnFailure();
            return unwrapped.GetCreationFlags();
        }
        catch (Exception ex)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    /// <summary>
    /// Slot 40. It follows the HRESULT pattern, so an unwrap failure or exception comes back as a
    /// code the caller cannot tell apart from a removal reason.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static HRESULT GetDeviceRemovedReason(ID3D11Device* pThis)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<ID3D11Device, Interface>(pThis, out var unwrapped);
            if (hr.Failed)
            {
                return hr;
            }

            // The implementation's reason code is returned unchanged.
            return unwrapped.GetDeviceRemovedReason();
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// Slot 41. It has no return value, so this entry point uses fail-fast rather than a returned
    /// code.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static void GetImmediateContext(ID3D11Device* pThis, ID3D11DeviceContext** ppImmediateContext)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<ID3D11Device, Interface>(pThis, out var unwrapped);
            hr.ThrowOnFailure();
            // The context pointer is written through ppImmediateContext by the implementation.
            // Nothing is added or released here.
            unwrapped.GetImmediateContext(ppImmediateContext);
        }
        catch (Exception ex)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    /// <summary>
    /// Slot 42. RaiseFlags is forwarded as the raw uint received.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static HRESULT SetExceptionMode(ID3D11Device* pThis, uint RaiseFlags)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<ID3D11Device, Interface>(pThis, out var unwrapped);
            if (hr.Failed)
            {
                return hr;
            }

            return unwrapped.SetExceptionMode(RaiseFlags);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// Slot 43, the last slot. It returns the mode directly, so an unwrap failure ends the process.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static uint GetExceptionMode(ID3D11Device* pThis)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<ID3D11Device, Interface>(pThis, out var unwrapped);
            hr.ThrowOnFailure();
            return unwrapped.GetExceptionMode();
        }
        catch (Exception ex)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    /// <summary>
    /// Asks the object for interface T, using T's Guid attribute as the identifier, and returns the
    /// HRESULT unchanged.
    /// </summary>
    internal HRESULT QueryInterface<T>(out T* ppvObject)
        where T : unmanaged
    {
        Guid iid = typeof(T).GUID;
        void* ppvObject_;
        HRESULT ret = QueryInterface(&iid, &ppvObject_);
        // The cast happens whatever the result. On failure the caller must check ret and not rely
        // on ppvObject.
        ppvObject = (T*)ppvObject_;
        return ret;
    }
}
