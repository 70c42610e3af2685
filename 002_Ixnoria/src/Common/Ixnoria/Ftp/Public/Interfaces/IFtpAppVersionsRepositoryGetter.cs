/*
 * GetRepository is marked Obsolete with error set to true, so any call to it fails to compile.
 */
using System;
using Ixnoria.Common.Ixnoria.Ftp.Public.Data;

namespace Ixnoria.Common.Ixnoria.Ftp.Public.Interfaces;

public interface IFtpAppVersionsRepositoryGetter
{
    
    [Obsolete("Funkcjonalność nie jest wspierana ze względu na zaszyte stare ścieżki.", true)]
    FtpAppVersionsRepository GetRepository();
}
