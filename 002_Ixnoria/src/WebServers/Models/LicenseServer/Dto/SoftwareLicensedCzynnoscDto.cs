/*
 * Serializable pair of Guids linking a software to a RodzajCzynnosci; both properties are virtual,
 * so overridable.
 */
using System;

namespace Ixnoria.WebServers.Models.LicenseServer.Dto
{
    [Serializable]
    public class SoftwareLicensedCzynnoscDto
    {
        public virtual Guid SoftwareId { get; set; }
        public virtual Guid RodzajCzynnosciId { get; set; }
    }
}
