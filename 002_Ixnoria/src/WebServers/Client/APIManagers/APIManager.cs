/*
 * Sends JSON requests through an injected HttpClient and turns each reply into a ServerResponse
 * that holds either an optional result or a WebServerError, tagged with a per-request Guid. Every
 * public overload goes through the private MakeRequest. That method builds the URI, attaches a
 * bearer token from the shared token state when asked, sends the request, and returns raw text, an
 * error flag, the status code and the request id. The overloads then either return that text as a
 * string or hand it to DeserializeResponse. Send failures come back as a sentinel string, which
 * DeserializeResponse maps to a timeout error; unreadable bodies are replaced by a not-found
 * marker.
 */
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.Behaviours.Abstraction.Caching.SingleValues;
using Ixnoria.Utils.Serialization;
using Ixnoria.WebServers.Client.APIManagers.Data;
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Models.Common;
using Ixnoria.WebServers.Models.Common.Errors;
using Ixnoria.WebServers.Models.LicenseServer.Errors;
using IdentityModel.Client;
using Microsoft.AspNetCore.WebUtilities;
using Optional;
using Optional.Unsafe;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;

namespace Ixnoria.WebServers.Client.APIManagers
{
    public abstract class APIManager : IServerApiManager, IDisposable, ILoggable
    {
        /// <summary>
        /// Stands in for the body when reading the response content throws; on the error path
        /// DeserializeResponse turns it into EndpointNotFound.
        /// </summary>
        private static readonly string _404NOTFOUND = "404 Not Found";
        /// <summary>
        /// Sentinel returned as the Json part when sending throws. DeserializeResponse compares it
        /// by value before anything else and turns it into a timeout error.
        /// </summary>
        private static readonly string _TIMEOUT = "AT0003";

        /// <summary>
        /// Runs once, before the type is first used, and sets the process-wide ServicePointManager
        /// protocol, so it affects all HTTP code in the process. A failure is only logged, so type
        /// initialization never throws here.
        /// </summary>
        static APIManager()
        {
            try
            {
                ActiveLogger.Instance.Log($"Setting up ServicePointManager.SecurityProtocols to {SecurityProtocolType.Tls12} | {SecurityProtocolType.Tls13}");

                // See for few things https://infosecwriteups.com/tls-versions-in-net-applications-6b1ac2fbb72e
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12 | SecurityProtocolType.Tls13;
            }
            catch (Exception ex)
            {
                ActiveLogger.Instance.LogWarning(ex, "Unable to set security protocol for API manager.");
            }
        }

        private bool _disposed;
        /// <summary>
        /// Owned by this instance: Dispose(bool) disposes it, so the supplier must not keep using
        /// it afterwards.
        /// </summary>
        private readonly HttpClient _httpClient;
        /// <summary>
        /// Only read through PeekState; a null state or an unauthorized token means requests go out
        /// without a bearer header.
        /// </summary>
        private IState<AccessTokenInfo> _authorizeTokenInfoState;

        public APIManager(IState<AccessTokenInfo> authorizeTokenInfoState, HttpClient httpClient)
        {
            _disposed = false;
            _authorizeTokenInfoState = authorizeTokenInfoState;
            _httpClient = httpClient;
        }

        /// <summary>
        /// Returns the raw body. An error status yields a deserialized error, a blank success body
        /// yields None, and any other success body is returned as Some(text).
        /// </summary>
        public async Task<ServerResponse<string>> MakeRequest(string requestUri, Dictionary<string, string> parameters, HttpMethod method, bool authorizationRequired = true, bool logOutgoingData = true, bool logIncomingData = true)
        {
            var responseModel = await MakeRequest(requestUri, parameters, method, null, null, authorizationRequired, logOutgoingData, logIncomingData);

            if (responseModel.Error)
            {
                return DeserializeResponse<string>(responseModel.Json, responseModel.Code, responseModel.RequestId, true); // to deserialize error
            }

            if (string.IsNullOrWhiteSpace(responseModel.Json))
                return new ServerResponse<string>(Option.None<string>(), responseModel.RequestId);

            return new ServerResponse<string>(Option.Some(responseModel.Json), responseModel.RequestId);
        }

