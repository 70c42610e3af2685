/*
 * Fetches the full list of bailiffs chambers as a ServerResponse of BailiffsChamberDto items
 * through a GET call made by the injected institutions server manager. Both public methods funnel
 * into one private core, and the only difference between them is the updateAccessTokenFromMemory
 * flag handed to the base class's MakeRequestCore. The base receives RequestCoreAsync as a
 * delegate and decides when to run it. Nothing here catches exceptions, so the listed exception
 * types propagate to the caller unchanged.
 */
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Client.APIManagers.Requests.BorrowedAccessToken;
using Ixnoria.WebServers.Models.Common;
using Ixnoria.WebServers.Models.InstitutionsServer;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.InstitutionsServer;

/// <summary>
/// Both public entry points are virtual, so a subclass or test double can replace either variant on
/// its own.
/// </summary>
public class GetAllBailiffsChambersRequest : RequestWithBorrowedAccessTokenBase, IServerRequest
{
    /// <summary>
    /// Set once in the constructor with no null check; it is first used inside RequestCoreAsync.
    /// </summary>
    private readonly IInstitutionsServerManager _manager;

    /// <summary>
    /// The retriever is passed only to the base constructor; this class never reads it directly.
    /// </summary>
    public GetAllBailiffsChambersRequest(IAccessTokenMemoryRetriever accessTokenMemoryRetriever, IInstitutionsServerManager manager) : base(accessTokenMemoryRetriever)
    {
        _manager = manager;
    }

    /// <exception cref="System.ArgumentException"/>
    /// <exception cref="System.InvalidOperationException"/>
    /// <exception cref="System.Net.Http.HttpRequestException"/>
    /// <exception cref="PlatformNotSupportedException"/>
    /// <exception cref="System.Text.Json.JsonException"/>
    /// <exception cref="ObjectDisposedException"></exception>
    /// <exception cref="OperationCanceledException"></exception>
    public virtual async Task<ServerResponse<IEnumerable<BailiffsChamberDto>>> GetAllBailiffsChambersWithBorrowedAccessTokenAsync()
    {
        ServerResponse<IEnumerable<BailiffsChamberDto>> result;

        // Passes true as updateAccessTokenFromMemory; that flag is all that separates this method
        // from the one below.
        result = await GetAllBailiffsChambersAsyncCore(true);

        return result;
    }

    /// <exception cref="System.ArgumentException"/>
    /// <exception cref="System.InvalidOperationException"/>
    /// <exception cref="System.Net.Http.HttpRequestException"/>
    /// <exception cref="PlatformNotSupportedException"/>
    /// <exception cref="System.Text.Json.JsonException"/>
    /// <exception cref="ObjectDisposedException"></exception>
    /// <exception cref="OperationCanceledException"></exception>
    public virtual async Task<ServerResponse<IEnumerable<BailiffsChamberDto>>> GetAllBailiffsChambersWithoutBorrowedAccessTokenAsync()
    {
        ServerResponse<IEnumerable<BailiffsChamberDto>> result;

        // Passes false as updateAccessTokenFromMemory; otherwise the path is identical to the
        // borrowed-token variant.
        result = await GetAllBailiffsChambersAsyncCore(false);

        return result;
    }

    /// <exception cref="System.ArgumentException"/>
    /// <exception cref="System.InvalidOperationException"/>
    /// <exception cref="System.Net.Http.HttpRequestException"/>
    /// <exception cref="PlatformNotSupportedException"/>
    /// <exception cref="System.Text.Json.JsonException"/>
    /// <exception cref="ObjectDisposedException"></exception>
    /// <exception cref="OperationCanceledException"></exception>
    private async Task<ServerResponse<IEnumerable<BailiffsChamberDto>>> GetAllBailiffsChambersAsyncCore(bool updateAccessTokenFromMemory)
    {
        ServerResponse<IEnumerable<BailiffsChamberDto>> result;

        // RequestCoreAsync is handed over as a method group rather than awaited here, so the
        // result is whatever MakeRequestCore returns.
        result = await MakeRequestCore(RequestCoreAsync, updateAccessTokenFromMemory);

        return result;
    }

    /// <exception cref="System.ArgumentException"/>
    /// <exception cref="System.InvalidOperationException"/>
    /// <exception cref="System.Net.Http.HttpRequestException"/>
    /// <exception cref="PlatformNotSupportedException"/>
    /// <exception cref="System.Text.Json.JsonException"/>
    /// <exception cref="ObjectDisposedException"></exception>
    /// <exception cref="OperationCanceledException"></exception>
    private async Task<ServerResponse<IEnumerable<BailiffsChamberDto>>> RequestCoreAsync()
    {
        ServerResponse<IEnumerable<BailiffsChamberDto>> result;

        // Sends a GET to the BailiffsChambers controller with null in the second argument. The
        // three trailing true arguments are fixed, so both public variants send the same request.
        result = await _manager.MakeRequest<IEnumerable<BailiffsChamberDto>>(ApiControllerNames.BailiffsChambers, null, HttpMethod.Get, true, true, true);

        return result;
    }
}
