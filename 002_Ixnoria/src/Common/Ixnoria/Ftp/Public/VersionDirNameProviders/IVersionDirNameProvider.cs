/*
 * Supplies the version directory name consumed by the version download and upload calls.
 */
namespace Ixnoria.Common.Ixnoria.Ftp.Public.VersionDirNameProviders;

public interface IVersionDirNameProvider
{
    string GetVersionDirName();
}
