using System.Runtime.InteropServices;
using Windows.Win32.Foundation;

namespace Windows.Win32;

/// <summary>Marks a COM interface struct whose first field points to its vtable.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
internal interface IVTable
{
}

/// <summary>Names the vtable layout of a COM interface struct.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
internal interface IVTable<TComInterface, TVTable> : IVTable
{
}

/// <summary>Marks a COM interface struct that carries its interface id.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
internal interface IComIID
{
}

[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
internal static unsafe class ComHelpers
{
    /// <summary>
    /// The managed object behind a COM callable wrapper that native code called into, or
    /// E_NOINTERFACE when the pointer is not such a wrapper of that interface.
    /// </summary>
    internal static HRESULT UnwrapCCW<TThis, TInterface>(TThis* @this, out TInterface @object)
        where TThis : unmanaged
        where TInterface : class
    {
        if (ComWrappers.ComInterfaceDispatch.GetInstance<object>((ComWrappers.ComInterfaceDispatch*)@this) is TInterface found)
        {
            @object = found;
            return HRESULT.S_OK;
        }

        @object = null!;
        return HRESULT.E_NOINTERFACE;
    }
}
