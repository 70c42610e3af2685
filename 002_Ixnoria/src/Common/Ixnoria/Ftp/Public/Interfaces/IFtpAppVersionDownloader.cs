/*
 * Reads program versions over FTP. It checks whether a downgrade is allowed, fetches the current
 * version string, and fetches either the file list or the byte content for a given version. Each
 * call chooses its directory through an IVersionDirNameProvider and an optional personalized
 * catalog.
 */
using Ixnoria.Common.Ixnoria.Ftp.Public.Data;
using Ixnoria.Common.Ixnoria.Ftp.Public.VersionDirNameProviders;
using System.Threading.Tasks;

namespace Ixnoria.Common.Ixnoria.Ftp.Public.Interfaces;

public interface IFtpAppVersionDownloader
{
    bool AllowDowngrade(IVersionDirNameProvider catalogNameProvider, string personalizedCatalog = null!);
    string DownloadProgramVersionFilelist(IVersionDirNameProvider catalogNameProvider, string version,
        string personalizedCatalog = null!);
    string GetProgramCurrentVersion(IVersionDirNameProvider catalogNameProvider, string personalizedCatalog = null!);
    /// <summary>
    /// personalizedCatalog defaults to null, and the null! form only silences nullable warnings;
    /// the notifier is optional as well.
    /// </summary>
    Task<byte[]> DownloadProgramVersionContentAsync(IVersionDirNameProvider catalogNameProvider, string version,
        string personalizedCatalog = null!, DownloadNotifier? notifier = null);
}
