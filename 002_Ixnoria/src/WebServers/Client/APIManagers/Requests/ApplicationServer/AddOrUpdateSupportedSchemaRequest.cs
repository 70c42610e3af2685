/*
 * Sends a database schema, identified by a hash and tagged with its EMelnotor type, DB provider,
 * main flag and overlord version, to the application server's AddOrUpdateSchema endpoint as a
 * POST. Any exception is logged and turned into a failed response that carries a BadRequest error
 * naming the hash.
 */
using System.Net.Http;
using System.Net;
using System.Threading.Tasks;
using Ixnoria.WebServers.Models.ApplicationServer;
using Ixnoria.WebServers.Models.Common;
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.ApplicationServer
{
	public class AddOrUpdateSupportedSchemaRequest : IServerRequest, ILoggable
	{
		private readonly IApplicationAPIManager _manager;

		/// <summary>
		/// The constructor is protected, so only derived types create instances, and the manager
		/// passed in makes every HTTP call.
		/// </summary>
		protected AddOrUpdateSupportedSchemaRequest(IApplicationAPIManager manager)
		{
			_manager = manager;
		}

		/// <summary>
		/// Turns the integer hash into its decimal text and delegates, so both overloads send the
		/// same body. For example, hash 42 is sent as "42".
		/// </summary>
		public virtual Task<ServerResponse<string>> AddOrUpdateSupportedSchemaAsync(int hash, EMelnotor thirdPartyType, EDBProvider dbProvider, bool isMain, string compressedJson, string overlordVersion)
		{
			return AddOrUpdateSupportedSchemaAsync(hash.ToString(), thirdPartyType, dbProvider, isMain, compressedJson, overlordVersion);
		}

		public virtual async Task<ServerResponse<string>> AddOrUpdateSupportedSchemaAsync(string hash, EMelnotor thirdPartyType, EDBProvider dbProvider, bool isMain, string compressedJson, string overlordVersion)
		{
			try
			{
				var body = new AddOrUpdateSupportedSchemaDto
				{
					Hash = hash,
					IsMain = isMain,
					CompressedJson = compressedJson,
					OverlordVersion = overlordVersion,
					ThirdPartyType = thirdPartyType,
					DBProvider = dbProvider
				};
				// Only exceptions thrown while building or sending the request reach the catch
				// below. A failed response that the manager returns passes through unchanged.
				return await _manager.MakeRequest<AddOrUpdateSupportedSchemaDto>("AddOrUpdateSchema", null, HttpMethod.Post, body, true, true, true).ConfigureAwait(continueOnCapturedContext: false);
			}
			catch (System.Exception exception)
			{
				this.LogError(exception);
				// The message contains the hash, so a hash of -7 gives "Failed to add or update DB
				// schema file. Hash: -7.".
				return ServerResponse<string>.Failure(new SupportedDbSchemaNegativeResponse(hash).ToWebServerError());
			}
		}

		private class SupportedDbSchemaNegativeResponse : NegativeResponse
		{
			public override string UserFriendlyMessage => "Failed to add or update DB schema file. Hash: " + Hash + ".";

			public override HttpStatusCode HttpStatusCode => HttpStatusCode.BadRequest;

			public string Hash { get; }

			public SupportedDbSchemaNegativeResponse(string hash)
			{
				Hash = hash;
			}

			public override WebServerError ToWebServerError()
			{
				// Maps to the SupportedDbSchemaFailure code with status 400.
				return new WebServerError(EWebServerError.SupportedDbSchemaFailure, UserFriendlyMessage, HttpStatusCode);
			}
		}
	}
}
