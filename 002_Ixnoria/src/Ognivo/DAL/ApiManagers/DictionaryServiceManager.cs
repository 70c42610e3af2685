/*
 * Fetches the institution list from the dictionary web service and turns it into a sorted,
 * de-duplicated set of domain institutions. Each call opens its own client from the injected
 * provider, sends the request, and hands the result code to the base class check before reading
 * the payload. The static table and the three overridden properties give the base class the error
 * values for this service. Both the raw and the mapped lists are logged for comparison.
 */
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.Ognivo.Abstractions.Data;
using Ixnoria.Ognivo.Abstractions.Errors;
using Ixnoria.Ognivo.Core.Configuration;
using Ixnoria.Ognivo.Core.DAL;
using Ixnoria.Ognivo.DAL.ApiManagers.Base;
using Ixnoria.Ognivo.DAL.ApiProviders.Interfaces;
using Ixnoria.Ognivo.Domain.Model.Institutions;
using DictionaryService;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Ixnoria.Ognivo.DAL.ApiManagers
{
    internal partial class DictionaryServiceManager : ApiManagerBase, IDictionaryServiceManager, ILoggable
    {
        private readonly IOgnivoConfiguration _configuration;
        private readonly IServiceClientProvider<DictionaryServiceClient> _serviceClientProvider;

        /// <summary>
        /// Maps negative result codes from the service to domain errors. It is static, so every
        /// instance shares one read-only table. Both -61 and -63 map to the same
        /// locked-by-other-user error.
        /// </summary>
        private static readonly Dictionary<int, EOgnivoError> _errorCodesBinding = new Dictionary<int, EOgnivoError>
        {
            { -1, EOgnivoError.ConnectedService_DictionaryService_BrakUprawnien },
            { -2, EOgnivoError.ConnectedService_DictionaryService_BrakUprawnienWRamachInstytucji },
            { -4, EOgnivoError.ConnectedService_DictionaryService_BrakUprawnienDotyczacychUzytkownika },
            { -10, EOgnivoError.ConnectedService_DictionaryService_BrakKomunikatuOdanymID },
            { -11, EOgnivoError.ConnectedService_DictionaryService_NotyfikacjaWczesniejPobrana },
            { -12, EOgnivoError.ConnectedService_DictionaryService_NotyfikacjaJeszczeNiePobrana },
            { -15, EOgnivoError.ConnectedService_DictionaryService_NieznanyNumerReferencyjnyInstytucji },
            { -17, EOgnivoError.ConnectedService_DictionaryService_NieznanyTypInstytucji },
            { -18, EOgnivoError.ConnectedService_DictionaryService_NieznanyNumerReferencyjnyUzytkownika },
            { -28, EOgnivoError.ConnectedService_DictionaryService_NieMoznaWylaczycSwojejInstytucji },
            { -42, EOgnivoError.ConnectedService_DictionaryService_RolaNiedostepnaWOgnivo },
            { -50, EOgnivoError.ConnectedService_DictionaryService_DateToEarlierThanDateFrom },
            { -60, EOgnivoError.ConnectedService_DictionaryService_DocumentIsLockedByYou },
            { -61, EOgnivoError.ConnectedService_DictionaryService_DocumentIsLockedByOtherUser },
            { -62, EOgnivoError.ConnectedService_DictionaryService_DocumentIsNotLocked },
            { -63, EOgnivoError.ConnectedService_DictionaryService_DocumentIsLockedByOtherUser },
            { -64, EOgnivoError.ConnectedService_DictionaryService_IdPismaMustBeUnique },
            { -67, EOgnivoError.ConnectedService_DictionaryService_NieudanaWalidacjaXsdUczestnika },
            { -69, EOgnivoError.ConnectedService_DictionaryService_NieudanaDeserializacjaEpisma },
            { -100, EOgnivoError.ConnectedService_DictionaryService_NiepoprawneDaneUzytkownika },
            { -101, EOgnivoError.ConnectedService_DictionaryService_NiepoprawneDaneCertyfikatu },
            { -102, EOgnivoError.ConnectedService_DictionaryService_KomunikatMaZaDuzyRozmiar },
            { -106, EOgnivoError.ConnectedService_DictionaryService_KomunikatPosiadaJuzOdpowiedz },
            { -107, EOgnivoError.ConnectedService_DictionaryService_ZapytanieProsteNieIstnieje },
            { -1000, EOgnivoError.ConnectedService_DictionaryService_BladWewnetrznyUslugi },
        };

        public DictionaryServiceManager(IOgnivoConfiguration configuration, IServiceClientProvider<DictionaryService.DictionaryServiceClient> serviceClientProvider)
        {
            _configuration = configuration;
            _serviceClientProvider = serviceClientProvider;
        }

        public async Task<IEnumerable<IOgnivoInstitution>> ListInstitutionsAsync(EInstitutionType? institutionType)
        {
            // The client is disposed when the method returns, which is after the awaited call and
            // all reading of the response.
            using var client = _serviceClientProvider.CreateClient();

            // Only the first argument carries a filter. Casting the nullable enum keeps a null
            // type as null, and the other four arguments are always null.
            var request = new ListInstitutionsRequest((int?)institutionType, null, null, null, null);

            var response = await client.ListInstitutionsAsync(request);

            // The result code is checked before the payload is read. A null response passes null
            // to the check.
            ThrowIfNegativeResponse(response?.ListInstitutionsResult);

            var institution = response.Institutions;

            // Entries the mapper returns as null are dropped. Duplicates are then collapsed on the
            // settlement-number key, and the rest are ordered by that key. For example, raw codes
            // 30, 10, 30 and one unmappable entry give the array [10, 30]. ToArray materialises
            // the sequence once, so the logging below does not run the mapping a second time.
            var preview = institution!.Select(MapToOgnivoInstitution).Where(x => x is not null).DistinctByID(x => x.KodUczestnika_aka_NumerRozliczeniowy).OrderBy(x => x.KodUczestnika_aka_NumerRozliczeniowy).ToArray();

            // The received list is built from the raw service objects, so entries that were
            // filtered out or merged during mapping still show up here. Comparing it with the
            // mapped list shows what was dropped.
            var receivedList = string.Join(", ", institution.Select(x => "[" + x.Name + "; " + x.ReferenceNo + "]"));
            var mappedList = string.Join(", ", preview.Select(x => "[" + x.ToString() + "]"));

            this.Log("Received institutions:" + Environment.NewLine + receivedList);
            this.Log("Mapped institutions:" + Environment.NewLine + mappedList);

            return preview;
        }

        /// <summary>
        /// Supplies this service's code table to the shared response handling in the base class.
        /// </summary>
        protected override IReadOnlyDictionary<int, EOgnivoError> ErrorCodesBinding => _errorCodesBinding;

        protected override EOgnivoError UnknownErrorValue => EOgnivoError.ConnectedService_DictionaryService_UnknownError;

        protected override EOgnivoError NoResponseErrorValue => EOgnivoError.ConnectedService_DictionaryService_NoResponse;
    }
}
