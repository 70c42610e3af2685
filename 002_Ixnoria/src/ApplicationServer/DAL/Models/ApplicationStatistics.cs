/*
 * Maps a row of the ApplicationStatistics table: a reported result type, value and state for one
 * application version, tied to an organization, launcher and user, plus the launcher's UTC time.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Ixnoria.ApplicationServer.DAL.Models;

[Table("ApplicationStatistics")]
public class ApplicationStatistics : Base
{
    [Required] public string ApplicationName { get; set; }
    [Required] public string ApplicationVersion { get; set; }
    [Required] public int OrganizationId { get; set; }
    /// <summary>
    /// Nullable GUID form of the organization ID; Obsolete makes each use a compiler warning.
    /// </summary>
    [Obsolete("ID jako GUID, do usunięcia")] public Guid? OrganizationId_old { get; set; }
    [Required] public Guid LauncherId { get; set; }
    [Required] public int UserId { get; set; }
    [Obsolete("ID jako GUID, do usunięcia")] public Guid? UserId_old { get; set; }
    [Required] public DateTime LocalUTC { get; set; }
    [Required] public string ResultType { get; set; }
    [Required] public string ResultValue { get; set; }
    [Required] public string State { get; set; }

    public static void OnModelCreating(ModelBuilder modelBuilder)
    {
    }
}
