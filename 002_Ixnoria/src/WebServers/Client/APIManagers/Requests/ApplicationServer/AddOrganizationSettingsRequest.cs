/*
 * Posts a batch of organization settings to the application server in one request through an
 * injected API manager and returns a string-typed response. It mirrors the single-setting request
 * but targets its own service constant and sends the whole sequence as one payload.
 */
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Models.ApplicationServer;
using Ixnoria.WebServers.Models.Common;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.ApplicationServer
{
	public class AddOrganizationSettingsRequest : IServerRequest
	{
		//##################################################################################################################################
		//PROPERTIES
		#region PROPERTIES

		private readonly IApplicationAPIManager _manager;

		#endregion PROPERTIES
		//##################################################################################################################################
		//CONSTRUCTORS
		#region CONSTRUCTORS

		protected AddOrganizationSettingsRequest(IApplicationAPIManager manager)
		{
			_manager = manager;
		}

		#endregion CONSTRUCTORS
		//##################################################################################################################################
		//FUNCTIONS
		#region FUNCTIONS

		public virtual async Task<ServerResponse<string>> AddOrganizationSettingsAsync(IEnumerable<OrganizationSettingViewModel> settings)
		{
			// The sequence is handed over without being enumerated or checked here, so an empty or
			// null sequence reaches the manager unchanged.
			return await _manager.MakeRequest<IEnumerable<OrganizationSettingViewModel>>(Consts.ApplicationServerAddOrganizationSettingsService, default, HttpMethod.Post, settings, true, true, true);
		}

		#endregion FUNCTIONS
	}
}
