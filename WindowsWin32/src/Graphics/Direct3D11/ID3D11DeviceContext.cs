/*
 * Wraps the native Direct3D 11 device context, which issues or records draw, dispatch, copy and
 * state-binding commands, as an unmanaged struct holding the native object's function-table
 * pointer in lpVtbl. The nested Vtbl lays out that table slot by slot as Stdcall function
 * pointers. Outgoing wrappers such as UpdateSubresource cast lpVtbl to Vtbl*, read one slot and
 * pass the struct's own address as the object argument. The nested Interface declares the same
 * members in the same order for built-in COM interop. IID_Guid and both Guid attributes carry one
 * shared interface identifier.
 */
using global::System.Runtime.InteropServices;
using Windows.Win32.Foundation;
using Windows.Win32.Graphics.Direct3D;
using Windows.Win32.Graphics.Dxgi.Common;
using Windows.Win32.System.Com;

namespace Windows.Win32.Graphics.Direct3D11;

/// <summary>
/// Issues rendering and copy commands. The immediate context comes from
/// ID3D11Device.GetImmediateContext.
/// </summary>
[Guid("C0BFA96C-E089-44FB-8EAF-26F8796190DA")]
[global::System.Runtime.Versioning.SupportedOSPlatform("windows6.1")]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
internal unsafe partial struct ID3D11DeviceContext : IVTable<ID3D11DeviceContext, ID3D11DeviceContext.Vtbl>, IVTable, IComIID
{
    /// <summary>
    /// This is the first pointer-sized word of the native object and points at its function table.
    /// The struct only makes sense when reached through a pointer into native memory.
    /// Unsafe.AsPointer(ref this) passes this struct's own address as the object, so a copy of the
    /// struct would hand native code the copy's address instead.
    /// </summary>
    private void** lpVtbl;

    /// <summary>
    /// This value is built from the same components as the Guid attribute on the struct and on
    /// Interface. Changing one without the others makes a QueryInterface by IID_Guid ask for a
    /// different interface than the one built-in interop requests.
    /// </summary>
    internal static readonly global::System.Guid IID_Guid = new global::System.Guid(0xC0BFA96C, 0xE089, 0x44FB, 0x8E, 0xAF, 0x26, 0xF8, 0x79, 0x61, 0x90, 0xDA);

    /// <summary>
    /// Copies from memory into a subresource. A null pDstBox means the whole subresource; the pitches
    /// are the byte length of one source row and of one depth slice.
    /// </summary>
    internal void UpdateSubresource(ID3D11Resource* pDstResource, uint DstSubresource, D3D11_BOX* pDstBox, void* pSrcData, uint SrcRowPitch, uint SrcDepthPitch) =>
        ((Vtbl*)lpVtbl)->UpdateSubresource_49((ID3D11DeviceContext*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), pDstResource, DstSubresource, pDstBox, pSrcData, SrcRowPitch, SrcDepthPitch);

