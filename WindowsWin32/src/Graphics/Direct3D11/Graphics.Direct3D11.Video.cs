namespace Windows.Win32.Graphics.Direct3D11
{
    /// <summary>
    /// The enum keeps the native four-byte size. No member is named by the code, so none is listed.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal enum D3D11_AUTHENTICATED_CHANNEL_TYPE : int
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal enum D3D11_CRYPTO_SESSION_STATUS : int
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal struct D3D11_OMAC
    {
        /// <summary>
        /// Sixteen bytes held inline, so the struct is exactly 16 bytes with no pointer in it.
        /// </summary>
        internal unsafe fixed byte Omac[16];
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal struct D3D11_AUTHENTICATED_CONFIGURE_OUTPUT
    {
        internal global::Windows.Win32.Graphics.Direct3D11.D3D11_OMAC omac;
        internal global::System.Guid ConfigureType;
        /// <summary>
        /// Pointer-sized, so SequenceNumber and ReturnCode sit at different offsets in 32-bit and
        /// 64-bit processes.
        /// </summary>
        internal global::Windows.Win32.Foundation.HANDLE hChannel;
        internal uint SequenceNumber;
        internal global::Windows.Win32.Foundation.HRESULT ReturnCode;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal struct D3D11_ENCRYPTED_BLOCK_INFO
    {
        internal uint NumEncryptedBytesAtBeginning;
        internal uint NumBytesInSkipPattern;
        internal uint NumBytesInEncryptPattern;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal struct D3D11_TEX2D_ARRAY_VPOV
    {
        internal uint MipSlice;
        internal uint FirstArraySlice;
        internal uint ArraySize;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal struct D3D11_TEX2D_VDOV
    {
        internal uint ArraySlice;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal struct D3D11_TEX2D_VPIV
    {
        internal uint MipSlice;
        /// <summary>
        /// The slice of a texture array that the input view reads, such as the subresource index
        /// a decoder hands out for a frame stored in an array.
        /// </summary>
        internal uint ArraySlice;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal struct D3D11_TEX2D_VPOV
    {
        internal uint MipSlice;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal struct D3D11_VIDEO_PROCESSOR_COLOR_SPACE
    {
        /// <summary>
        /// The native fields are bit fields of one UINT, lowest bit first: Usage (1 bit), RGB_Range
        /// (1), YCbCr_Matrix (1), YCbCr_xvYCC (1), Nominal_Range (2) and 26 reserved bits.
        /// </summary>
        internal uint _bitfield;
    }
}