        /// <summary>
        /// Without a body; a blank success body reaches DeserializeResponse, which returns None.
        /// </summary>
        public async Task<ServerResponse<T_Result>> MakeRequest<T_Result>(string requestUri, Dictionary<string, string> parameters, HttpMethod method, bool authorizationRequired = true, bool logOutgoingData = true, bool logIncomingData = true)
        {
            var responseModel = await MakeRequest(requestUri, parameters, method, null, null, authorizationRequired, logOutgoingData, logIncomingData);

            if (responseModel.Error)
            {
                return DeserializeResponse<T_Result>(responseModel.Json, responseModel.Code, responseModel.RequestId, true); // to deserialize error
            }

            return DeserializeResponse<T_Result>(responseModel.Json, responseModel.Code, responseModel.RequestId);
        }

        /// <summary>
        /// Input is always serialized and sent as the body; the result is the raw response text
        /// with the same None rule for blank bodies as the first overload.
        /// </summary>
        public async Task<ServerResponse<string>> MakeRequest<T_Input>(string requestUri, Dictionary<string, string> parameters, HttpMethod method, T_Input input, bool authorizationRequired = true, bool logOutgoingData = true, bool logIncomingData = true)
        {
            string body = JsonSerialization.Default.Serialize(input);

            var requestResult = await MakeRequest(requestUri, parameters, method, body, null, authorizationRequired, logOutgoingData, logIncomingData);

            if (requestResult.Error)
            {
                return DeserializeResponse<string>(requestResult.Json, requestResult.Code, requestResult.RequestId, true); // to deserialize error
            }

            if (string.IsNullOrWhiteSpace(requestResult.Json))
                return new ServerResponse<string>(Option.None<string>(), requestResult.RequestId);

            return new ServerResponse<string>(Option.Some(requestResult.Json), requestResult.RequestId);
        }

        public async Task<ServerResponse<T_Result>> MakeRequest<T_Input, T_Result>(string requestUri, Dictionary<string, string> parameters, HttpMethod method, T_Input input, bool authorizationRequired = true, bool logOutgoingData = true, bool logIncomingData = true)
        {
            string body = JsonSerialization.Default.Serialize(input);

            var responseModel = await MakeRequest(requestUri, parameters, method, body, null, authorizationRequired, logOutgoingData, logIncomingData);

            if (responseModel.Error)
            {
                return DeserializeResponse<T_Result>(responseModel.Json, responseModel.Code, responseModel.RequestId, true); // to deserialize error
            }

            // Raw text is returned without the blank check, so an empty success body gives
            // Some("") here, unlike the other string paths, which give None.
            if (typeof(T_Result) == typeof(string))
            {
                return new ServerResponse<T_Result>(Option.Some((T_Result)(object)responseModel.Json), responseModel.RequestId);
            }

            return DeserializeResponse<T_Result>(responseModel.Json, responseModel.Code, responseModel.RequestId);
        }

        /// <summary>
        /// The string is appended as a path segment instead of a query: method GET, requestUri
        /// "api/items", parameters "5" gives "api/items/5".
        /// </summary>
        public async Task<ServerResponse<T_Result>> MakeRequest<T_Result>(HttpMethod method, string requestUri, string parameters, bool authorizationRequired = true, bool logOutgoingData = true, bool logIncomingData = true)
        {
            var responseModel = await MakeRequest(requestUri, null, method, null, parameters, authorizationRequired, logOutgoingData, logIncomingData);

            if (responseModel.Error)
            {
                return DeserializeResponse<T_Result>(responseModel.Json, responseModel.Code, responseModel.RequestId, true); // to deserialize error
            }

            return DeserializeResponse<T_Result>(responseModel.Json, responseModel.Code, responseModel.RequestId);
        }

        /// <summary>
        /// A None body leaves outgoingJson null, so no content is attached. A null method defaults
        /// to GET, and the single log flag controls both outgoing and incoming logging.
        /// </summary>
        public async Task<ServerResponse<T_Result>> Send<T_Input, T_Result>(string path, Dictionary<string, string> parameters, HttpMethod method, Option<T_Input> body,
            bool authorizationRequired = true, bool log = true, IDictionary<string, string> headers = null)
        {
            string outgoingJson = body.Map(x => JsonSerialization.Default.Serialize(x)).ValueOrDefault();
            var responseModel = await MakeRequest(path, parameters, method ?? HttpMethod.Get, outgoingJson, null, authorizationRequired, log, log, headers);

            // String results skip deserialization only on success; errors still go to
            // DeserializeResponse with the flag passed through.
            if (!responseModel.Error && typeof(T_Result) == typeof(string))
            {
                return string.IsNullOrWhiteSpace(responseModel.Json)
                    ? new ServerResponse<T_Result>(Option.None<T_Result>(), responseModel.RequestId)
                    : new ServerResponse<T_Result>(Option.Some((T_Result)(object)responseModel.Json), responseModel.RequestId);
            }

            return DeserializeResponse<T_Result>(responseModel.Json, responseModel.Code, responseModel.RequestId, responseModel.Error);
        }

