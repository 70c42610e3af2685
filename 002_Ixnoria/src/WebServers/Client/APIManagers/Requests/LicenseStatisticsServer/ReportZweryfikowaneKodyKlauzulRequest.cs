/*
 * Links ReportZweryfikowaneKodyKlauzulDto to the
 * statistics/gather/report-zweryfikowane-kody-klauzul path. The request work is inherited from
 * BaseReportStatisticRequest.
 */
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Models.LicensesStatisticsServer;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.LicenseStatisticsServer
{
    public class ReportZweryfikowaneKodyKlauzulRequest : BaseReportStatisticRequest<ReportZweryfikowaneKodyKlauzulDto>, IServerRequest
    {
        #region Constructor
        /// <summary>
        /// Gives both dependencies to the base unchanged. Since it is protected, only a derived
        /// type can create an instance.
        /// </summary>
        protected ReportZweryfikowaneKodyKlauzulRequest(ILicenseStatisticsAPIManager manager, IAccessTokenMemoryRetriever accessTokenMemoryRetriever)
            : base(manager, accessTokenMemoryRetriever)
        {
        }
        #endregion

        #region Properties
        protected override string EndpointRelativePath => "statistics/gather/report-zweryfikowane-kody-klauzul";
        #endregion
    }
}
