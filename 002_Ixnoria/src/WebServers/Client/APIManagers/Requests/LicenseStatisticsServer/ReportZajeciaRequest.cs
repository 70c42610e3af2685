/*
 * Pairs ReportZajeciaDto with the statistics/gather/report-zajecia path.
 * BaseReportStatisticRequest does the rest.
 */
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Models.LicensesStatisticsServer;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.LicenseStatisticsServer
{
    public class ReportZajeciaRequest : BaseReportStatisticRequest<ReportZajeciaDto>, IServerRequest
    {
        #region Constructor
        /// <summary>
        /// Passes both dependencies straight through. It is protected, so construction is limited
        /// to derived types.
        /// </summary>
        protected ReportZajeciaRequest(ILicenseStatisticsAPIManager manager, IAccessTokenMemoryRetriever accessTokenMemoryRetriever)
            : base(manager, accessTokenMemoryRetriever)
        {
        }
        #endregion

        #region Properties
        protected override string EndpointRelativePath => "statistics/gather/report-zajecia";
        #endregion
    }
}
