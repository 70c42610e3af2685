/*
 * Uploads license data built from the given counts, expiry date and flags, returning paths under
 * the original and generated names.
 */
using System;
using System.Threading.Tasks;

namespace Ixnoria.Common.Ixnoria.Ftp.Public.Interfaces;

public interface IFtpLicenseUploader
{
    Task<(string absolutePathOnFtpWithOriginalName, string absolutePathOnFtpWithGeneratedName)> UploadLicenseDataAsync(string programCatalogName, string komornikName, int stanowiska, DateTime expirationDate, bool epuFull, bool finitoFull, int? pakiety, bool isDelphiApplication = false);
}