    /// <summary>
    /// Native slot order: IUnknown in slots 1 to 3, ID3D11DeviceChild in 4 to 7, then the members of
    /// ID3D11DeviceContext. Field Name_N is slot N.
    /// </summary>
    internal struct Vtbl
    {
        /// <summary>
        /// Field order is the binary layout of the native table. Each field occupies one pointer,
        /// so field N sits at byte offset (N - 1) times the pointer size: slot 49 sits at 48 * 8 =
        /// 384 in a 64-bit process. Inserting, removing or reordering a field shifts every later
        /// slot and calls the wrong native function. Every entry takes the object pointer first.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<ID3D11DeviceContext*, global::System.Guid*, void**, HRESULT> QueryInterface_1;
        /// <summary>
        /// AddRef and Release return the new reference count rather than an HRESULT. Each reference
        /// a caller takes is paired with exactly one Release.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<ID3D11DeviceContext*, uint> AddRef_2;
        /// <summary>
        /// When the count reaches zero the native object can be destroyed, after which neither this
        /// struct nor its table may be touched.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<ID3D11DeviceContext*, uint> Release_3;
        /// <summary>
        /// GetDevice returns void and writes the owning device into the out pointer. As with COM
        /// getters, the returned device carries a reference that the caller releases.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<ID3D11DeviceContext*, ID3D11Device**, void> GetDevice_4;
        /// <summary>
        /// pDataSize works in both directions: it gives the buffer capacity in bytes and receives
        /// the stored size. That is why it is a pointer here, while SetPrivateData_6 takes the size
        /// by value.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<ID3D11DeviceContext*, global::System.Guid*, uint*, void*, HRESULT> GetPrivateData_5;
        /// <summary>
        /// Takes DataSize bytes at pData under the GUID key. SetPrivateDataInterface_7 takes an
        /// interface pointer under the key instead.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<ID3D11DeviceContext*, global::System.Guid*, uint, void*, HRESULT> SetPrivateData_6;
        internal delegate* unmanaged[Stdcall]<ID3D11DeviceContext*, global::System.Guid*, IUnknown*, HRESULT> SetPrivateDataInterface_7;
        /// <summary>
        /// Bindings for constant buffers, shader resources and samplers all take StartSlot, a count
        /// and an array of that many pointers. For example, StartSlot 2 with NumBuffers 3 reads
        /// three array entries into slots 2, 3 and 4, and other slots keep their bindings. The same
        /// shape repeats for every shader stage below.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<ID3D11DeviceContext*, uint, uint, ID3D11Buffer**, void> VSSetConstantBuffers_8;
        internal delegate* unmanaged[Stdcall]<ID3D11DeviceContext*, uint, uint, ID3D11ShaderResourceView**, void> PSSetShaderResources_9;
        /// <summary>
        /// Shader setters take the shader, an array of class instances and that array's length as
        /// the last argument.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<ID3D11DeviceContext*, ID3D11PixelShader*, ID3D11ClassInstance**, uint, void> PSSetShader_10;
        internal delegate* unmanaged[Stdcall]<ID3D11DeviceContext*, uint, uint, ID3D11SamplerState**, void> PSSetSamplers_11;
        internal delegate* unmanaged[Stdcall]<ID3D11DeviceContext*, ID3D11VertexShader*, ID3D11ClassInstance**, uint, void> VSSetShader_12;
        /// <summary>
        /// BaseVertexLocation is the only signed count here because it is added to each fetched
        /// index before the vertex is read. With a base of -2, index 5 reads vertex 3.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<ID3D11DeviceContext*, uint, uint, int, void> DrawIndexed_13;
        internal delegate* unmanaged[Stdcall]<ID3D11DeviceContext*, uint, uint, void> Draw_14;
        /// <summary>
        /// Map returns an HRESULT and on success fills the D3D11_MAPPED_SUBRESOURCE with a CPU
        /// pointer and pitches. Each successful Map is ended by Unmap_16 with the same resource and
        /// subresource, after which that pointer is no longer used.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<ID3D11DeviceContext*, ID3D11Resource*, uint, D3D11_MAP, uint, D3D11_MAPPED_SUBRESOURCE*, HRESULT> Map_15;
        internal delegate* unmanaged[Stdcall]<ID3D11DeviceContext*, ID3D11Resource*, uint, void> Unmap_16;
        internal delegate* unmanaged[Stdcall]<ID3D11DeviceContext*, uint, uint, ID3D11Buffer**, void> PSSetConstantBuffers_17;
        internal delegate* unmanaged[Stdcall]<ID3D11DeviceContext*, ID3D11InputLayout*, void> IASetInputLayout_18;
        /// <summary>
        /// Takes three parallel arrays, each NumBuffers long: buffers, per-buffer strides in bytes
        /// and per-buffer starting offsets in bytes.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<ID3D11DeviceContext*, uint, uint, ID3D11Buffer**, uint*, uint*, void> IASetVertexBuffers_19;
        /// <summary>
        /// Offset is a byte offset into the index buffer, and the DXGI_FORMAT sets the index width.
        /// With a 16-bit index format, an offset of 6 starts at the fourth index.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<ID3D11DeviceContext*, ID3D11Buffer*, DXGI_FORMAT, uint, void> IASetIndexBuffer_20;
        /// <summary>
        /// Instanced draws repeat the same index or vertex range InstanceCount times.
        /// StartInstanceLocation shifts the instance index used for per-instance data.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<ID3D11DeviceContext*, uint, uint, uint, int, uint, void> DrawIndexedInstanced_21;
        internal delegate* unmanaged[Stdcall]<ID3D11DeviceContext*, uint, uint, uint, uint, void> DrawInstanced_22;
        internal delegate* unmanaged[Stdcall]<ID3D11DeviceContext*, uint, uint, ID3D11Buffer**, void> GSSetConstantBuffers_23;
        internal delegate* unmanaged[Stdcall]<ID3D11DeviceContext*, ID3D11GeometryShader*, ID3D11ClassInstance**, uint, void> GSSetShader_24;
        /// <summary>
        /// The topology decides how a draw's vertices group into primitives. A Draw of 6 vertices
        /// makes two triangles as a triangle list but four as a triangle strip.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<ID3D11DeviceContext*, D3D_PRIMITIVE_TOPOLOGY, void> IASetPrimitiveTopology_25;
        internal delegate* unmanaged[Stdcall]<ID3D11DeviceContext*, uint, uint, ID3D11ShaderResourceView**, void> VSSetShaderResources_26;
        internal delegate* unmanaged[Stdcall]<ID3D11DeviceContext*, uint, uint, ID3D11SamplerState**, void> VSSetSamplers_27;
        /// <summary>
        /// Begin and End bracket the commands an asynchronous object measures. GetData_30 then
        /// polls it, with DataSize giving the size of the buffer at pData.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<ID3D11DeviceContext*, ID3D11Asynchronous*, void> Begin_28;
        internal delegate* unmanaged[Stdcall]<ID3D11DeviceContext*, ID3D11Asynchronous*, void> End_29;
        /// <summary>
        /// GetData returns S_FALSE while the result is not yet ready. That is a success code, so a
        /// caller tests for it explicitly and retries rather than reading the buffer.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<ID3D11DeviceContext*, ID3D11Asynchronous*, void*, uint, uint, HRESULT> GetData_30;
        /// <summary>
        /// BOOL is the 32-bit Win32 type, not a C# bool, so the slot keeps the native argument
        /// width.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<ID3D11DeviceContext*, ID3D11Predicate*, BOOL, void> SetPredication_31;
        internal delegate* unmanaged[Stdcall]<ID3D11DeviceContext*, uint, uint, ID3D11ShaderResourceView**, void> GSSetShaderResources_32;
        internal delegate* unmanaged[Stdcall]<ID3D11DeviceContext*, uint, uint, ID3D11SamplerState**, void> GSSetSamplers_33;
        /// <summary>
        /// Render targets take a count and an array, but the depth-stencil view is a single pointer
        /// because only one is bound at a time.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<ID3D11DeviceContext*, uint, ID3D11RenderTargetView**, ID3D11DepthStencilView*, void> OMSetRenderTargets_34;
        /// <summary>
        /// Binds render targets and unordered access views in one call. The UAV part uses
        /// UAVStartSlot, NumUAVs and an array of that many views, and pUAVInitialCounts gives one
        /// counter value per view.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<ID3D11DeviceContext*, uint, ID3D11RenderTargetView**, ID3D11DepthStencilView*, uint, uint, ID3D11UnorderedAccessView**, uint*, void> OMSetRenderTargetsAndUnorderedAccessViews_35;
        /// <summary>
        /// BlendFactor points at four floats, one per RGBA channel, and SampleMask is a bit mask
        /// over samples.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<ID3D11DeviceContext*, ID3D11BlendState*, float*, uint, void> OMSetBlendState_36;
        internal delegate* unmanaged[Stdcall]<ID3D11DeviceContext*, ID3D11DepthStencilState*, uint, void> OMSetDepthStencilState_37;
        /// <summary>
        /// Stream-output targets take a buffer array plus a matching array of byte offsets, one per
        /// buffer.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<ID3D11DeviceContext*, uint, ID3D11Buffer**, uint*, void> SOSetTargets_38;
        /// <summary>
        /// DrawAuto takes no counts; the vertex count comes from what stream output last wrote to
        /// the bound buffer.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<ID3D11DeviceContext*, void> DrawAuto_39;
        /// <summary>
        /// Indirect draws, and DispatchIndirect_43 below, read their arguments from the buffer at
        /// the given aligned byte offset instead of from the call.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<ID3D11DeviceContext*, ID3D11Buffer*, uint, void> DrawIndexedInstancedIndirect_40;
        internal delegate* unmanaged[Stdcall]<ID3D11DeviceContext*, ID3D11Buffer*, uint, void> DrawInstancedIndirect_41;
        /// <summary>
        /// The three thread-group counts multiply: 4, 2 and 1 launch 8 groups.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<ID3D11DeviceContext*, uint, uint, uint, void> Dispatch_42;
        internal delegate* unmanaged[Stdcall]<ID3D11DeviceContext*, ID3D11Buffer*, uint, void> DispatchIndirect_43;
        /// <summary>
        /// State objects such as this rasterizer state, and the blend and depth-stencil states
        /// above, are bound whole through a single pointer.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<ID3D11DeviceContext*, ID3D11RasterizerState*, void> RSSetState_44;
        /// <summary>
        /// Takes a count, then an array of that many viewports. Scissor rectangles in the next slot
        /// use the same shape.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<ID3D11DeviceContext*, uint, D3D11_VIEWPORT*, void> RSSetViewports_45;
        internal delegate* unmanaged[Stdcall]<ID3D11DeviceContext*, uint, RECT*, void> RSSetScissorRects_46;
        /// <summary>
        /// Destination X, Y and Z say where the source box lands in the destination subresource. A
        /// null pSrcBox copies the whole source subresource.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<ID3D11DeviceContext*, ID3D11Resource*, uint, uint, uint, uint, ID3D11Resource*, uint, D3D11_BOX*, void> CopySubresourceRegion_47;
        /// <summary>
        /// CopyResource copies every subresource, so source and destination match in type and
        /// dimensions.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<ID3D11DeviceContext*, ID3D11Resource*, ID3D11Resource*, void> CopyResource_48;
        /// <summary>
        /// This is the slot the UpdateSubresource wrapper reads. Because it returns void, the
        /// wrapper has no HRESULT to check.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<ID3D11DeviceContext*, ID3D11Resource*, uint, D3D11_BOX*, void*, uint, uint, void> UpdateSubresource_49;
        internal delegate* unmanaged[Stdcall]<ID3D11DeviceContext*, ID3D11Buffer*, uint, ID3D11UnorderedAccessView*, void> CopyStructureCount_50;
        /// <summary>
        /// ColorRGBA points at four floats. ClearUnorderedAccessViewUint_52 and
        /// ClearUnorderedAccessViewFloat_53 likewise read four values each.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<ID3D11DeviceContext*, ID3D11RenderTargetView*, float*, void> ClearRenderTargetView_51;
        internal delegate* unmanaged[Stdcall]<ID3D11DeviceContext*, ID3D11UnorderedAccessView*, uint*, void> ClearUnorderedAccessViewUint_52;
        internal delegate* unmanaged[Stdcall]<ID3D11DeviceContext*, ID3D11UnorderedAccessView*, float*, void> ClearUnorderedAccessViewFloat_53;
        /// <summary>
        /// ClearFlags selects depth, stencil or both, and only the selected parts take Depth and
        /// the byte-sized Stencil value.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<ID3D11DeviceContext*, ID3D11DepthStencilView*, uint, float, byte, void> ClearDepthStencilView_54;
        /// <summary>
        /// Works on the resource behind a shader resource view, filling its lower mip levels from
        /// the top one.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<ID3D11DeviceContext*, ID3D11ShaderResourceView*, void> GenerateMips_55;
        /// <summary>
        /// MinLOD is a float mip level. A MinLOD of 1.5 keeps sampling from using levels more
        /// detailed than 1.5.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<ID3D11DeviceContext*, ID3D11Resource*, float, void> SetResourceMinLOD_56;
        /// <summary>
        /// Returns the float directly rather than through an out pointer.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<ID3D11DeviceContext*, ID3D11Resource*, float> GetResourceMinLOD_57;
        /// <summary>
        /// Resolves a multisampled source subresource into a non-multisampled destination using the
        /// given format.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<ID3D11DeviceContext*, ID3D11Resource*, uint, ID3D11Resource*, uint, DXGI_FORMAT, void> ResolveSubresource_58;
        /// <summary>
        /// Replays a recorded command list. TRUE restores this context's earlier state afterwards;
        /// FALSE leaves the context reset to default state.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<ID3D11DeviceContext*, ID3D11CommandList*, BOOL, void> ExecuteCommandList_59;
        internal delegate* unmanaged[Stdcall]<ID3D11DeviceContext*, uint, uint, ID3D11ShaderResourceView**, void> HSSetShaderResources_60;
        internal delegate* unmanaged[Stdcall]<ID3D11DeviceContext*, ID3D11HullShader*, ID3D11ClassInstance**, uint, void> HSSetShader_61;
        internal delegate* unmanaged[Stdcall]<ID3D11DeviceContext*, uint, uint, ID3D11SamplerState**, void> HSSetSamplers_62;
        internal delegate* unmanaged[Stdcall]<ID3D11DeviceContext*, uint, uint, ID3D11Buffer**, void> HSSetConstantBuffers_63;
        internal delegate* unmanaged[Stdcall]<ID3D11DeviceContext*, uint, uint, ID3D11ShaderResourceView**, void> DSSetShaderResources_64;
        internal delegate* unmanaged[Stdcall]<ID3D11DeviceContext*, ID3D11DomainShader*, ID3D11ClassInstance**, uint, void> DSSetShader_65;
        internal delegate* unmanaged[Stdcall]<ID3D11DeviceContext*, uint, uint, ID3D11SamplerState**, void> DSSetSamplers_66;
        internal delegate* unmanaged[Stdcall]<ID3D11DeviceContext*, uint, uint, ID3D11Buffer**, void> DSSetConstantBuffers_67;
        internal delegate* unmanaged[Stdcall]<ID3D11DeviceContext*, uint, uint, ID3D11ShaderResourceView**, void> CSSetShaderResources_68;
        /// <summary>
        /// Unlike the other compute bindings, UAVs also carry pUAVInitialCounts, one counter value
        /// per view.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<ID3D11DeviceContext*, uint, uint, ID3D11UnorderedAccessView**, uint*, void> CSSetUnorderedAccessViews_69;
        internal delegate* unmanaged[Stdcall]<ID3D11DeviceContext*, ID3D11ComputeShader*, ID3D11ClassInstance**, uint, void> CSSetShader_70;
        internal delegate* unmanaged[Stdcall]<ID3D11DeviceContext*, uint, uint, ID3D11SamplerState**, void> CSSetSamplers_71;
        internal delegate* unmanaged[Stdcall]<ID3D11DeviceContext*, uint, uint, ID3D11Buffer**, void> CSSetConstantBuffers_72;
        /// <summary>
        /// The Get slots mirror the Set slots and write into caller arrays of the given length.
        /// Each interface pointer they return carries a reference the caller must Release.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<ID3D11DeviceContext*, uint, uint, ID3D11Buffer**, void> VSGetConstantBuffers_73;
        internal delegate* unmanaged[Stdcall]<ID3D11DeviceContext*, uint, uint, ID3D11ShaderResourceView**, void> PSGetShaderResources_74;
        /// <summary>
        /// Shader getters take the class-instance count by pointer so the native side can write the
        /// count back.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<ID3D11DeviceContext*, ID3D11PixelShader**, ID3D11ClassInstance**, uint*, void> PSGetShader_75;
        internal delegate* unmanaged[Stdcall]<ID3D11DeviceContext*, uint, uint, ID3D11SamplerState**, void> PSGetSamplers_76;
        internal delegate* unmanaged[Stdcall]<ID3D11DeviceContext*, ID3D11VertexShader**, ID3D11ClassInstance**, uint*, void> VSGetShader_77;
        internal delegate* unmanaged[Stdcall]<ID3D11DeviceContext*, uint, uint, ID3D11Buffer**, void> PSGetConstantBuffers_78;
        internal delegate* unmanaged[Stdcall]<ID3D11DeviceContext*, ID3D11InputLayout**, void> IAGetInputLayout_79;
        internal delegate* unmanaged[Stdcall]<ID3D11DeviceContext*, uint, uint, ID3D11Buffer**, uint*, uint*, void> IAGetVertexBuffers_80;
        /// <summary>
        /// Returns the index buffer, its format and its byte offset through three out pointers.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<ID3D11DeviceContext*, ID3D11Buffer**, DXGI_FORMAT*, uint*, void> IAGetIndexBuffer_81;
        internal delegate* unmanaged[Stdcall]<ID3D11DeviceContext*, uint, uint, ID3D11Buffer**, void> GSGetConstantBuffers_82;
        internal delegate* unmanaged[Stdcall]<ID3D11DeviceContext*, ID3D11GeometryShader**, ID3D11ClassInstance**, uint*, void> GSGetShader_83;
        internal delegate* unmanaged[Stdcall]<ID3D11DeviceContext*, D3D_PRIMITIVE_TOPOLOGY*, void> IAGetPrimitiveTopology_84;
        internal delegate* unmanaged[Stdcall]<ID3D11DeviceContext*, uint, uint, ID3D11ShaderResourceView**, void> VSGetShaderResources_85;
        internal delegate* unmanaged[Stdcall]<ID3D11DeviceContext*, uint, uint, ID3D11SamplerState**, void> VSGetSamplers_86;
        internal delegate* unmanaged[Stdcall]<ID3D11DeviceContext*, ID3D11Predicate**, BOOL*, void> GetPredication_87;
        internal delegate* unmanaged[Stdcall]<ID3D11DeviceContext*, uint, uint, ID3D11ShaderResourceView**, void> GSGetShaderResources_88;
        internal delegate* unmanaged[Stdcall]<ID3D11DeviceContext*, uint, uint, ID3D11SamplerState**, void> GSGetSamplers_89;
        /// <summary>
        /// ppDepthStencilView is a double pointer here, unlike in the setter, because the bound
        /// view is written out.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<ID3D11DeviceContext*, uint, ID3D11RenderTargetView**, ID3D11DepthStencilView**, void> OMGetRenderTargets_90;
        internal delegate* unmanaged[Stdcall]<ID3D11DeviceContext*, uint, ID3D11RenderTargetView**, ID3D11DepthStencilView**, uint, uint, ID3D11UnorderedAccessView**, void> OMGetRenderTargetsAndUnorderedAccessViews_91;
        internal delegate* unmanaged[Stdcall]<ID3D11DeviceContext*, ID3D11BlendState**, float*, uint*, void> OMGetBlendState_92;
        internal delegate* unmanaged[Stdcall]<ID3D11DeviceContext*, ID3D11DepthStencilState**, uint*, void> OMGetDepthStencilState_93;
        /// <summary>
        /// SOGetTargets has no offsets array, unlike SOSetTargets_38.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<ID3D11DeviceContext*, uint, ID3D11Buffer**, void> SOGetTargets_94;
        internal delegate* unmanaged[Stdcall]<ID3D11DeviceContext*, ID3D11RasterizerState**, void> RSGetState_95;
        /// <summary>
        /// pNumViewports works in both directions. With a null array it receives the number of
        /// bound viewports, so a caller can size the array before a second call.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<ID3D11DeviceContext*, uint*, D3D11_VIEWPORT*, void> RSGetViewports_96;
        /// <summary>
        /// Uses the same two-way count shape as RSGetViewports_96.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<ID3D11DeviceContext*, uint*, RECT*, void> RSGetScissorRects_97;
        internal delegate* unmanaged[Stdcall]<ID3D11DeviceContext*, uint, uint, ID3D11ShaderResourceView**, void> HSGetShaderResources_98;
        internal delegate* unmanaged[Stdcall]<ID3D11DeviceContext*, ID3D11HullShader**, ID3D11ClassInstance**, uint*, void> HSGetShader_99;
        internal delegate* unmanaged[Stdcall]<ID3D11DeviceContext*, uint, uint, ID3D11SamplerState**, void> HSGetSamplers_100;
        internal delegate* unmanaged[Stdcall]<ID3D11DeviceContext*, uint, uint, ID3D11Buffer**, void> HSGetConstantBuffers_101;
        internal delegate* unmanaged[Stdcall]<ID3D11DeviceContext*, uint, uint, ID3D11ShaderResourceView**, void> DSGetShaderResources_102;
        internal delegate* unmanaged[Stdcall]<ID3D11DeviceContext*, ID3D11DomainShader**, ID3D11ClassInstance**, uint*, void> DSGetShader_103;
        internal delegate* unmanaged[Stdcall]<ID3D11DeviceContext*, uint, uint, ID3D11SamplerState**, void> DSGetSamplers_104;
        internal delegate* unmanaged[Stdcall]<ID3D11DeviceContext*, uint, uint, ID3D11Buffer**, void> DSGetConstantBuffers_105;
        internal delegate* unmanaged[Stdcall]<ID3D11DeviceContext*, uint, uint, ID3D11ShaderResourceView**, void> CSGetShaderResources_106;
        /// <summary>
        /// Unlike its setter, this getter returns no initial counts.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<ID3D11DeviceContext*, uint, uint, ID3D11UnorderedAccessView**, void> CSGetUnorderedAccessViews_107;
        internal delegate* unmanaged[Stdcall]<ID3D11DeviceContext*, ID3D11ComputeShader**, ID3D11ClassInstance**, uint*, void> CSGetShader_108;
        internal delegate* unmanaged[Stdcall]<ID3D11DeviceContext*, uint, uint, ID3D11SamplerState**, void> CSGetSamplers_109;
        internal delegate* unmanaged[Stdcall]<ID3D11DeviceContext*, uint, uint, ID3D11Buffer**, void> CSGetConstantBuffers_110;
        /// <summary>
        /// ClearState resets every binding to its default.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<ID3D11DeviceContext*, void> ClearState_111;
        /// <summary>
        /// Flush submits queued commands without waiting for them to finish.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<ID3D11DeviceContext*, void> Flush_112;
        /// <summary>
        /// GetType reports whether this is the immediate or a deferred context. GetContextFlags
        /// returns the flags it was created with.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<ID3D11DeviceContext*, D3D11_DEVICE_CONTEXT_TYPE> GetType_113;
        internal delegate* unmanaged[Stdcall]<ID3D11DeviceContext*, uint> GetContextFlags_114;
        /// <summary>
        /// This is the last slot of the table. FinishCommandList records a deferred context's
        /// commands into a command list, which ExecuteCommandList_59 then plays on the immediate
        /// context. Its BOOL chooses whether the deferred context keeps its state for further
        /// recording.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<ID3D11DeviceContext*, BOOL, ID3D11CommandList**, HRESULT> FinishCommandList_115;
    }

