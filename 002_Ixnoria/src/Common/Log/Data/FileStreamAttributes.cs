/*
 * Groups the FileMode, FileAccess and FileShare values used together to open a file stream.
 */
namespace Ixnoria.Common.Log.Data
{
    public class FileStreamAttributes
    {
        public System.IO.FileMode FileMode { get; set; }
        public System.IO.FileAccess FileAccess { get; set; }
        public System.IO.FileShare FileShare { get; set; }
    }
}
