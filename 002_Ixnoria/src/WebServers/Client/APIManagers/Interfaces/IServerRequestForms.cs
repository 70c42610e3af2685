using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

using Ixnoria.WebServers.Models.Common;

namespace Ixnoria.WebServers.Client.APIManagers.Interfaces;

/// <summary>
/// The named-argument forms in which the requests call MakeRequest. They sit below IServerApiManager, so a call that
/// fits one of its positional overloads goes there and only the named forms land here. Every form ends in Send: a
/// null method means GET, a string result is handed back as the raw answer, and a false token flag sends the
/// request without the bearer token.
/// </summary>
public interface IServerRequestForms
{
    /// <summary>
    /// The only member without a body. Every MakeRequest form forwards to it and passes default for
    /// an absent body, which is an Option with no value.
    /// </summary>
    Task<ServerResponse<T_Result>> Send<T_Input, T_Result>(string path, Dictionary<string, string> parameters, HttpMethod method, Optional.Option<T_Input> body,
        bool authorizationRequired = true, bool log = true, IDictionary<string, string> headers = null);

    /// <summary>
    /// The token flag is the first non-null of authorizationRequired, needToken, withAccessToken,
    /// addAuthorizationHeader, addJWTToken, use_token and addAccessTokenToRequestHeader, in that
    /// order, else true. For example, needToken false with use_token true gives false. Logging
    /// follows logResponseData alone.
    /// </summary>
    Task<ServerResponse<T_Result>> MakeRequest<T_Result>(string path, Dictionary<string, string> parameters = null, HttpMethod method = null, bool? authorizationRequired = null,
        bool? sendAsFormData = null, bool? logRequestData = null, bool? logResponseData = null, bool? setDefaultConfigurationCookies = null, bool? pingCheck = null,
        bool? needSign = null, bool? needToken = null, bool? withAccessToken = null, bool? addAuthorizationHeader = null, bool? enableTokenRefresh = null,
        bool? addRequestId = null, bool? addJWTToken = null, bool? canRetry = null, bool? use_token = null, bool? adminOperation = null,
        bool? handleResponse = null, bool? addAccessTokenToRequestHeader = null, bool? updateAccessTokenFromResponse = null)
        => Send<object, T_Result>(path, parameters, method, default, authorizationRequired ?? needToken ?? withAccessToken ?? addAuthorizationHeader ?? addJWTToken ?? use_token ?? addAccessTokenToRequestHeader ?? true,
            logResponseData ?? true);

    Task<ServerResponse<T_Result>> MakeRequest<T_Result>(string endpoint, Dictionary<string, string> parameters, HttpMethod httpMethod, bool? deserialize = null, bool? decrypt = null, bool? log = null)
        => Send<object, T_Result>(endpoint, parameters, httpMethod, default, log: log ?? true);

    /// <summary>
    /// A call with exactly these three arguments binds here rather than to the forms with optional
    /// flags, because C# prefers the candidate that needs no default arguments.
    /// </summary>
    Task<ServerResponse<string>> MakeRequest(string endpoint, Dictionary<string, string> parameters, HttpMethod httpMethod)
        => Send<object, string>(endpoint, parameters, httpMethod, default);

    /// <summary>
    /// sendAccessToken outranks addJWTToken; both null gives true.
    /// </summary>
    Task<ServerResponse<string>> MakeRequest(string path, Dictionary<string, string> parameters = null, HttpMethod method = null, bool? sendAccessToken = null,
        bool? addRequestId = null, bool? addJWTToken = null, bool? canRetry = null)
        => Send<object, string>(path, parameters, method, default, sendAccessToken ?? addJWTToken ?? true);

    Task<ServerResponse<string>> MakeRequest(string routeTemplate, Dictionary<string, string> values, HttpMethod httpMethod, bool? implicitHeader = null, bool? appendUrl = null, bool? cacheRemove = null)
        => Send<object, string>(routeTemplate, values, httpMethod, default, implicitHeader ?? true);