    /// <summary>
    /// Gives built-in COM interop a view of the same object. ComImport and InterfaceIsIUnknown make
    /// the runtime supply QueryInterface, AddRef and Release, so the declared members start at slot
    /// 4. Their declaration order must match Vtbl slot by slot.
    /// </summary>
    [ComImport]
    [Guid("C0BFA96C-E089-44FB-8EAF-26F8796190DA")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("windows6.1")]
    internal interface Interface : ID3D11DeviceChild.Interface
    {
        /// <summary>
        /// A ComImport interface's table holds only its own declared members after IUnknown's
        /// three. The four ID3D11DeviceChild members are redeclared with new to fill slots 4 to 7;
        /// dropping them would shift VSSetConstantBuffers and everything after it into the wrong
        /// slots.
        /// </summary>
        [PreserveSig]
        new void GetDevice(ID3D11Device** ppDevice);

        /// <summary>
        /// PreserveSig returns the HRESULT as a value instead of turning a failure into an
        /// exception, so the caller checks these results.
        /// </summary>
        [PreserveSig]
        new HRESULT GetPrivateData(global::System.Guid* guid, uint* pDataSize, void* pData);

        [PreserveSig]
        new HRESULT SetPrivateData(global::System.Guid* guid, uint DataSize, void* pData);

