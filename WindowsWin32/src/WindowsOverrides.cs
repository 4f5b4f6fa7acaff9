/*
 * SafeHandle subclasses release cursor and module handles through the matching Win32 calls.
 * Fixed-length float structs expose their inline storage as spans. Extension methods give the
 * asynchronous COM interface span and in/ref overloads for its private data. Each handle class
 * treats its own set of values as invalid, and the runtime calls ReleaseHandle only for owned,
 * valid handles. Each inline-array struct can be filled from a shorter span, with the unused
 * elements zeroed.
 */
namespace Windows.Win32;

[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
internal class DestroyCursorSafeHandle : global::System.Runtime.InteropServices.SafeHandle
{
    /// <summary>
    /// The handle starts at -1, which IsInvalid rejects, and the wrapper is marked as owning.
    /// Nothing is released until a real value is stored.
    /// </summary>
    internal DestroyCursorSafeHandle()
        : base(INVALID_HANDLE_VALUE, true)
    {
    }

    /// <summary>
    /// The base constructor sets the invalid value, and SetHandle then replaces it with the given
    /// handle. Passing ownsHandle false means DestroyCursor is never called for this wrapper.
    /// </summary>
    internal DestroyCursorSafeHandle(nint preexistingHandle, bool ownsHandle = true)
        : base(INVALID_HANDLE_VALUE, ownsHandle)
    {
        SetHandle(preexistingHandle);
    }

    public override bool IsInvalid
    {
        get
        {
            // Both -1 and 0 count as invalid, so a wrapper holding either value is never passed to
            // DestroyCursor.
            return handle.ToInt64() == -1L || handle.ToInt64() == 0L;
        }
    }

    /// <inheritdoc/>
    protected override bool ReleaseHandle()
        => (bool)global::Windows.Win32.PInvoke.DestroyCursor((global::Windows.Win32.UI.WindowsAndMessaging.HCURSOR)handle);

    /// <summary>
    /// Static fields are initialized before any constructor of the class runs, so both constructors
    /// receive -1 even though this field is declared after them.
    /// </summary>
    private static readonly global::System.IntPtr INVALID_HANDLE_VALUE = new global::System.IntPtr(-1);
}

/// <summary>
/// A value type holds exactly 1025 floats inline and can be viewed or filled through spans.
/// </summary>
internal struct __float_1025
{
    private const int SpanLength = 1025;

#pragma warning disable CS0169
    /// <summary>
    /// Size is 1025 × 4 = 4100 bytes. The single declared field marks the start of the storage, and
    /// the rest of the elements sit in the padding that follows it.
    /// </summary>
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = SpanLength * 4), global::System.Runtime.CompilerServices.UnsafeValueType]
    public struct FixedBuffer
    {
        public float FixedElementField;
    }
#pragma warning restore CS0169

    internal FixedBuffer Value;

    /// <summary>
    /// This always returns 1025, whatever the span contents are.
    /// </summary>
    internal readonly int Length { get => SpanLength; }

    /// <summary>
    /// UnscopedRef lets the returned span refer to this struct's own storage. The span is only
    /// valid while the struct it came from is alive and not moved.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.UnscopedRef]
    internal global::System.Span<float> AsSpan() => global::System.Runtime.InteropServices.MemoryMarshal.CreateSpan(ref Value.FixedElementField, SpanLength);

    /// <summary>
    /// Unsafe.AsRef turns the readonly reference into a plain one, which MemoryMarshal needs. The
    /// span itself is still read-only.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.UnscopedRef]
    internal readonly global::System.ReadOnlySpan<float> AsReadOnlySpan() => global::System.Runtime.InteropServices.MemoryMarshal.CreateReadOnlySpan(ref global::System.Runtime.CompilerServices.Unsafe.AsRef(in Value.FixedElementField), SpanLength);

    /// <summary>
    /// SequenceEqual also compares lengths, so only a 1025-element span with equal values returns
    /// true.
    /// </summary>
    internal readonly bool Equals(global::System.ReadOnlySpan<float> value) => global::System.MemoryExtensions.SequenceEqual(this.AsReadOnlySpan(), value);

    /// <summary>
    /// A span longer than 1025 makes CopyTo throw. A shorter one fills the front of the array, and
    /// the rest is then cleared.
    /// </summary>
    public static implicit operator __float_1025(global::System.ReadOnlySpan<float> value)
    {
        __float_1025 _slice;
        // SkipInit leaves the storage uninitialized, so the copy and the clear that follow must
        // between them cover all 1025 elements.
        global::System.Runtime.CompilerServices.Unsafe.SkipInit(out _slice);
        value.CopyTo(_slice.AsSpan());
        int _len = value.Length;
        // For example, 3 input floats fill elements 0–2, and Slice(3, 1022) zeroes the remaining
        // 1022 elements.
        _slice.AsSpan().Slice(_len, SpanLength - _len).Clear();
        return _slice;
    }

}

/// <summary>
/// A value type holds exactly 4 floats inline (16 bytes) and works the same way as the 1025-float
/// struct.
/// </summary>
internal struct __float_4
{
    private const int SpanLength = 4;

#pragma warning disable CS0169
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = SpanLength * 4), global::System.Runtime.CompilerServices.UnsafeValueType]
    public struct FixedBuffer
    {
        public float FixedElementField;
    }
