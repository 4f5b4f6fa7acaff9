// Stand-in for Direct3D 11's resources and video processor objects (stand-in build only): textures
// that keep their description but hold no pixels, the video processor enumerator and processor,
// and the views that the video processor reads from and writes to.
using Windows.Win32.Graphics.Direct3D11;

namespace StandIn;

/// <summary>A 2D texture: its description and nothing else, since nothing is drawn.</summary>
internal sealed unsafe class Texture2D : ComObject
{
    // D3D11_BIND_RENDER_TARGET, which the bindings' enum does not name.
    internal const D3D11_BIND_FLAG BindRenderTarget = (D3D11_BIND_FLAG)0x20;

    private static readonly ID3D11Texture2D.Vtbl* table = NewVtbl<ID3D11Texture2D.Vtbl>();

    public Texture2D(in D3D11_TEXTURE2D_DESC description)
    {
        Description = description;
        Face(table, ID3D11Texture2D.IID_Guid, ID3D11Resource.IID_Guid, ID3D11DeviceChild.IID_Guid);
    }

    public D3D11_TEXTURE2D_DESC Description { get; }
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

/// <summary>
/// A view of a texture for the video processor. Like a real view it holds a reference to its
/// texture, so a back buffer stays in use (and unresizable) while a view of it lives.
/// </summary>
internal abstract unsafe class VideoProcessorView : ComObject
{
    protected VideoProcessorView(Texture2D texture)
    {
        Texture = texture;
        texture.AddReference();
    }

    public Texture2D Texture { get; }

    protected override void Released() => Texture.ReleaseReference();
}

internal sealed unsafe class VideoProcessorInputView : VideoProcessorView
{
    private static readonly ID3D11VideoProcessorInputView.Vtbl* table = NewVtbl<ID3D11VideoProcessorInputView.Vtbl>();

    public VideoProcessorInputView(Texture2D texture)
        : base(texture)
    {
        Face(table, ID3D11VideoProcessorInputView.IID_Guid, ID3D11View.IID_Guid, ID3D11DeviceChild.IID_Guid);
    }
}

internal sealed unsafe class VideoProcessorOutputView : VideoProcessorView
{
    private static readonly ID3D11VideoProcessorOutputView.Vtbl* table = NewVtbl<ID3D11VideoProcessorOutputView.Vtbl>();

    public VideoProcessorOutputView(Texture2D texture)
        : base(texture)
    {
        Face(table, ID3D11VideoProcessorOutputView.IID_Guid, ID3D11View.IID_Guid, ID3D11DeviceChild.IID_Guid);
    }
}