        [PreserveSig]
        new HRESULT SetPrivateDataInterface(global::System.Guid* guid, IUnknown* pData);

        /// <summary>
        /// Each method takes its Vtbl entry's parameters minus the object pointer, which the
        /// runtime supplies.
        /// </summary>
        [PreserveSig]
        void VSSetConstantBuffers(uint StartSlot, uint NumBuffers, ID3D11Buffer** ppConstantBuffers);

        [PreserveSig]
        void PSSetShaderResources(uint StartSlot, uint NumViews, ID3D11ShaderResourceView** ppShaderResourceViews);

        [PreserveSig]
        void PSSetShader(ID3D11PixelShader* pPixelShader, ID3D11ClassInstance** ppClassInstances, uint NumClassInstances);

        [PreserveSig]
        void PSSetSamplers(uint StartSlot, uint NumSamplers, ID3D11SamplerState** ppSamplers);

        [PreserveSig]
        void VSSetShader(ID3D11VertexShader* pVertexShader, ID3D11ClassInstance** ppClassInstances, uint NumClassInstances);

        [PreserveSig]
        void DrawIndexed(uint IndexCount, uint StartIndexLocation, int BaseVertexLocation);

        [PreserveSig]
        void Draw(uint VertexCount, uint StartVertexLocation);

