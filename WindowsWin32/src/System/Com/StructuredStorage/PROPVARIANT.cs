namespace Windows.Win32.System.Com.StructuredStorage;

/// <summary>
/// A tagged value: vt names which arm of the value union holds it. 16 bytes on 32-bit Windows
/// and 24 on 64-bit: eight bytes of tag and padding, then a union as wide as its widest arm, a
/// count beside a pointer (BLOB and the counted arrays).
/// </summary>
/// <remarks>
/// Of the union's arms only those read here are written out, plus the two that fix its size and
/// alignment on both widths: hVal (eight bytes, eight-aligned) and blob (a count and a pointer).
/// The header's outer DECIMAL arm is 16 bytes, never wider than the inner struct, so leaving it
/// out changes nothing in the layout.
/// </remarks>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
internal partial struct PROPVARIANT
{
    internal _Anonymous_e__Union Anonymous;

    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Explicit)]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal partial struct _Anonymous_e__Union
    {
        [global::System.Runtime.InteropServices.FieldOffset(0)]
        internal _Anonymous_e__Struct Anonymous;

        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
        internal partial struct _Anonymous_e__Struct
        {
            internal Windows.Win32.System.Variant.VARENUM vt;

            internal ushort wReserved1;

            internal ushort wReserved2;

            internal ushort wReserved3;

            internal _Anonymous_e__Union Anonymous;

            [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Explicit)]
            [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
            internal unsafe partial struct _Anonymous_e__Union
            {
                [global::System.Runtime.InteropServices.FieldOffset(0)]
                internal uint ulVal;

                [global::System.Runtime.InteropServices.FieldOffset(0)]
                internal long hVal;

                [global::System.Runtime.InteropServices.FieldOffset(0)]
                internal Windows.Win32.System.Com.BLOB blob;

                [global::System.Runtime.InteropServices.FieldOffset(0)]
                internal Windows.Win32.Foundation.PWSTR pwszVal;
            }
        }
    }
}
