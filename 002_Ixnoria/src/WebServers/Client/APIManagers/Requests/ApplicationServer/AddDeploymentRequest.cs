/*
 * Posts a deployment to the application server through an injected API manager and returns a
 * string-typed response. It forwards the call the same way as the other add requests but differs
 * in the first boolean flag.
 */
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Models.ApplicationServer;
using Ixnoria.WebServers.Models.Common;
using System.Net.Http;
using System.Threading.Tasks;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.ApplicationServer
{
	public class AddDeploymentRequest : IServerRequest
	{
		//##################################################################################################################################
		//PROPERTIES
		#region PROPERTIES

		private readonly IApplicationAPIManager _manager;

		#endregion PROPERTIES
		//##################################################################################################################################
		//CONSTRUCTORS
		#region CONSTRUCTORS

		protected AddDeploymentRequest(IApplicationAPIManager manager)
		{
			_manager = manager;
		}

		#endregion CONSTRUCTORS
		//##################################################################################################################################
		//FUNCTIONS
		#region FUNCTIONS

		public virtual async Task<ServerResponse<string>> AddDeploymentAsync(DeploymentViewModel deployment)
		{
			// The first of the three flags is false here, while the configuration and setting
			// requests pass true; the type argument matches the deployment parameter that forms
			// the body.
			return await _manager.MakeRequest<DeploymentViewModel>(Consts.ApplicationServerAddDeploymentService, default, HttpMethod.Post, deployment, false, true, true);
		}

		#endregion FUNCTIONS
	}
}
