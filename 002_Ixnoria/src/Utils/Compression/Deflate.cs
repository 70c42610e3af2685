using System.IO;
using System.IO.Compression;

namespace Ixnoria.Utils.Compression;

/// <summary>
/// Raw DEFLATE compression of byte arrays, as WebModelsCompressor sends models to the servers.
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
}
