using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Ixnoria.ApplicationServer.DAL.Models
{
    /// <summary>
    /// Lista wszystkich Custom w ramach organizacji.
    /// </summary>
    [Table("Custom")]
    public class Custom : Base
    {
        /// <summary>
        /// Id organizacji, z którą powiązany jest rekord.
        /// </summary>
        [Required]
        public int OrganizationID { get; set; }

        /// <summary>
        /// Id organizacji, z którą powiązany jest rekord (GUID).
        /// </summary>
        [Obsolete("ID jako GUID, do usunięcia")]
        public string OrganizationGUID { get; set; }

        /// <summary>
        /// Id wersji, z którą powiązany jest rekord.
        /// </summary>
        [Required]
        public int VersionId { get; set; }

        /// <summary>
        /// Wersja.
        /// </summary>
        public virtual Version Version { get; set; }
    }
}
