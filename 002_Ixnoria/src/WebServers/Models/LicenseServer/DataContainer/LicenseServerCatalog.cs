/*
 * Holds full organization records alongside every software entry in one object; both lists start
 * null until assigned.
 */
using System.Collections.Generic;

using Ixnoria.WebServers.Models.LicenseServer.OrganizationModels;
using Ixnoria.WebServers.Models.LicenseServer.Dto;

namespace Ixnoria.WebServers.Models.LicenseServer.DataContainer
{
    public class LicenseServerCatalog
    {
        public List<Organization> OrganizationsFullData { get; set; }
        public List<SoftwareDto> AllSoftwares { get; set; }
    }
}
