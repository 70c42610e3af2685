/*
 * Fetches one sent document by message id from the list service and maps the service's numeric
 * result codes to domain errors. Each call gets a client from the injected provider, and the
 * client is disposed when the call ends. The base class checks the result code before the reply's
 * document is read. A blank document is treated as one that has not arrived yet.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Ixnoria.Ognivo.Abstractions.Errors;
using Ixnoria.Ognivo.Core.DAL;
using Ixnoria.Ognivo.DAL.ApiManagers.Base;
using Ixnoria.Ognivo.DAL.ApiProviders.Interfaces;

namespace Ixnoria.Ognivo.DAL.ApiManagers
{
    internal class ListServiceManager: ApiManagerBase, IListServiceManager
    {
        private readonly IServiceClientProvider<ListService.ListServiceClient> _serviceClientProvider;

        /// <summary>
        /// Holds the result codes this service can return. Lookup goes through the base class, so a
        /// code missing here, such as -3, becomes the unknown error. The table is static, so every
        /// instance reads the same one.
        /// </summary>
        private static readonly Dictionary<int, EOgnivoError> _errorCodesBinding
            = new Dictionary<int, EOgnivoError>()
            {
                { -1, EOgnivoError.ConnectedService_ListService_BrakUprawnien },
                { -2, EOgnivoError.ConnectedService_ListService_BrakUprawnienWRamachInstytucji },
                { -4, EOgnivoError.ConnectedService_ListService_BrakUprawnienDotyczacychUzytkownika },
                { -10, EOgnivoError.ConnectedService_ListService_BrakKomunikatuOdanymID },
                { -11, EOgnivoError.ConnectedService_ListService_NotyfikacjaWczesniejPobrana },
                { -12, EOgnivoError.ConnectedService_ListService_NotyfikacjaJeszczeNiePobrana },
                { -15, EOgnivoError.ConnectedService_ListService_NieznanyNumerReferencyjnyInstytucji },
                { -17, EOgnivoError.ConnectedService_ListService_NieznanyTypInstytucji },
                { -18, EOgnivoError.ConnectedService_ListService_NieznanyNumerReferencyjnyUzytkownika },
                { -28, EOgnivoError.ConnectedService_ListService_NieMoznaWylaczycSwojejInstytucji },
                { -42, EOgnivoError.ConnectedService_ListService_RolaNiedostepnaWOgnivo },
                { -50, EOgnivoError.ConnectedService_ListService_DateToEarlierThanDateFrom },
                { -60, EOgnivoError.ConnectedService_ListService_DocumentIsLockedByYou },
                { -61, EOgnivoError.ConnectedService_ListService_DocumentIsLockedByOtherUser },
                { -62, EOgnivoError.ConnectedService_ListService_DocumentIsNotLocked },
                { -63, EOgnivoError.ConnectedService_ListService_DocumentIsLockedByOtherUser },
                { -64, EOgnivoError.ConnectedService_ListService_IdPismaMustBeUnique },
                { -67, EOgnivoError.ConnectedService_ListService_NieudanaWalidacjaXsdUczestnika },
                { -69, EOgnivoError.ConnectedService_ListService_NieudanaDeserializacjaEpisma },
                { -100, EOgnivoError.ConnectedService_ListService_NiepoprawneDaneUzytkownika },
                { -101, EOgnivoError.ConnectedService_ListService_NiepoprawneDaneCertyfikatu },
                { -102, EOgnivoError.ConnectedService_ListService_KomunikatMaZaDuzyRozmiar },
                { -106, EOgnivoError.ConnectedService_ListService_KomunikatPosiadaJuzOdpowiedz },
                { -107, EOgnivoError.ConnectedService_ListService_ZapytanieProsteNieIstnieje },
                { -1000, EOgnivoError.ConnectedService_ListService_BladWewnetrznyUslugi }
            };

        public ListServiceManager(
            IServiceClientProvider<ListService.ListServiceClient> serviceClientProvider)
        {
            _serviceClientProvider = serviceClientProvider;
        }

        /// <summary>
        /// Returns the document text for the given message id, or throws. A null reply gives
        /// NoResponse, a nonzero result code gives the mapped error, and a zero code with empty or
        /// whitespace-only text gives PismoJeszczeNieDotarlo.
        /// </summary>
        public async Task<string> GetSentDocumentAsync(
            long idKomunikatu)
        {
            // The client is created per call and is disposed on leaving the block, including when
            // an error is thrown.
            using (var client = _serviceClientProvider.CreateClient())
            {
                var request = new ListService.GetSentMessageSelfServiceRequest(idKomunikatu);

                var response = await client.GetSentMessageSelfServiceAsync(request);

                // Passing null for a missing reply makes the base class throw the no-response
                // error. That is why response is dereferenced below only when the reply is
                // non-null.
                ThrowIfNegativeResponse(response?.GetSentMessageSelfServiceResult);

                var resultJson = response.Document;

                if (string.IsNullOrWhiteSpace(resultJson))
                {
                    throw EOgnivoError.ConnectedService_ListService_PismoJeszczeNieDotarlo
                                      .ToException();
                }

                return resultJson;
            }
        }

        /// <summary>
        /// Hooks the static table and this service's fallback errors into the base class lookup.
        /// </summary>
        protected override IReadOnlyDictionary<int, EOgnivoError> ErrorCodesBinding { get => _errorCodesBinding; }

        protected override EOgnivoError UnknownErrorValue => EOgnivoError.ConnectedService_ListService_UnknownError;

        protected override EOgnivoError NoResponseErrorValue => EOgnivoError.ConnectedService_ListService_NoResponse;
    }
}
