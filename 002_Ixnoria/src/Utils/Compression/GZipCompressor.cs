using System;
using System.IO;
using System.IO.Compression;
using System.Text;

namespace Ixnoria.Utils.Compression;

/// <summary>
/// GZip of the UTF-8 text, given as Base64.
/// </summary>
public class GZipCompressor : IGZipCompressor
{
    public static GZipCompressor Default { get; } = new GZipCompressor();

    public string CompressString(string text)
    {
        using var output = new MemoryStream();
        // The GZip stream must be disposed before output is read, because disposing writes the
        // final block and trailer. Reading inside this block would give truncated data.
        using (var gzip = new GZipStream(output, CompressionLevel.Optimal))
        {
            var bytes = Encoding.UTF8.GetBytes(text);
            gzip.Write(bytes, 0, bytes.Length);
        }

        return Convert.ToBase64String(output.ToArray());
    }

    /// <summary>
    /// Input must be Base64 of GZip data, as CompressString produces. Anything else throws.
    /// </summary>
    public string DecompressString(string compressedText)
    {
        using var input = new MemoryStream(Convert.FromBase64String(compressedText));
        using var gzip = new GZipStream(input, CompressionMode.Decompress);
        using var reader = new StreamReader(gzip, Encoding.UTF8);
        return reader.ReadToEnd();
    }
}
