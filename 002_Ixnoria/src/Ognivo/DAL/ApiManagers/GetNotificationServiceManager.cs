/*
 * Resolves a letter identifier to an OgnivoNotification by searching the caller's own
 * sent-notification list first and the self-service notification list second. It then combines the
 * matching list entry's type, date and id with the text extracted from that notification's XML.
 * The long overload reads a sent document through the list service manager and takes its IdPisma.
 * The Guid overload formats its value as a string, so both end in the string overload. Every
 * service response passes through ThrowIfNegativeResponse, and the overrides at the end supply the
 * code table and fallback error values for the base class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Ixnoria.Ognivo.Abstractions.Errors;
using Ixnoria.Ognivo.Core.Configuration;
using Ixnoria.Ognivo.Core.DAL;
using Ixnoria.Ognivo.DAL.ApiManagers.Base;
using Ixnoria.Ognivo.DAL.ApiProviders.Interfaces;
using Ixnoria.Ognivo.Serialization;

namespace Ixnoria.Ognivo.DAL.ApiManagers
{
    internal class GetNotificationServiceManager : ApiManagerBase, IGetNotificationServiceManager
    {
        /// <summary>
        /// Static and shared by all instances, this table maps negative service result codes to
        /// error values for the ErrorCodesBinding override; -61 and -63 both map to
        /// DocumentIsLockedByOtherUser.
        /// </summary>
        private static readonly IReadOnlyDictionary<int, EOgnivoError> _errorCodesBinding =
            new Dictionary<int, EOgnivoError>
            {
                { -1, EOgnivoError.ConnectedService_GetNotificationService_BrakUprawnien },
                { -2, EOgnivoError.ConnectedService_GetNotificationService_BrakUprawnienWRamachInstytucji },
                { -4, EOgnivoError.ConnectedService_GetNotificationService_BrakUprawnienDotyczacychUzytkownika },
                { -10, EOgnivoError.ConnectedService_GetNotificationService_BrakKomunikatuOdanymID },
                { -11, EOgnivoError.ConnectedService_GetNotificationService_NotyfikacjaWczesniejPobrana },
                { -12, EOgnivoError.ConnectedService_GetNotificationService_NotyfikacjaJeszczeNiePobrana },
                { -15, EOgnivoError.ConnectedService_GetNotificationService_NieznanyNumerReferencyjnyInstytucji },
                { -17, EOgnivoError.ConnectedService_GetNotificationService_NieznanyTypInstytucji },
                { -18, EOgnivoError.ConnectedService_GetNotificationService_NieznanyNumerReferencyjnyUzytkownika },
                { -28, EOgnivoError.ConnectedService_GetNotificationService_NieMoznaWylaczycSwojejInstytucji },
                { -42, EOgnivoError.ConnectedService_GetNotificationService_RolaNiedostepnaWOgnivo },
                { -50, EOgnivoError.ConnectedService_GetNotificationService_DateToEarlierThanDateFrom },
                { -60, EOgnivoError.ConnectedService_GetNotificationService_DocumentIsLockedByYou },
                { -61, EOgnivoError.ConnectedService_GetNotificationService_DocumentIsLockedByOtherUser },
                { -62, EOgnivoError.ConnectedService_GetNotificationService_DocumentIsNotLocked },
                { -63, EOgnivoError.ConnectedService_GetNotificationService_DocumentIsLockedByOtherUser },
                { -64, EOgnivoError.ConnectedService_GetNotificationService_IdPismaMustBeUnique },
                { -67, EOgnivoError.ConnectedService_GetNotificationService_NieudanaWalidacjaXsdUczestnika },
                { -69, EOgnivoError.ConnectedService_GetNotificationService_NieudanaDeserializacjaEpisma },
                { -100, EOgnivoError.ConnectedService_GetNotificationService_NiepoprawneDaneUzytkownika },
                { -101, EOgnivoError.ConnectedService_GetNotificationService_NiepoprawneDaneCertyfikatu },
                { -102, EOgnivoError.ConnectedService_GetNotificationService_KomunikatMaZaDuzyRozmiar },
                { -106, EOgnivoError.ConnectedService_GetNotificationService_KomunikatPosiadaJuzOdpowiedz },
                { -107, EOgnivoError.ConnectedService_GetNotificationService_ZapytanieProsteNieIstnieje },
                { -1000, EOgnivoError.ConnectedService_GetNotificationService_BladWewnetrznyUslugi },
            };

        private readonly IOgnivoConfiguration _configuration;
        /// <summary>
        /// Clients from both providers are created per call and disposed by using declarations when
        /// the string overload returns or throws.
        /// </summary>
        private readonly IServiceClientProvider<GetNotificationService.GetNotificationServiceClient> _getNotificationServiceClientProvider;
        private readonly IServiceClientProvider<ListService.ListServiceClient> _listServiceClientProvider;
        private readonly IListServiceManager _listServiceManager;
        private readonly IPismaXmlDeserializer _pismaXmlDeserializer;

        public GetNotificationServiceManager(
            IOgnivoConfiguration configuration,
            IServiceClientProvider<GetNotificationService.GetNotificationServiceClient> getNotificationServiceClientProvider,
            IServiceClientProvider<ListService.ListServiceClient> listServiceClientProvider,
            IListServiceManager listServiceManager,
            IPismaXmlDeserializer pismaXmlDeserializer)
        {
            _configuration = configuration;
            _getNotificationServiceClientProvider = getNotificationServiceClientProvider;
            _listServiceClientProvider = listServiceClientProvider;
            _listServiceManager = listServiceManager;
            _pismaXmlDeserializer = pismaXmlDeserializer;
        }

        public async Task
            <OgnivoNotification>
            GetNotificationAsync(long idKomunikatu)
        {
            // The numeric argument is only used to fetch the sent document; the lookup below
            // matches on the IdPisma read from that document, not on this number.
            var sentXmlDoc = await _listServiceManager.GetSentDocumentAsync(idKomunikatu);
            var idKomunikatuActual = _pismaXmlDeserializer.DeserializePismo(sentXmlDoc).IdPisma;

            return await GetNotificationAsync(idKomunikatuActual);
        }

        public async Task
            <OgnivoNotification>
            GetNotificationAsync(Guid idPisma)
        {
            // Guid.ToString gives the lowercase hyphenated form, and the later match is ordinal
            // and case-sensitive, so list entries holding the id in another format or case will
            // not match.
            return await GetNotificationAsync(idPisma.ToString());
        }

        public async Task
            <OgnivoNotification>
            GetNotificationAsync(string idPisma)
        {
            // With a null argument, only list entries whose idPisma is an empty string can match,
            // not entries whose idPisma is null.
            idPisma ??= string.Empty;
            using var getNotificationClient = _getNotificationServiceClientProvider.CreateClient();
            // The request carries no filter, so the whole list is fetched and searched locally.
            var sentNotifications = await getNotificationClient.GetNotificationListAsync(new GetNotificationService.GetNotificationListRequest());
            // A null response passes null here; NotificationList is dereferenced right after this
            // check without a further null test.
            ThrowIfNegativeResponse(sentNotifications?.GetNotificationListResult);
            // If several entries share the same idPisma, the first in list order is used.
            var inProgressNotification = sentNotifications.NotificationList
                .FirstOrDefault(x => idPisma == x.idPisma);
            
            // if it is sent already by us return it, no need of further processing
            if (inProgressNotification != null)
            {
                // This second call reuses the client created above, before it is disposed at the
                // end of the method.
                var notification = await getNotificationClient.GetNotificationAsync(
                    new GetNotificationService.GetNotificationRequest(inProgressNotification.NotificationId));
                ThrowIfNegativeResponse(notification?.GetNotificationResult);
                
                // Type, date and id come from the list entry; only the message text comes from the
                // detailed response, taken from its Komunikat element.
                return new OgnivoNotification(
                    inProgressNotification.NotificationType,
                    ExtractTextFromXml(notification.Notification, "Komunikat"),
                    inProgressNotification.NotificationDate,
                    inProgressNotification.NotificationId
                );
            }

            // but if it does not exist among ones which we have sent, it means that someone else has sent it
            using var listServiceClient = _listServiceClientProvider.CreateClient();
            // Reached only when no notification of our own matched, so the self-service list is
            // searched with the same ordinal equality.
            var getNotificationListSelfServiceResponse =
                await listServiceClient.GetNotificationListSelfServiceAsync(new ListService.GetNotificationListSelfServiceRequest());
            ThrowIfNegativeResponse(getNotificationListSelfServiceResponse?.GetNotificationListSelfServiceResult);
            var correctNotificationFromListService = getNotificationListSelfServiceResponse.NotificationList
                .FirstOrDefault(x => idPisma == x.idPisma);
            // if the notification does not exist at all, we are unable to get it either
            if (correctNotificationFromListService == null)
            {
                // Thrown only when neither list holds an entry with this idPisma.
                throw EOgnivoError.ConnectedService_GetNotificationService_NotificationNotFound.ToException();
            }
            
            // Uses the NotificationId from the self-service list entry, not anything from the
            // first list.
            var notificationResponse = await listServiceClient.GetNotificationSelfServiceAsync(new ListService.GetNotificationSelfServiceRequest(correctNotificationFromListService.NotificationId));
            ThrowIfNegativeResponse(notificationResponse?.GetNotificationSelfServiceResult);

            return new OgnivoNotification(
                correctNotificationFromListService.NotificationType,
                ExtractTextFromXml(notificationResponse.Notification, "Komunikat"),
                correctNotificationFromListService.NotificationDate,
                correctNotificationFromListService.NotificationId
            );
        }
        
        /// <summary>
        /// Returns the static table so every instance hands the base class the same mapping.
        /// </summary>
        protected override IReadOnlyDictionary<int, EOgnivoError> ErrorCodesBinding => _errorCodesBinding;

        /// <summary>
        /// Error value the base class uses for result codes absent from the table.
        /// </summary>
        protected override EOgnivoError UnknownErrorValue => EOgnivoError.ConnectedService_GetNotificationService_UnknownError;

        /// <summary>
        /// Error value the base class uses when a result is missing.
        /// </summary>
        protected override EOgnivoError NoResponseErrorValue => EOgnivoError.ConnectedService_GetNotificationService_NoResponse;
    }
}