#pragma warning restore CS0169

    internal FixedBuffer Value;

    internal readonly int Length { get => SpanLength; }

    [global::System.Diagnostics.CodeAnalysis.UnscopedRef]
    internal global::System.Span<float> AsSpan() => global::System.Runtime.InteropServices.MemoryMarshal.CreateSpan(ref Value.FixedElementField, SpanLength);

    [global::System.Diagnostics.CodeAnalysis.UnscopedRef]
    internal readonly global::System.ReadOnlySpan<float> AsReadOnlySpan() => global::System.Runtime.InteropServices.MemoryMarshal.CreateReadOnlySpan(ref global::System.Runtime.CompilerServices.Unsafe.AsRef(in Value.FixedElementField), SpanLength);

    internal readonly bool Equals(global::System.ReadOnlySpan<float> value) => global::System.MemoryExtensions.SequenceEqual(this.AsReadOnlySpan(), value);

    /// <summary>
    /// With 2 input floats, elements 0–1 are copied and Slice(2, 2) zeroes the last two. An empty
    /// span zeroes all four, and a span of 5 or more makes CopyTo throw.
    /// </summary>
    public static implicit operator __float_4(global::System.ReadOnlySpan<float> value)
    {
        __float_4 _slice;
        global::System.Runtime.CompilerServices.Unsafe.SkipInit(out _slice);
        value.CopyTo(_slice.AsSpan());
        int _len = value.Length;
        _slice.AsSpan().Slice(_len, SpanLength - _len).Clear();
        return _slice;
    }

}

[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
internal class FreeLibrarySafeHandle : global::System.Runtime.InteropServices.SafeHandle
{
    /// <summary>
    /// The handle starts at 0, which IsInvalid rejects, and is owned, so FreeLibrary runs only
    /// after a real module handle is stored.
    /// </summary>
    internal FreeLibrarySafeHandle()
        : base(INVALID_HANDLE_VALUE, true)
    {
    }

    /// <summary>
    /// SetHandle replaces the invalid starting value. With ownsHandle false, disposing the wrapper
    /// never calls FreeLibrary.
    /// </summary>
    internal FreeLibrarySafeHandle(nint preexistingHandle, bool ownsHandle = true)
        : base(INVALID_HANDLE_VALUE, ownsHandle)
    {
        SetHandle(preexistingHandle);
    }

    public override bool IsInvalid
    {
        get
        {
            // Only 0 is invalid here, unlike the cursor handle, so -1 would still be passed to
            // FreeLibrary.
            return handle.ToInt64() == 0L;
        }
    }

    /// <inheritdoc/>
    protected override bool ReleaseHandle()
        => (bool)global::Windows.Win32.PInvoke.FreeLibrary((global::Windows.Win32.Foundation.HMODULE)handle);

    /// <summary>
    /// This value is 0 rather than -1, which matches the IsInvalid check above.
    /// </summary>
    private static readonly global::System.IntPtr INVALID_HANDLE_VALUE = new global::System.IntPtr(0);
}

[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
internal static class Graphics_Direct3D11_ID3D11Asynchronous_Extensions
{
    internal static unsafe global::Windows.Win32.Foundation.HRESULT GetPrivateData(this global::Windows.Win32.Graphics.Direct3D11.ID3D11Asynchronous.Interface @this, in global::System.Guid guid, ref uint pDataSize, [global::System.Runtime.InteropServices.Optional] global::System.Span<byte> pData)
    {
        // An empty span pins to a null pointer. The size passed is the value of pDataSize, and the
        // native call can rewrite it.
        fixed (byte* _pData = &pData.GetPinnableReference())
        fixed (uint* _pDataSize2 = &pDataSize)
        fixed (global::System.Guid* _pGuid2 = &guid)
        return @this.GetPrivateData(_pGuid2, _pDataSize2, (void*)_pData);
    }

    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal static unsafe global::Windows.Win32.Foundation.HRESULT SetPrivateData(this global::Windows.Win32.Graphics.Direct3D11.ID3D11Asynchronous.Interface @this, in global::System.Guid guid, [global::System.Runtime.InteropServices.Optional] global::System.ReadOnlySpan<byte> pData)
    {
        // The length comes from pData.Length, so an empty span sends a null pointer and 0.
        fixed (byte* _pData = &pData.GetPinnableReference())
        fixed (global::System.Guid* _pGuid2 = &guid)
        return @this.SetPrivateData(_pGuid2, (uint)pData.Length, (void*)_pData);
    }

    internal static unsafe global::Windows.Win32.Foundation.HRESULT SetPrivateDataInterface(this global::Windows.Win32.Graphics.Direct3D11.ID3D11Asynchronous.Interface @this, in global::System.Guid guid, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.System.Com.IUnknown* pData)
    {
        // Only the GUID is pinned. pData is already a pointer and, being optional, can be null.
        fixed (global::System.Guid* _pGuid2 = &guid)
        return @this.SetPrivateDataInterface(_pGuid2, pData);
    }
}
