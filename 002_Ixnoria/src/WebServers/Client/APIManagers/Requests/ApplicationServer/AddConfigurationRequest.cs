/*
 * Sends a configuration to the application server as a POST through an injected API manager and
 * hands back the manager's string-typed response. The class keeps one manager reference set at
 * construction, and its single method forwards the payload with a fixed service constant and three
 * true flags.
 */
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Models.ApplicationServer;
using Ixnoria.WebServers.Models.Common;
using System.Net.Http;
using System.Threading.Tasks;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.ApplicationServer
{
	public class AddConfigurationRequest : IServerRequest
	{
		//##################################################################################################################################
		//PROPERTIES
		#region PROPERTIES

		private readonly IApplicationAPIManager _manager;

		#endregion PROPERTIES
		//##################################################################################################################################
		//CONSTRUCTORS
		#region CONSTRUCTORS

		protected AddConfigurationRequest(IApplicationAPIManager manager)
		{
			// The manager is stored without a null check, so a null reference only surfaces when
			// AddConfigurationAsync tries to use it.
			_manager = manager;
		}

		#endregion CONSTRUCTORS
		//##################################################################################################################################
		//FUNCTIONS
		#region FUNCTIONS

		public virtual async Task<ServerResponse<string>> AddConfigurationAsync(ConfigurationViewModel configuration)
		{
			return await _manager.MakeRequest<ConfigurationViewModel>(Consts.ApplicationServerAddConfigurationService, default, HttpMethod.Post, configuration, true, true, true);
		}

		#endregion FUNCTIONS
	}
}