        /// <summary>
        /// Map is one of the few members here returning an HRESULT. After a failure,
        /// pMappedResource does not hold a usable pointer.
        /// </summary>
        [PreserveSig]
        HRESULT Map(ID3D11Resource* pResource, uint Subresource, D3D11_MAP MapType, uint MapFlags, D3D11_MAPPED_SUBRESOURCE* pMappedResource);

        /// <summary>
        /// Unmap has no result; it ends the mapping that a successful Map of the same resource and
        /// subresource began.
        /// </summary>
        [PreserveSig]
        void Unmap(ID3D11Resource* pResource, uint Subresource);

        [PreserveSig]
        void PSSetConstantBuffers(uint StartSlot, uint NumBuffers, ID3D11Buffer** ppConstantBuffers);

        [PreserveSig]
        void IASetInputLayout(ID3D11InputLayout* pInputLayout);

        /// <summary>
        /// Entry i of ppVertexBuffers, pStrides and pOffsets together describe slot StartSlot + i.
        /// </summary>
        [PreserveSig]
        void IASetVertexBuffers(uint StartSlot, uint NumBuffers, ID3D11Buffer** ppVertexBuffers, uint* pStrides, uint* pOffsets);

        [PreserveSig]
        void IASetIndexBuffer(ID3D11Buffer* pIndexBuffer, DXGI_FORMAT Format, uint Offset);

