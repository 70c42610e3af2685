/*
 * Links a version, by VersionId and an optional nested Version, to an organization, with creation,
 * last-update and deletion times.
 */
namespace Ixnoria.WebServers.Models.ApplicationServer;

/// <summary>
/// <inheritdoc cref="Ixnoria.WebServers.Models.ApplicationServer.DAL.Entities.CustomVersionExtended"/>
/// </summary>
public class CustomVersionExtendedViewModel
{
    public int Id { get; set; }
    public int VersionId { get; set; }

    public VersionExtendedViewModel? Version { get; set; }

    /// <summary>
    /// ID jako GUID, do usunięcia
    /// </summary>
    [Obsolete("ID jako GUID, do usunięcia")]
    public Guid OrganizationGUID { get; set; }

    /// <summary>
    /// Integer organization key kept alongside the obsolete GUID. Created is required, while
    /// LastUpdated and Deleted stay null until set.
    /// </summary>
    public int OrganizationID { get; set; }
    public DateTime Created { get; set; }
    public DateTimeOffset? LastUpdated { get; set; }
    public DateTimeOffset? Deleted { get; set; }
}
