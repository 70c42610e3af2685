/*
 * Describes a file by name and path, with its size in bytes held as text and its SHA-256 value as
 * text.
 */
namespace Ixnoria.WebServers.Models.ApplicationServer
{
    public class FileViewModel
    {
        public string Name { get; set; }
        public string Path { get; set; }
        /// <summary>
        /// In bytes
        /// </summary>
        public string Size { get; set; }
        public string SHA256 { get; set; }
    }
}
