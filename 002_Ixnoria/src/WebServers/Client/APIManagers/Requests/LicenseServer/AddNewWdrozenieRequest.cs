/*
 * Builds an AddNewWdrozenieDto from required and optional arguments and POSTs it through the
 * license API manager, returning the server's typed WdrozenieDto response unchanged. Optional
 * values that are absent become null, except the cost, which becomes 0. Each DoubleID is split
 * into an old Guid field and a new integer field, depending on which form it carries.
 */
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Models.Common;
using Ixnoria.WebServers.Models.LicenseServer.WdrozeniaModels;
using Optional;
using Optional.Unsafe;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.LicenseServer
{
    public class AddNewWdrozenieRequest : IServerRequest
    {
        private readonly ILicenseAPIManager _manager;

        /// <summary>
        /// Protected, so only a derived type can construct this class and supply the manager it
        /// sends through.
        /// </summary>
        protected AddNewWdrozenieRequest(ILicenseAPIManager manager)
        {
            _manager = manager;
        }
        
        
        /// <summary>
        /// Virtual, so derived types can replace it. The date, kancelaria and programme ids are
        /// sent exactly as given, with no checks here.
        /// </summary>
        public virtual async Task<ServerResponse<WdrozenieDto>> AddNewWdrozenieAsync(
            DateTime planowanaDataWdrozenia,
            string kancelaria,
            IEnumerable<Guid> wdrazaneProgramyIds,
            Option<DoubleID> responsibleUserId,
            Option<string> nrTelefonu,
            Option<DoubleID> organizationId,
            Option<IEnumerable<string>> notatki,
            Option<string> nrFaktury,
            Option<decimal> kosztWdrozenia)
        {
            
            // Each DoubleID fills only the fields matching the forms it holds. If
            // responsibleUserId holds just a Guid, ResponsibleUserId gets it and ResponsibleUserID
            // stays null. If it holds both forms, both are set, and if the option is empty, both
            // are null. ValueOrFailure cannot throw here because the short-circuiting && tests
            // HasValue first. Empty string or list options map to null, but an empty cost maps to
            // 0, not null.
            var dto = new AddNewWdrozenieDto
            {
                PlanowanaDataWdrozenia = planowanaDataWdrozenia,
                Kancelaria = kancelaria,
                WdrazaneProgramyIds = wdrazaneProgramyIds,
                ResponsibleUserId = responsibleUserId.HasValue && responsibleUserId.ValueOrFailure().HasOldIDGuid()
                    ? responsibleUserId.ValueOrFailure().OldID
                    : (Guid?)null,
                ResponsibleUserID = responsibleUserId.HasValue && responsibleUserId.ValueOrFailure().HasNewIDInteger()
                    ? responsibleUserId.ValueOrFailure().NewID
                    : (int?)null,
                NrTelefonu = nrTelefonu.ValueOrDefault(),
                OrganizationId = organizationId.HasValue && organizationId.ValueOrFailure().HasOldIDGuid()
                    ? organizationId.ValueOrFailure().OldID
                    : (Guid?)null,
                OrganizationID = organizationId.HasValue && organizationId.ValueOrFailure().HasNewIDInteger()
                    ? organizationId.ValueOrFailure().NewID
                    : (int?)null,
                Notatki = notatki.ValueOrDefault(),
                NrFaktury = nrFaktury.ValueOrDefault(),
                KosztWdrozenia = kosztWdrozenia.ValueOrDefault()
            };

            // Passes null where the extended-data request passes its key/value pairs, so the DTO
            // is the only payload; the typed result is returned as is.
            var response = await _manager.MakeRequest<AddNewWdrozenieDto, WdrozenieDto>(
                LicenseServerEndpoints.WdrozeniaEndpoints.AddNewWdrozenieEndpoint,
                null,
                HttpMethod.Post,
                dto,
                true,
                true,
                true);

            return response;
        }

    }
}
