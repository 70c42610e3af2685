/*
 * Links ReportSentGatewaySmsDto to the statistics/gather/report-sent-gateway-sms path. Sending is
 * left to BaseReportStatisticRequest.
 */
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Models.LicensesStatisticsServer;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.LicenseStatisticsServer
{
    public class ReportSentGatewaySmsRequest : BaseReportStatisticRequest<ReportSentGatewaySmsDto>, IServerRequest
    {
        #region Constructor
        /// <summary>
        /// Forwards the manager and token retriever as given. Only derived types can call it, since
        /// it is protected.
        /// </summary>
        protected ReportSentGatewaySmsRequest(ILicenseStatisticsAPIManager manager, IAccessTokenMemoryRetriever accessTokenMemoryRetriever)
            : base(manager, accessTokenMemoryRetriever)
        {
        }
        #endregion

        #region Properties
        protected override string EndpointRelativePath => "statistics/gather/report-sent-gateway-sms";
        #endregion
    }
}
