/*
 * Supplies fixed-length inline character buffers that native structs embed in place of a WCHAR
 * array, such as an adapter description. Each type reserves its full byte size through
 * StructLayout while naming only the first char. Each one exposes the whole block as a span built
 * from that first char and the fixed length.
 */
namespace Windows.Win32;

/// <summary>
/// Inline block of 32 UTF-16 chars (64 bytes) for native structs that embed a fixed WCHAR array.
/// </summary>
internal struct __char_32
{
    private const int SpanLength = 32;

#pragma warning disable CS0169
    /// <summary>
    /// Size is the char count times 2 bytes; the single declared field only marks where the block
    /// starts.
    /// </summary>
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = SpanLength * 2), global::System.Runtime.CompilerServices.UnsafeValueType]
    public struct FixedBuffer
    {
        public char FixedElementField;
    }
#pragma warning restore CS0169

    internal FixedBuffer Value;

    internal readonly int Length { get => SpanLength; }

    [global::System.Diagnostics.CodeAnalysis.UnscopedRef]
    internal global::System.Span<char> AsSpan() => global::System.Runtime.InteropServices.MemoryMarshal.CreateSpan(ref Value.FixedElementField, SpanLength);

    [global::System.Diagnostics.CodeAnalysis.UnscopedRef]
    internal readonly global::System.ReadOnlySpan<char> AsReadOnlySpan() => global::System.Runtime.InteropServices.MemoryMarshal.CreateReadOnlySpan(ref global::System.Runtime.CompilerServices.Unsafe.AsRef(in Value.FixedElementField), SpanLength);
}

/// <summary>
/// Same layout as __char_32, but for 128 UTF-16 chars (256 bytes).
/// </summary>
internal struct __char_128
{
    private const int SpanLength = 128;

#pragma warning disable CS0169
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = SpanLength * 2), global::System.Runtime.CompilerServices.UnsafeValueType]
    public struct FixedBuffer
    {
        public char FixedElementField;
    }
#pragma warning restore CS0169

    internal FixedBuffer Value;

    internal readonly int Length { get => SpanLength; }

    [global::System.Diagnostics.CodeAnalysis.UnscopedRef]
    internal global::System.Span<char> AsSpan() => global::System.Runtime.InteropServices.MemoryMarshal.CreateSpan(ref Value.FixedElementField, SpanLength);

    [global::System.Diagnostics.CodeAnalysis.UnscopedRef]
    internal readonly global::System.ReadOnlySpan<char> AsReadOnlySpan() => global::System.Runtime.InteropServices.MemoryMarshal.CreateReadOnlySpan(ref global::System.Runtime.CompilerServices.Unsafe.AsRef(in Value.FixedElementField), SpanLength);
}
