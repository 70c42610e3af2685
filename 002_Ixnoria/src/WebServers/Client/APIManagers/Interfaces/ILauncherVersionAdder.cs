/*
 * Launcher version contract. Each operation names the application either by its server name or by
 * an ApplicationMinimalViewModel. VersionExists checks a version string, and AddVersionAsync adds
 * a version from a zip path and a filelist path, returning a nullable VersionExtendedViewModel.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

using Ixnoria.WebServers.Models.ApplicationServer;
using Ixnoria.WebServers.Models.Common;

namespace Ixnoria.WebServers.Client.APIManagers.Interfaces;

public interface ILauncherVersionAdder
{
    Task<bool> VersionExists(string applicationServerName, string version);
    Task<bool> VersionExists(ApplicationMinimalViewModel applicationVM, string version);

    /// <summary>
    /// organisationsWithCustomVersionsGuids takes DoubleID entries next to isGeneral. isValid and
    /// isExecutable default to false, and both descriptions default to null unless passed.
    /// </summary>
    Task<VersionExtendedViewModel?> AddVersionAsync(string applicationServerName, string pathToZipOnHardDrive, string pathToFilelistOnHardDrive
        , string version , IEnumerable<DoubleID> organisationsWithCustomVersionsGuids, bool isGeneral
        , bool isValid = false, bool isExecutable = false
        , string? updateDescription = null, string? updateDescriptionInternal = null);

    Task<VersionExtendedViewModel?> AddVersionAsync(ApplicationMinimalViewModel applicationVM, string pathToZipOnHardDrive, string pathToFilelistOnHardDrive
        , string version , IEnumerable<DoubleID> organisationsWithCustomVersionsGuids, bool isGeneral
        , bool isValid = false, bool isExecutable = false
        , string? updateDescription = null, string? updateDescriptionInternal = null);
}
