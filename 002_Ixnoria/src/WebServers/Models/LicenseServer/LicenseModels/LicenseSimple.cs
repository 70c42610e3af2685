/*
 * Adds organization and software names to the inherited restriction values, forming the flat
 * license record that LicenseAggregate lists and License extends.
 */
using Ixnoria.Domain.Abstractions.LicenseServer.Licenses;

namespace Ixnoria.WebServers.Models.LicenseServer.LicenseModels
{
    public class LicenseSimple: LicenseParams, ILicenseInfo
    {
        public virtual string OrganizationName { get; set; }
        public virtual string SoftwareName { get; set; }

        public LicenseSimple()
        {
        }

        /// <summary>
        /// Lets the base constructor copy the restrictions first, then copies the two names.
        /// </summary>
        public LicenseSimple(ILicenseInfo licenseContent)
            : base(licenseContent)
        {
            this.OrganizationName = licenseContent.OrganizationName;
            // These setters are virtual, so on a License they go through its overrides.
            this.SoftwareName     = licenseContent.SoftwareName;
        }
    }
}
