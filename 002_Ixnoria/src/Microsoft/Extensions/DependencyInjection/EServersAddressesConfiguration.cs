/*
 * Names three server environments, each carrying six attributes that hold the base address of one
 * server kind for that environment. Choosing an enum value selects a whole set of addresses
 * through those attributes.
 */
using System.Runtime.CompilerServices;
using XmlHelper.XmlBasedDataTypes;

namespace Microsoft.Extensions.DependencyInjection;

public enum EServersAddressesConfiguration
{
    /// <summary>
    /// Production uses the same attribute types as the test members, even though those types are
    /// named TestAddress.
    /// </summary>
    [ApplicationServerTestAddress("https://ver.app.vendor.example")]
    [DiagnosticsServerTestAddress("https://diag.vendor.example")]
    [StatisticsServerTestAddress("https://stats.vendor.example")]
    [LicenseServerTestAddress("https://license.vendor.example")]
    [LicensedCzynnosciServerTestAddress("https://lic.reporting.vendor.example")]
    [InstitutionsServerTestAddress("https://institutions.vendor.example")]
    Production,

    /// <summary>
    /// Each server kind gets its own localhost port, and these addresses end with a slash while the
    /// others do not.
    /// </summary>
    [ApplicationServerTestAddress("http://localhost:8000/")]
    [DiagnosticsServerTestAddress("http://localhost:7500/")]
    [StatisticsServerTestAddress("http://localhost:6000/")]
    [LicenseServerTestAddress("http://localhost:5000/")]
    [LicensedCzynnosciServerTestAddress("http://localhost:7000/")]
    [InstitutionsServerTestAddress("http://localhost:4000/")]
    LocalTest,

    /// <summary>
    /// Carries the same six server kinds as the other members, listed in a different order and
    /// pointing at local subdomains.
    /// </summary>
    [DiagnosticsServerTestAddress("https://diag.local.vendor.example")]
    [StatisticsServerTestAddress("https://stats.local.vendor.example")]
    [LicenseServerTestAddress("https://license.local.vendor.example")]
    [LicensedCzynnosciServerTestAddress("https://lic.reporting.local.vendor.example")]
    [InstitutionsServerTestAddress("https://institutions.local.vendor.example")]
    [ApplicationServerTestAddress("https://ver.app.local.vendor.example")]
    RemoteTest
}