        [PreserveSig]
        void DrawIndexedInstanced(uint IndexCountPerInstance, uint InstanceCount, uint StartIndexLocation, int BaseVertexLocation, uint StartInstanceLocation);

        [PreserveSig]
        void DrawInstanced(uint VertexCountPerInstance, uint InstanceCount, uint StartVertexLocation, uint StartInstanceLocation);

        [PreserveSig]
        void GSSetConstantBuffers(uint StartSlot, uint NumBuffers, ID3D11Buffer** ppConstantBuffers);

        [PreserveSig]
        void GSSetShader(ID3D11GeometryShader* pShader, ID3D11ClassInstance** ppClassInstances, uint NumClassInstances);

        [PreserveSig]
        void IASetPrimitiveTopology(D3D_PRIMITIVE_TOPOLOGY Topology);

        [PreserveSig]
        void VSSetShaderResources(uint StartSlot, uint NumViews, ID3D11ShaderResourceView** ppShaderResourceViews);

        [PreserveSig]
        void VSSetSamplers(uint StartSlot, uint NumSamplers, ID3D11SamplerState** ppSamplers);

        /// <summary>
        /// Begin comes before End on the same asynchronous object, with GetData afterwards.
        /// </summary>
        [PreserveSig]
        void Begin(ID3D11Asynchronous* pAsync);

        [PreserveSig]
        void End(ID3D11Asynchronous* pAsync);

        /// <summary>
        /// S_FALSE means the data is still pending. Checking only for failure would treat a pending
        /// result as finished.
        /// </summary>
        [PreserveSig]
        HRESULT GetData(ID3D11Asynchronous* pAsync, void* pData, uint DataSize, uint GetDataFlags);

        [PreserveSig]
        void SetPredication(ID3D11Predicate* pPredicate, BOOL PredicateValue);

        [PreserveSig]
        void GSSetShaderResources(uint StartSlot, uint NumViews, ID3D11ShaderResourceView** ppShaderResourceViews);

        [PreserveSig]
        void GSSetSamplers(uint StartSlot, uint NumSamplers, ID3D11SamplerState** ppSamplers);

        [PreserveSig]
        void OMSetRenderTargets(uint NumViews, ID3D11RenderTargetView** ppRenderTargetViews, ID3D11DepthStencilView* pDepthStencilView);

        /// <summary>
        /// Uses the same argument order as the Vtbl entry: render targets first, then UAVStartSlot,
        /// NumUAVs, the views and one initial counter per view.
        /// </summary>
        [PreserveSig]
        void OMSetRenderTargetsAndUnorderedAccessViews(uint NumRTVs, ID3D11RenderTargetView** ppRenderTargetViews, ID3D11DepthStencilView* pDepthStencilView, uint UAVStartSlot, uint NumUAVs, ID3D11UnorderedAccessView** ppUnorderedAccessViews, uint* pUAVInitialCounts);

        [PreserveSig]
        void OMSetBlendState(ID3D11BlendState* pBlendState, float* BlendFactor, uint SampleMask);

        [PreserveSig]
        void OMSetDepthStencilState(ID3D11DepthStencilState* pDepthStencilState, uint StencilRef);

        [PreserveSig]
        void SOSetTargets(uint NumBuffers, ID3D11Buffer** ppSOTargets, uint* pOffsets);

        [PreserveSig]
        void DrawAuto();

        [PreserveSig]
        void DrawIndexedInstancedIndirect(ID3D11Buffer* pBufferForArgs, uint AlignedByteOffsetForArgs);

        [PreserveSig]
        void DrawInstancedIndirect(ID3D11Buffer* pBufferForArgs, uint AlignedByteOffsetForArgs);

        /// <summary>
        /// The X, Y and Z group counts multiply, so 16, 16 and 1 dispatch 256 groups.
        /// </summary>
        [PreserveSig]
        void Dispatch(uint ThreadGroupCountX, uint ThreadGroupCountY, uint ThreadGroupCountZ);

        [PreserveSig]
        void DispatchIndirect(ID3D11Buffer* pBufferForArgs, uint AlignedByteOffsetForArgs);

        [PreserveSig]
        void RSSetState(ID3D11RasterizerState* pRasterizerState);

        /// <summary>
        /// Binds NumViewports entries read from pViewports.
        /// </summary>
        [PreserveSig]
        void RSSetViewports(uint NumViewports, D3D11_VIEWPORT* pViewports);

