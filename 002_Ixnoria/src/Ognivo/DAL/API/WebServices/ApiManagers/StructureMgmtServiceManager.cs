/*
 * Checks whether the configured institution and user can be reached through the structure
 * management web service, and reports the outcome as a connection-checking result instead of
 * throwing. Each check creates one service client, asks for the institution's history over the
 * last day, then the user's history, and stops at the first negative result with a matching error
 * kind. Numeric result codes are turned into EOgnivoError values by the base class, using the
 * static code table and the unknown and no-response values supplied below. An exception anywhere
 * in the check is logged as a warning and reported as no connection with the API.
 */
using Ixnoria.Common.Log;
using Ixnoria.Ognivo.Abstractions.Configuration;
using Ixnoria.Ognivo.Abstractions.Errors;
using Ixnoria.Ognivo.Abstractions.Utils;
using Ixnoria.Ognivo.Core.Configuration;
using Ixnoria.Ognivo.Core.DAL;
using Ixnoria.Ognivo.DAL.ApiManagers.Base;
using Ixnoria.Ognivo.DAL.ApiProviders.Interfaces;
using StructureMgmtService;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Ixnoria.Ognivo.DAL.API.WebServices.ApiManagers
{
    /// <summary>
    /// Adds only the connection check to the base class; error translation comes from
    /// ApiManagerBase through the three overridden members.
    /// </summary>
    internal class StructureMgmtServiceManager : ApiManagerBase, ILoggable, IStructureMgmtServiceManager
    {
        #region Fields
        /// <summary>
        /// Supplies the institution and user identifiers, read afresh on every check.
        /// </summary>
        private readonly IOgnivoConfiguration _configuration;
        /// <summary>
        /// Creates a new client per check; the using block disposes it when the check ends.
        /// </summary>
        private readonly IServiceClientProvider<StructureMgmtServiceClient> _serviceClientProvider;
        #endregion

        #region Constructors
        public StructureMgmtServiceManager(
            IOgnivoConfiguration configuration,
            IServiceClientProvider<StructureMgmtServiceClient> serviceClientProvider)
        {
            _configuration = configuration;
            _serviceClientProvider = serviceClientProvider;
        }
        #endregion

        #region Public methods
        /// <summary>
        /// The institution is tested before the user, so a wrong institution is reported as
        /// InvalidInstitution even when the user is also wrong. The result reports a connection
        /// only when neither call yields an error.
        /// </summary>
        public async Task<OgnivoConnectionCheckingResult> CheckConnectionAsync()
        {
            try
            {
                using (var serviceClient = _serviceClientProvider.CreateClient())
                {
                    // The returned history is never read; the call is only a probe, and a one-day
                    // window ending at local time keeps the request small.
                    var getInstitutionHistoryRequest = new InstitutionHistoryGetRequest(
                        InstitutionReferenceNo: _configuration.InstitutionIdentifier,
                        DateFrom: DateTime.Now.AddDays(-1),
                        DateTo: DateTime.Now
                    );

                    var institutionHistoryGetResponse = await serviceClient.InstitutionHistoryGetAsync(getInstitutionHistoryRequest);
                    // The null-conditional passes a missing response on as null instead of
                    // throwing here, leaving its handling to GetErrorIfNegativeResponse.
                    var error = GetErrorIfNegativeResponse(institutionHistoryGetResponse?.InstitutionHistoryGetResult);

                    // A non-null value means the service rejected the request, so the check ends
                    // before the user is queried.
                    if (error != null)
                        return new OgnivoConnectionCheckingResult(
                            canConnect: false,
                            error: EOgnivoConnectionError.InvalidInstitution,
                            exception: error.Value.ToException()
                        );

                    // Reached only after the institution probe passed, and reuses the same client.
                    var getUserHistoryRequest = new UserHistoryGetRequest(
                        UserReferenceNo: _configuration.UserIdentifier,
                        DateFrom: DateTime.Now.AddDays(-1),
                        DateTo: DateTime.Now
                    );

                    var userHistoryGetResponse = await serviceClient.UserHistoryGetAsync(getUserHistoryRequest);
                    // Reuses the error variable; it is null at this point because the institution
                    // check returned otherwise.
                    error = GetErrorIfNegativeResponse(userHistoryGetResponse?.UserHistoryGetResult);

                    if (error != null)
                        return new OgnivoConnectionCheckingResult(
                            canConnect: false,
                            error: EOgnivoConnectionError.InvalidUser,
                            exception: error.Value.ToException());

                    // Both probes returned no error, so no error kind or exception is attached.
                    return new OgnivoConnectionCheckingResult(canConnect: true, error: null, exception: null);
                }
            }
            catch (Exception ex)
            {
                // The catch also covers client creation and disposal, so a provider or transport
                // failure is reported the same way as an unreachable service.
                this.LogWarning(Logging.Configuration + Logging.Sections.Send, ex, ItemType.Configuration, ItemID.CheckConnection);

                return new OgnivoConnectionCheckingResult(
                    canConnect: false,
                    error: EOgnivoConnectionError.NoConnectionWithApi,
                    exception: ex
                );
            }
        }
        #endregion

        #region Base class members
        /// <summary>
        /// Hands the static code table to the base class for translating service result codes.
        /// </summary>
        protected override IReadOnlyDictionary<int, EOgnivoError> ErrorCodesBinding => _errorCodesBinding;
        protected override EOgnivoError UnknownErrorValue => EOgnivoError.ConnectedService_StructureMgmtService_UnknownError;
        protected override EOgnivoError NoResponseErrorValue => EOgnivoError.ConnectedService_StructureMgmtService_NoResponse;
        #endregion

        #region Static fields
        /// <summary>
        /// Keyed by the negative result codes of this service; the static table is shared by all
        /// instances, and nothing in this class changes it after initialization.
        /// </summary>
        private static readonly Dictionary<int, EOgnivoError> _errorCodesBinding = new Dictionary<int, EOgnivoError>
        {
            { -1, EOgnivoError.ConnectedService_StructureMgmtService_BrakUprawnien },
            { -2, EOgnivoError.ConnectedService_StructureMgmtService_BrakUprawnienWRamachInstytucji },
            { -4, EOgnivoError.ConnectedService_StructureMgmtService_BrakUprawnienDotyczacychUzytkownika },
            { -10, EOgnivoError.ConnectedService_StructureMgmtService_BrakKomunikatuOdanymID },
            { -11, EOgnivoError.ConnectedService_StructureMgmtService_NotyfikacjaWczesniejPobrana },
            { -12, EOgnivoError.ConnectedService_StructureMgmtService_NotyfikacjaJeszczeNiePobrana },
            { -15, EOgnivoError.ConnectedService_StructureMgmtService_NieznanyNumerReferencyjnyInstytucji },
            { -17, EOgnivoError.ConnectedService_StructureMgmtService_NieznanyTypInstytucji },
            { -18, EOgnivoError.ConnectedService_StructureMgmtService_NieznanyNumerReferencyjnyUzytkownika },
            { -28, EOgnivoError.ConnectedService_StructureMgmtService_NieMoznaWylaczycSwojejInstytucji },
            { -42, EOgnivoError.ConnectedService_StructureMgmtService_RolaNiedostepnaWOgnivo },
            { -50, EOgnivoError.ConnectedService_StructureMgmtService_DateToEarlierThanDateFrom },
            { -60, EOgnivoError.ConnectedService_StructureMgmtService_DocumentIsLockedByYou },
            { -61, EOgnivoError.ConnectedService_StructureMgmtService_DocumentIsLockedByOtherUser },
            { -62, EOgnivoError.ConnectedService_StructureMgmtService_DocumentIsNotLocked },
            { -63, EOgnivoError.ConnectedService_StructureMgmtService_DocumentIsLockedByOtherUser },
            { -64, EOgnivoError.ConnectedService_StructureMgmtService_IdPismaMustBeUnique },
            { -67, EOgnivoError.ConnectedService_StructureMgmtService_NieudanaWalidacjaXsdUczestnika },
            { -69, EOgnivoError.ConnectedService_StructureMgmtService_NieudanaDeserializacjaEpisma },
            { -100, EOgnivoError.ConnectedService_StructureMgmtService_NiepoprawneDaneUzytkownika },
            { -101, EOgnivoError.ConnectedService_StructureMgmtService_NiepoprawneDaneCertyfikatu },
            { -102, EOgnivoError.ConnectedService_StructureMgmtService_KomunikatMaZaDuzyRozmiar },
            { -106, EOgnivoError.ConnectedService_StructureMgmtService_KomunikatPosiadaJuzOdpowiedz },
            { -107, EOgnivoError.ConnectedService_StructureMgmtService_ZapytanieProsteNieIstnieje },
            { -1000, EOgnivoError.ConnectedService_StructureMgmtService_BladWewnetrznyUslugi }
        };
        #endregion
    }
}