        /// <summary>
        /// Never throws for send or read failures: each path inside the try returns a tuple, with a
        /// null code when no response was received.
        /// </summary>
        private async Task<(string Json, bool Error, HttpStatusCode? Code, Guid RequestId)> MakeRequest(string requestUri, Dictionary<string, string> parameters, HttpMethod method, string outgoingJson, string param, bool authorizationRequired = true, bool logOutgoingData = true, bool logIncomingData = true, IDictionary<string, string> headers = null)
        {
			// Built outside the try, so an exception from URI building propagates to the caller
			// instead of becoming the sentinel.
			string fullUri = SetUriAddres(requestUri, parameters, param);

            // Prefixed to log lines so one request's entries can be matched, and returned to the
            // caller on every path.
            Guid requestId = Guid.NewGuid();

            try
            {

                ActiveLogger.Instance.Log($"{requestId} Requesting URL: {fullUri}");

                HttpClient client = _httpClient;

                if (logOutgoingData && ActiveLogger.IsEnabled())
                {
                    ActiveLogger.Instance.Log($"{requestId} Sending DATA: {outgoingJson}");
                }

                // A fresh message is needed per call because an HttpRequestMessage can be sent
                // only once.
                HttpRequestMessage message = new HttpRequestMessage(method, fullUri);

                if (authorizationRequired)
                {
                    // Skips silently when no authorized token exists; the request is still sent.
                    AttachBearerToken(message);
                }

                foreach (var header in headers ?? new Dictionary<string, string>())
                {
                    // HttpRequestHeaders.Add throws for content headers such as Content-Type; the
                    // outer catch then reports the sentinel.
                    message.Headers.Add(header.Key, header.Value);
                }

                // Only requests with a serialized body get content, encoded as UTF-8 JSON.
                if (outgoingJson != null)
                {
                    message.Content = new StringContent(outgoingJson, System.Text.Encoding.UTF8, "application/json");
                }

                HttpResponseMessage response;
                try
                {
                    response = await client.SendAsync(message);
                }
                catch (HttpRequestException requestException)
                {
					ActiveLogger.Instance.LogWarning($"{requestId} Request exception | {requestException.Message} :::: {requestException}");
					// Connection-level failures get the sentinel and no status code. HttpClient
					// timeouts raise TaskCanceledException instead and reach the outer catch,
					// which also returns the sentinel.
					return (_TIMEOUT, true, null, requestId);
                }

                ActiveLogger.LogInfo($"Response status code: {response.StatusCode}");

                string json;
                try
                {
                    json = await response.Content.ReadAsStringAsync();
                    if (logIncomingData)
                    {
                        ActiveLogger.LogInfo($"Response {json}");
                    }
                }
                catch(Exception exception)
                {
                    ActiveLogger.LogError(exception);
                    // The status code is still returned with this marker, so a failed read on a
                    // 200 response reaches deserialization as non-JSON text.
                    json = _404NOTFOUND;
                }

                // only log response when it is error (to not log data like person identity (base64 encoded image)
                if ((!response.IsSuccessStatusCode) && logIncomingData && ActiveLogger.IsEnabled())
                {
					ActiveLogger.Instance.LogWarning($"{requestId} Bad response '{response.StatusCode}' RESPONSE DATA: [{json}]");
				}

                // Any non-2xx code marks the result as an error: 404 gives true, while 204 gives
                // false with an empty body that later becomes None.
                bool isError = false;
                if (!response.IsSuccessStatusCode)
                {
                    isError = true;
                }

                return (json, isError, response.StatusCode, requestId);
            }
            catch (Exception exception)
            {
				this.LogError($"{requestId} Unhandled exception", exception); 
				// Catches everything else, including timeouts and header errors, and reports it
				// the same way as a failed send.
				return (_TIMEOUT, true, null, requestId);
            }
        }

		private string SetUriAddres(string requestUri, Dictionary<string, string> parameters, string param)
		{
            // A non-blank param takes priority and the dictionary is ignored. Otherwise
            // AddQueryString URL-encodes the pairs, e.g. "api/x" with {a:"1 2"} gives
            // "api/x?a=1%202"; an empty dictionary leaves the URI unchanged.
            var fullUri = string.IsNullOrWhiteSpace(param) ? QueryHelpers.AddQueryString(requestUri, parameters ?? new Dictionary<string, string>()) : requestUri + "/" + param;
            return fullUri;
		}