        [PreserveSig]
        void RSSetScissorRects(uint NumRects, RECT* pRects);

        /// <summary>
        /// With a null pSrcBox, the whole source subresource lands at DstX, DstY and DstZ.
        /// </summary>
        [PreserveSig]
        void CopySubresourceRegion(ID3D11Resource* pDstResource, uint DstSubresource, uint DstX, uint DstY, uint DstZ, ID3D11Resource* pSrcResource, uint SrcSubresource, D3D11_BOX* pSrcBox);

        [PreserveSig]
        void CopyResource(ID3D11Resource* pDstResource, ID3D11Resource* pSrcResource);

        /// <summary>
        /// This is the same call the struct's UpdateSubresource wrapper makes through Vtbl.
        /// SrcDepthPitch only matters for volume data.
        /// </summary>
        [PreserveSig]
        void UpdateSubresource(ID3D11Resource* pDstResource, uint DstSubresource, D3D11_BOX* pDstBox, void* pSrcData, uint SrcRowPitch, uint SrcDepthPitch);

        [PreserveSig]
        void CopyStructureCount(ID3D11Buffer* pDstBuffer, uint DstAlignedByteOffset, ID3D11UnorderedAccessView* pSrcView);

        [PreserveSig]
        void ClearRenderTargetView(ID3D11RenderTargetView* pRenderTargetView, float* ColorRGBA);

        [PreserveSig]
        void ClearUnorderedAccessViewUint(ID3D11UnorderedAccessView* pUnorderedAccessView, uint* Values);

        [PreserveSig]
        void ClearUnorderedAccessViewFloat(ID3D11UnorderedAccessView* pUnorderedAccessView, float* Values);

        /// <summary>
        /// ClearFlags chooses which of Depth and Stencil are written.
        /// </summary>
        [PreserveSig]
        void ClearDepthStencilView(ID3D11DepthStencilView* pDepthStencilView, uint ClearFlags, float Depth, byte Stencil);

        [PreserveSig]
        void GenerateMips(ID3D11ShaderResourceView* pShaderResourceView);

        [PreserveSig]
        void SetResourceMinLOD(ID3D11Resource* pResource, float MinLOD);

        /// <summary>
        /// Under PreserveSig, a non-HRESULT return such as this float is passed back as is.
        /// </summary>
        [PreserveSig]
        float GetResourceMinLOD(ID3D11Resource* pResource);

        [PreserveSig]
        void ResolveSubresource(ID3D11Resource* pDstResource, uint DstSubresource, ID3D11Resource* pSrcResource, uint SrcSubresource, DXGI_FORMAT Format);

        [PreserveSig]
        void ExecuteCommandList(ID3D11CommandList* pCommandList, BOOL RestoreContextState);

        [PreserveSig]
        void HSSetShaderResources(uint StartSlot, uint NumViews, ID3D11ShaderResourceView** ppShaderResourceViews);

        [PreserveSig]
        void HSSetShader(ID3D11HullShader* pHullShader, ID3D11ClassInstance** ppClassInstances, uint NumClassInstances);

        [PreserveSig]
        void HSSetSamplers(uint StartSlot, uint NumSamplers, ID3D11SamplerState** ppSamplers);

        [PreserveSig]
        void HSSetConstantBuffers(uint StartSlot, uint NumBuffers, ID3D11Buffer** ppConstantBuffers);

        [PreserveSig]
        void DSSetShaderResources(uint StartSlot, uint NumViews, ID3D11ShaderResourceView** ppShaderResourceViews);

        [PreserveSig]
        void DSSetShader(ID3D11DomainShader* pDomainShader, ID3D11ClassInstance** ppClassInstances, uint NumClassInstances);

        [PreserveSig]
        void DSSetSamplers(uint StartSlot, uint NumSamplers, ID3D11SamplerState** ppSamplers);

        [PreserveSig]
        void DSSetConstantBuffers(uint StartSlot, uint NumBuffers, ID3D11Buffer** ppConstantBuffers);

        [PreserveSig]
        void CSSetShaderResources(uint StartSlot, uint NumViews, ID3D11ShaderResourceView** ppShaderResourceViews);

        [PreserveSig]
        void CSSetUnorderedAccessViews(uint StartSlot, uint NumUAVs, ID3D11UnorderedAccessView** ppUnorderedAccessViews, uint* pUAVInitialCounts);

        [PreserveSig]
        void CSSetShader(ID3D11ComputeShader* pComputeShader, ID3D11ClassInstance** ppClassInstances, uint NumClassInstances);

        [PreserveSig]
        void CSSetSamplers(uint StartSlot, uint NumSamplers, ID3D11SamplerState** ppSamplers);

        [PreserveSig]
        void CSSetConstantBuffers(uint StartSlot, uint NumBuffers, ID3D11Buffer** ppConstantBuffers);

        [PreserveSig]
        void VSGetConstantBuffers(uint StartSlot, uint NumBuffers, ID3D11Buffer** ppConstantBuffers);

        [PreserveSig]
        void PSGetShaderResources(uint StartSlot, uint NumViews, ID3D11ShaderResourceView** ppShaderResourceViews);

        [PreserveSig]
        void PSGetShader(ID3D11PixelShader** ppPixelShader, ID3D11ClassInstance** ppClassInstances, uint* pNumClassInstances);

        [PreserveSig]
        void PSGetSamplers(uint StartSlot, uint NumSamplers, ID3D11SamplerState** ppSamplers);

        [PreserveSig]
        void VSGetShader(ID3D11VertexShader** ppVertexShader, ID3D11ClassInstance** ppClassInstances, uint* pNumClassInstances);

        [PreserveSig]
        void PSGetConstantBuffers(uint StartSlot, uint NumBuffers, ID3D11Buffer** ppConstantBuffers);

        [PreserveSig]
        void IAGetInputLayout(ID3D11InputLayout** ppInputLayout);

