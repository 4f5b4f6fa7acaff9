/*
 * Wraps the Media Foundation calls used for video capture. Start brings Media Foundation up once
 * however often it is called, and a few helpers create attribute stores and read or write GUIDs,
 * strings and packed 64-bit pairs. OpenDevice starts Media Foundation and creates a capture source
 * from a device's symbolic link. NativeModes walks a source reader's first video stream by index
 * until the end-of-list code and turns each media type into a plain VideoMode. Each COM type is
 * released once it has been read.
 */
using Sydalix.Core.Selection;
using System.Runtime.InteropServices;
using Windows.Win32;
using Windows.Win32.Foundation;
using Windows.Win32.Media.MediaFoundation;

namespace Sydalix.Windows.Interop;

internal static class MediaFoundation
{
    /// <summary>
    /// Number of Start calls so far; changed only through Interlocked, so concurrent callers each
    /// see a distinct count.
    /// </summary>
    private static int startCount;

    // MF_VERSION
    private const uint Version = 0x0002_0070;

    // MFSTARTUP_LITE
    private const uint StartupLite = 1;

    // MF_SOURCE_READER_FIRST_VIDEO_STREAM.
    public const uint FirstVideoStream = 0xFFFFFFFC;

    public static void Start()
    {
        // Only the caller that raises the count from 0 to 1 calls MFStartup, so later calls only
        // bump the count.
        if (Interlocked.Increment(ref startCount) == 1)
        {
            PInvoke.MFStartup(Version, StartupLite).ThrowOnFailure();
        }
    }

    public static unsafe ComPtr<IMFAttributes> Attributes(uint capacity)
    {
        IMFAttributes* attributes;
        // ThrowOnFailure turns a failing HRESULT into an exception, and the returned ComPtr takes
        // ownership of the new store; capacity is only the initial size.
        PInvoke.MFCreateAttributes(&attributes, capacity).ThrowOnFailure();
        return new ComPtr<IMFAttributes>(attributes);
    }

    /// <summary>
    /// The key and value are parameters so their addresses can be passed straight to the COM call.
    /// </summary>
    public static unsafe void SetGuid(IMFAttributes* attributes, Guid key, Guid value) =>
        attributes->SetGUID(&key, &value);

    public static unsafe void SetUInt32(IMFAttributes* attributes, Guid key, uint value) =>
        attributes->SetUINT32(&key, value);

    public static unsafe void SetString(IMFAttributes* attributes, Guid key, string value)
    {
        // Pinning keeps the string from moving during the call, and .NET strings are
        // null-terminated as PCWSTR requires.
        fixed (char* text = value)
        {
            attributes->SetString(&key, (PCWSTR)text);
        }
    }

    public static unsafe Guid GetGuid(IMFMediaType* type, Guid key)
    {
        Guid value;
        type->GetGUID(&key, &value);
        return value;
    }

    /// <summary>Unpacks a pair of integers that Media Foundation stores as one UINT64.</summary>
    public static unsafe (uint High, uint Low) GetPair(IMFMediaType* type, Guid key)
    {
        ulong value;
        type->GetUINT64(&key, &value);
        // The high 32 bits hold the first value. For example, a frame size of 1920×1080 is stored
        // as 0x00000780_00000438 and comes back as (1920, 1080).
        return ((uint)(value >> 32), (uint)value);
    }

    /// <summary>
    /// Reads a pair that the type might not advertise.
    /// </summary>
    public static unsafe (uint High, uint Low)? TryGetPair(IMFMediaType* type, Guid key)
    {
        // An attribute the type does not carry surfaces as a COMException, which becomes null
        // instead of propagating.
        try
        {
            return GetPair(type, key);
        }
        catch (COMException)
        {
            return null;
        }
    }

    public static unsafe void SetPair(IMFAttributes* attributes, Guid key, uint high, uint low) =>
        attributes->SetUINT64(&key, ((ulong)high << 32) | low);

