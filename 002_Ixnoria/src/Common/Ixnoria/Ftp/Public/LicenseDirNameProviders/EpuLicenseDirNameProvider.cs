
/*
 * Supplies one fixed licence directory name; every call returns the same constant.
 */
namespace Ixnoria.Common.Ixnoria.Ftp.Public.LicenseDirNameProviders
{
    public class EpuLicenseDirNameProvider : ILicenseDirNameProvider
    {
        public string GetLicenseDirName()
        {
            return "<unreadable>";
        }
    }
}
