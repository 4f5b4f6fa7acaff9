/*
 * Calls into the native Direct3D 11 device by slot, passing the device's own address first. Its
 * private-data slots are 35 to 37 rather than the 5 to 7 used by the child objects. Most calls
 * create an object, hand it back through a double pointer and check the HRESULT with
 * ThrowOnFailure. QueryInterface and CreateTexture2D return their HRESULT instead, and
 * CheckCounterInfo has none to check. The capability queries fill buffers the caller supplies.
 */
using Windows.Win32.Foundation;
using Windows.Win32.Graphics.Dxgi.Common;
using Windows.Win32.System.Com;

namespace Windows.Win32.Graphics.Direct3D11;

/// <summary>
/// Outgoing calls: each method reads its slot from Vtbl and passes this object as the first
/// argument.
/// </summary>
internal unsafe partial struct ID3D11Device
{
    /// <summary>
    /// The raw HRESULT is returned. Unsafe.AsPointer needs this to be the native device reached by
    /// pointer, not a copied struct.
    /// </summary>
    internal HRESULT QueryInterface(global::System.Guid* riid, void** ppvObject) =>
        ((Vtbl*)lpVtbl)->QueryInterface_1((ID3D11Device*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), riid, ppvObject);

    /// <summary>
    /// Returns the HRESULT raw, so a failed creation is a value the caller can test instead of an
    /// exception.
    /// </summary>
    internal HRESULT CreateTexture2D(D3D11_TEXTURE2D_DESC* pDesc, D3D11_SUBRESOURCE_DATA* pInitialData, ID3D11Texture2D** ppTexture2D) =>
        ((Vtbl*)lpVtbl)->CreateTexture2D_6((ID3D11Device*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), pDesc, pInitialData, ppTexture2D);

    /// <summary>
    /// NumElements counts the entries at pInputElementDescs, and the shader bytecode must be
    /// BytecodeLength bytes long. The native side matches the element list against that bytecode's
    /// input signature.
    /// </summary>
    internal void CreateInputLayout(D3D11_INPUT_ELEMENT_DESC* pInputElementDescs, uint NumElements, void* pShaderBytecodeWithInputSignature, nuint BytecodeLength, ID3D11InputLayout** ppInputLayout) =>
        ((Vtbl*)lpVtbl)->CreateInputLayout_12((ID3D11Device*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), pInputElementDescs, NumElements, pShaderBytecodeWithInputSignature, BytecodeLength, ppInputLayout).ThrowOnFailure();

    /// <summary>
    /// The bytecode, its length and pClassLinkage go through unchanged, and the new shader is
    /// written to *ppVertexShader.
    /// </summary>
    internal void CreateVertexShader(void* pShaderBytecode, nuint BytecodeLength, ID3D11ClassLinkage* pClassLinkage, ID3D11VertexShader** ppVertexShader) =>
        ((Vtbl*)lpVtbl)->CreateVertexShader_13((ID3D11Device*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), pShaderBytecode, BytecodeLength, pClassLinkage, ppVertexShader).ThrowOnFailure();

    internal void CreateGeometryShader(void* pShaderBytecode, nuint BytecodeLength, ID3D11ClassLinkage* pClassLinkage, ID3D11GeometryShader** ppGeometryShader) =>
        ((Vtbl*)lpVtbl)->CreateGeometryShader_14((ID3D11Device*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), pShaderBytecode, BytecodeLength, pClassLinkage, ppGeometryShader).ThrowOnFailure();

    /// <summary>
    /// Takes two arrays, each with its count: NumEntries entries at pSODeclaration and NumStrides
    /// strides at pBufferStrides. RasterizedStream picks which output stream goes on to
    /// rasterization.
    /// </summary>
    internal void CreateGeometryShaderWithStreamOutput(void* pShaderBytecode, nuint BytecodeLength, D3D11_SO_DECLARATION_ENTRY* pSODeclaration, uint NumEntries, uint* pBufferStrides, uint NumStrides, uint RasterizedStream, ID3D11ClassLinkage* pClassLinkage, ID3D11GeometryShader** ppGeometryShader) =>
        ((Vtbl*)lpVtbl)->CreateGeometryShaderWithStreamOutput_15((ID3D11Device*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), pShaderBytecode, BytecodeLength, pSODeclaration, NumEntries, pBufferStrides, NumStrides, RasterizedStream, pClassLinkage, ppGeometryShader).ThrowOnFailure();

