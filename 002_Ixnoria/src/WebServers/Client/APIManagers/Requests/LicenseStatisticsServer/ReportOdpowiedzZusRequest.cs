/*
 * Ties the ReportOdpowiedzZusDto type to the statistics/gather/report-odpowiedz-zus path. All
 * request handling comes from BaseReportStatisticRequest.
 */
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Models.LicensesStatisticsServer;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.LicenseStatisticsServer
{
    public class ReportOdpowiedzZusRequest : BaseReportStatisticRequest<ReportOdpowiedzZusDto>, IServerRequest
    {
        #region Constructor
        /// <summary>
        /// Passes both dependencies straight to the base. It is protected, so only a derived type
        /// can create one.
        /// </summary>
        protected ReportOdpowiedzZusRequest(ILicenseStatisticsAPIManager manager, IAccessTokenMemoryRetriever accessTokenMemoryRetriever)
            : base(manager, accessTokenMemoryRetriever)
        {
        }
        #endregion

        #region Properties
        protected override string EndpointRelativePath => "statistics/gather/report-odpowiedz-zus";
        #endregion
    }
}
