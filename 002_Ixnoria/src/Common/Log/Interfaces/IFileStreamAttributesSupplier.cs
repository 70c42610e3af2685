/*
 * Returns a FileStreamAttributes value from the log data types on request.
 */
namespace Ixnoria.Common.Log.Interfaces
{
    using global::Ixnoria.Common.Log.Data;

    public interface IFileStreamAttributesSupplier
    {
        FileStreamAttributes GetFileStreamAttributes();
    }
}
