/*
 * Maps ReportSentSmsDto to the statistics/gather/report-sent-sms path. The request logic is
 * inherited from BaseReportStatisticRequest.
 */
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Models.LicensesStatisticsServer;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.LicenseStatisticsServer
{
    public class ReportSentSmsRequest : BaseReportStatisticRequest<ReportSentSmsDto>, IServerRequest
    {
        #region Constructor
        /// <summary>
        /// Gives both dependencies to the base unchanged. It is protected, so only subclasses
        /// construct it.
        /// </summary>
        protected ReportSentSmsRequest(ILicenseStatisticsAPIManager manager, IAccessTokenMemoryRetriever accessTokenMemoryRetriever)
            : base(manager, accessTokenMemoryRetriever)
        {
        }
        #endregion

        #region Properties
        protected override string EndpointRelativePath => "statistics/gather/report-sent-sms";
        #endregion
    }
}
