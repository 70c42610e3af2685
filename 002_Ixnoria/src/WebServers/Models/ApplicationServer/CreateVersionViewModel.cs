/*
 * Input for creating a version of an application. It holds the version's numeration, three flags,
 * public and internal update descriptions, and the files and dependency groups that belong to it,
 * all set through one constructor.
 */
namespace Ixnoria.WebServers.Models.ApplicationServer;

/// <summary>
/// <inheritdoc cref="Ixnoria.WebServers.Models.ApplicationServer.DAL.Entities.Version"/>
/// </summary>
public class CreateVersionViewModel
{
    public CreateVersionViewModel(
        int applicationId,
        string numeration,
        bool isGeneral,
        bool isValid,
        bool isExecutable,
        IEnumerable<CreateFileViewModel> files,
        IEnumerable<CreateDependencyGroupsViewModel> dependencyGroups,
        string updateDescription,
        string updateDescriptionInternal)
    {
        // These empty lists are replaced below by the arguments, so a null argument leaves the
        // property null.
        Files = new List<CreateFileViewModel>();
        DependencyGroups = new List<CreateDependencyGroupsViewModel>();

        ApplicationId = applicationId;
        Numeration = numeration;
        IsGeneral = isGeneral;
        IsValid = isValid;
        IsExecutable = isExecutable;
        // The passed sequence is stored by reference, not copied. A lazy query runs again each
        // time Files is enumerated, and later changes to a passed list show through.
        Files = files;
        DependencyGroups = dependencyGroups;
        UpdateDescription = updateDescription;
        UpdateDescriptionInternal = updateDescriptionInternal;
    }

    public int ApplicationId { get; set; }

    public string? Numeration { get; set; }
    public bool IsGeneral { get; set; }
    public bool IsValid { get; set; }
    public bool IsExecutable { get; set; }
    public string? UpdateDescription { get; set; }
    public string? UpdateDescriptionInternal { get; set; }
    /// <summary>
    /// Virtual, so a derived type can override how the collections are read or stored.
    /// </summary>
    public virtual IEnumerable<CreateFileViewModel> Files { get; set; }
    public virtual IEnumerable<CreateDependencyGroupsViewModel> DependencyGroups { get; set; }
}
