/*
 * An FTP location paired with a Version and one data file.
 */
using System;

namespace Ixnoria.Common.Ixnoria.Ftp.Public.Data
{
    public class FtpVersionDirectory : FtpLocation
    {
        public Version Version { get; set; }
        public FtpFile VersionDataFile { get; set; }
    }
}
