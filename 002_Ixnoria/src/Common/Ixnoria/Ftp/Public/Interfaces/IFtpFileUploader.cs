/*
 * Uploads bytes under a relative path and returns the absolute paths for both the original and the
 * generated name.
 */
using System.Threading.Tasks;

namespace Ixnoria.Common.Ixnoria.Ftp.Public.Interfaces;

public interface IFtpFileUploader
{
    Task<(string absolutePathOnFtpWithOriginalName, string absolutePathOnFtpWithGeneratedName)> UploadFile(
        string relativePath, byte[] fileContent);
}
