/*
 * Asks the application server to record a license change by sending a POST with no body through an
 * injected API manager, and returns the DateTime the server reports. The single type argument here
 * names the response type, because no payload is passed.
 */
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Models.ApplicationServer;
using Ixnoria.WebServers.Models.Common;
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.ApplicationServer
{
	public class AddLicenseChangeRequest : IServerRequest
	{
		//##################################################################################################################################
		//PROPERTIES
		#region PROPERTIES

		private readonly IApplicationAPIManager _manager;

		#endregion PROPERTIES
		//##################################################################################################################################
		//CONSTRUCTORS
		#region CONSTRUCTORS

		protected AddLicenseChangeRequest(IApplicationAPIManager manager)
		{
			_manager = manager;
		}

		#endregion CONSTRUCTORS
		//##################################################################################################################################
		//FUNCTIONS
		#region FUNCTIONS

		public virtual async Task<ServerResponse<DateTime>> AddLicenseChangeDateAsync()
		{
			// This overload takes the service constant, a defaulted argument, the HTTP method and
			// three true flags, with no body parameter between the method and the flags.
			return await _manager.MakeRequest<DateTime>(Consts.ApplicationServerAddLicenseChangeService, default, HttpMethod.Post, true, true, true);
		}

		#endregion FUNCTIONS
	}
}
