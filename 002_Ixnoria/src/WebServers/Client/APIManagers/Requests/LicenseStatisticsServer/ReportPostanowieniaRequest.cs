/*
 * Binds ReportPostanowienieDto to the statistics/gather/report-postanowienia path. Every other
 * part of the request is inherited from BaseReportStatisticRequest.
 */
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Models.LicensesStatisticsServer;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.LicenseStatisticsServer
{
    public class ReportPostanowieniaRequest : BaseReportStatisticRequest<ReportPostanowienieDto>, IServerRequest
    {
        #region Constructor
        /// <summary>
        /// Forwards the manager and token retriever unchanged. Being protected, it is reachable
        /// only from derived types.
        /// </summary>
        protected ReportPostanowieniaRequest(ILicenseStatisticsAPIManager manager, IAccessTokenMemoryRetriever accessTokenMemoryRetriever)
            : base(manager, accessTokenMemoryRetriever)
        {
        }
        #endregion

        #region Properties
        protected override string EndpointRelativePath => "statistics/gather/report-postanowienia";
        #endregion
    }
}
