/*
 * Supplies file stream settings that open a log file for write-only appending, creating it if
 * missing, while letting other handles read and write the same file.
 */
using Ixnoria.Common.Log.Interfaces;
using System.IO;

namespace Ixnoria.Common.Log.Suppliers
{
    public class AppendFileStreamAttributesSupplier : IFileStreamAttributesSupplier
    {
        public Data.FileStreamAttributes GetFileStreamAttributes()
        {
            return new Data.FileStreamAttributes
            {
                FileMode = FileMode.Append,
                FileAccess = FileAccess.Write,
                FileShare = FileShare.ReadWrite
            };
        }
    }
}
