namespace Ixnoria.Domain.Abstractions.LicenseServer.Licenses;

/// <summary>
/// An amount of a licensed czynnosc that was reported as used, as opposed to a limit.
/// </summary>
public interface ILicensedCzynnoscReportedUsage : ILicensedCzynnoscUsage
{
}
