namespace Ixnoria.Common.Ixnoria.Ftp.Public.Data
{
    /// <summary>
    /// Klasa bazowa dla FTPApp, FTPAppVer i FtpFile
    /// </summary>
    public class FtpLocation
    {
        public string PrivatePath { get; set; } = null;
        public string PublicPath { get; set; } = null;
        public string Name { get; set; } = null;

        /// <summary>
        /// Returns Name alone, so the result is null while Name is unset.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
    }
}
