/*
 * Implements ILicenseDirNameProvider by returning a constant directory name, so callers choose the
 * directory by choosing the provider.
 */
using Ixnoria.Common.Ixnoria.Ftp.Public.Interfaces;

namespace Ixnoria.Common.Ixnoria.Ftp.Public.LicenseDirNameProviders
{
    public class KompasLicenseDirNameProvider : ILicenseDirNameProvider
    {
        public string GetLicenseDirName()
        {
            return "<unreadable>";
        }
    }
}
