/*
 * Checks at start-up that the bailiff data held in the office state matches the bailiff name known
 * to the access token authorizer, and reports that data to the license server on the way. Handle
 * reads the state once. When the license string already matches, the report is sent on a
 * best-effort basis and the success handler runs. Otherwise the report is sent, the organization
 * details are fetched to refresh the authorizer's bailiff name, and the comparison is repeated.
 * Failures go to the fail handler with a LicenseVerifyResult value naming the step that failed.
 */
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.Behaviours.Abstraction.Caching.SingleValues;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.Launcher.Models;
using Ixnoria.WebServers.Client.APIManagers.Requests;
using Ixnoria.WebServers.Client.APIManagers.Requests.LicenseServer;
using Ixnoria.WebServers.Client.Interfaces;
using Ixnoria.WebServers.Models.Common;
using Ixnoria.WebServers.Models.LicenseServer.OrganizationModels.SprawyKomornicze;
using Ixnoria.WebServers.Models.LicenseServer.PendingBailiffChanges;
using Optional;
using Optional.Unsafe;
using System;
using System.Linq;
using Ixnoria.Launcher.Common;

namespace Ixnoria.Launcher.Core.InitHandlers
{
    internal class LicenseVerifier : InitHandlerBase, ILoggable
    {
        private readonly IAccessTokenAuthorizer _accessTokenAuthorizer;
        private readonly IStateControllerProvider _stateControllerProvider;
        private readonly GetMyOrganizationDetailsRequest _getMyOrganizationDetailsRequest;
        private readonly ReportBailiffDataRequest _reportBailiffDataRequest;
        public LicenseVerifier(IAccessTokenAuthorizer accessTokenAuthorizer, IServerRequestProvider serverRequestProvider, IStateControllerProvider stateControllerProvider) : base(ActionTypeEnum.InitializationStarted, InitializationStatusEnum.VerifingLicense)
        {
            _accessTokenAuthorizer = accessTokenAuthorizer;
            _stateControllerProvider = stateControllerProvider;

            // Both request objects are obtained once here and reused for every call to Handle.
            _getMyOrganizationDetailsRequest = serverRequestProvider.ProvideRequest<GetMyOrganizationDetailsRequest>();              
            _reportBailiffDataRequest = serverRequestProvider.ProvideRequest<ReportBailiffDataRequest>();
        }

        public override void Handle(object data)
        {
            // The async state lookup is blocked on with Result, so Handle runs synchronously on
            // the calling thread.
            var stateController = _stateControllerProvider.ProvideStateControllerAsync<Models.KancelariaRichData>().Result;
            var kancelariaData = stateController.PeekState().ValueOrDefault();

            // An empty state leaves nothing to compare, so verification stops with
            // FailedToReadDataFromDb.
            if(kancelariaData == null)
            {
                OnFailHandler?.HandleWithAction(LicenseVerifyResult.FailedToReadDataFromDb);
                return;
            }

            var dbConnParams = kancelariaData.DBConnectionParams;
            var bailiffData = kancelariaData.KomornikBasicData;
            // Both counts are optional; a missing value becomes null here and is carried as null
            // into the report.
            var bailiffSprawyCount = kancelariaData.BailiffSprawyCount.ValueOrDefault();
            var sprawyCount = kancelariaData.SprawyKomornicze.ValueOrDefault()?.ToArray();

            // GetLicenseString(false) is compared for exact string equality with FullName, and on
            // a match no server response is needed to decide the outcome.
            if(kancelariaData.KomornikBasicData.GetLicenseString(false) == _accessTokenAuthorizer.BailiffName.FullName)
            {
                try
                {
                    SendBailiffData(dbConnParams, bailiffData, sprawyCount, bailiffSprawyCount);
                }
                catch (Exception e)
                {
                    // A reporting error in this branch is only logged and does not change the
                    // success outcome.
                    this.LogError(e);
                }
                
                OnSuccessHandler?.HandleWithAction();
                return;
            }

            try
            {
                var response = SendBailiffData(dbConnParams, bailiffData, sprawyCount, bailiffSprawyCount);

                // A null response is not treated as a failure, because the null-propagated
                // comparison with true is false.
                if (response?.IsFailure == true)
                {
                    this.LogError($"Wystąpił błąd podczas próby wysłania danych komornika. Błąd: [{response?.Error?.UserFriendlyMessage}, {response?.Error?.HttpStatusCode}]");
                    OnFailHandler?.HandleWithAction(LicenseVerifyResult.FailedToUpdateVerificationData);
                }

                var myOrgResponse = _getMyOrganizationDetailsRequest.GetMyOrganizationDetailsAsync().Result;

                if (myOrgResponse?.IsFailure == true)
                {
                    this.LogError($"Wystąpił błąd podczas próby odświeżenia danych komornika. Błąd: [{myOrgResponse?.Error?.UserFriendlyMessage}, {myOrgResponse?.Error?.HttpStatusCode}]");
                    OnFailHandler?.HandleWithAction(LicenseVerifyResult.FailedToRefreshVerificationData);
                }

                // ValueOrFailure throws when the response carries no organization data, and that
                // exception lands in the catch below as LicenseVerifyResult.Error.
                _accessTokenAuthorizer.SetBailiffName(myOrgResponse.Data.ValueOrFailure().BailiffName);
            }
            catch (Exception e)
            {
                this.LogError(e);
                OnFailHandler?.HandleWithAction(LicenseVerifyResult.Error);
            }

            // The comparison is repeated against the name just set from the server, so a refreshed
            // name that now matches counts as success, and any other result ends with
            // ErrorNoException.
            if (bailiffData.GetLicenseString(false) == _accessTokenAuthorizer.BailiffName.FullName)
            {
                OnSuccessHandler?.HandleWithAction();
                return;
            }

            OnFailHandler?.HandleWithAction(LicenseVerifyResult.ErrorNoException);
        }


        private ServerResponse<string> SendBailiffData(Ixnoria.Common.Shared.DataContainers.DBInitialization.DBConnectionParams connParams, Ixnoria.Common.Shared.Abstractions.Overlord.Common.IKomornikBasicData kbd, SprawyCountSingleDay[] sprawyCount, BailiffSprawyCount bailiffSprawyCount)
        {
            PendingBailiffChange change = new PendingBailiffChange
            {
                NazwaKomornika = new Ixnoria.Common.Shared.DataContainers.BailiffName(kbd.Imie, kbd.Nazwisko, kbd.NazwaSadu),
                Adres = new AdresSimple(kbd.Adres),
                DataPowolania = kbd.DataPowolania,
                Email = kbd.Email,
                Nip = kbd.NIP,
                NrTelefonu = kbd.NrTelefonu,
                Pesel = kbd.Pesel,
                SprawyCurrentYear = bailiffSprawyCount?.CurrentYear,
                SprawyLastYear = bailiffSprawyCount?.LastYear,
                PelnaRozszerzonaNazwaKancelarii = kbd.FullNazwaKancelarii,
                SadApelacyjny = kbd.SadApelacyjny,
                SprawyKomorniczeCount = sprawyCount?.ToList(),
            };

            // Without connection parameters, the program type and the database provider are left
            // unset in the report.
            if(connParams != null)
            {
                change.ThirdPartyProgram = connParams.SystemType;
                change.DbProvider = connParams.DBProvider;
            }

            // The report call is blocked on synchronously, and its response is returned for the
            // caller to inspect.
            return _reportBailiffDataRequest.ReportBailiffDataAsync(change).Result;
        }
    }
}
