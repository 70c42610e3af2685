/*
 * Posts a custom version to the application server through an injected API manager and returns the
 * server's extended view of that version. Unlike the string-returning add requests, it uses the
 * MakeRequest overload with two type arguments, naming the payload type first and the response
 * type second.
 */
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Models.ApplicationServer;
using Ixnoria.WebServers.Models.Common;
using System.Net.Http;
using System.Threading.Tasks;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.ApplicationServer
{
	public class AddCustomVersionRequest : IServerRequest
	{
		//##################################################################################################################################
		//PROPERTIES
		#region PROPERTIES

		private readonly IApplicationAPIManager _manager;

		#endregion PROPERTIES
		//##################################################################################################################################
		//CONSTRUCTORS
		#region CONSTRUCTORS

		protected AddCustomVersionRequest(IApplicationAPIManager manager)
		{
			_manager = manager;
		}

		#endregion CONSTRUCTORS
		//##################################################################################################################################
		//FUNCTIONS
		#region FUNCTIONS

		public virtual async Task<ServerResponse<CustomVersionExtendedViewModel>> AddCustomVersionAsync(CustomVersionViewModel customVersion)
		{
			// The second argument is left at its type's default, and the awaited result is passed
			// through unchanged, so failures reach the caller in whatever form the manager reports
			// them.
			return await _manager.MakeRequest<CustomVersionViewModel, CustomVersionExtendedViewModel>(Consts.ApplicationServerAddCustomVersionService, default, HttpMethod.Post, customVersion, true, true, true);
		}

		#endregion FUNCTIONS
	}
}
