/*
 * A plain FTP location for a file, adding no members.
 */
namespace Ixnoria.Common.Ixnoria.Ftp.Public.Data
{
    public class FtpFile : FtpLocation
    {
    }
}
