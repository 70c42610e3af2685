using System.Net.Http;
using System.Threading.Tasks;
using System;
using Ixnoria.WebServers.Client.APIManagers.Requests.BorrowedAccessToken;
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Models.Common;
using Ixnoria.WebServers.Models.InstitutionsServer;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.InstitutionsServer
{
    /// <summary>
    /// Obsługuje operację aktualizacji danych komorniczych w bazie danych serwera.
    /// </summary>
    public class UpdateActualBailiffOfficeDataRequest : RequestWithBorrowedAccessTokenBase, IServerRequest
    {
        private const string UpdateActualBailiffOfficeData_Route = "UpdateActualBailiffOfficeData";

        #region Constructors

        /// <summary>
        /// The manager is stored as given; a null manager only fails when a request is made.
        /// </summary>
        public UpdateActualBailiffOfficeDataRequest(IAccessTokenMemoryRetriever accessTokenMemoryRetriever, IInstitutionsServerManager manager) : base(accessTokenMemoryRetriever)
        {
            _manager = manager;
        }

        #endregion
        #region Public methods

        /// <summary>
        /// Aktualizuje dane komornicze w bazie danych serwera z użyciem tokenu dostępowego z pamięci.
        /// </summary>
        /// <param name="updateData">Dane komornicze do aktualizacji w bazie danych serwera.</param>
        public virtual async Task<ServerResponse<bool>> UpdateActualBailiffOfficeDataWithBorrowedAccessTokenAsync(BailiffsOfficeDto updateData) 
        {
            // Passing true makes the base class use the access token held in memory for this call.
            return await UpdateActualBailiffOfficeDataAsyncCore(updateData, true);
        }

        /// <summary>
        /// Aktualizuje dane komornicze w bazie danych serwera bez użycia tokenu dostępowego z pamięci.
        /// </summary>
        /// <param name="updateData">Dane komornicze do aktualizacji w bazie danych serwera.</param>
        public virtual async Task<ServerResponse<bool>> UpdateActualBailiffOfficeDataWithoutBorrowedAccessTokenAsync(BailiffsOfficeDto updateData) 
        {
            // Passing false skips the in-memory access token, so the call goes out without
            // borrowing it.
            return await UpdateActualBailiffOfficeDataAsyncCore(updateData, false);
        }

        #endregion

        #region Private, helpful methods

        /// <summary>
        /// Aktualizuje dane komornicze w bazie danych serwera.
        /// </summary>
        /// <param name="updateData">Dane komornicze do aktualizacji w bazie danych serwera.</param>
        private async Task<ServerResponse<bool>> UpdateActualBailiffOfficeDataAsyncCore(BailiffsOfficeDto updateData, bool updateAccessTokenFromMemory)
        {
            // Both public entry points funnel here so the route, HTTP method and flags stay
            // identical; only the token choice differs between them.
            return await MakeRequestCore<bool>(async () =>
                    await _manager.MakeRequest<BailiffsOfficeDto, bool>(
                        UpdateActualBailiffOfficeData_Route,
                        null,
                        HttpMethod.Post,
                        updateData,
                        true,
                        true,
                        true),
                    updateAccessTokenFromMemory);
        }
        #endregion

        #region Variables

        private readonly IInstitutionsServerManager _manager;

        #endregion
    }
}
