// Stand-in for Direct3D 11's resources and video processor objects (stand-in build only): textures
// that hold no pixels, the video processor enumerator and processor, and the views that the video
// processor reads from and writes to.
using Windows.Win32.Graphics.Direct3D11;

namespace StandIn;

/// <summary>A 2D texture: nothing is drawn, so it keeps nothing.</summary>
internal sealed unsafe class Texture2D : ComObject
{
    private static readonly ID3D11Texture2D.Vtbl* table = NewVtbl<ID3D11Texture2D.Vtbl>();

    public Texture2D() => Face(table, ID3D11Texture2D.IID_Guid, ID3D11Resource.IID_Guid, ID3D11DeviceChild.IID_Guid);
}

/// <summary>The enumerator a video processor is made from; the program asks it nothing.</summary>
internal sealed unsafe class VideoProcessorEnumerator : ComObject
{
    private static readonly ID3D11VideoProcessorEnumerator.Vtbl* table = NewVtbl<ID3D11VideoProcessorEnumerator.Vtbl>();

    public VideoProcessorEnumerator() => Face(table, ID3D11VideoProcessorEnumerator.IID_Guid, ID3D11DeviceChild.IID_Guid);
}

/// <summary>A video processor: the stream and output settings are accepted and not kept, since Blt draws nothing.</summary>
internal sealed unsafe class VideoProcessor : ComObject
{
    private static readonly ID3D11VideoProcessor.Vtbl* table = NewVtbl<ID3D11VideoProcessor.Vtbl>();

    public VideoProcessor() => Face(table, ID3D11VideoProcessor.IID_Guid, ID3D11DeviceChild.IID_Guid);
}

internal sealed unsafe class VideoProcessorInputView : ComObject
{
    private static readonly ID3D11VideoProcessorInputView.Vtbl* table = NewVtbl<ID3D11VideoProcessorInputView.Vtbl>();

    public VideoProcessorInputView() => Face(table, ID3D11VideoProcessorInputView.IID_Guid, ID3D11View.IID_Guid, ID3D11DeviceChild.IID_Guid);
}

internal sealed unsafe class VideoProcessorOutputView : ComObject
{
    private static readonly ID3D11VideoProcessorOutputView.Vtbl* table = NewVtbl<ID3D11VideoProcessorOutputView.Vtbl>();

    public VideoProcessorOutputView() => Face(table, ID3D11VideoProcessorOutputView.IID_Guid, ID3D11View.IID_Guid, ID3D11DeviceChild.IID_Guid);
}