    /// <summary>
    /// The dictionary goes to Send as headers, and the query parameters are null.
    /// </summary>
    Task<ServerResponse<T_Result>> MakeRequest<T_Result>(string serverRequestUri, IDictionary<string, string> customHeaders, HttpMethod httpMethod, bool? handleError = null, bool? updateAccessTokenFromMemory = null, bool? accessTokenOptional = null)
        => Send<object, T_Result>(serverRequestUri, null, httpMethod, default, headers: customHeaders);

    /// <summary>
    /// T_Result cannot be inferred, so a call without type arguments lands on this or another
    /// one-type-parameter form and gets the raw string.
    /// </summary>
    Task<ServerResponse<string>> MakeRequest<T_Input>(string path, HttpMethod method, T_Input body)
        => Send<T_Input, string>(path, null, method, Optional.Option.Some(body));

    Task<ServerResponse<string>> MakeRequest<T_Input>(string path, HttpMethod method, T_Input string_data, bool use_token)
        => Send<T_Input, string>(path, null, method, Optional.Option.Some(string_data), use_token);

    Task<ServerResponse<string>> MakeRequest<T_Input>(string path, HttpMethod method, T_Input payload, bool handleResponse, bool addAccessTokenToRequestHeader, bool updateAccessTokenFromResponse)
        => Send<T_Input, string>(path, null, method, Optional.Option.Some(payload), addAccessTokenToRequestHeader);

    Task<ServerResponse<string>> MakeRequest<T_Input>(string path, Dictionary<string, string> parameters, HttpMethod method, T_Input body,
        bool? addRequestId = null, bool? addJWTToken = null, bool? canRetry = null, bool? requesterIds = null)
        => Send<T_Input, string>(path, parameters, method, Optional.Option.Some(body), addJWTToken ?? true);

    /// <summary>
    /// The three flags have no defaults, so this form is picked only when all seven arguments are
    /// given.
    /// </summary>
    Task<ServerResponse<string>> MakeRequest<T_Input>(string routePath, Dictionary<string, string> customQueryParams, HttpMethod method, T_Input contentToSend,
        bool? sendAccessTokenInHeader, bool? sendLocalIdentifierInHeader, bool? sendTimestampRequestInHeader)
        => Send<T_Input, string>(routePath, customQueryParams, method, Optional.Option.Some(contentToSend), sendAccessTokenInHeader ?? true);

    Task<ServerResponse<string>> MakeRequest<T_Input>(string endpointRelativePath, Dictionary<string, string> parameters, HttpMethod httpMethod, T_Input requestBody)
        => Send<T_Input, string>(endpointRelativePath, parameters, httpMethod, Optional.Option.Some(requestBody));

    Task<ServerResponse<T_Result>> MakeRequest<T_Input, T_Result>(string path, HttpMethod method, T_Input body)
        => Send<T_Input, T_Result>(path, null, method, Optional.Option.Some(body));

    /// <summary>
    /// The body comes before the method, the reverse of the form above; argument order alone picks
    /// between them.
    /// </summary>
    Task<ServerResponse<T_Result>> MakeRequest<T_Input, T_Result>(string path, T_Input postRequestData, HttpMethod requestMethod)
        => Send<T_Input, T_Result>(path, null, requestMethod, Optional.Option.Some(postRequestData));

    Task<ServerResponse<T_Result>> MakeRequest<T_Input, T_Result>(string path, HttpMethod method, T_Input string_data, bool use_token)
        => Send<T_Input, T_Result>(path, null, method, Optional.Option.Some(string_data), use_token);

    /// <summary>
    /// Nulls give true both for the token flag and for logging, which follows logIncomingData.
    /// </summary>
    Task<ServerResponse<T_Result>> MakeRequest<T_Input, T_Result>(string relativePathPart, Dictionary<string, string> queryParameters, HttpMethod method, T_Input input,
        bool? authorizationRequired, bool? logOutgoingData, bool? logIncomingData)
        => Send<T_Input, T_Result>(relativePathPart, queryParameters, method, Optional.Option.Some(input), authorizationRequired ?? true, logIncomingData ?? true);
}
