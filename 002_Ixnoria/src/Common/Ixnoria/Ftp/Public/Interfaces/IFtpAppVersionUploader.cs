/*
 * Uploads a program version's zip and file list, returning both resulting paths. The two overloads
 * differ only in how the program directory is named, by provider or by plain string, and
 * personalizedCatalog defaults to null.
 */
using Ixnoria.Common.Ixnoria.Ftp.Public.VersionDirNameProviders;
using System.Threading.Tasks;

namespace Ixnoria.Common.Ixnoria.Ftp.Public.Interfaces;

public interface IFtpAppVersionUploader
{
    Task<(string filesPath, string filelistPath)> UploadProgramVersion(IVersionDirNameProvider catalogNameProvider, byte[] zipWithFilesContent, byte[] fileListContent, string version,
        string personalizedCatalog = null!);

    Task<(string filesPath, string filelistPath)> UploadProgramVersion(string programCatalogName, byte[] zipWithFilesContent, byte[] fileListContent, string version,
        string personalizedCatalog = null!);
}
