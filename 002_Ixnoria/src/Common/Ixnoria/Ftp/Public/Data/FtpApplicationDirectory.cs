/*
 * An FTP location whose Versions array stays null until assigned.
 */
namespace Ixnoria.Common.Ixnoria.Ftp.Public.Data
{
    public class FtpApplicationDirectory : FtpLocation
    {
        public FtpVersionDirectory[] Versions { get; set; } = null;
    }
}
