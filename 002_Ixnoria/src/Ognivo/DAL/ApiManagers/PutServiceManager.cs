/*
 * Sends an XML message to the put service on behalf of the configured institution and returns the
 * id the service assigns to it. Each call gets a fresh client from the injected provider and
 * disposes it afterwards. The base class checks the reply's result code before the message id is
 * read, so a failed send surfaces as a mapped domain error instead of an id.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Ixnoria.Ognivo.Abstractions.Errors;
using Ixnoria.Ognivo.Core.Configuration;
using Ixnoria.Ognivo.Core.DAL;
using Ixnoria.Ognivo.DAL.ApiManagers.Base;
using Ixnoria.Ognivo.DAL.ApiProviders.Interfaces;


namespace Ixnoria.Ognivo.DAL.ApiManagers
{
    internal class PutServiceManager : ApiManagerBase, IPutServiceManager
    {
        private readonly IOgnivoConfiguration _configuration;
        private readonly IServiceClientProvider<PutService.PutServiceClient> _serviceClientProvider;

        /// <summary>
        /// Maps the put service's result codes to its own error values; compared with the list
        /// service table, it adds -77. The base class sends codes outside the table, positive ones
        /// included, to the unknown error.
        /// </summary>
        private static readonly Dictionary<int, EOgnivoError> _errorCodesBinding
            = new Dictionary<int, EOgnivoError>()
            {
                { -1, EOgnivoError.ConnectedService_PutMessage_BrakUprawnien },
                { -2, EOgnivoError.ConnectedService_PutMessage_BrakUprawnienWRamachInstytucji },
                { -4, EOgnivoError.ConnectedService_PutMessage_BrakUprawnienDotyczacychUzytkownika },
                { -10, EOgnivoError.ConnectedService_PutMessage_BrakKomunikatuOdanymID },
                { -11, EOgnivoError.ConnectedService_PutMessage_NotyfikacjaWczesniejPobrana },
                { -12, EOgnivoError.ConnectedService_PutMessage_NotyfikacjaJeszczeNiePobrana },
                { -15, EOgnivoError.ConnectedService_PutMessage_NieznanyNumerReferencyjnyInstytucji },
                { -17, EOgnivoError.ConnectedService_PutMessage_NieznanyTypInstytucji },
                { -18, EOgnivoError.ConnectedService_PutMessage_NieznanyNumerReferencyjnyUzytkownika },
                { -28, EOgnivoError.ConnectedService_PutMessage_NieMoznaWylaczycSwojejInstytucji },
                { -42, EOgnivoError.ConnectedService_PutMessage_RolaNiedostepnaWOgnivo },
                { -50, EOgnivoError.ConnectedService_PutMessage_DateToEarlierThanDateFrom },
                { -60, EOgnivoError.ConnectedService_PutMessage_DocumentIsLockedByYou },
                { -61, EOgnivoError.ConnectedService_PutMessage_DocumentIsLockedByOtherUser },
                { -62, EOgnivoError.ConnectedService_PutMessage_DocumentIsNotLocked },
                { -63, EOgnivoError.ConnectedService_PutMessage_DocumentIsLockedByOtherUser },
                { -64, EOgnivoError.ConnectedService_PutMessage_IdPismaMustBeUnique },
                { -67, EOgnivoError.ConnectedService_PutMessage_NieudanaWalidacjaXsdUczestnika },
                { -69, EOgnivoError.ConnectedService_PutMessage_NieudanaDeserializacjaEpisma },
                { -77, EOgnivoError.ConnectedService_PutMessage_UczestnikNiePosiadaUprawnienDoWysylaniaKomunikatowtegoTypu },
                { -100, EOgnivoError.ConnectedService_PutMessage_NiepoprawneDaneUzytkownika },
                { -101, EOgnivoError.ConnectedService_PutMessage_NiepoprawneDaneCertyfikatu },
                { -102, EOgnivoError.ConnectedService_PutMessage_KomunikatMaZaDuzyRozmiar },
                { -106, EOgnivoError.ConnectedService_PutMessage_KomunikatPosiadaJuzOdpowiedz },
                { -107, EOgnivoError.ConnectedService_PutMessage_ZapytanieProsteNieIstnieje },
                { -1000, EOgnivoError.ConnectedService_PutMessage_BladWewnetrznyUslugi }
            };

        public PutServiceManager(
            IOgnivoConfiguration configuration,
            IServiceClientProvider<PutService.PutServiceClient> serviceClientProvider)
        {
            _configuration = configuration;
            _serviceClientProvider = serviceClientProvider;
        }

        /// <summary>
        /// Returns the assigned message id when the result code is zero. For example, a result of
        /// -102 throws KomunikatMaZaDuzyRozmiar, and a null reply throws NoResponse before
        /// MessageId is read.
        /// </summary>
        public async Task<long> PutMessageAsync(
            string xmlToSend)
        {
            using (var client = _serviceClientProvider.CreateClient())
            {
                // The institution identifier is read from configuration on every call, so each
                // message goes out under the identifier configured at that moment. The XML is
                // passed on as given.
                var request = new PutService.PutMessageRequest(
                    _configuration.InstitutionIdentifier,
                    xmlToSend);

                var response = await client.PutMessageAsync(request);

                // A missing reply or a nonzero code throws here, so the line below runs only after
                // a zero code.
                ThrowIfNegativeResponse(response?.PutMessageResult);

                return response.MessageId;
            }
        }

        /// <summary>
        /// Supplies the static table and the PutMessage fallback errors to the base lookup.
        /// </summary>
        protected override IReadOnlyDictionary<int, EOgnivoError> ErrorCodesBinding { get => _errorCodesBinding; }

        protected override EOgnivoError UnknownErrorValue => EOgnivoError.ConnectedService_PutMessage_UnknownError;

        protected override EOgnivoError NoResponseErrorValue => EOgnivoError.ConnectedService_PutMessage_NoResponse;
    }
}
