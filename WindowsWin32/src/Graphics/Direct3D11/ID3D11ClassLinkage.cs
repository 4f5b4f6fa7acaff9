/*
 * Declares the native class-linkage object over one GUID, once as a struct holding only the
 * function-table pointer and once as a ComImport interface bound by the same slot order. Its own
 * two members either look up an existing class instance by name and index, or create one from a
 * class type name and four resource offsets. Both return the instance through an out pointer and
 * report status as an HRESULT.
 */
using global::System.Runtime.InteropServices;
using Windows.Win32.Foundation;
using Windows.Win32.System.Com;

namespace Windows.Win32.Graphics.Direct3D11;

/// <summary>
/// Shared state for shader class instances (dynamic shader linkage).
/// </summary>
[Guid("DDF57CBA-9543-46E4-A12B-F207A0FE7FED")]
[global::System.Runtime.Versioning.SupportedOSPlatform("windows6.1")]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
internal unsafe partial struct ID3D11ClassLinkage : IVTable<ID3D11ClassLinkage, ID3D11ClassLinkage.Vtbl>, IVTable, IComIID
{
    /// <summary>
    /// Sole field, so a pointer to this struct is a pointer to the native object, and the object's
    /// first word addresses the table.
    /// </summary>
    private void** lpVtbl;

    internal static readonly global::System.Guid IID_Guid = new global::System.Guid(0xDDF57CBA, 0x9543, 0x46E4, 0xA1, 0x2B, 0xF2, 0x07, 0xA0, 0xFE, 0x7F, 0xED);

    /// <summary>
    /// Native slot order: IUnknown in slots 1 to 3, ID3D11DeviceChild in 4 to 7, then the members of
    /// ID3D11ClassLinkage. Field Name_N is slot N.
    /// </summary>
    internal struct Vtbl
    {
        internal delegate* unmanaged[Stdcall]<ID3D11ClassLinkage*, global::System.Guid*, void**, HRESULT> QueryInterface_1;
        internal delegate* unmanaged[Stdcall]<ID3D11ClassLinkage*, uint> AddRef_2;
        internal delegate* unmanaged[Stdcall]<ID3D11ClassLinkage*, uint> Release_3;
        internal delegate* unmanaged[Stdcall]<ID3D11ClassLinkage*, ID3D11Device**, void> GetDevice_4;
        internal delegate* unmanaged[Stdcall]<ID3D11ClassLinkage*, global::System.Guid*, uint*, void*, HRESULT> GetPrivateData_5;
        internal delegate* unmanaged[Stdcall]<ID3D11ClassLinkage*, global::System.Guid*, uint, void*, HRESULT> SetPrivateData_6;
        internal delegate* unmanaged[Stdcall]<ID3D11ClassLinkage*, global::System.Guid*, IUnknown*, HRESULT> SetPrivateDataInterface_7;
        /// <summary>
        /// The name is a PCSTR, a pointer to a null-terminated ANSI string, and the uint selects
        /// which instance of that name is returned.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<ID3D11ClassLinkage*, PCSTR, uint, ID3D11ClassInstance**, HRESULT> GetClassInstance_8;
        /// <summary>
        /// The four uints are the constant buffer, constant vector, texture and sampler offsets.
        /// The native side reads them by position, so the order must not change.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<ID3D11ClassLinkage*, PCSTR, uint, uint, uint, uint, ID3D11ClassInstance**, HRESULT> CreateClassInstance_9;
    }

    [ComImport]
    [Guid("DDF57CBA-9543-46E4-A12B-F207A0FE7FED")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("windows6.1")]
    internal interface Interface : ID3D11DeviceChild.Interface
    {
        /// <summary>
        /// Redeclared with new so the runtime lays the inherited members out in slots 4 to 7, ahead
        /// of this interface's own methods.
        /// </summary>
        [PreserveSig]
        new void GetDevice(ID3D11Device** ppDevice);

        [PreserveSig]
        new HRESULT GetPrivateData(global::System.Guid* guid, uint* pDataSize, void* pData);

        [PreserveSig]
        new HRESULT SetPrivateData(global::System.Guid* guid, uint DataSize, void* pData);

        [PreserveSig]
        new HRESULT SetPrivateDataInterface(global::System.Guid* guid, IUnknown* pData);

        [PreserveSig]
        HRESULT GetClassInstance(PCSTR pClassInstanceName, uint InstanceIndex, ID3D11ClassInstance** ppInstance);

        [PreserveSig]
        HRESULT CreateClassInstance(PCSTR pClassTypeName, uint ConstantBufferOffset, uint ConstantVectorOffset, uint TextureOffset, uint SamplerOffset, ID3D11ClassInstance** ppInstance);
    }
}
