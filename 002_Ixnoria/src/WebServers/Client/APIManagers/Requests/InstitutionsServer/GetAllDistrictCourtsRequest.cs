/*
 * Requests every district court from the institutions server and returns the server's response.
 * The two public methods differ only in the flag they pass to the base class's MakeRequestCore,
 * which runs the private request method as a delegate.
 */
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Client.APIManagers.Requests.BorrowedAccessToken;
using Ixnoria.WebServers.Models.Common;
using Ixnoria.WebServers.Models.InstitutionsServer;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.InstitutionsServer
{
	public class GetAllDistrictCourtsRequest : RequestWithBorrowedAccessTokenBase, IServerRequest
	{
		/// <summary>
		/// Sends the HTTP request and supplies the district courts URL; it is set once in the
		/// constructor.
		/// </summary>
		private readonly IInstitutionsServerManager _manager;

		public GetAllDistrictCourtsRequest(IAccessTokenMemoryRetriever accessTokenMemoryRetriever, IInstitutionsServerManager manager) : base(accessTokenMemoryRetriever)
		{
			_manager = manager;
		}

		/// <summary>
		/// Passes true as updateAccessTokenFromMemory; the other public method passes false.
		/// </summary>
		public virtual async Task<ServerResponse<IEnumerable<DistrictCourtDto>>> GetAllDistrictCourtsWithBorrowedAccessTokenAsync()
			=> await GetAllDistrictCourtsAsyncCore(true);

		public virtual async Task<ServerResponse<IEnumerable<DistrictCourtDto>>> GetAllDistrictCourtsWithoutBorrowedAccessTokenAsync()
			=> await GetAllDistrictCourtsAsyncCore(false);

		private async Task<ServerResponse<IEnumerable<DistrictCourtDto>>> GetAllDistrictCourtsAsyncCore(bool updateAccessTokenFromMemory)
			=> await MakeRequestCore(GetAllDistrictCourtsRequestAsync, updateAccessTokenFromMemory);

		/// <summary>
		/// MakeRequestCore receives this method as a delegate and decides when to call it. It sends
		/// a GET with null content and returns the manager's response unchanged.
		/// </summary>
		private async Task<ServerResponse<IEnumerable<DistrictCourtDto>>> GetAllDistrictCourtsRequestAsync()
		{
			var response = await _manager.MakeRequest<IEnumerable<DistrictCourtDto>>(_manager.URL_GET_ALL_DISTRICT_COURTS, null, HttpMethod.Get, true, true, true);
			return response;
		}
	}
}
