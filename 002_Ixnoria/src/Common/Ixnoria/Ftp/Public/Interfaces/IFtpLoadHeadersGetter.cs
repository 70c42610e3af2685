/*
 * Returns SSH.NET SftpFile entries under a root; GetHeaders is marked Obsolete with error set, so
 * calls to it fail to compile.
 */
using System;
using System.Collections.Generic;
using Renci.SshNet.Sftp;

namespace Ixnoria.Common.Ixnoria.Ftp.Public.Interfaces;

public interface IFtpLoadHeadersGetter
{
    [Obsolete("Funkcjonalność nie jest wspierana ze względu na zaszyte stare ścieżki.", true)]
    IEnumerable<SftpFile> GetHeaders(string root);
}
