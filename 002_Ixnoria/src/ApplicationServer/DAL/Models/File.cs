/*
 * Records a file's name, path, size and SHA-256 hash in the File table, optionally tied to a
 * version.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json;

// ReSharper disable EntityFramework.ModelValidation.UnlimitedStringLength

namespace Ixnoria.ApplicationServer.DAL.Models
{
    [Table("File")]
    public class File : Base
    {
        [Required] public string Name { get; set; }
        [Required] public string Path { get; set; }
        /// <summary>
        /// Size is a string, not a number, so sorting or comparing sizes needs parsing first.
        /// </summary>
        [Required] public string Size { get; set; }
        [Required] public string SHA256 { get; set; }
        public int? VersionId { get; set; }
        [JsonIgnore] public virtual Version Version { get; set; }
    }
}
