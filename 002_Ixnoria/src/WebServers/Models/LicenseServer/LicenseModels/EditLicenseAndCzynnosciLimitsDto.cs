/*
 * Carries one license edit request: the license ID, its new parameters, limits to add, and the
 * Guids of limits to remove.
 */
using System;
using System.Collections.Generic;

namespace Ixnoria.WebServers.Models.LicenseServer.LicenseModels
{
    [Serializable]
    public class EditLicenseAndCzynnosciLimitsDto
    {
        public string LicenseID { get; set; }

        public LicenseParams Params { get; set; }

        public List<LicensedCzynnoscLimit> LimitsToAdd { get; set; }
        public List<Guid> LimitsToRemove { get; set; }

    }
}