    internal void CreatePixelShader(void* pShaderBytecode, nuint BytecodeLength, ID3D11ClassLinkage* pClassLinkage, ID3D11PixelShader** ppPixelShader) =>
        ((Vtbl*)lpVtbl)->CreatePixelShader_16((ID3D11Device*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), pShaderBytecode, BytecodeLength, pClassLinkage, ppPixelShader).ThrowOnFailure();

    internal void CreateHullShader(void* pShaderBytecode, nuint BytecodeLength, ID3D11ClassLinkage* pClassLinkage, ID3D11HullShader** ppHullShader) =>
        ((Vtbl*)lpVtbl)->CreateHullShader_17((ID3D11Device*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), pShaderBytecode, BytecodeLength, pClassLinkage, ppHullShader).ThrowOnFailure();

    internal void CreateDomainShader(void* pShaderBytecode, nuint BytecodeLength, ID3D11ClassLinkage* pClassLinkage, ID3D11DomainShader** ppDomainShader) =>
        ((Vtbl*)lpVtbl)->CreateDomainShader_18((ID3D11Device*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), pShaderBytecode, BytecodeLength, pClassLinkage, ppDomainShader).ThrowOnFailure();

    /// <summary>
    /// Follows the same pattern as the other shader creators; only the slot and the output type
    /// differ.
    /// </summary>
    internal void CreateComputeShader(void* pShaderBytecode, nuint BytecodeLength, ID3D11ClassLinkage* pClassLinkage, ID3D11ComputeShader** ppComputeShader) =>
        ((Vtbl*)lpVtbl)->CreateComputeShader_19((ID3D11Device*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), pShaderBytecode, BytecodeLength, pClassLinkage, ppComputeShader).ThrowOnFailure();

    /// <summary>
    /// This and the next three state creators each take one description struct and write one new
    /// object, with failures surfacing through ThrowOnFailure.
    /// </summary>
    internal void CreateBlendState(D3D11_BLEND_DESC* pBlendStateDesc, ID3D11BlendState** ppBlendState) =>
        ((Vtbl*)lpVtbl)->CreateBlendState_21((ID3D11Device*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), pBlendStateDesc, ppBlendState).ThrowOnFailure();

    internal void CreateDepthStencilState(D3D11_DEPTH_STENCIL_DESC* pDepthStencilDesc, ID3D11DepthStencilState** ppDepthStencilState) =>
        ((Vtbl*)lpVtbl)->CreateDepthStencilState_22((ID3D11Device*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), pDepthStencilDesc, ppDepthStencilState).ThrowOnFailure();

    internal void CreateRasterizerState(D3D11_RASTERIZER_DESC* pRasterizerDesc, ID3D11RasterizerState** ppRasterizerState) =>
        ((Vtbl*)lpVtbl)->CreateRasterizerState_23((ID3D11Device*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), pRasterizerDesc, ppRasterizerState).ThrowOnFailure();

    internal void CreateSamplerState(D3D11_SAMPLER_DESC* pSamplerDesc, ID3D11SamplerState** ppSamplerState) =>
        ((Vtbl*)lpVtbl)->CreateSamplerState_24((ID3D11Device*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), pSamplerDesc, ppSamplerState).ThrowOnFailure();

    internal void CreateQuery(D3D11_QUERY_DESC* pQueryDesc, ID3D11Query** ppQuery) =>
        ((Vtbl*)lpVtbl)->CreateQuery_25((ID3D11Device*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), pQueryDesc, ppQuery).ThrowOnFailure();

    /// <summary>
    /// Uses the same D3D11_QUERY_DESC as CreateQuery but yields an ID3D11Predicate from slot 26.
    /// </summary>
    internal void CreatePredicate(D3D11_QUERY_DESC* pPredicateDesc, ID3D11Predicate** ppPredicate) =>
        ((Vtbl*)lpVtbl)->CreatePredicate_26((ID3D11Device*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), pPredicateDesc, ppPredicate).ThrowOnFailure();

    internal void CreateCounter(D3D11_COUNTER_DESC* pCounterDesc, ID3D11Counter** ppCounter) =>
        ((Vtbl*)lpVtbl)->CreateCounter_27((ID3D11Device*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), pCounterDesc, ppCounter).ThrowOnFailure();

