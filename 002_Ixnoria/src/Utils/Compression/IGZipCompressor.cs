/*
 * GZip contract from string to string, where DecompressString takes CompressString output.
 */
namespace Ixnoria.Utils.Compression;

public interface IGZipCompressor
{
    string CompressString(string text);
    string DecompressString(string compressedText);
}
