/*
 * Accepts string content to write, leaving the handling of the stream to implementations.
 */
namespace Ixnoria.Common.Log.Interfaces
{
    public interface IStreamWriterSupplier
    {
        void WriteMessage(string content);
    }
}
