/*
 * Drives AudioPassthrough's static helpers and its Pump with no device: Receive queues packets,
 * Render pulls frames into an interleaved output buffer and returns the DriftAction it took, and
 * QueuedFrames and IsRefilling show the queue between calls.
 */
using Sydalix.Core.Audio;
using Sydalix.Windows.Audio;

namespace Sydalix.Tests;

/// <summary>The pass-through's pump rules: mending the card's audio, pacing it, and mapping it out.</summary>
public class AudioPassthroughTests
{
    [Fact]
    public void The_card_identity_comes_from_the_video_link()
    {
        // Vendor and product come from the VID_ and PID_ hex fields of a USB path; a software
        // device path gives null.
        Assert.Equal(((ushort)0x534D, (ushort)0x2109), AudioPassthrough.UsbIdentity(@"\\?\USB#VID_534D&PID_2109&MI_00#7&1#{e5323777}\global"));
        Assert.Null(AudioPassthrough.UsbIdentity(@"\\?\SWD#VCAMDEVAPI#obs"));
        Assert.True(AudioPassthrough.IsBluetoothEnumerator("BTHHFENUM"));
        Assert.False(AudioPassthrough.IsBluetoothEnumerator("HDAUDIO"));
    }

    [Fact]
    public void An_Ms2109_packet_is_mended_into_swapped_stereo_across_packet_edges()
    {
        var pump = new AudioPassthrough.Pump(96_000, 1, 48_000, CardAudioQuirks.Detect(0x534D, 0x2109, 96_000, 1));
        // 96 kHz mono from this card is read as 48 kHz stereo.
        Assert.Equal((48_000, 2), (pump.InputRate, pump.Channels));

        // Three samples make one frame and the odd sample is held; the next three complete two
        // more, so six samples give three frames.
        pump.Receive([1, 2, 3]);
        Assert.Equal(1, pump.QueuedFrames);
        pump.Receive([4, 5, 6]);
        Assert.Equal(3, pump.QueuedFrames);

        // A plain input is queued as declared.
        var plain = new AudioPassthrough.Pump(48_000, 2, 48_000, null);
        plain.Receive([1, 2, 3, 4]);
        Assert.Equal((48_000, 2, 2), (plain.InputRate, plain.Channels, plain.QueuedFrames));
    }

    [Fact]
    public void The_pump_refills_before_it_plays_and_drops_a_deep_queue()
    {
        var pump = new AudioPassthrough.Pump(48_000, 1, 48_000, null);
        var output = new float[2 * 480];
        // Filled with 9 so that the zero checks prove Render writes silence instead of leaving the
        // buffer alone.
        output.AsSpan().Fill(9);

        // Dry at the start: silence until the target depth (20 ms) is back.
        var refill = Assert.IsType<DriftAction.Refill>(pump.Render(output, 2, 1, 0.01));
        Assert.True(pump.IsRefilling);
        Assert.All(output, sample => Assert.Equal(0, sample));
        // One frame short of the target it is still refilling, so Render returns null.
        pump.Receive(Enumerable.Repeat(0.5f, refill.TargetFrames - 1).ToArray());
        Assert.Null(pump.Render(output, 2, 1, 0.01));

        // At the target it plays: mono reaches both channels, scaled by the volume.
        pump.Receive(Enumerable.Repeat(0.5f, 600).ToArray());
        Assert.IsType<DriftAction.Play>(pump.Render(output, 2, 0.5f, 0.01));
        Assert.False(pump.IsRefilling);
        Assert.Equal([0.25f, 0.25f], output[^2..]);
        // Target − 1 + 600 frames were queued and about 480 output frames were played; the range
        // allows one frame either way.
        Assert.InRange(pump.QueuedFrames, refill.TargetFrames + 600 - 481, refill.TargetFrames + 600 - 479);

        // Past the cap the held audio is dropped.
        pump.Receive(new float[48_000]);
        Assert.IsType<DriftAction.DropTo>(pump.Render(output, 2, 1, 0.01));
        Assert.Equal(0, pump.QueuedFrames);
    }

    [Fact]
    public void Resample_interpolates_maps_channels_and_pads_with_silence()
    {
        float[] stereo = [0, 10, 1, 11, 2, 12];
        var output = new float[4 * 4];
        double position = 0;

        // Step 0.75 over three stereo frames: positions 0, 0.75 and 1.5 interpolate, while 2.25
        // would need a fourth frame, so three frames are written; channels 3 and 4 and the last
        // frame stay zero.
        Assert.Equal(3, AudioPassthrough.Resample(stereo, 2, ref position, 0.75, output, 4, 1));

        Assert.Equal([0, 10, 0, 0, 0.75f, 10.75f, 0, 0, 1.5f, 11.5f, 0, 0, 0, 0, 0, 0], output);
        Assert.Equal(2.25, position);
    }
}
