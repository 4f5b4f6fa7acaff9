using System.Runtime.CompilerServices;
using Windows.Win32.System.Com;

namespace Sydalix.Windows;

/// <summary>
/// Owns one COM reference and releases it on Dispose. A struct, so a field starts out null and a
/// using declaration keeps the pointer on the stack; the members that read it are readonly, so a
/// using variable hands out its own address rather than a copy's.
/// </summary>
internal unsafe struct ComPtr<T> : IDisposable where T : unmanaged
{
    private T* pointer;

    /// <summary>Takes over a reference that the caller already holds.</summary>
    public ComPtr(T* pointer) => this.pointer = pointer;

    public readonly T* Get() => pointer;

    public readonly bool IsNull => pointer is null;

    /// <summary>The slot an out parameter writes a new reference into: the pointer is this struct's only field.</summary>
    public readonly T** GetAddressOf() => (T**)Unsafe.AsPointer(ref Unsafe.AsRef(in this));

    /// <summary>Releases the reference held, then takes over the one given.</summary>
    public void Reset(T* replacement)
    {
        var previous = pointer;
        pointer = replacement;
        if (previous is not null)
        {
            ((IUnknown*)previous)->Release();
        }
    }

    /// <summary>Another interface of the same object, through QueryInterface; throws when the object lacks it.</summary>
    public readonly ComPtr<U> As<U>() where U : unmanaged
    {
        var id = typeof(U).GUID;
        void* other;
        ((IUnknown*)pointer)->QueryInterface(&id, &other).ThrowOnFailure();
        return new ComPtr<U>((U*)other);
    }

    public void Dispose() => Reset(null);
}
