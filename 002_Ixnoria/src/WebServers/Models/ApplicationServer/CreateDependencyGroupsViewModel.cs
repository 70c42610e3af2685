/*
 * Input for creating a dependency group entry, filled through the constructor with a group number,
 * a dependency ID and an optional version ID.
 */
namespace Ixnoria.WebServers.Models.ApplicationServer;

/// <summary>
/// <inheritdoc cref="Ixnoria.WebServers.Models.ApplicationServer.DAL.Entities.DependencyGroups"/>
/// </summary>
public class CreateDependencyGroupsViewModel
{
    /// <summary>
    /// versionId is the only nullable argument, and a null is stored as given.
    /// </summary>
    public CreateDependencyGroupsViewModel(int group, int dependencyId, int? versionId)
    {
        Group = group;
        DependencyId = dependencyId;
        VersionId = versionId;
    }

    public int Group { get; set; }
    public int DependencyId { get; set; }
    public int? VersionId { get; set; }
}
