/*
 * License restrictions together with the organization name and the software name.
 */
namespace Ixnoria.Domain.Abstractions.LicenseServer.Licenses;

public interface ILicenseInfo : ILicenseRestrictions
{
    string OrganizationName { get; }
    string SoftwareName { get; }
}
