/*
 * Describes a stored file linked to a version through VersionId, with its id, name, path, size in
 * bytes held as text, SHA-256 value as text, and creation, update and deletion times.
 */
using System;

namespace Ixnoria.WebServers.Models.ApplicationServer
{
    public class FileExtendedViewModel
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Path { get; set; }
        /// <summary>
        /// In bytes
        /// </summary>
        public string Size { get; set; }
        public string ShA256 { get; set; }
        public int VersionId { get; set; }
        public DateTime Created { get; set; }
        public DateTimeOffset?  LastUpdated  { get; set; }
        public DateTimeOffset?  Deleted  { get; set; }
    }
}
