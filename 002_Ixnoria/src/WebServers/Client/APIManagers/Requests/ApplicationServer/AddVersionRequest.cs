/*
 * Posts a version creation model to the application server's AddVersion endpoint and returns the
 * server's extended view of the new version.
 */
using System.Net.Http;
using System.Threading.Tasks;
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Models.ApplicationServer;
using Ixnoria.WebServers.Models.Common;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.ApplicationServer
{
	public class AddVersionRequest : IServerRequest
	{
		private readonly IApplicationAPIManager _manager;

		protected AddVersionRequest(IApplicationAPIManager manager)
		{
			_manager = manager;
		}

		public virtual async Task<ServerResponse<VersionExtendedViewModel>> AddVersionAsync(CreateVersionViewModel version)
		{
			// This method has no try/catch, so exceptions from the manager reach the caller
			// instead of becoming a failed response.
			return await _manager.MakeRequest<CreateVersionViewModel, VersionExtendedViewModel>("AddVersion", null, HttpMethod.Post, version, true, true, true).ConfigureAwait(continueOnCapturedContext: false);
		}
	}
}
