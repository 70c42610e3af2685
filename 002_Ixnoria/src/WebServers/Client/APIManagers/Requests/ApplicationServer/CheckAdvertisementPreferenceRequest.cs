/*
 * Asks the application server, with a GET, whether advertisement preferences hold for a given
 * launcher and returns the boolean result.
 */
using System.Net.Http;
using System.Threading.Tasks;
using System;
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Models.ApplicationServer;
using Ixnoria.WebServers.Models.Common;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.ApplicationServer
{
	public class CheckAdvertisementPreferenceRequest : IServerRequest
	{
		private readonly IApplicationAPIManager _manager;

		/// <summary>
		/// The constructor is public, so this request can be created directly, unlike the other
		/// two.
		/// </summary>
		public CheckAdvertisementPreferenceRequest(IApplicationAPIManager manager)
		{
			_manager = manager;
		}

		public async Task<ServerResponse<bool>> CheckAdvertisementPreferenceAsync(Guid launcherId)
		{
			// The launcher id goes into the path in the default Guid text form. Request and
			// response data are both logged, and exceptions are not caught here.
			return await _manager.MakeRequest<bool>($"CheckPreferences/{launcherId}", null, HttpMethod.Get, sendAsFormData: false, logRequestData: true, logResponseData: true).ConfigureAwait(continueOnCapturedContext: false);
		}
	}
}
