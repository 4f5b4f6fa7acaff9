using Windows.Win32;
using Windows.Win32.Foundation;
using Windows.Win32.Graphics.Direct3D;
using Windows.Win32.Graphics.Direct3D11;
using Windows.Win32.Graphics.Dxgi;
using Windows.Win32.Graphics.Dxgi.Common;
using Windows.Win32.Media.MediaFoundation;
using Windows.Win32.System.Com;

namespace Sydalix.Windows.Video;

internal sealed partial class VideoPresenter
{
    /// <summary>
    /// The hardware device with video support, its video interfaces, the device manager that the
    /// capture's source reader decodes onto, and the factory that makes the swap chain.
    /// </summary>
    private unsafe void CreateDevice()
    {
        // BGRA support is what the B8G8R8A8 back buffers need; video support gives the video
        // processor.
        ReadOnlySpan<D3D_FEATURE_LEVEL> levels = [D3D_FEATURE_LEVEL.D3D_FEATURE_LEVEL_11_1, D3D_FEATURE_LEVEL.D3D_FEATURE_LEVEL_11_0];
        ID3D11Device* createdDevice;
        ID3D11DeviceContext* immediateContext;
        fixed (D3D_FEATURE_LEVEL* levelList = levels)
        {
            PInvoke.D3D11CreateDevice(
                null,
                D3D_DRIVER_TYPE.D3D_DRIVER_TYPE_HARDWARE,
                default,
                D3D11_CREATE_DEVICE_FLAG.D3D11_CREATE_DEVICE_BGRA_SUPPORT | D3D11_CREATE_DEVICE_FLAG.D3D11_CREATE_DEVICE_VIDEO_SUPPORT,
                levelList,
                (uint)levels.Length,
                PInvoke.D3D11_SDK_VERSION,
                &createdDevice,
                null,
                &immediateContext).ThrowOnFailure();
        }

        device.Reset(createdDevice);
        context.Reset(immediateContext);
        videoDevice = device.As<ID3D11VideoDevice>();
        videoContext = context.As<ID3D11VideoContext1>();

        // The source reader decodes on its own threads through the same device, so the device
        // serialises its calls.
        using (var multithread = device.As<ID3D11Multithread>())
        {
            multithread.Get()->SetMultithreadProtected(true);
        }

        uint resetToken;
        IMFDXGIDeviceManager* manager;
        PInvoke.MFCreateDXGIDeviceManager(&resetToken, &manager).ThrowOnFailure();
        deviceManager.Reset(manager);
        manager->ResetDevice((IUnknown*)createdDevice, resetToken);

        IDXGIFactory5* createdFactory;
        var factoryId = IDXGIFactory5.IID_Guid;
        PInvoke.CreateDXGIFactory2(0, &factoryId, (void**)&createdFactory).ThrowOnFailure();
        factory.Reset(createdFactory);

        // Tearing lets a windowed flip swap chain present without waiting for the compositor.
        BOOL allowTearing = false;
        isTearingSupported = factory.Get()->CheckFeatureSupport(
            DXGI_FEATURE.DXGI_FEATURE_PRESENT_ALLOW_TEARING, &allowTearing, (uint)sizeof(BOOL)).Succeeded && allowTearing;
    }

    /// <summary>
    /// The texture that holds the buffer's frame: the decoder's own texture for a DXGI buffer, or
    /// the upload texture filled from a system-memory buffer. Null when neither works, and Present
    /// then drops the frame.
    /// </summary>
    private unsafe ComPtr<ID3D11Texture2D> InputTexture(ComPtr<IMFMediaBuffer> buffer, in FrameFormat format, out uint subresource)
    {
        subresource = 0;
        if (buffer.IsNull)
        {
            return default;
        }

        if (buffer.Get()->QueryInterface(out IMFDXGIBuffer* dxgiBuffer).Succeeded)
        {
            using var surface = new ComPtr<IMFDXGIBuffer>(dxgiBuffer);
            ID3D11Texture2D* texture;
            var textureId = ID3D11Texture2D.IID_Guid;
            surface.Get()->GetResource(&textureId, (void**)&texture);
            surface.Get()->GetSubresourceIndex(out subresource);
            return new ComPtr<ID3D11Texture2D>(texture);
        }

        EnsureUploadTexture(format);
        if (uploadTexture.IsNull)
        {
            return default;
        }

        // YUY2 packs two bytes a pixel; NV12 has a one-byte luma row followed by half as many
        // rows of interleaved chroma.
        var pitch = format.Format == DXGI_FORMAT.DXGI_FORMAT_YUY2 ? format.Width * 2 : format.Width;
        var frameBytes = format.Format == DXGI_FORMAT.DXGI_FORMAT_YUY2 ? pitch * format.Height : pitch * format.Height * 3 / 2;

        byte* data;
        uint length;
        buffer.Get()->Lock(&data, null, &length);
        try
        {
            // A short buffer holds no whole frame.
            if (length < frameBytes)
            {
                return default;
            }

            context.Get()->UpdateSubresource((ID3D11Resource*)uploadTexture.Get(), 0, null, data, pitch, 0);
        }
        finally
        {
            buffer.Get()->Unlock();
        }

        // The caller releases its reference, and the presenter keeps its own.
        ((IUnknown*)uploadTexture.Get())->AddRef();
        return new ComPtr<ID3D11Texture2D>(uploadTexture.Get());
    }
}
