// Stand-in for the firmware image, written from its callers. The crypto image is sent to the
// device as it is, from its first byte, so its header travels with it. Header (little-endian):
// image id (4 bytes), image size (4), version major, minor, patch, suffix character (4), build
// number (8 ASCII bytes), flags (1, bit 0: downgrade allowed).
using System.Text;

namespace HMI.Runtime.Mobile.Services.Bluetooth.OtaFwUpdate;

public class FirmwareImage : IFirmwareImage
{
    private const int HeaderLength = 21;
    private const int BuildNumberLength = 8;

    public ImgVersion Version { get; internal set; }

    public string DisplayVersion => Version.ToString();

    public string BuildNumber { get; internal set; }

    public uint ImgId { get; internal set; }

    public uint ImgSize { get; internal set; }

    public bool AllowDowngrade { get; internal set; }

    public Stream Data { get; internal set; }

    /// <summary>
    /// Reads the header from the start of the stream and rewinds it. Returns null for a missing or
    /// unseekable stream, or one too short for its header or its stated image size.
    /// </summary>
    public static async Task<FirmwareImage> LoadFromStream(Stream stream)
    {
        if (stream == null || !stream.CanSeek || stream.Length < HeaderLength)
            return null;

        var header = new byte[HeaderLength];
        stream.Seek(0, SeekOrigin.Begin);
        var read = 0;
        while (read < HeaderLength)
        {
            var count = await stream.ReadAsync(header, read, HeaderLength - read).ConfigureAwait(false);
            if (count == 0)
                return null;
            read += count;
        }
        stream.Seek(0, SeekOrigin.Begin);

        var image = new FirmwareImage
        {
            ImgId = BitConverter.ToUInt32(header, 0),
            ImgSize = BitConverter.ToUInt32(header, 4),
            Version = new ImgVersion { v1 = header[8], v2 = header[9], v3 = header[10], c = (char)header[11] },
            BuildNumber = Encoding.Default.GetString(header, 12, BuildNumberLength),
            AllowDowngrade = (header[20] & 1) != 0,
            Data = stream
        };

        if (image.ImgSize < HeaderLength || image.ImgSize > stream.Length)
            return null;

        return image;
    }
}
