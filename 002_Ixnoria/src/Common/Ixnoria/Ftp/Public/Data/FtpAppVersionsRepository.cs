/*
 * Top-level container for an array of application directories, null until assigned.
 */
namespace Ixnoria.Common.Ixnoria.Ftp.Public.Data
{
    public class FtpAppVersionsRepository
    {
        public FtpApplicationDirectory[] Applications { get; set; }
    }
}
