/*
 * Declares the value types and integer enums that Direct3D 11 calls read and write, with fields in
 * native order so they can be passed to native code by pointer or by value. Struct fields are laid
 * out sequentially in declaration order. Reordering or retyping any field therefore shifts the
 * offset of every field after it. View descriptors pair a dimension enum with an explicit-layout
 * union, and the dimension tells the native side which overlapping union member to read. The video
 * decoder and video processor structs store raw pointers to caller-owned memory and COM
 * interfaces. Nothing here holds references or manages lifetimes.
 */
using global::Windows.Win32.Foundation;

namespace Windows.Win32.Graphics.Direct3D11
{
    /// <summary>
    /// Describes an unordered access view. ViewDimension decides which member of Anonymous is
    /// valid. For example, a buffer dimension means only Anonymous.Buffer is read.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal struct D3D11_UNORDERED_ACCESS_VIEW_DESC
    {
        internal global::Windows.Win32.Graphics.Dxgi.Common.DXGI_FORMAT Format;
        /// <summary>
        /// Must agree with the union member that was filled; a mismatch makes native code read
        /// those bytes as a different structure.
        /// </summary>
        internal global::Windows.Win32.Graphics.Direct3D11.D3D11_UAV_DIMENSION ViewDimension;
        internal global::Windows.Win32.Graphics.Direct3D11.D3D11_UNORDERED_ACCESS_VIEW_DESC._Anonymous_e__Union Anonymous;
        /// <summary>
        /// Every member sits at offset 0, so the union is as large as its largest member and
        /// writing one member overwrites the bytes of all the others.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
        [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Explicit)]
        internal struct _Anonymous_e__Union
        {
            /// <summary>
            /// Buffer and the texture members below all alias the same storage. If a struct value
            /// is reused, zero the whole union before filling a smaller member, or bytes from the
            /// earlier member stay in place.
            /// </summary>
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            internal global::Windows.Win32.Graphics.Direct3D11.D3D11_BUFFER_UAV Buffer;
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            internal global::Windows.Win32.Graphics.Direct3D11.D3D11_TEX1D_UAV Texture1D;
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            internal global::Windows.Win32.Graphics.Direct3D11.D3D11_TEX1D_ARRAY_UAV Texture1DArray;
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            internal global::Windows.Win32.Graphics.Direct3D11.D3D11_TEX2D_UAV Texture2D;
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            internal global::Windows.Win32.Graphics.Direct3D11.D3D11_TEX2D_ARRAY_UAV Texture2DArray;
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            internal global::Windows.Win32.Graphics.Direct3D11.D3D11_TEX3D_UAV Texture3D;
        }
    }

    /// <summary>
    /// Passed to native code as a 32-bit int, so the values 0 to 3 must keep matching the native
    /// constants. A zero-initialized field of this type reads as D3D11_USAGE_DEFAULT.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal enum D3D11_USAGE : int
    {
        D3D11_USAGE_DEFAULT = 0,
        D3D11_USAGE_IMMUTABLE = 1,
        D3D11_USAGE_DYNAMIC = 2,
        D3D11_USAGE_STAGING = 3,
    }

    /// <summary>
    /// UNKNOWN is 0, so a zero-initialized D3D11_VIDEO_DECODER_OUTPUT_VIEW_DESC names no dimension
    /// until ViewDimension is set to TEXTURE2D.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal enum D3D11_VDOV_DIMENSION : int
    {
        D3D11_VDOV_DIMENSION_UNKNOWN = 0,
        D3D11_VDOV_DIMENSION_TEXTURE2D = 1,
    }

    /// <summary>
    /// Holds one color as four floats in either YCbCr or RGBA form. Both members overlay the same
    /// 16 bytes, and no field here records which form is meant; the caller and the call it is
    /// passed to decide that.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal struct D3D11_VIDEO_COLOR
    {
        internal global::Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_COLOR._Anonymous_e__Union Anonymous;
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
        [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Explicit)]
        internal struct _Anonymous_e__Union
        {
            /// <summary>
            /// Y, Cb, Cr, A occupy the same float slots as R, G, B, A. Writing YCbCr.Y and then
            /// reading RGBA.R therefore returns the same float.
            /// </summary>
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            internal global::Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_COLOR_YCbCrA YCbCr;
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            internal global::Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_COLOR_RGBA RGBA;
        }
    }

    /// <summary>
    /// Four 4-byte floats in R, G, B, A order, 16 bytes in total, matching the size of the YCbCrA
    /// member it shares the union with.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal struct D3D11_VIDEO_COLOR_RGBA
    {
        internal float R;
        internal float G;
        internal float B;
        internal float A;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal struct D3D11_VIDEO_COLOR_YCbCrA
    {
        internal float Y;
        internal float Cb;
        internal float Cr;
        internal float A;
    }

    /// <summary>
    /// Filled by the native side when protection capabilities are queried, and Caps is a raw bit
    /// mask. The three uints take 12 bytes, so the 8-byte ProtectedMemorySize is aligned to offset
    /// 16 after 4 bytes of padding, and the struct is 24 bytes on 64-bit.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal struct D3D11_VIDEO_CONTENT_PROTECTION_CAPS
    {
        internal uint Caps;
        internal uint KeyExchangeTypeCount;
        internal uint BlockAlignmentSize;
        internal ulong ProtectedMemorySize;
    }

    /// <summary>
    /// Describes one buffer handed to a video decoder. BufferType says what the buffer holds, and
    /// DataOffset with DataSize locate the bytes in use inside it.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal struct D3D11_VIDEO_DECODER_BUFFER_DESC
    {
        internal global::Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_DECODER_BUFFER_TYPE BufferType;
        internal uint BufferIndex;
        internal uint DataOffset;
        internal uint DataSize;
        internal uint FirstMBaddress;
        internal uint NumMBsInBuffer;
        internal uint Width;
        internal uint Height;
        internal uint Stride;
        internal uint ReservedBits;
        /// <summary>
        /// pIV and IVSize form a pointer-plus-length pair. The memory belongs to the caller and
        /// must stay valid while the call that reads this struct runs.
        /// </summary>
        internal unsafe void* pIV;
        internal uint IVSize;
        /// <summary>
        /// BOOL is the 4-byte Win32 boolean rather than a C# bool, which keeps the native 32-bit
        /// width and the offsets of the fields after it.
        /// </summary>
        internal global::Windows.Win32.Foundation.BOOL PartialEncryption;
        internal global::Windows.Win32.Graphics.Direct3D11.D3D11_ENCRYPTED_BLOCK_INFO EncryptedBlockInfo;
    }

    /// <summary>
    /// A shorter decoder buffer description. In place of the macroblock, size and encryption-block
    /// fields, it points to an array of clear and encrypted size pairs.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal struct D3D11_VIDEO_DECODER_BUFFER_DESC1
    {
        internal global::Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_DECODER_BUFFER_TYPE BufferType;
        internal uint DataOffset;
        internal uint DataSize;
        internal unsafe void* pIV;
        internal uint IVSize;
        /// <summary>
        /// Paired with SubSampleMappingCount. For a count of 3, the memory must hold 3 consecutive
        /// mapping blocks, 24 bytes at 8 bytes each.
        /// </summary>
        internal unsafe global::Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_DECODER_SUB_SAMPLE_MAPPING_BLOCK* pSubSampleMappingBlock;
        internal uint SubSampleMappingCount;
    }

    /// <summary>
    /// Tags BufferType in both decoder buffer descriptions. Values 0 through 9 are contiguous and
    /// cross to native code as int, so they must not be renumbered.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal enum D3D11_VIDEO_DECODER_BUFFER_TYPE : int
    {
        D3D11_VIDEO_DECODER_BUFFER_PICTURE_PARAMETERS = 0,
        D3D11_VIDEO_DECODER_BUFFER_MACROBLOCK_CONTROL = 1,
        D3D11_VIDEO_DECODER_BUFFER_RESIDUAL_DIFFERENCE = 2,
        D3D11_VIDEO_DECODER_BUFFER_DEBLOCKING_CONTROL = 3,
        D3D11_VIDEO_DECODER_BUFFER_INVERSE_QUANTIZATION_MATRIX = 4,
        D3D11_VIDEO_DECODER_BUFFER_SLICE_CONTROL = 5,
        D3D11_VIDEO_DECODER_BUFFER_BITSTREAM = 6,
        D3D11_VIDEO_DECODER_BUFFER_MOTION_VECTOR = 7,
        D3D11_VIDEO_DECODER_BUFFER_FILM_GRAIN = 8,
        D3D11_VIDEO_DECODER_BUFFER_HUFFMAN_TABLE = 9,
    }

    /// <summary>
    /// Three 16-byte GUIDs, twelve uint settings and two trailing ushorts that share one 4-byte
    /// slot, giving 48 + 48 + 4 = 100 bytes. Changing any field width changes that total.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal struct D3D11_VIDEO_DECODER_CONFIG
    {
        internal global::System.Guid guidConfigBitstreamEncryption;
        internal global::System.Guid guidConfigMBcontrolEncryption;
        internal global::System.Guid guidConfigResidDiffEncryption;
        internal uint ConfigBitstreamRaw;
        internal uint ConfigMBcontrolRasterOrder;
        internal uint ConfigResidDiffHost;
        internal uint ConfigSpatialResid8;
        internal uint ConfigResid8Subtraction;
        internal uint ConfigSpatialHost8or9Clipping;
        internal uint ConfigSpatialResidInterleaved;
        internal uint ConfigIntraResidUnsigned;
        internal uint ConfigResidDiffAccelerator;
        internal uint ConfigHostInverseScan;
        internal uint ConfigSpecificIDCT;
        internal uint Config4GroupedCoefs;
        internal ushort ConfigMinRenderTargetBuffCount;
        internal ushort ConfigDecoderSpecific;
    }

    /// <summary>
    /// Guid names the decode profile. SampleWidth and SampleHeight give the frame size, and
    /// OutputFormat is the DXGI format of the decoded surfaces.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal struct D3D11_VIDEO_DECODER_DESC
    {
        internal global::System.Guid Guid;
        internal uint SampleWidth;
        internal uint SampleHeight;
        internal global::Windows.Win32.Graphics.Dxgi.Common.DXGI_FORMAT OutputFormat;
    }

    /// <summary>
    /// Carries opaque input and output blocks, each as a pointer plus a byte size, and an array of
    /// ResourceCount resource pointers. Only addresses are stored, so the caller keeps every block
    /// and resource alive while the struct is in use.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal struct D3D11_VIDEO_DECODER_EXTENSION
    {
        internal uint Function;
        internal unsafe void* pPrivateInputData;
        internal uint PrivateInputDataSize;
        internal unsafe void* pPrivateOutputData;
        internal uint PrivateOutputDataSize;
        internal uint ResourceCount;
        /// <summary>
        /// A pointer to an array of interface pointers. For ResourceCount 2, it must address two
        /// consecutive ID3D11Resource* slots.
        /// </summary>
        internal unsafe global::Windows.Win32.Graphics.Direct3D11.ID3D11Resource** ppResourceList;
    }

    /// <summary>
    /// DecodeProfile comes first, then the dimension and a union whose only member is Texture2D.
    /// ViewDimension should be TEXTURE2D for that member to apply.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal struct D3D11_VIDEO_DECODER_OUTPUT_VIEW_DESC
    {
        internal global::System.Guid DecodeProfile;
        internal global::Windows.Win32.Graphics.Direct3D11.D3D11_VDOV_DIMENSION ViewDimension;
        internal global::Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_DECODER_OUTPUT_VIEW_DESC._Anonymous_e__Union Anonymous;
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
        [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Explicit)]
        internal struct _Anonymous_e__Union
        {
            /// <summary>
            /// A one-member union still keeps the native shape, so the field is reached as
            /// Anonymous.Texture2D.
            /// </summary>
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            internal global::Windows.Win32.Graphics.Direct3D11.D3D11_TEX2D_VDOV Texture2D;
        }
    }

    /// <summary>
    /// Byte counts of the clear and encrypted parts of one subsample, 8 bytes per entry in the
    /// array that DESC1 points to.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal struct D3D11_VIDEO_DECODER_SUB_SAMPLE_MAPPING_BLOCK
    {
        internal uint ClearSize;
        internal uint EncryptedSize;
    }

    /// <summary>
    /// PROGRESSIVE is 0, so a zero-initialized content description describes progressive input
    /// unless InputFrameFormat is set.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal enum D3D11_VIDEO_FRAME_FORMAT : int
    {
        D3D11_VIDEO_FRAME_FORMAT_PROGRESSIVE = 0,
        D3D11_VIDEO_FRAME_FORMAT_INTERLACED_TOP_FIELD_FIRST = 1,
        D3D11_VIDEO_FRAME_FORMAT_INTERLACED_BOTTOM_FIELD_FIRST = 2,
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal enum D3D11_VIDEO_PROCESSOR_ALPHA_FILL_MODE : int
    {
        D3D11_VIDEO_PROCESSOR_ALPHA_FILL_MODE_OPAQUE = 0,
        D3D11_VIDEO_PROCESSOR_ALPHA_FILL_MODE_BACKGROUND = 1,
        D3D11_VIDEO_PROCESSOR_ALPHA_FILL_MODE_DESTINATION = 2,
        D3D11_VIDEO_PROCESSOR_ALPHA_FILL_MODE_SOURCE_STREAM = 3,
    }

    /// <summary>
    /// Capability record filled by the native side. The fields ending in Caps are raw bit masks,
    /// while RateConversionCapsCount, MaxInputStreams and MaxStreamStates are counts.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal struct D3D11_VIDEO_PROCESSOR_CAPS
    {
        internal uint DeviceCaps;
        internal uint FeatureCaps;
        internal uint FilterCaps;
        internal uint InputFormatCaps;
        internal uint AutoStreamCaps;
        internal uint StereoCaps;
        internal uint RateConversionCapsCount;
        internal uint MaxInputStreams;
        internal uint MaxStreamStates;
    }

    /// <summary>
    /// Input and output sizes and frame rates for a video processor. Rates are DXGI_RATIONAL
    /// numerator and denominator pairs, so 30 fps is 30/1 and 29.97 fps is 30000/1001.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal struct D3D11_VIDEO_PROCESSOR_CONTENT_DESC
    {
        internal global::Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_FRAME_FORMAT InputFrameFormat;
        internal global::Windows.Win32.Graphics.Dxgi.Common.DXGI_RATIONAL InputFrameRate;
        internal uint InputWidth;
        internal uint InputHeight;
        internal global::Windows.Win32.Graphics.Dxgi.Common.DXGI_RATIONAL OutputFrameRate;
        internal uint OutputWidth;
        internal uint OutputHeight;
        internal global::Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_USAGE Usage;
    }

    /// <summary>
    /// One custom output rate. OutputFrames frames are produced for every InputFramesOrFields
    /// inputs, and InputInterlaced says whether those inputs are fields.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal struct D3D11_VIDEO_PROCESSOR_CUSTOM_RATE
    {
        internal global::Windows.Win32.Graphics.Dxgi.Common.DXGI_RATIONAL CustomRate;
        internal uint OutputFrames;
        internal global::Windows.Win32.Foundation.BOOL InputInterlaced;
        internal uint InputFramesOrFields;
    }

    /// <summary>
    /// Indexes the video processor filters. The order 0 to 7 must match the native constants, since
    /// the value crosses as int.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal enum D3D11_VIDEO_PROCESSOR_FILTER : int
    {
        D3D11_VIDEO_PROCESSOR_FILTER_BRIGHTNESS = 0,
        D3D11_VIDEO_PROCESSOR_FILTER_CONTRAST = 1,
        D3D11_VIDEO_PROCESSOR_FILTER_HUE = 2,
        D3D11_VIDEO_PROCESSOR_FILTER_SATURATION = 3,
        D3D11_VIDEO_PROCESSOR_FILTER_NOISE_REDUCTION = 4,
        D3D11_VIDEO_PROCESSOR_FILTER_EDGE_ENHANCEMENT = 5,
        D3D11_VIDEO_PROCESSOR_FILTER_ANAMORPHIC_SCALING = 6,
        D3D11_VIDEO_PROCESSOR_FILTER_STEREO_ADJUSTMENT = 7,
    }

    /// <summary>
    /// The integer Minimum, Maximum and Default are scaled by Multiplier to get the real filter
    /// value. For example, Default 100 with Multiplier 0.01 means 1.0.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal struct D3D11_VIDEO_PROCESSOR_FILTER_RANGE
    {
        internal int Minimum;
        internal int Maximum;
        internal int Default;
        internal float Multiplier;
    }

    /// <summary>
    /// FourCC is a raw uint code. ViewDimension selects the union member, and the only one is
    /// Texture2D.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal struct D3D11_VIDEO_PROCESSOR_INPUT_VIEW_DESC
    {
        internal uint FourCC;
        internal global::Windows.Win32.Graphics.Direct3D11.D3D11_VPIV_DIMENSION ViewDimension;
        internal global::Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_PROCESSOR_INPUT_VIEW_DESC._Anonymous_e__Union Anonymous;
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
        [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Explicit)]
        internal struct _Anonymous_e__Union
        {
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            internal global::Windows.Win32.Graphics.Direct3D11.D3D11_TEX2D_VPIV Texture2D;
        }
    }

    /// <summary>
    /// CUSTOM = 2 is the case that refers to a D3D11_VIDEO_PROCESSOR_CUSTOM_RATE; NORMAL and HALF
    /// need no extra data.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal enum D3D11_VIDEO_PROCESSOR_OUTPUT_RATE : int
    {
        D3D11_VIDEO_PROCESSOR_OUTPUT_RATE_NORMAL = 0,
        D3D11_VIDEO_PROCESSOR_OUTPUT_RATE_HALF = 1,
        D3D11_VIDEO_PROCESSOR_OUTPUT_RATE_CUSTOM = 2,
    }

    /// <summary>
    /// There is no format field. ViewDimension alone chooses between the Texture2D and
    /// Texture2DArray members, which overlap at offset 0.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal struct D3D11_VIDEO_PROCESSOR_OUTPUT_VIEW_DESC
    {
        internal global::Windows.Win32.Graphics.Direct3D11.D3D11_VPOV_DIMENSION ViewDimension;
        internal global::Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_PROCESSOR_OUTPUT_VIEW_DESC._Anonymous_e__Union Anonymous;
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
        [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Explicit)]
        internal struct _Anonymous_e__Union
        {
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            internal global::Windows.Win32.Graphics.Direct3D11.D3D11_TEX2D_VPOV Texture2D;
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            internal global::Windows.Win32.Graphics.Direct3D11.D3D11_TEX2D_ARRAY_VPOV Texture2DArray;
        }
    }

    /// <summary>
    /// PastFrames and FutureFrames count the reference frames the processor wants before and after
    /// the current one. CustomRateCount counts the custom rates that can be queried for this entry.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal struct D3D11_VIDEO_PROCESSOR_RATE_CONVERSION_CAPS
    {
        internal uint PastFrames;
        internal uint FutureFrames;
        internal uint ProcessorCaps;
        internal uint ITelecineCaps;
        internal uint CustomRateCount;
    }

    /// <summary>
    /// Each step is a further 90 degrees, so value n means n times 90 degrees; 2 is 180.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal enum D3D11_VIDEO_PROCESSOR_ROTATION : int
    {
        D3D11_VIDEO_PROCESSOR_ROTATION_IDENTITY = 0,
        D3D11_VIDEO_PROCESSOR_ROTATION_90 = 1,
        D3D11_VIDEO_PROCESSOR_ROTATION_180 = 2,
        D3D11_VIDEO_PROCESSOR_ROTATION_270 = 3,
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal enum D3D11_VIDEO_PROCESSOR_STEREO_FLIP_MODE : int
    {
        D3D11_VIDEO_PROCESSOR_STEREO_FLIP_NONE = 0,
        D3D11_VIDEO_PROCESSOR_STEREO_FLIP_FRAME0 = 1,
        D3D11_VIDEO_PROCESSOR_STEREO_FLIP_FRAME1 = 2,
    }

    /// <summary>
    /// MONO is 0, so a zero-initialized value means non-stereo. The other values name how two views
    /// are packed into surfaces.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal enum D3D11_VIDEO_PROCESSOR_STEREO_FORMAT : int
    {
        D3D11_VIDEO_PROCESSOR_STEREO_FORMAT_MONO = 0,
        D3D11_VIDEO_PROCESSOR_STEREO_FORMAT_HORIZONTAL = 1,
        D3D11_VIDEO_PROCESSOR_STEREO_FORMAT_VERTICAL = 2,
        D3D11_VIDEO_PROCESSOR_STEREO_FORMAT_SEPARATE = 3,
        D3D11_VIDEO_PROCESSOR_STEREO_FORMAT_MONO_OFFSET = 4,
        D3D11_VIDEO_PROCESSOR_STEREO_FORMAT_ROW_INTERLEAVED = 5,
        D3D11_VIDEO_PROCESSOR_STEREO_FORMAT_COLUMN_INTERLEAVED = 6,
        D3D11_VIDEO_PROCESSOR_STEREO_FORMAT_CHECKERBOARD = 7,
    }

    /// <summary>
    /// One input stream for a processing call. pInputSurface is the current frame, and
    /// ppPastSurfaces and ppFutureSurfaces are arrays of PastFrames and FutureFrames entries. The
    /// fields ending in Right repeat all three for the second view of stereo input.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal struct D3D11_VIDEO_PROCESSOR_STREAM
    {
        internal global::Windows.Win32.Foundation.BOOL Enable;
        internal uint OutputIndex;
        internal uint InputFrameOrField;
        internal uint PastFrames;
        internal uint FutureFrames;
        /// <summary>
        /// For PastFrames 2, this must point to two consecutive input view pointers. The struct
        /// holds no references, so the views must outlive the call.
        /// </summary>
        internal unsafe global::Windows.Win32.Graphics.Direct3D11.ID3D11VideoProcessorInputView** ppPastSurfaces;
        internal unsafe global::Windows.Win32.Graphics.Direct3D11.ID3D11VideoProcessorInputView* pInputSurface;
        internal unsafe global::Windows.Win32.Graphics.Direct3D11.ID3D11VideoProcessorInputView** ppFutureSurfaces;
        internal unsafe global::Windows.Win32.Graphics.Direct3D11.ID3D11VideoProcessorInputView** ppPastSurfacesRight;
        internal unsafe global::Windows.Win32.Graphics.Direct3D11.ID3D11VideoProcessorInputView* pInputSurfaceRight;
        internal unsafe global::Windows.Win32.Graphics.Direct3D11.ID3D11VideoProcessorInputView** ppFutureSurfacesRight;
    }

    /// <summary>
    /// Per-stream hint of whether the stream is enabled and its size and format; Enable is a 4-byte
    /// BOOL.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal struct D3D11_VIDEO_PROCESSOR_STREAM_BEHAVIOR_HINT
    {
        internal global::Windows.Win32.Foundation.BOOL Enable;
        internal uint Width;
        internal uint Height;
        internal global::Windows.Win32.Graphics.Dxgi.Common.DXGI_FORMAT Format;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal struct D3D11_VIDEO_SAMPLE_DESC
    {
        internal uint Width;
        internal uint Height;
        internal global::Windows.Win32.Graphics.Dxgi.Common.DXGI_FORMAT Format;
        internal global::Windows.Win32.Graphics.Dxgi.Common.DXGI_COLOR_SPACE_TYPE ColorSpace;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal enum D3D11_VIDEO_USAGE : int
    {
        D3D11_VIDEO_USAGE_PLAYBACK_NORMAL = 0,
        D3D11_VIDEO_USAGE_OPTIMAL_SPEED = 1,
        D3D11_VIDEO_USAGE_OPTIMAL_QUALITY = 2,
    }

    /// <summary>
    /// A render-target rectangle in float pixel coordinates plus a depth range, for example
    /// MinDepth 0 and MaxDepth 1 for the full range.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal struct D3D11_VIEWPORT
    {
        internal float TopLeftX;
        internal float TopLeftY;
        internal float Width;
        internal float Height;
        internal float MinDepth;
        internal float MaxDepth;
    }

    /// <summary>
    /// UNKNOWN is 0, so a zero-initialized input view description needs ViewDimension set to
    /// TEXTURE2D before use.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal enum D3D11_VPIV_DIMENSION : int
    {
        D3D11_VPIV_DIMENSION_UNKNOWN = 0,
        D3D11_VPIV_DIMENSION_TEXTURE2D = 1,
    }

    /// <summary>
    /// TEXTURE2D and TEXTURE2DARRAY select the matching member of the output view description
    /// union; 0 selects none.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal enum D3D11_VPOV_DIMENSION : int
    {
        D3D11_VPOV_DIMENSION_UNKNOWN = 0,
        D3D11_VPOV_DIMENSION_TEXTURE2D = 1,
        D3D11_VPOV_DIMENSION_TEXTURE2DARRAY = 2,
    }
}