        private ServerResponse<T_Result> DeserializeResponse<T_Result>(string json, HttpStatusCode? code, Guid requestId, bool isError = false)
        {
            try
            {
				// The sentinel and 503 are checked before isError, so both map to fixed errors
				// whatever the caller passed.
				if (_TIMEOUT.Equals(json))
				{
                    // The configured client timeout is reported in whole seconds, e.g. 100 for a
                    // 100-second timeout, or -1 when there is no client.
                    return new(new TimeoutNegativeResponse((int)(_httpClient?.Timeout.TotalSeconds ?? -1)).ToWebServerError(), requestId);
				}
                else if (code == HttpStatusCode.ServiceUnavailable)
                {
                    return new(new ServerUnreachableNegativeResponse().ToWebServerError(), requestId);
                }

                bool jsonEmpty = string.IsNullOrWhiteSpace(json);
                if (isError)
                {
                    if (jsonEmpty)
                    {
                        // A failed status with a blank body gives no details, so a generic error
                        // is returned.
                        return new(new UnknownError().ToWebServerError(), requestId);
                    }

                    string jsonLower = (json?.ToLower() ?? string.Empty);
                    // Treats the read-failure marker or an HTML-like body such as "Page Not Found"
                    // (lowercased, it contains both words) as a missing endpoint.
                    if (_404NOTFOUND.Equals(json) || (jsonLower.Contains("page") && jsonLower.Contains("not found")))
                    {
						return new(new EndpointNotFound().ToWebServerError(), requestId);
					}

					// Any other error body must be WebServerError JSON; if parsing throws, the
					// catch below classifies it.
					var errorResult = JsonSerialization.Default.Deserialize<WebServerError>(json);

                    return new(errorResult, requestId);
                }

                if (jsonEmpty)
                    return new(Option.None<T_Result>(), requestId);

                // When an array type is expected, a body holding one object is wrapped: "{...}"
                // becomes "[{...}]", which deserializes as a one-element array. Collection types
                // that are not arrays are not wrapped.
                if (typeof(T_Result) != typeof(string) && typeof(Array).IsAssignableFrom(typeof(T_Result)) && !json.StartsWith("["))
                {
                    json = '[' + json + ']';
                }

                T_Result result = JsonSerialization.Default.Deserialize<T_Result>(json);

                return new(Option.Some(result), requestId);
            }
            catch (Exception ex)
            {
				// Reached when error or success parsing throws; the raw text is checked for known
				// gateway texts before being reported as a serialization failure.
				if (json.Contains("403 Forbidden"))
				{
					return new(new UnauthorizedNegativeResponse().ToWebServerError(), requestId);
				}
                else if (json.ToLower().Contains("apibridgeunknownerror"))
                {
					return new(new ServerUnreachableNegativeResponse().ToWebServerError(), requestId);
				}

				this.LogError($"Deserialize error{Environment.NewLine}{json}", ex);

                return new(new ResponseSerializationFailure(json).ToWebServerError(), requestId);
            }
        }

        private void ThrowWhenUnauthorized()
        {
            if (_authorizeTokenInfoState == null)
            {
                throw new APIManagerException("APIManager should be created with authentication token.");
            }
            else if (!_authorizeTokenInfoState.PeekState().HasValue)
            {
                throw new APIManagerException("APIManager should be Authorized to make request.");
            }
            else if (!_authorizeTokenInfoState.PeekState().ValueOrFailure().IsAuthorized)
            {
                throw new APIManagerException("APIManager is not authorized.");
            }
        }

        private void AttachBearerToken(HttpRequestMessage message)
        {
            var accessToken = _authorizeTokenInfoState?.PeekState().ValueOrDefault();
            // Comparing with true treats a null state, a missing token and an unauthorized token
            // all as no header.
            if (true == (accessToken?.IsAuthorized))
            {
                message.SetBearerToken(accessToken.AccessToken);
            }
        }

        #region IDisposable

        public void Dispose()
        {
            Dispose(true);
            // The finalizer call is skipped because the client has already been released.
            GC.SuppressFinalize(this);
        }

        ~APIManager()
        {
            Dispose(false);
        }

        protected virtual void Dispose(bool disposing)
        {
            // Guard so the client is disposed at most once even if Dispose and the finalizer both
            // run.
            if (_disposed)
                return;

            if (disposing)
            {
                // Dispose managed resources.
            }

            // Runs for both explicit disposal and finalization, outside the disposing branch.
            _httpClient?.Dispose();

            _disposed = true;
        }
        #endregion
    }
}