        /// <summary>
        /// Uses the same three parallel arrays as the setter, here written rather than read.
        /// </summary>
        [PreserveSig]
        void IAGetVertexBuffers(uint StartSlot, uint NumBuffers, ID3D11Buffer** ppVertexBuffers, uint* pStrides, uint* pOffsets);

        [PreserveSig]
        void IAGetIndexBuffer(ID3D11Buffer** pIndexBuffer, DXGI_FORMAT* Format, uint* Offset);

        [PreserveSig]
        void GSGetConstantBuffers(uint StartSlot, uint NumBuffers, ID3D11Buffer** ppConstantBuffers);

        [PreserveSig]
        void GSGetShader(ID3D11GeometryShader** ppGeometryShader, ID3D11ClassInstance** ppClassInstances, uint* pNumClassInstances);

        [PreserveSig]
        void IAGetPrimitiveTopology(D3D_PRIMITIVE_TOPOLOGY* pTopology);

        [PreserveSig]
        void VSGetShaderResources(uint StartSlot, uint NumViews, ID3D11ShaderResourceView** ppShaderResourceViews);

        [PreserveSig]
        void VSGetSamplers(uint StartSlot, uint NumSamplers, ID3D11SamplerState** ppSamplers);

        [PreserveSig]
        void GetPredication(ID3D11Predicate** ppPredicate, BOOL* pPredicateValue);

        [PreserveSig]
        void GSGetShaderResources(uint StartSlot, uint NumViews, ID3D11ShaderResourceView** ppShaderResourceViews);

        [PreserveSig]
        void GSGetSamplers(uint StartSlot, uint NumSamplers, ID3D11SamplerState** ppSamplers);

        /// <summary>
        /// Writes up to NumViews render-target views plus the depth-stencil view. Each returned
        /// pointer carries a reference to Release.
        /// </summary>
        [PreserveSig]
        void OMGetRenderTargets(uint NumViews, ID3D11RenderTargetView** ppRenderTargetViews, ID3D11DepthStencilView** ppDepthStencilView);

        [PreserveSig]
        void OMGetRenderTargetsAndUnorderedAccessViews(uint NumRTVs, ID3D11RenderTargetView** ppRenderTargetViews, ID3D11DepthStencilView** ppDepthStencilView, uint UAVStartSlot, uint NumUAVs, ID3D11UnorderedAccessView** ppUnorderedAccessViews);

        [PreserveSig]
        void OMGetBlendState(ID3D11BlendState** ppBlendState, float* BlendFactor, uint* pSampleMask);

        [PreserveSig]
        void OMGetDepthStencilState(ID3D11DepthStencilState** ppDepthStencilState, uint* pStencilRef);

        /// <summary>
        /// Writes NumBuffers stream-output buffers without their offsets.
        /// </summary>
        [PreserveSig]
        void SOGetTargets(uint NumBuffers, ID3D11Buffer** ppSOTargets);

        [PreserveSig]
        void RSGetState(ID3D11RasterizerState** ppRasterizerState);

        /// <summary>
        /// The count works in both directions, as in the Vtbl slot.
        /// </summary>
        [PreserveSig]
        void RSGetViewports(uint* pNumViewports, D3D11_VIEWPORT* pViewports);

        [PreserveSig]
        void RSGetScissorRects(uint* pNumRects, RECT* pRects);

        [PreserveSig]
        void HSGetShaderResources(uint StartSlot, uint NumViews, ID3D11ShaderResourceView** ppShaderResourceViews);

        [PreserveSig]
        void HSGetShader(ID3D11HullShader** ppHullShader, ID3D11ClassInstance** ppClassInstances, uint* pNumClassInstances);

        [PreserveSig]
        void HSGetSamplers(uint StartSlot, uint NumSamplers, ID3D11SamplerState** ppSamplers);

        [PreserveSig]
        void HSGetConstantBuffers(uint StartSlot, uint NumBuffers, ID3D11Buffer** ppConstantBuffers);

        [PreserveSig]
        void DSGetShaderResources(uint StartSlot, uint NumViews, ID3D11ShaderResourceView** ppShaderResourceViews);

        [PreserveSig]
        void DSGetShader(ID3D11DomainShader** ppDomainShader, ID3D11ClassInstance** ppClassInstances, uint* pNumClassInstances);

        [PreserveSig]
        void DSGetSamplers(uint StartSlot, uint NumSamplers, ID3D11SamplerState** ppSamplers);

        [PreserveSig]
        void DSGetConstantBuffers(uint StartSlot, uint NumBuffers, ID3D11Buffer** ppConstantBuffers);

        [PreserveSig]
        void CSGetShaderResources(uint StartSlot, uint NumViews, ID3D11ShaderResourceView** ppShaderResourceViews);

        [PreserveSig]
        void CSGetUnorderedAccessViews(uint StartSlot, uint NumUAVs, ID3D11UnorderedAccessView** ppUnorderedAccessViews);

        [PreserveSig]
        void CSGetShader(ID3D11ComputeShader** ppComputeShader, ID3D11ClassInstance** ppClassInstances, uint* pNumClassInstances);

        [PreserveSig]
        void CSGetSamplers(uint StartSlot, uint NumSamplers, ID3D11SamplerState** ppSamplers);

        [PreserveSig]
        void CSGetConstantBuffers(uint StartSlot, uint NumBuffers, ID3D11Buffer** ppConstantBuffers);

        /// <summary>
        /// ClearState drops every binding, so anything set earlier must be bound again before the
        /// next draw.
        /// </summary>
        [PreserveSig]
        void ClearState();

        [PreserveSig]
        void Flush();

        [PreserveSig]
        D3D11_DEVICE_CONTEXT_TYPE GetType();

        [PreserveSig]
        uint GetContextFlags();

        /// <summary>
        /// This is the last member and matches the last Vtbl slot. Like Map's and GetData's, its
        /// HRESULT is returned unchanged.
        /// </summary>
        [PreserveSig]
        HRESULT FinishCommandList(BOOL RestoreDeferredContextState, ID3D11CommandList** ppCommandList);
    }
}
