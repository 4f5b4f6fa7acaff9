// Stand-in for the Windows host (stand-in build only): the base of every COM object the stand-in
// hands out. Each interface of an object is a native block whose first word points to a vtable laid
// out as the bindings' Vtbl and whose second word holds a handle back to the managed object.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Windows.Win32.Foundation;
using Windows.Win32.System.Com;

namespace StandIn;

internal abstract unsafe class ComObject
{
    private readonly List<(Guid[] Ids, nint Block)> faces = [];
    private GCHandle self;
    private int references = 1;

    /// <summary>
    /// Adds an interface face over the vtable; the first face added is the one the constructor's
    /// caller receives. Returns the face's native pointer.
    /// </summary>
    protected nint Face(void* vtable, params Guid[] ids)
    {
        if (!self.IsAllocated)
        {
            self = GCHandle.Alloc(this);
        }

        var block = (nint*)NativeMemory.Alloc((nuint)(2 * sizeof(nint)));
        block[0] = (nint)vtable;
        block[1] = GCHandle.ToIntPtr(self);
        faces.Add((ids, (nint)block));
        return (nint)block;
    }

    /// <summary>
    /// The native pointer of the face of the given type, without a new reference: a new object
    /// starts with one reference, which a creating function hands over through this.
    /// </summary>
    public T* Pointer<T>() where T : unmanaged
    {
        var id = typeof(T).GUID;
        foreach (var (ids, block) in faces)
        {
            if (ids.Contains(id))
            {
                return (T*)block;
            }
        }

        throw new InvalidCastException($"{GetType().Name} has no {typeof(T).Name}");
    }

    /// <summary>The managed object behind a face pointer.</summary>
    public static T Of<T>(void* face) where T : ComObject => (T)GCHandle.FromIntPtr(((nint*)face)[1]).Target!;

    public void AddReference() => Interlocked.Increment(ref references);

    public void ReleaseReference()
    {
        if (Interlocked.Decrement(ref references) != 0)
        {
            return;
        }

        Released();
        foreach (var (_, block) in faces)
        {
            NativeMemory.Free((void*)block);
        }

        faces.Clear();
        self.Free();
    }

    /// <summary>Runs when the last reference goes, before the faces are freed.</summary>
    protected virtual void Released()
    {
    }

    /// <summary>A zeroed vtable whose three IUnknown slots are filled; the caller fills the slots it serves.</summary>
    protected static TVtbl* NewVtbl<TVtbl>() where TVtbl : unmanaged
    {
        var table = (void**)NativeMemory.AllocZeroed((nuint)sizeof(TVtbl));
        table[0] = (delegate* unmanaged[Stdcall]<void*, Guid*, void**, HRESULT>)&QueryInterface;
        table[1] = (delegate* unmanaged[Stdcall]<void*, uint>)&AddRef;
        table[2] = (delegate* unmanaged[Stdcall]<void*, uint>)&Release;
        return (TVtbl*)table;
    }

    /// <summary>Writes a new reference to the face of type T into the out slot.</summary>
    public HRESULT Hand<T>(T** slot) where T : unmanaged
    {
        AddReference();
        *slot = Pointer<T>();
        return HRESULT.S_OK;
    }

    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT QueryInterface(void* face, Guid* id, void** result)
    {
        var target = Of<ComObject>(face);
        foreach (var (ids, block) in target.faces)
        {
            if (*id == IUnknown.IID_Guid ? block == target.faces[0].Block : ids.Contains(*id))
            {
                target.AddReference();
                *result = (void*)block;
                return HRESULT.S_OK;
            }
        }

        *result = null;
        return HRESULT.E_NOINTERFACE;
    }

    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static uint AddRef(void* face)
    {
        var target = Of<ComObject>(face);
        target.AddReference();
        return (uint)Volatile.Read(ref target.references);
    }

    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static uint Release(void* face)
    {
        var target = Of<ComObject>(face);
        var left = Volatile.Read(ref target.references) - 1;
        target.ReleaseReference();
        return (uint)Math.Max(left, 0);
    }
}
