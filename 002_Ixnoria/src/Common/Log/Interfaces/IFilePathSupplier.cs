/*
 * Supplies a file path on request for the logging code.
 */
namespace Ixnoria.Common.Log.Interfaces
{
    public interface IFilePathSupplier
    {
        string GetFilePath();
    }
}
