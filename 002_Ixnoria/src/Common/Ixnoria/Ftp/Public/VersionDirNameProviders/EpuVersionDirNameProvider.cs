
/*
 * Supplies one fixed version directory name; every call returns the same constant.
 */
namespace Ixnoria.Common.Ixnoria.Ftp.Public.VersionDirNameProviders
{
    public class EpuVersionDirNameProvider : IVersionDirNameProvider
    {
        public string GetVersionDirName()
        {
            return "<unreadable>";
        }
    }
}
