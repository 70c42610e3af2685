/*
 * Reported-usage record that adds no members to the base action GUID and Amount, only the
 * ILicensedCzynnoscReportedUsage interface.
 */
namespace Ixnoria.Domain.Abstractions.LicenseServer.Licenses.POCO;

[Serializable]
public class LicensedCzynnoscReportedUsagePOCO : LicensedCzynnoscUsagePOCO, ILicensedCzynnoscReportedUsage
{
}
