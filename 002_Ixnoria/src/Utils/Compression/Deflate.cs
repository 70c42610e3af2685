using System.IO;
using System.IO.Compression;

namespace Ixnoria.Utils.Compression;

/// <summary>
/// Raw DEFLATE compression of byte arrays, as WebModelsCompressor sends models to the servers,
/// and the zlib form (header and checksum) in which KSQL stores letter contents.
/// </summary>
public static class Deflate
{
    public static byte[] CompressData(byte[] data)
    {
        using var output = new MemoryStream();
        using (var deflate = new DeflateStream(output, CompressionLevel.Optimal))
            deflate.Write(data, 0, data.Length);
        return output.ToArray();
    }

    public static byte[] DecompressData(byte[] data)
    {
        using var output = new MemoryStream();
        using (var deflate = new DeflateStream(new MemoryStream(data), CompressionMode.Decompress))
            deflate.CopyTo(output);
        return output.ToArray();
    }

    /// <summary>
    /// Level 0 (none) to 9 (smallest).
    /// </summary>
    public static byte[] CompressDataZLib(byte[] data, int level)
    {
        using var output = new MemoryStream();
        using (var zlib = new ZLibStream(output, new ZLibCompressionOptions { CompressionLevel = level }))
            zlib.Write(data, 0, data.Length);
        return output.ToArray();
    }

    public static byte[] DecompressDataZLib(byte[] data)
    {
        using var output = new MemoryStream();
        using (var zlib = new ZLibStream(new MemoryStream(data), CompressionMode.Decompress))
            zlib.CopyTo(output);
        return output.ToArray();
    }
}
