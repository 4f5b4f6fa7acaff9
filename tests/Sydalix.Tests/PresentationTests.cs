/*
 * Checks two presenter rules. Letterbox scales the video to fit the window, keeps its aspect
 * ratio, centres it and returns the edges as left, top, right and bottom. FrameFormat picks a
 * YCbCr colour space from the frame height and the range flag.
 */
using Sydalix.Windows.Video;
using Windows.Win32.Graphics.Dxgi.Common;

namespace Sydalix.Tests;

/// <summary>The presenter's rules for fitting and colouring the picture.</summary>
public class PresentationTests
{
    /// <summary>
    /// In the first case, 1920x1080 in 1000x1000 scales to 1000x562.5, so each bar is
    /// (1000-562.5)/2 = 218.75, truncated to 218 at the top and ending at 781 at the bottom. In the
    /// second, 640x480 in 1280x720 scales by 1.5 to 960 wide, leaving 160 on each side.
    /// </summary>
    [Theory]
    [InlineData(1920u, 1080u, 1000u, 1000u, 0, 218, 1000, 781)]
    [InlineData(640u, 480u, 1280u, 720u, 160, 0, 1120, 720)]
    public void Letterbox_fits_the_picture_centred_in_the_window(uint videoWidth, uint videoHeight, uint windowWidth, uint windowHeight, int left, int top, int right, int bottom)
    {
        var rect = VideoPresenter.Letterbox(videoWidth, videoHeight, windowWidth, windowHeight);

        Assert.Equal((left, top, right, bottom), (rect.left, rect.top, rect.right, rect.bottom));
    }

    [Fact]
    public void Colour_space_follows_height_and_range()
    {
        // Heights 720 and 1080 give P709, and 480 and 576 give P601; a fourth argument of true
        // gives full range, false studio range.
        Assert.Equal(DXGI_COLOR_SPACE_TYPE.DXGI_COLOR_SPACE_YCBCR_FULL_G22_LEFT_P709, new FrameFormat(1280, 720, DXGI_FORMAT.DXGI_FORMAT_NV12, true).ColorSpace);
        Assert.Equal(DXGI_COLOR_SPACE_TYPE.DXGI_COLOR_SPACE_YCBCR_STUDIO_G22_LEFT_P709, new FrameFormat(1920, 1080, DXGI_FORMAT.DXGI_FORMAT_YUY2, false).ColorSpace);
        Assert.Equal(DXGI_COLOR_SPACE_TYPE.DXGI_COLOR_SPACE_YCBCR_FULL_G22_LEFT_P601, new FrameFormat(640, 480, DXGI_FORMAT.DXGI_FORMAT_NV12, true).ColorSpace);
        Assert.Equal(DXGI_COLOR_SPACE_TYPE.DXGI_COLOR_SPACE_YCBCR_STUDIO_G22_LEFT_P601, new FrameFormat(720, 576, DXGI_FORMAT.DXGI_FORMAT_YUY2, false).ColorSpace);
    }
}
