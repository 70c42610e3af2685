/*
 * Posts a single organization setting to the application server through an injected API manager
 * and returns a string-typed response. The protected constructor limits construction to derived
 * classes, and the method is virtual, so a subclass can replace the call.
 */
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Models.ApplicationServer;
using Ixnoria.WebServers.Models.Common;
using System.Net.Http;
using System.Threading.Tasks;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.ApplicationServer
{
	public class AddOrganizationSettingRequest : IServerRequest
	{
		//##################################################################################################################################
		//PROPERTIES
		#region PROPERTIES

		private readonly IApplicationAPIManager _manager;

		#endregion PROPERTIES
		//##################################################################################################################################
		//CONSTRUCTORS
		#region CONSTRUCTORS

		protected AddOrganizationSettingRequest(IApplicationAPIManager manager)
		{
			_manager = manager;
		}

		#endregion CONSTRUCTORS
		//##################################################################################################################################
		//FUNCTIONS
		#region FUNCTIONS

		public virtual async Task<ServerResponse<string>> AddOrganizationSettingAsync(OrganizationSettingViewModel setting)
		{
			// The single type argument names the payload type and matches the setting parameter,
			// while this overload fixes the response type to string.
			return await _manager.MakeRequest<OrganizationSettingViewModel>(Consts.ApplicationServerAddOrganizationSettingService, default, HttpMethod.Post, setting, true, true, true);
		}

		#endregion FUNCTIONS
	}
}
