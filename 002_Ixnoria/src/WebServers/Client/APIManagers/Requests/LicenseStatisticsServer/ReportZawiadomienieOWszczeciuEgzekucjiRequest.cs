/*
 * Ties ReportZawiadomienieOWszczeciuEgzekucjiDto to the
 * statistics/gather/report-zawiadomienie-o-wszczeciu-egzekucji path. All request behaviour is
 * inherited from BaseReportStatisticRequest.
 */
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Models.LicensesStatisticsServer;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.LicenseStatisticsServer
{
    public class ReportZawiadomienieOWszczeciuEgzekucjiRequest : BaseReportStatisticRequest<ReportZawiadomienieOWszczeciuEgzekucjiDto>, IServerRequest
    {
        #region Constructor
        /// <summary>
        /// Forwards the manager and token retriever to the base without checks. Protected access
        /// means only derived types construct it.
        /// </summary>
        protected ReportZawiadomienieOWszczeciuEgzekucjiRequest(ILicenseStatisticsAPIManager manager, IAccessTokenMemoryRetriever accessTokenMemoryRetriever)
            : base(manager, accessTokenMemoryRetriever)
        {
        }
        #endregion

        #region Properties
        protected override string EndpointRelativePath => "statistics/gather/report-zawiadomienie-o-wszczeciu-egzekucji";
        #endregion
    }
}
