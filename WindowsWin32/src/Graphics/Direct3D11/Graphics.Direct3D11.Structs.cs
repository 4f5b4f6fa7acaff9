/*
 * Holds the descriptions that the program fills for Direct3D 11 calls or receives back from them:
 * resource sizes and formats, initial and mapped memory, pipeline state, and view selections. Each
 * is a plain value struct whose memory image is exactly what the native call reads, so field
 * order, field types and padding decide correctness and must not be rearranged or retyped. The
 * render-target, depth-stencil and shader-resource view descriptions pair a dimension field with a
 * union, and the dimension tells the native side which union member to read. The view structs pick
 * mip levels and array or depth slices within resources sized by the texture and buffer
 * descriptions.
 */
namespace Windows.Win32.Graphics.Direct3D11
{
    // Descriptions passed to and from the core Direct3D 11 interfaces. Fields follow the native
    // declaration order and types exactly (sequential layout), anonymous unions become nested
    // explicit-layout structs, and fixed arrays become inline element structs.

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal struct D3D11_BOX
    {
        /// <summary>
        /// left, top and front are the first included coordinates on each axis, while right, bottom
        /// and back are one past the last, so a 64-texel-wide region starting at x = 16 has left 16
        /// and right 80.
        /// </summary>
        internal uint left;
        internal uint top;
        internal uint front;
        /// <summary>
        /// The extent on each axis is the end minus the start. For a 2D resource, front 0 and back
        /// 1 select its single depth slice, and an equal start and end select nothing.
        /// </summary>
        internal uint right;
        internal uint bottom;
        internal uint back;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal struct D3D11_BUFFER_DESC
    {
        /// <summary>
        /// Size of the whole buffer in bytes.
        /// </summary>
        internal uint ByteWidth;
        internal global::Windows.Win32.Graphics.Direct3D11.D3D11_USAGE Usage;
        /// <summary>
        /// The shader-resource bit here is what allows a shader-resource view over this buffer to
        /// be created afterwards.
        /// </summary>
        internal global::Windows.Win32.Graphics.Direct3D11.D3D11_BIND_FLAG BindFlags;
        internal global::Windows.Win32.Graphics.Direct3D11.D3D11_CPU_ACCESS_FLAG CPUAccessFlags;
        internal global::Windows.Win32.Graphics.Direct3D11.D3D11_RESOURCE_MISC_FLAG MiscFlags;
        /// <summary>
        /// For a structured buffer this is the size of one element, so 100 elements of 16 bytes
        /// need StructureByteStride 16 and ByteWidth 1600.
        /// </summary>
        internal uint StructureByteStride;
    }

    /// <summary>
    /// Mirrors the 2D description without Height or SampleDesc, and MipLevels and ArraySize follow
    /// the same rules as there.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal struct D3D11_TEXTURE1D_DESC
    {
        internal uint Width;
        internal uint MipLevels;
        internal uint ArraySize;
        internal global::Windows.Win32.Graphics.Dxgi.Common.DXGI_FORMAT Format;
        internal global::Windows.Win32.Graphics.Direct3D11.D3D11_USAGE Usage;
        internal global::Windows.Win32.Graphics.Direct3D11.D3D11_BIND_FLAG BindFlags;
        internal global::Windows.Win32.Graphics.Direct3D11.D3D11_CPU_ACCESS_FLAG CPUAccessFlags;
        internal global::Windows.Win32.Graphics.Direct3D11.D3D11_RESOURCE_MISC_FLAG MiscFlags;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal struct D3D11_TEXTURE2D_DESC
    {
        internal uint Width;
        internal uint Height;
        /// <summary>
        /// Zero asks for the full chain down to 1x1: a 256x128 texture gets 9 levels, because the
        /// larger side halves 256, 128, 64, 32, 16, 8, 4, 2, 1.
        /// </summary>
        internal uint MipLevels;
        /// <summary>
        /// At least 1. A value above 1 makes a texture array, whose slices the array views below
        /// address through FirstArraySlice and ArraySize.
        /// </summary>
        internal uint ArraySize;
        internal global::Windows.Win32.Graphics.Dxgi.Common.DXGI_FORMAT Format;
        /// <summary>
        /// A sample count above 1 is what the Texture2DMS and Texture2DMSArray view members are
        /// for; count 1 with quality 0 is ordinary single-sample storage.
        /// </summary>
        internal global::Windows.Win32.Graphics.Dxgi.Common.DXGI_SAMPLE_DESC SampleDesc;
        internal global::Windows.Win32.Graphics.Direct3D11.D3D11_USAGE Usage;
        internal global::Windows.Win32.Graphics.Direct3D11.D3D11_BIND_FLAG BindFlags;
        internal global::Windows.Win32.Graphics.Direct3D11.D3D11_CPU_ACCESS_FLAG CPUAccessFlags;
        internal global::Windows.Win32.Graphics.Direct3D11.D3D11_RESOURCE_MISC_FLAG MiscFlags;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal struct D3D11_TEXTURE3D_DESC
    {
        internal uint Width;
        internal uint Height;
        /// <summary>
        /// Depth takes the place of ArraySize: a volume texture is one resource whose mip levels
        /// shrink in depth as well, so the 3D views pick depth slices with FirstWSlice and WSize
        /// rather than array slices.
        /// </summary>
        internal uint Depth;
        internal uint MipLevels;
        internal global::Windows.Win32.Graphics.Dxgi.Common.DXGI_FORMAT Format;
        internal global::Windows.Win32.Graphics.Direct3D11.D3D11_USAGE Usage;
        internal global::Windows.Win32.Graphics.Direct3D11.D3D11_BIND_FLAG BindFlags;
        internal global::Windows.Win32.Graphics.Direct3D11.D3D11_CPU_ACCESS_FLAG CPUAccessFlags;
        internal global::Windows.Win32.Graphics.Direct3D11.D3D11_RESOURCE_MISC_FLAG MiscFlags;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal struct D3D11_SUBRESOURCE_DATA
    {
        /// <summary>
        /// Initial contents of one subresource. The garbage collector does not track this pointer,
        /// so managed memory behind it must stay pinned, for example inside a fixed block, until
        /// the creating call returns.
        /// </summary>
        internal unsafe void* pSysMem;
        /// <summary>
        /// Bytes from the start of one row to the start of the next: a 64-texel row of four-byte
        /// texels needs at least 256.
        /// </summary>
        internal uint SysMemPitch;
        /// <summary>
        /// Bytes from one depth slice to the next, read for 3D textures: a 64-row slice at pitch
        /// 256 gives 16384.
        /// </summary>
        internal uint SysMemSlicePitch;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal struct D3D11_MAPPED_SUBRESOURCE
    {
        /// <summary>
        /// Set by a map call and valid only until the matching unmap.
        /// </summary>
        internal unsafe void* pData;
        /// <summary>
        /// Row y starts at pData + y * RowPitch. RowPitch can exceed width times texel size, for
        /// example 512 for a 100-texel row of 4-byte texels that needs only 400, so copying an
        /// image as one block is right only when the two are equal.
        /// </summary>
        internal uint RowPitch;
        /// <summary>
        /// The same stride measured between the depth slices of a 3D texture.
        /// </summary>
        internal uint DepthPitch;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal struct D3D11_QUERY_DESC
    {
        internal global::Windows.Win32.Graphics.Direct3D11.D3D11_QUERY Query;
        /// <summary>
        /// A plain uint rather than a flag enum, so any options are passed as raw bits and zero
        /// requests none.
        /// </summary>
        internal uint MiscFlags;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal struct D3D11_COUNTER_DESC
    {
        internal global::Windows.Win32.Graphics.Direct3D11.D3D11_COUNTER Counter;
        internal uint MiscFlags;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal struct D3D11_COUNTER_INFO
    {
        internal global::Windows.Win32.Graphics.Direct3D11.D3D11_COUNTER LastDeviceDependentCounter;
        internal uint NumSimultaneousCounters;
        /// <summary>
        /// A byte after two four-byte fields means sequential layout adds three bytes of padding,
        /// giving the struct its native 12-byte size.
        /// </summary>
        internal byte NumDetectableParallelUnits;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal struct D3D11_CLASS_INSTANCE_DESC
    {
        internal uint InstanceId;
        internal uint InstanceIndex;
        internal uint TypeId;
        internal uint ConstantBuffer;
        internal uint BaseConstantBufferOffset;
        internal uint BaseTexture;
        internal uint BaseSampler;
        /// <summary>
        /// The four-byte Win32 BOOL rather than a C# bool, so the struct keeps its native size of
        /// eight four-byte fields, 32 bytes; any nonzero value is true.
        /// </summary>
        internal global::Windows.Win32.Foundation.BOOL Created;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal struct D3D11_SO_DECLARATION_ENTRY
    {
        internal uint Stream;
        /// <summary>
        /// Points to a null-terminated ANSI string that must stay at that address for as long as
        /// the native call reads the entry. In a 64-bit process four bytes of padding sit after
        /// Stream to keep this pointer 8-byte aligned.
        /// </summary>
        internal global::Windows.Win32.Foundation.PCSTR SemanticName;
        internal uint SemanticIndex;
        /// <summary>
        /// StartComponent and ComponentCount select consecutive x, y, z, w components, so
        /// StartComponent 1 with ComponentCount 2 writes y and z; their sum stays at most 4.
        /// </summary>
        internal byte StartComponent;
        internal byte ComponentCount;
        internal byte OutputSlot;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal struct D3D11_INPUT_ELEMENT_DESC
    {
        /// <summary>
        /// Matched together with SemanticIndex against the shader's input signature, so TEXCOORD
        /// with index 1 binds the input declared as TEXCOORD1.
        /// </summary>
        internal global::Windows.Win32.Foundation.PCSTR SemanticName;
        internal uint SemanticIndex;
        internal global::Windows.Win32.Graphics.Dxgi.Common.DXGI_FORMAT Format;
        internal uint InputSlot;
        /// <summary>
        /// Byte offset of the element within one vertex in its slot: a float3 position at 0
        /// followed by a float2 texture coordinate puts the coordinate at 12. uint.MaxValue asks
        /// the runtime to place the element right after the previous one.
        /// </summary>
        internal uint AlignedByteOffset;
        internal global::Windows.Win32.Graphics.Direct3D11.D3D11_INPUT_CLASSIFICATION InputSlotClass;
        /// <summary>
        /// Zero for per-vertex elements. For per-instance elements, a rate of 2 advances the data
        /// once every two instances.
        /// </summary>
        internal uint InstanceDataStepRate;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal struct D3D11_BLEND_DESC
    {
        internal global::Windows.Win32.Foundation.BOOL AlphaToCoverageEnable;
        internal global::Windows.Win32.Foundation.BOOL IndependentBlendEnable;
        /// <summary>
        /// When IndependentBlendEnable is false, only RenderTarget._0 is read and it applies to
        /// every bound target; otherwise entry i configures target i.
        /// </summary>
        internal __D3D11_RENDER_TARGET_BLEND_DESC_8 RenderTarget;

        /// <summary>
        /// Entry i is reached as the field _i. Code that loops over the eight entries has to name
        /// each field or reinterpret the struct as a span of D3D11_RENDER_TARGET_BLEND_DESC.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
        internal struct __D3D11_RENDER_TARGET_BLEND_DESC_8
        {
            internal D3D11_RENDER_TARGET_BLEND_DESC _0;
            internal D3D11_RENDER_TARGET_BLEND_DESC _1;
            internal D3D11_RENDER_TARGET_BLEND_DESC _2;
            internal D3D11_RENDER_TARGET_BLEND_DESC _3;
            internal D3D11_RENDER_TARGET_BLEND_DESC _4;
            internal D3D11_RENDER_TARGET_BLEND_DESC _5;
            internal D3D11_RENDER_TARGET_BLEND_DESC _6;
            internal D3D11_RENDER_TARGET_BLEND_DESC _7;
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal struct D3D11_RENDER_TARGET_BLEND_DESC
    {
        internal global::Windows.Win32.Foundation.BOOL BlendEnable;
        internal global::Windows.Win32.Graphics.Direct3D11.D3D11_BLEND SrcBlend;
        internal global::Windows.Win32.Graphics.Direct3D11.D3D11_BLEND DestBlend;
        internal global::Windows.Win32.Graphics.Direct3D11.D3D11_BLEND_OP BlendOp;
        internal global::Windows.Win32.Graphics.Direct3D11.D3D11_BLEND SrcBlendAlpha;
        internal global::Windows.Win32.Graphics.Direct3D11.D3D11_BLEND DestBlendAlpha;
        internal global::Windows.Win32.Graphics.Direct3D11.D3D11_BLEND_OP BlendOpAlpha;
        /// <summary>
        /// The low four bits enable writing red, green, blue and alpha: 0x0F writes all four and 0
        /// writes none. Because this is a byte, three padding bytes follow it, so each entry is 32
        /// bytes and the eight entries take 256.
        /// </summary>
        internal byte RenderTargetWriteMask;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal struct D3D11_DEPTH_STENCIL_DESC
    {
        internal global::Windows.Win32.Foundation.BOOL DepthEnable;
        internal global::Windows.Win32.Graphics.Direct3D11.D3D11_DEPTH_WRITE_MASK DepthWriteMask;
        internal global::Windows.Win32.Graphics.Direct3D11.D3D11_COMPARISON_FUNC DepthFunc;
        internal global::Windows.Win32.Foundation.BOOL StencilEnable;
        /// <summary>
        /// The read mask is ANDed with both the stored stencil value and the reference before they
        /// are compared, and the write mask limits which bits a stencil operation changes; 0xFF
        /// uses all eight bits. These two bytes are padded to four before FrontFace.
        /// </summary>
        internal byte StencilReadMask;
        internal byte StencilWriteMask;
        /// <summary>
        /// FrontFace applies to triangles that face the viewer and BackFace to the rest; which
        /// winding counts as front comes from the rasterizer's FrontCounterClockwise.
        /// </summary>
        internal global::Windows.Win32.Graphics.Direct3D11.D3D11_DEPTH_STENCILOP_DESC FrontFace;
        internal global::Windows.Win32.Graphics.Direct3D11.D3D11_DEPTH_STENCILOP_DESC BackFace;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal struct D3D11_DEPTH_STENCILOP_DESC
    {
        internal global::Windows.Win32.Graphics.Direct3D11.D3D11_STENCIL_OP StencilFailOp;
        internal global::Windows.Win32.Graphics.Direct3D11.D3D11_STENCIL_OP StencilDepthFailOp;
        internal global::Windows.Win32.Graphics.Direct3D11.D3D11_STENCIL_OP StencilPassOp;
        internal global::Windows.Win32.Graphics.Direct3D11.D3D11_COMPARISON_FUNC StencilFunc;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal struct D3D11_RASTERIZER_DESC
    {
        internal global::Windows.Win32.Graphics.Direct3D11.D3D11_FILL_MODE FillMode;
        internal global::Windows.Win32.Graphics.Direct3D11.D3D11_CULL_MODE CullMode;
        /// <summary>
        /// False treats clockwise winding as front-facing. Together with CullMode, this decides
        /// which triangles are dropped and which stencil face state applies to them.
        /// </summary>
        internal global::Windows.Win32.Foundation.BOOL FrontCounterClockwise;
        /// <summary>
        /// DepthBias is an integer multiple of the smallest depth step and SlopeScaledDepthBias
        /// grows with the triangle's depth slope; DepthBiasClamp caps their sum unless the clamp is
        /// 0.
        /// </summary>
        internal int DepthBias;
        internal float DepthBiasClamp;
        internal float SlopeScaledDepthBias;
        internal global::Windows.Win32.Foundation.BOOL DepthClipEnable;
        internal global::Windows.Win32.Foundation.BOOL ScissorEnable;
        internal global::Windows.Win32.Foundation.BOOL MultisampleEnable;
        internal global::Windows.Win32.Foundation.BOOL AntialiasedLineEnable;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal struct D3D11_SAMPLER_DESC
    {
        internal global::Windows.Win32.Graphics.Direct3D11.D3D11_FILTER Filter;
        internal global::Windows.Win32.Graphics.Direct3D11.D3D11_TEXTURE_ADDRESS_MODE AddressU;
        internal global::Windows.Win32.Graphics.Direct3D11.D3D11_TEXTURE_ADDRESS_MODE AddressV;
        internal global::Windows.Win32.Graphics.Direct3D11.D3D11_TEXTURE_ADDRESS_MODE AddressW;
        internal float MipLODBias;
        /// <summary>
        /// Read only by anisotropic filters, in the range 1 to 16.
        /// </summary>
        internal uint MaxAnisotropy;
        internal global::Windows.Win32.Graphics.Direct3D11.D3D11_COMPARISON_FUNC ComparisonFunc;
        /// <summary>
        /// Four inline floats, red, green, blue and alpha, used for coordinates outside the texture
        /// when an address mode selects the border color.
        /// </summary>
        internal global::Windows.Win32.__float_4 BorderColor;
        /// <summary>
        /// MinLOD and MaxLOD clamp the mip level the sampler may choose: MinLOD 2 never samples the
        /// two most detailed levels, and a MaxLOD of float.MaxValue leaves the upper end unclamped.
        /// </summary>
        internal float MinLOD;
        internal float MaxLOD;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal struct D3D11_RENDER_TARGET_VIEW_DESC
    {
        internal global::Windows.Win32.Graphics.Dxgi.Common.DXGI_FORMAT Format;
        internal global::Windows.Win32.Graphics.Direct3D11.D3D11_RTV_DIMENSION ViewDimension;
        /// <summary>
        /// Which member is meaningful depends on ViewDimension. The union is as large as its
        /// largest members, the 12-byte array and 3D views, so it takes 12 bytes after Format and
        /// ViewDimension.
        /// </summary>
        internal _Anonymous_e__Union Anonymous;

        /// <summary>
        /// Every member sits at offset 0, so writing one overwrites the bytes of the others.
        /// Setting Texture2DArray.MipSlice also changes Texture2D.MipSlice, and values left over
        /// from an earlier member remain unless the whole union is cleared.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
        [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Explicit)]
        internal struct _Anonymous_e__Union
        {
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            internal global::Windows.Win32.Graphics.Direct3D11.D3D11_BUFFER_RTV Buffer;
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            internal global::Windows.Win32.Graphics.Direct3D11.D3D11_TEX1D_RTV Texture1D;
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            internal global::Windows.Win32.Graphics.Direct3D11.D3D11_TEX1D_ARRAY_RTV Texture1DArray;
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            internal global::Windows.Win32.Graphics.Direct3D11.D3D11_TEX2D_RTV Texture2D;
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            internal global::Windows.Win32.Graphics.Direct3D11.D3D11_TEX2D_ARRAY_RTV Texture2DArray;
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            internal global::Windows.Win32.Graphics.Direct3D11.D3D11_TEX2DMS_RTV Texture2DMS;
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            internal global::Windows.Win32.Graphics.Direct3D11.D3D11_TEX2DMS_ARRAY_RTV Texture2DMSArray;
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            internal global::Windows.Win32.Graphics.Direct3D11.D3D11_TEX3D_RTV Texture3D;
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal struct D3D11_BUFFER_RTV
    {
        /// <summary>
        /// Each pair of names shares one uint: FirstElement and ElementOffset are the same four
        /// bytes, as are NumElements and ElementWidth. The struct is therefore 8 bytes, and setting
        /// one name of a pair changes the other.
        /// </summary>
        internal _Anonymous1_e__Union Anonymous1;
        internal _Anonymous2_e__Union Anonymous2;

        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
        [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Explicit)]
        internal struct _Anonymous1_e__Union
        {
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            internal uint FirstElement;
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            internal uint ElementOffset;
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
        [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Explicit)]
        internal struct _Anonymous2_e__Union
        {
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            internal uint NumElements;
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            internal uint ElementWidth;
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal struct D3D11_TEX1D_RTV
    {
        internal uint MipSlice;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal struct D3D11_TEX1D_ARRAY_RTV
    {
        internal uint MipSlice;
        internal uint FirstArraySlice;
        internal uint ArraySize;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal struct D3D11_TEX2D_RTV
    {
        internal uint MipSlice;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal struct D3D11_TEX2D_ARRAY_RTV
    {
        /// <summary>
        /// Covers ArraySize slices starting at FirstArraySlice within one mip, so FirstArraySlice 2
        /// with ArraySize 3 covers slices 2, 3 and 4.
        /// </summary>
        internal uint MipSlice;
        internal uint FirstArraySlice;
        internal uint ArraySize;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal struct D3D11_TEX2DMS_RTV
    {
        internal uint UnusedField_NothingToDefine;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal struct D3D11_TEX2DMS_ARRAY_RTV
    {
        /// <summary>
        /// A multisampled texture has a single mip level, so only the slice range is chosen here.
        /// </summary>
        internal uint FirstArraySlice;
        internal uint ArraySize;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal struct D3D11_TEX3D_RTV
    {
        internal uint MipSlice;
        /// <summary>
        /// Selects depth slices FirstWSlice through FirstWSlice + WSize - 1 of the chosen mip.
        /// WSize uint.MaxValue takes every slice from FirstWSlice to the end of that mip's depth.
        /// </summary>
        internal uint FirstWSlice;
        internal uint WSize;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal struct D3D11_DEPTH_STENCIL_VIEW_DESC
    {
        internal global::Windows.Win32.Graphics.Dxgi.Common.DXGI_FORMAT Format;
        internal global::Windows.Win32.Graphics.Direct3D11.D3D11_DSV_DIMENSION ViewDimension;
        /// <summary>
        /// Can mark depth or stencil as read-only for this view, which lets the same resource be
        /// bound as a shader input at the same time; 0 gives a writable view.
        /// </summary>
        internal uint Flags;
        /// <summary>
        /// The union is 12 bytes, the size of its array members. It has no buffer or 3D member
        /// because depth-stencil views cover only 1D and 2D textures.
        /// </summary>
        internal _Anonymous_e__Union Anonymous;

        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
        [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Explicit)]
        internal struct _Anonymous_e__Union
        {
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            internal global::Windows.Win32.Graphics.Direct3D11.D3D11_TEX1D_DSV Texture1D;
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            internal global::Windows.Win32.Graphics.Direct3D11.D3D11_TEX1D_ARRAY_DSV Texture1DArray;
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            internal global::Windows.Win32.Graphics.Direct3D11.D3D11_TEX2D_DSV Texture2D;
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            internal global::Windows.Win32.Graphics.Direct3D11.D3D11_TEX2D_ARRAY_DSV Texture2DArray;
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            internal global::Windows.Win32.Graphics.Direct3D11.D3D11_TEX2DMS_DSV Texture2DMS;
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            internal global::Windows.Win32.Graphics.Direct3D11.D3D11_TEX2DMS_ARRAY_DSV Texture2DMSArray;
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal struct D3D11_TEX1D_DSV
    {
        internal uint MipSlice;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal struct D3D11_TEX1D_ARRAY_DSV
    {
        internal uint MipSlice;
        internal uint FirstArraySlice;
        internal uint ArraySize;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal struct D3D11_TEX2D_DSV
    {
        internal uint MipSlice;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal struct D3D11_TEX2D_ARRAY_DSV
    {
        internal uint MipSlice;
        internal uint FirstArraySlice;
        internal uint ArraySize;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal struct D3D11_TEX2DMS_DSV
    {
        internal uint UnusedField_NothingToDefine;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal struct D3D11_TEX2DMS_ARRAY_DSV
    {
        internal uint FirstArraySlice;
        internal uint ArraySize;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal struct D3D11_SHADER_RESOURCE_VIEW_DESC
    {
        internal global::Windows.Win32.Graphics.Dxgi.Common.DXGI_FORMAT Format;
        /// <summary>
        /// Uses the Direct3D enum shared across versions rather than a Direct3D 11 one, but it
        /// still picks which union member the native side reads.
        /// </summary>
        internal global::Windows.Win32.Graphics.Direct3D.D3D_SRV_DIMENSION ViewDimension;
        /// <summary>
        /// The union is 16 bytes, set by the 1D array, 2D array and cube array members.
        /// </summary>
        internal _Anonymous_e__Union Anonymous;

        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
        [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Explicit)]
        internal struct _Anonymous_e__Union
        {
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            internal global::Windows.Win32.Graphics.Direct3D11.D3D11_BUFFER_SRV Buffer;
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            internal global::Windows.Win32.Graphics.Direct3D11.D3D11_TEX1D_SRV Texture1D;
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            internal global::Windows.Win32.Graphics.Direct3D11.D3D11_TEX1D_ARRAY_SRV Texture1DArray;
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            internal global::Windows.Win32.Graphics.Direct3D11.D3D11_TEX2D_SRV Texture2D;
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            internal global::Windows.Win32.Graphics.Direct3D11.D3D11_TEX2D_ARRAY_SRV Texture2DArray;
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            internal global::Windows.Win32.Graphics.Direct3D11.D3D11_TEX2DMS_SRV Texture2DMS;
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            internal global::Windows.Win32.Graphics.Direct3D11.D3D11_TEX2DMS_ARRAY_SRV Texture2DMSArray;
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            internal global::Windows.Win32.Graphics.Direct3D11.D3D11_TEX3D_SRV Texture3D;
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            internal global::Windows.Win32.Graphics.Direct3D11.D3D11_TEXCUBE_SRV TextureCube;
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            internal global::Windows.Win32.Graphics.Direct3D11.D3D11_TEXCUBE_ARRAY_SRV TextureCubeArray;
            /// <summary>
            /// Overlaps Buffer like every other member. BufferEx adds Flags, whose raw-buffer bit
            /// lets a shader read the buffer as plain bytes.
            /// </summary>
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            internal global::Windows.Win32.Graphics.Direct3D11.D3D11_BUFFEREX_SRV BufferEx;
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal struct D3D11_BUFFER_SRV
    {
        /// <summary>
        /// Shares names in pairs exactly as the render-target buffer view does. For example,
        /// FirstElement 4 with NumElements 10 views elements 4 through 13.
        /// </summary>
        internal _Anonymous1_e__Union Anonymous1;
        internal _Anonymous2_e__Union Anonymous2;

        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
        [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Explicit)]
        internal struct _Anonymous1_e__Union
        {
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            internal uint FirstElement;
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            internal uint ElementOffset;
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
        [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Explicit)]
        internal struct _Anonymous2_e__Union
        {
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            internal uint NumElements;
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            internal uint ElementWidth;
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal struct D3D11_TEX1D_SRV
    {
        internal uint MostDetailedMip;
        internal uint MipLevels;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal struct D3D11_TEX1D_ARRAY_SRV
    {
        internal uint MostDetailedMip;
        internal uint MipLevels;
        internal uint FirstArraySlice;
        internal uint ArraySize;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal struct D3D11_TEX2D_SRV
    {
        internal uint MostDetailedMip;
        /// <summary>
        /// MipLevels counts levels downward from MostDetailedMip, and uint.MaxValue means all
        /// remaining levels. A 9-level texture with MostDetailedMip 2 therefore shows levels 2
        /// through 8, seven in all.
        /// </summary>
        internal uint MipLevels;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal struct D3D11_TEX2D_ARRAY_SRV
    {
        internal uint MostDetailedMip;
        internal uint MipLevels;
        internal uint FirstArraySlice;
        internal uint ArraySize;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal struct D3D11_TEX2DMS_SRV
    {
        internal uint UnusedField_NothingToDefine;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal struct D3D11_TEX2DMS_ARRAY_SRV
    {
        internal uint FirstArraySlice;
        internal uint ArraySize;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal struct D3D11_TEX3D_SRV
    {
        /// <summary>
        /// Unlike the 3D render-target view, this view always spans the full depth, so only the mip
        /// range is chosen.
        /// </summary>
        internal uint MostDetailedMip;
        internal uint MipLevels;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal struct D3D11_TEXCUBE_SRV
    {
        /// <summary>
        /// Reads a six-slice texture array as one cube, and its mip range follows the same rules as
        /// the 2D view.
        /// </summary>
        internal uint MostDetailedMip;
        internal uint MipLevels;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal struct D3D11_TEXCUBE_ARRAY_SRV
    {
        internal uint MostDetailedMip;
        internal uint MipLevels;
        /// <summary>
        /// An array-slice index, not a cube index. Each cube takes six slices, so First2DArrayFace
        /// 12 with NumCubes 2 covers slices 12 to 23.
        /// </summary>
        internal uint First2DArrayFace;
        internal uint NumCubes;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal struct D3D11_BUFFEREX_SRV
    {
        internal uint FirstElement;
        internal uint NumElements;
        /// <summary>
        /// Holds raw bits, and zero gives an ordinary typed or structured view.
        /// </summary>
        internal uint Flags;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal struct D3D11_BUFFER_UAV
    {
        internal uint FirstElement;
        internal uint NumElements;
        /// <summary>
        /// Can request a raw, append-consume or counter view. With 0 it is a plain typed or
        /// structured view over NumElements elements starting at FirstElement.
        /// </summary>
        internal uint Flags;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal struct D3D11_TEX1D_UAV
    {
        /// <summary>
        /// An unordered-access view sees exactly one mip level, so only MipSlice is given, not the
        /// mip range used by shader-resource views.
        /// </summary>
        internal uint MipSlice;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal struct D3D11_TEX1D_ARRAY_UAV
    {
        internal uint MipSlice;
        internal uint FirstArraySlice;
        internal uint ArraySize;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal struct D3D11_TEX2D_UAV
    {
        internal uint MipSlice;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal struct D3D11_TEX2D_ARRAY_UAV
    {
        /// <summary>
        /// Same slice range rule as the array render-target views: FirstArraySlice 2 with ArraySize
        /// 3 covers slices 2 to 4 of mip MipSlice.
        /// </summary>
        internal uint MipSlice;
        internal uint FirstArraySlice;
        internal uint ArraySize;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal struct D3D11_TEX3D_UAV
    {
        /// <summary>
        /// Uses the same depth-slice selection as the 3D render-target view, including WSize
        /// uint.MaxValue for every remaining slice.
        /// </summary>
        internal uint MipSlice;
        internal uint FirstWSlice;
        internal uint WSize;
    }
}
