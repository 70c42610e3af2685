/*
 * SerializeAndCompress returns a string, and DecompressAndDeserialize with the same T turns that
 * string back into the value.
 */
namespace Ixnoria.WebServers.Models.Compression
{
    public interface IWebModelsCompressor
    {
        T DecompressAndDeserialize<T>(string base64);

        string SerializeAndCompress<T>(T value);
    }
}
