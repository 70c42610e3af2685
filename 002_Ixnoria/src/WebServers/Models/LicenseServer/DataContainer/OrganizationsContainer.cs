/*
 * Rebuilds an object graph from flat lists of organization, license and software DTOs.
 * ExtractWithRelations converts each list to models, links every license to its organization and
 * software in both directions, then fills null organization collections with empty lists.
 */
using Ixnoria.WebServers.Models.LicenseServer.Dto;
using Ixnoria.WebServers.Models.LicenseServer.OrganizationModels;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Ixnoria.WebServers.Models.LicenseServer.DataContainer
{
	[Serializable]
	public class OrganizationsContainer
	{
		public List<OrganizationDto> Organizations { get; set; }
		public List<LicenseDto> Licenses { get; set; }
		public List<SoftwareDto> Softwares { get; set; }

		public List<Organization> ExtractWithRelations()
		{
			// Null lists count as empty, so a container with no data yields an empty result.
			List<OrganizationDto> organizationDtos = Organizations ?? [];
			List<LicenseDto> licenseDtos = Licenses ?? [];
			List<SoftwareDto> softwareDtos = Softwares ?? [];

			List<Organization> organizations = organizationDtos.Select(x => new Organization(x)).ToList();
			List<(LicenseModels.License license, Guid softId, Guid orgId, int orgID)> licenses = licenseDtos.Select(x => (new LicenseModels.License(x), x.SoftwareId, x.OrganizationId, x.OrganizationID)).ToList();
			List<SoftwareModels.Software> softwares = softwareDtos.Select(x => new SoftwareModels.Software(x)).ToList();

			foreach ((LicenseModels.License license, Guid softId, Guid orgId, int orgID) in licenses)
			{
				// Matches either the int ID or the Guid Id. First throws InvalidOperationException
				// when nothing matches, and the same holds for the software lookup on Guid alone.
				Organization oo = organizations.First(x => x.ID == orgID || x.Id == orgId);
				
				if (oo.Licenses is null)
				{
					oo.Licenses = [];
				}

				oo.Licenses.Add(license);
				license.Organization = oo;


				SoftwareModels.Software sw = softwares.First(x => x.Id == softId);
				if (sw.Licenses is null)
				{
					sw.Licenses = [];
				}
				sw.Licenses.Add(license);
				license.Software = sw;
			}

			// Each iteration touches only its own organization, so the parallel run shares no
			// state; afterwards, organizations without licenses have empty lists.
			Parallel.ForEach(organizations, (x) =>
			{
				if (x.Licenses is null)
				{
					x.Licenses = [];
				}
				if (x.Limits is null)
				{
					x.Limits = [];
				}
				if (x.ReportedUsages is null)
				{
					x.ReportedUsages = [];
				}
				if (x.History is null)
				{
					x.History = [];
				}
			});

			return organizations;
		}
	}
}
