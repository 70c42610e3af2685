/*
 * Lists an SFTP directory under a fixed prefix, using host and login settings from FtpData.
 */
using Renci.SshNet;
using Renci.SshNet.Sftp;
using System;
using System.Collections.Generic;
using Ixnoria.Common.Ixnoria.Ftp.Public.Interfaces;

namespace Ixnoria.Common.Ixnoria.Ftp.Public
{
    public class FtpLoadHeadersGetter : IFtpLoadHeadersGetter
    {
        private static readonly IFtpLoadHeadersGetter _default = new FtpLoadHeadersGetter();
        public static IFtpLoadHeadersGetter Default => _default;


        /// <summary>
        /// Marked obsolete with error set to true, so any call to this method fails to compile. The
        /// body stays but cannot be used.
        /// </summary>
        [Obsolete("Funkcjonalność nie jest wspierana ze względu na zaszyte stare ścieżki.", true)]
        public IEnumerable<SftpFile>? GetHeaders(string root)
        {
            string path = FtpData.ZDA_PRI_ADD_PREF + root;
            using (SftpClient sftp = new SftpClient(FtpData.H_OV_ZDA_VARIABLE, FtpData.L_MA_ZDA_VARIABLE, FtpData.P_MA_ZDA_VARIABLE))
            {
                sftp.Connect();
                IEnumerable<SftpFile> files = sftp.ListDirectory(path).Cast<SftpFile>();
                return files;
            }
        }

    }
}
