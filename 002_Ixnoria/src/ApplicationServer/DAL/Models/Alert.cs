using System;
using Ixnoria.WebServers.Models.ApplicationServer.Enums;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Ixnoria.ApplicationServer.DAL.Models
{
    /// <summary>
    /// One row per alert kind reported by a launcher; each occurrence is stored separately as an
    /// AlertTime, so repeats add timestamps rather than new alerts.
    /// </summary>
    [Table("Alert")]
    public class Alert
    {
        [Key]
        public int Id { get; set; }

        /// <summary>
        /// ID jako GUID, do usunięcia
        /// </summary>
        [Obsolete("ID jako GUID, do usunięcia")]
        public Guid? Id_old { get; set; }

        [Required]
        public int OrganizationId { get; set; }

        /// <summary>
        /// ID jako GUID, do usunięcia
        /// </summary>
        [Obsolete("ID jako GUID, do usunięcia")]
        public Guid? OrganizationId_old { get; set; }

        /// <summary>
        /// Klacz regularnie wysyłająca alerty i logi
        /// </summary>
        [Required]
        public Guid LauncherId { get; set; }

        /// <summary>
        /// Null when the alert is not tied to a version; VersionId is nullable to match.
        /// </summary>
        public virtual Version? Version { get; set; }

        /// <summary>
        /// Only if relevant
        /// </summary>
        public int? VersionId { get; set; }

        /// <summary>
        /// Stored through EF's default enum mapping, so renumbering AlertType members changes the
        /// meaning of existing rows.
        /// </summary>
        public AlertType Type { get; set; }

        public string? AdditionalInfo { get; set; }
    }
}
