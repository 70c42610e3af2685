/*
 * Binds ReportWeryfikacjaDluznikaDto to the statistics/gather/report-weryfikacja-dluznika path.
 * Request handling is inherited from BaseReportStatisticRequest.
 */
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Models.LicensesStatisticsServer;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.LicenseStatisticsServer
{
    public class ReportWeryfikacjaDluznikaRequest : BaseReportStatisticRequest<ReportWeryfikacjaDluznikaDto>, IServerRequest
    {
        #region Constructor
        /// <summary>
        /// Hands the manager and token retriever to the base as they are. Only subclasses can
        /// invoke it, since it is protected.
        /// </summary>
        protected ReportWeryfikacjaDluznikaRequest(ILicenseStatisticsAPIManager manager, IAccessTokenMemoryRetriever accessTokenMemoryRetriever)
            : base(manager, accessTokenMemoryRetriever)
        {
        }
        #endregion

        #region Properties
        protected override string EndpointRelativePath => "statistics/gather/report-weryfikacja-dluznika";
        #endregion
    }
}
