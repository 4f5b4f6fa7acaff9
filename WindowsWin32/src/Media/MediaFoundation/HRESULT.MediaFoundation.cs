namespace Windows.Win32.Foundation;

internal readonly partial struct HRESULT
{
    internal static readonly HRESULT MF_E_NO_MORE_TYPES = (HRESULT)unchecked((int)0xC00D36B9);
}
