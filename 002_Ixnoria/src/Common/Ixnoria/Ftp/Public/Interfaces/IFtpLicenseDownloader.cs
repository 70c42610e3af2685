/*
 * Downloads license data. The program directory is found either by name or through an
 * ILicenseDirNameProvider, and both overloads take a catalog, a server date and a flag that
 * defaults to false.
 */
using Ixnoria.Common.Ixnoria.Ftp.Public.Data;
using Ixnoria.Common.Ixnoria.Ftp.Public.LicenseDirNameProviders;
using System;

namespace Ixnoria.Common.Ixnoria.Ftp.Public.Interfaces;

public interface IFtpLicenseDownloader
{
    LicenseData DownloadLicense(string programDirName, string komornikCatalog, DateTime dataServeraSqlKlienta, bool isSiesta = false);
    LicenseData DownloadLicense(ILicenseDirNameProvider catalogNameProvider, string komornikCatalog, DateTime dataServeraSqlKlienta, bool isSiesta = false);
}
