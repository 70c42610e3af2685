/*
 * Request contract over a server API that also carries the IServerRequestForms members and
 * IDisposable. The MakeRequest overloads differ in whether they send a typed input and whether
 * they type the response, and each wraps its result in ServerResponse. Flags for authorization and
 * for logging outgoing and incoming data all default to true.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

using Ixnoria.WebServers.Models.Common;

namespace Ixnoria.WebServers.Client.APIManagers.Interfaces;

public interface IServerApiManager : IServerRequestForms, IDisposable
{
    Task<ServerResponse<string>> MakeRequest(string requestUri, Dictionary<string, string> parameters, HttpMethod method, bool authorizationRequired = true , bool logOutgoingData = true, bool logIncomingData = true);

    Task<ServerResponse<T_Result>> MakeRequest<T_Result>(string requestUri, Dictionary<string, string> parameters, HttpMethod method
        , bool authorizationRequired = true, bool logOutgoingData = true, bool logIncomingData = true);

    /// <summary>
    /// Overloads that take T_Input send input, and those without T_Result return a string payload.
    /// </summary>
    Task<ServerResponse<string>> MakeRequest<T_Input>(string requestUri, Dictionary<string, string> parameters, HttpMethod method
        , T_Input input, bool authorizationRequired = true, bool logOutgoingData = true, bool logIncomingData = true);

    Task<ServerResponse<T_Result>> MakeRequest<T_Input, T_Result>(string requestUri, Dictionary<string, string> parameters, HttpMethod method
        , T_Input input, bool authorizationRequired = true, bool logOutgoingData = true, bool logIncomingData = true);

    /// <summary>
    /// This overload puts HttpMethod first and takes parameters as one string instead of a
    /// Dictionary.
    /// </summary>
    Task<ServerResponse<T_Result>> MakeRequest<T_Result>(HttpMethod method, string requestUri, string parameters, bool authorizationRequired = true, bool logOutgoingData = true, bool logIncomingData = true);
}