    /// <summary>A plain value, safe to keep past the reader's lifetime.</summary>
    public static unsafe VideoMode Mode(IMFMediaType* type)
    {
        var (width, height) = GetPair(type, PInvoke.MF_MT_FRAME_SIZE);
        var (numerator, denominator) = GetPair(type, PInvoke.MF_MT_FRAME_RATE);
        // A zero denominator yields 0 rather than infinity. For example, 30000/1001 gives about
        // 29.97 fps.
        var frameRate = denominator == 0 ? 0d : (double)numerator / denominator;

        return new VideoMode(
            width,
            height,
            frameRate,
            Encoding(GetGuid(type, PInvoke.MF_MT_SUBTYPE)));
    }

    /// <summary>
    /// Sorts a subtype into three groups: YUY2, UYVY and NV12 are Native, MJPG, H264 and HEVC are
    /// Compressed, and any other subtype is Converted.
    /// </summary>
    public static FrameEncoding Encoding(Guid subtype)
    {
        if (subtype == PInvoke.MFVideoFormat_YUY2 ||
            subtype == PInvoke.MFVideoFormat_UYVY ||
            subtype == PInvoke.MFVideoFormat_NV12)
        {
            return FrameEncoding.Native;
        }

        if (subtype == PInvoke.MFVideoFormat_MJPG ||
            subtype == PInvoke.MFVideoFormat_H264 ||
            subtype == PInvoke.MFVideoFormat_HEVC)
        {
            return FrameEncoding.Compressed;
        }

        return FrameEncoding.Converted;
    }

    /// <summary>
    /// A source for a capture device, named by its symbolic link.
    /// </summary>
    public static unsafe ComPtr<IMFMediaSource> OpenDevice(string symbolicLink)
    {
        // Called here so a device can be opened without a separate start-up step; repeat calls
        // only raise the count.
        Start();

        // Capacity 2 matches the two attributes set below. The store is released when the method
        // returns, after the source has been created.
        using var attributes = Attributes(2);
        SetGuid(attributes.Get(), PInvoke.MF_DEVSOURCE_ATTRIBUTE_SOURCE_TYPE, PInvoke.MF_DEVSOURCE_ATTRIBUTE_SOURCE_TYPE_VIDCAP_GUID);
        SetString(attributes.Get(), PInvoke.MF_DEVSOURCE_ATTRIBUTE_SOURCE_TYPE_VIDCAP_SYMBOLIC_LINK, symbolicLink);

        IMFMediaSource* source;
        PInvoke.MFCreateDeviceSource(attributes.Get(), &source).ThrowOnFailure();
        return new ComPtr<IMFMediaSource>(source);
    }

    /// <summary>
    /// Enumerates every type the device offers, in the device's own order.
    /// </summary>
    public static unsafe IReadOnlyList<VideoMode> NativeModes(IMFSourceReader* reader)
    {
        var modes = new List<VideoMode>();

        // The loop has no bound of its own; it ends only on the end-of-list code or when an error
        // is thrown.
        for (uint index = 0; ; index++)
        {
            IMFMediaType* type = null;

            var result = TryGetNativeMediaType(reader, index, &type);
            if (result == HRESULT.MF_E_NO_MORE_TYPES)
            {
                break;
            }

            // Any failure other than running out of types propagates.
            result.ThrowOnFailure();

            // The holder releases the media type after Mode has copied its values into a
            // VideoMode, so no COM pointer outlives the iteration.
            using var holder = new ComPtr<IMFMediaType>(type);
            modes.Add(Mode(type));
        }

        return modes;
    }

    /// <summary>
    /// Gets a native type by index, treating the end of the list as an expected result
    /// rather than an exception.
    /// </summary>
    public static unsafe HRESULT TryGetNativeMediaType(IMFSourceReader* reader, uint index, IMFMediaType** type)
    {
        try
        {
            // A failing call arrives here as an exception. The filter turns only the end-of-list
            // code into a return value and lets any other error propagate.
            reader->GetNativeMediaType(FirstVideoStream, index, type);
            return HRESULT.S_OK;
        }
        catch (Exception exception) when (exception.HResult == HRESULT.MF_E_NO_MORE_TYPES.Value)
        {
            return HRESULT.MF_E_NO_MORE_TYPES;
        }
    }
}
