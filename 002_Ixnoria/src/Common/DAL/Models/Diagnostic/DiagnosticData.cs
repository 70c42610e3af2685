/*
 * Holds one diagnostic record in table DaneDiagnostyczne, schema sha. It covers application name
 * and version, organization, launcher, text for the user, a description, a serialized object with
 * its class name, the creation time, a sent flag and a subject. Obsolete Guid identifiers stay
 * mapped alongside their int replacements.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Ixnoria.Common.DAL.Models.Diagnostic
{
  [Table("DaneDiagnostyczne", Schema = "sha")]
  public class DiagnosticData
    {
        [Obsolete("ID jako GUID, do usunięcia")]
        public Guid Id { get; set; }

        /// <summary>
        /// Int counterpart of the obsolete Guid Id. Both properties remain mapped until Id is
        /// removed.
        /// </summary>
        public int Id_new { get; set; }
        public string ApplicationName { get; set; }
        public string ApplicationVersion { get; set; }

        [Obsolete("ID jako GUID, do usunięcia")]
        public Guid? OrganizationId { get; set; }
        public int? OrganizationId_new { get; set; }
        public Guid LauncherId { get; set; }
        public string InformationForUser { get; set; }
        public string Description { get; set; }
        public string ClassOfObject { get; set; }
        public string SerializedObject { get; set; }
        public DateTimeOffset CreationTime { get; set; }
        public bool IsSentToServer { get; set; }
        public string Subject { get; set; }
    }
}
