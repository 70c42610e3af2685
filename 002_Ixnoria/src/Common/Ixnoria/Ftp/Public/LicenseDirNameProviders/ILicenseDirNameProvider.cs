/*
 * Supplies the license directory name consumed by the license download overload.
 */
namespace Ixnoria.Common.Ixnoria.Ftp.Public.LicenseDirNameProviders;

public interface ILicenseDirNameProvider
{
    string GetLicenseDirName();
}
