// Stand-in for Media Foundation's attribute stores (stand-in build only): the IMFAttributes of
// MFCreateAttributes and the IMFMediaType of MFCreateMediaType and the source reader. Each value is
// kept by key with its type, so a Get of a missing key or of another type fails as the real one does.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Windows.Win32.Foundation;
using Windows.Win32.Media.MediaFoundation;
using Windows.Win32.System.Com;

namespace StandIn;

internal unsafe class Attributes : ComObject
{
    // IMFMediaType derives from IMFAttributes and the program calls none of its own slots, so the
    // IMFAttributes vtable serves both interfaces.
    private static readonly IMFAttributes.Vtbl* vtable = Build();

    private readonly Dictionary<Guid, object> items = [];

    public Attributes() => Face(vtable, IMFAttributes.IID_Guid);

    protected Attributes(Guid derived) => Face(vtable, derived, IMFAttributes.IID_Guid);

    /// <summary>The value under the key when it has type T (uint, ulong, Guid or string).</summary>
    public bool TryGet<T>(Guid key, out T value)
    {
        if (items.TryGetValue(key, out var item) && item is T typed)
        {
            value = typed;
            return true;
        }

        value = default!;
        return false;
    }

    /// <summary>Stores a value, replacing any value of any type under the key.</summary>
    public void Set(Guid key, object value)
    {
        items.TryGetValue(key, out var old);
        items[key] = value;
        (old as Unknown)?.Release();
    }

    protected override void Released()
    {
        foreach (var item in items.Values)
        {
            (item as Unknown)?.Release();
        }
    }

    private static IMFAttributes.Vtbl* Build()
    {
        var v = NewVtbl<IMFAttributes.Vtbl>();
        v->GetUINT32_8 = &GetUINT32;
        v->GetUINT64_9 = &GetUINT64;
        v->GetGUID_11 = &GetGUID;
        v->SetUINT32_22 = &SetUINT32;
        v->SetUINT64_23 = &SetUINT64;
        v->SetGUID_25 = &SetGUID;
        v->SetString_26 = &SetString;
        v->SetUnknown_28 = &SetUnknown;
        return v;
    }

    // The program reads the nominal range, which no type carries, and expects that to fail.
    private static HRESULT Read<T>(IMFAttributes* self, Guid* key, T* value) where T : unmanaged
    {
        if (!Of<Attributes>(self).TryGet(*key, out T typed))
        {
            return MFResult.AttributeNotFound;
        }

        *value = typed;
        return HRESULT.S_OK;
    }

    private static HRESULT Write(IMFAttributes* self, Guid* key, object value)
    {
        Of<Attributes>(self).Set(*key, value);
        return HRESULT.S_OK;
    }

    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT GetUINT32(IMFAttributes* pThis, Guid* guidKey, uint* punValue) => Read(pThis, guidKey, punValue);

    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT GetUINT64(IMFAttributes* pThis, Guid* guidKey, ulong* punValue) => Read(pThis, guidKey, punValue);

    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT GetGUID(IMFAttributes* pThis, Guid* guidKey, Guid* pguidValue) => Read(pThis, guidKey, pguidValue);

    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT SetUINT32(IMFAttributes* pThis, Guid* guidKey, uint unValue) => Write(pThis, guidKey, unValue);

    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT SetUINT64(IMFAttributes* pThis, Guid* guidKey, ulong unValue) => Write(pThis, guidKey, unValue);

    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT SetGUID(IMFAttributes* pThis, Guid* guidKey, Guid* guidValue) => Write(pThis, guidKey, *guidValue);

    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT SetString(IMFAttributes* pThis, Guid* guidKey, PCWSTR wszValue) =>
        Write(pThis, guidKey, new string(wszValue.Value));

    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT SetUnknown(IMFAttributes* pThis, Guid* guidKey, IUnknown* pUnknown)
    {
        // The store holds its own reference, as the real one does, until the value or the store goes.
        pUnknown->AddRef();
        return Write(pThis, guidKey, new Unknown(pUnknown));
    }

    /// <summary>A stored interface pointer with the reference the store holds on it.</summary>
    private sealed class Unknown(IUnknown* pointer)
    {
        public void Release() => pointer->Release();
    }
}

/// <summary>A media type: an attribute store answering for IMFMediaType too.</summary>
internal sealed class MediaType() : Attributes(IMFMediaType.IID_Guid);