    /// <summary>
    /// ContextFlags travels as a raw uint, and the new deferred context comes back through
    /// ppDeferredContext.
    /// </summary>
    internal void CreateDeferredContext(uint ContextFlags, ID3D11DeviceContext** ppDeferredContext) =>
        ((Vtbl*)lpVtbl)->CreateDeferredContext_28((ID3D11Device*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), ContextFlags, ppDeferredContext).ThrowOnFailure();

    /// <summary>
    /// ReturnedInterface names the interface to return, and *ppResource receives a pointer of that
    /// type. The caller casts it to the matching struct, for example ID3D11Texture2D* when
    /// ReturnedInterface points to that type's GUID.
    /// </summary>
    internal void OpenSharedResource(HANDLE hResource, global::System.Guid* ReturnedInterface, void** ppResource) =>
        ((Vtbl*)lpVtbl)->OpenSharedResource_29((ID3D11Device*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), hResource, ReturnedInterface, ppResource).ThrowOnFailure();

    /// <summary>
    /// Writes a bit mask of support flags for Format into *pFormatSupport.
    /// </summary>
    internal void CheckFormatSupport(DXGI_FORMAT Format, uint* pFormatSupport) =>
        ((Vtbl*)lpVtbl)->CheckFormatSupport_30((ID3D11Device*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), Format, pFormatSupport).ThrowOnFailure();

    /// <summary>
    /// Writes into *pNumQualityLevels the number of quality levels for Format at SampleCount
    /// samples.
    /// </summary>
    internal void CheckMultisampleQualityLevels(DXGI_FORMAT Format, uint SampleCount, uint* pNumQualityLevels) =>
        ((Vtbl*)lpVtbl)->CheckMultisampleQualityLevels_31((ID3D11Device*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), Format, SampleCount, pNumQualityLevels).ThrowOnFailure();

    /// <summary>
    /// No ThrowOnFailure here: the native slot fills *pCounterInfo and returns nothing to check.
    /// </summary>
    internal void CheckCounterInfo(D3D11_COUNTER_INFO* pCounterInfo) =>
        ((Vtbl*)lpVtbl)->CheckCounterInfo_32((ID3D11Device*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), pCounterInfo);

    /// <summary>
    /// Takes three ANSI buffers for the name, units and description, each paired with a length
    /// pointer. The type and active-counter count come back through pType and pActiveCounters.
    /// </summary>
    internal void CheckCounter(D3D11_COUNTER_DESC* pDesc, D3D11_COUNTER_TYPE* pType, uint* pActiveCounters, PSTR szName, uint* pNameLength, PSTR szUnits, uint* pUnitsLength, PSTR szDescription, uint* pDescriptionLength) =>
        ((Vtbl*)lpVtbl)->CheckCounter_33((ID3D11Device*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), pDesc, pType, pActiveCounters, szName, pNameLength, szUnits, pUnitsLength, szDescription, pDescriptionLength).ThrowOnFailure();

    /// <summary>
    /// FeatureSupportDataSize must equal the size of the struct that Feature selects, and
    /// pFeatureSupportData must point to that many bytes.
    /// </summary>
    internal void CheckFeatureSupport(D3D11_FEATURE Feature, void* pFeatureSupportData, uint FeatureSupportDataSize) =>
        ((Vtbl*)lpVtbl)->CheckFeatureSupport_34((ID3D11Device*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), Feature, pFeatureSupportData, FeatureSupportDataSize).ThrowOnFailure();

    /// <summary>
    /// Uses slot 35, not 5 as on the child objects, so the index must track this type's Vtbl.
    /// </summary>
    internal void GetPrivateData(global::System.Guid* guid, uint* pDataSize, void* pData) =>
        ((Vtbl*)lpVtbl)->GetPrivateData_35((ID3D11Device*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), guid, pDataSize, pData).ThrowOnFailure();

    internal void SetPrivateData(global::System.Guid* guid, uint DataSize, void* pData) =>
        ((Vtbl*)lpVtbl)->SetPrivateData_36((ID3D11Device*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), guid, DataSize, pData).ThrowOnFailure();

    internal void SetPrivateDataInterface(global::System.Guid* guid, IUnknown* pData) =>
        ((Vtbl*)lpVtbl)->SetPrivateDataInterface_37((ID3D11Device*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), guid, pData).ThrowOnFailure();
}
