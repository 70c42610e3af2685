/*
 * Wraps the outcome of a server call as either a success with optional data or a failure carrying
 * a WebServerError, tagged with a request id. The outcome can be converted into FunctionResult
 * forms, or unwrapped through extension methods that throw SlimWebServerException on failure.
 * SignalRDtoConverter is a thin generic front over the default AES JSON serializer, used to turn
 * DTOs into encrypted strings and back.
 */
using System;
using Ixnoria.Common.Serialization;
using Ixnoria.Utils;
using Optional;
using Optional.Unsafe;

namespace Ixnoria.WebServers.Models.Common;

public static class SignalRDtoConverter<TDtoType>
{
    public static string SerializeAndEncrypt(TDtoType value)
    {
        return AesJsonSerializer.Default.SerializeAndEncrypt(value);
    }

    public static TDtoType DecryptAndDeserialize(string encryptedJson)
    {
        return AesJsonSerializer.Default.DecryptAndDeserialize<TDtoType>(encryptedJson);
    }
}

public class ServerResponse<T>
{
    private readonly Option<T> _data;
    private readonly WebServerError? _error;
    private readonly bool _isSuccessful;
    private readonly Guid _requestId;

    public static ServerResponse<T> Success(Option<T> result, Guid requestId)
    {
        return new(result, requestId);
    }

    public static ServerResponse<T> Success(T result, Guid requestId)
    {
        return new(result.Some(), requestId);
    }

    /// <summary>
    /// If no request id is given, it defaults to Guid.Empty.
    /// </summary>
    public static ServerResponse<T> Failure(WebServerError error, Guid requestId = default)
    {
        return new(error, requestId);
    }

    public ServerResponse(Option<T> result, Guid requestId)
    {
        _data = result;
        _error = null;
        _isSuccessful = true;

        _requestId = requestId;
    }

    public ServerResponse(WebServerError error, Guid requestId)
    {
        _data = Option.None<T>();
        // A failure must carry an error; throwing here guarantees Error is non-null whenever
        // IsFailure is true.
        _error = error ?? throw new ArgumentNullException();
        _isSuccessful = false;
        _requestId = requestId;
    }

    public Option<T> Data => _data;

    /// <summary>
    /// Null for successful responses.
    /// </summary>
    public WebServerError Error => _error;

    public bool IsSuccessful => _isSuccessful;

    public bool IsFailure => !IsSuccessful;

    public Guid RequestId => _requestId;

    public FunctionResult<T> ToFunctionResult(Func<T>? defaultValueGetter = null)
    {
        // A success with empty Data produces the getter's value, or default(T) when no getter is
        // given; a failure carries the error's exception and user-friendly message.
        var functionResult = IsSuccessful
            ? FunctionResult<T>.Success(Data.ValueOr(defaultValueGetter ?? (() => default(T))))
            : FunctionResult<T>.Failure(Error.ToException(), Error.UserFriendlyMessage);

        return functionResult;
    }

    public FunctionResult<U> ToFunctionResult<U>(Func<T, U> converter, Func<U>? defaultValueGetter = null)
    {
        FunctionResult<U> functionResult;
        // There are three cases: with a value, the converter runs; a success without a value skips
        // the converter and uses the default getter; a failure passes on the error.
        if (IsSuccessful && Data.HasValue)
            functionResult = FunctionResult<U>.Success(converter(Data.ValueOrFailure()));
        else if (IsSuccessful && !Data.HasValue)
            functionResult = FunctionResult<U>.Success((defaultValueGetter ?? (() => default(U)))());
        else
            functionResult = FunctionResult<U>.Failure(Error.ToException(), Error.UserFriendlyMessage);

        return functionResult;
    }

    public FunctionResult ToSimplifiedFunctionResult()
    {
        var functionResult = IsSuccessful
            ? FunctionResult.Success()
            : FunctionResult.Failure(Error.ToException(), Error.UserFriendlyMessage);

        return functionResult;
    }
}

public static class ServerResponseExtensions
{
    /// <summary>
    /// ValueOrFailure throws if a successful response carries no data.
    /// </summary>
    public static T GetDataOrThrow<T>(this ServerResponse<T> response)
    {
        response.ThrowIfFailure();
        return response.Data.ValueOrFailure();
    }

    public static T? GetDataOrDefault<T>(this ServerResponse<T> response)
    {
        // Returns default for both failures and data-less successes, so callers cannot tell the
        // two apart.
        var result = response.IsFailure ? default : response.Data.ValueOrDefault();
        return result;
    }

    public static void ThrowIfFailure<T>(this ServerResponse<T> response)
    {
        if (response.IsFailure)
            throw new SlimWebServerException(response.Error);
    }

    public static SlimWebServerException? ToException<T>(this ServerResponse<T> response)
    {
        // Builds the exception without throwing it, and returns null for successes.
        return response.IsFailure ? new SlimWebServerException(response.Error) : null;
    }
}
