/*
 * Supplies attributes that create or truncate the file on open for writing only, while letting
 * other handles read and write it.
 */
using System.IO;
using Ixnoria.Common.Log.Data;
using Ixnoria.Common.Log.Interfaces;


namespace Ixnoria.Common.Log.Suppliers;

public class OverrideFileStreamAttributesSupplier : IFileStreamAttributesSupplier
{
    public FileStreamAttributes GetFileStreamAttributes()
    {
        return new FileStreamAttributes()
        {
            FileMode = FileMode.Create,
            FileAccess = FileAccess.Write,
            FileShare = FileShare.ReadWrite
        };
    }
}
