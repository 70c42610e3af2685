/*
 * Asks an HTTP application server for the root path of the application-version storage. The
 * response body arrives AES-encrypted. A failed request, an error status or an empty body all lead
 * to the fixed folder from FtpData.GetOldCatalogue. A synchronous wrapper lets callers without
 * async support block on the result.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;

using Ixnoria.Common.Log;
using Ixnoria.Utils;
using Ixnoria.Utils.Encryption;

namespace Ixnoria.Common.Ixnoria.Ftp
{
	public static class FtpPathsGetter
	{
		/// <summary>
		/// Settable, so the server address can be changed before the first lookup.
		/// </summary>
		public static string AppServerBaseAddress { get; set; } = "https://app-server.example/paths";

		public static string GetAppVersionsRoot()
		{
			return Synchronizer.AwaitAsyncAction(GetAppVersionsRootAsync);
		}

		public static async Task<string> GetAppVersionsRootAsync()
		{
			var result = await GetResponseStringAsync(AppServerBaseAddress, "/paths");
			// A null result, which covers every failure in GetResponseStringAsync, falls back to
			// the old catalogue name.
			return string.IsNullOrWhiteSpace(result) ? FtpData.GetOldCatalogue() : result;
		}

		private static async Task<string> GetResponseStringAsync(string baseUrl, string endpoint)
		{
			var address = baseUrl + endpoint;

			string responseString = null;
			using (HttpClient httpClient = new HttpClient())
			{
				try
				{
					var response = await httpClient.GetAsync(address);
					// The body is read before the status check so that an error response's body
					// can still be written to the error log.
					responseString = await response.Content.ReadAsStringAsync();
					response.EnsureSuccessStatusCode();

					// A whitespace-only body yields null without attempting decryption.
					var responseDecrypted = string.IsNullOrWhiteSpace(responseString)
						? null
						: AesEncryptor.Default.Decrypt(responseString);

					ActiveLogger.Instance.Log($"FtpPathsGetter: {address} (Endpoint passed)\r\nResponse: {responseDecrypted}");
					return responseDecrypted;
				}
				catch (Exception ex)
				{
					ActiveLogger.Instance.LogError($"FtpPathsGetter: {address} (Endpoint passed)\r\nResponse: {responseString}\r\nException of", ex);
				}
			}

			return null;
		}
	}
}
