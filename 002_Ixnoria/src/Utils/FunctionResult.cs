/*
 * A result with a typed payload that can also unwrap results nested inside that payload. Data is
 * kept both in the base as object and here as T, and the new members hide the base ones so calls
 * return typed values. FlattenCore walks Data while it is itself a result and stops at the first
 * failure or at a value that is not a result; Flatten and Flatten<U> rebuild a single-level result
 * from that walk.
 */
using System;

namespace Ixnoria.Utils;

public class FunctionResult<T> : FunctionResultWithData
{
    private readonly T _data;
    
    public static new FunctionResult<T> Success(T result) => new FunctionResult<T>(result);
    public static new FunctionResult<T> Success() => new FunctionResult<T>(default(T));
    public static new FunctionResult<T> Failure(Exception exception, string errorMessage) => new FunctionResult<T>(exception, errorMessage);
    public static new FunctionResult<T> Failure(string errorMessage) => new FunctionResult<T>(null, errorMessage);



    protected FunctionResult(T result) : base(result)
    {
        _data = result;
    }

    protected FunctionResult(Exception exception, string errorMessage) : base(exception, errorMessage)
    {
        _data = default;
    }

    public new T Data => _data;

    public new T GetDataOrThrow(bool proceedWithThrowingIfFailure = true)
    {
        return this.GetPositiveResultOrThrow(proceedWithThrowingIfFailure).Data;
    }

    public new FunctionResult<T> GetPositiveResultOrThrow(bool proceedWithThrowingIfFailure = true)
    {
        // The base method returns this, so the cast yields this same instance.
        return base.GetPositiveResultOrThrow(proceedWithThrowingIfFailure) as FunctionResult<T>;
    }

    public FunctionResult Flatten()
    {
        var (ex, errorMessage, data, isOk) = FlattenCore();

        if (isOk)
        {
            return FunctionResult.Success();
        }

        return FunctionResult.Failure(ex, errorMessage);
    }

    public FunctionResult<U> Flatten<U>()
    {
        var (ex, errorMessage, data, isOk) = FlattenCore();

        if (!isOk)
        {
            return FunctionResult<U>.Failure(ex, errorMessage);
        }


        // The runtime type must match exactly: data of type string with U = object falls through
        // to Success() with default(U).
        if (data is { } && data.GetType() == typeof(U))
        {
            var item = (U) data;
            return FunctionResult<U>.Success(item);
        }
        
        return FunctionResult<U>.Success();

    }

    private (Exception? ex, string? errorMessage, object? data, bool isOk) FlattenCore()
    {
        if (this.HasFailed)
        {
            return (this.Exception.Value!, this.ErrorMessage, null, false);
        }
        
        
        // Worked example: a success whose Data is a successful FunctionResult<int> holding 5 moves
        // on to 5 and stops, so Flatten<int>() gives Success(5). Had the inner result failed, its
        // exception and message come back instead. A successful result with no data ends the walk
        // with that result itself as the data.
        object n = this.Data;
        
        while (n is FunctionResult result)
        {
            if (result.HasFailed)
            {
                return (result.Exception.Value!, result.ErrorMessage, n, false);
            }
            else
            {
                if (n is not FunctionResultWithData withData)
                {
                    break;
                }

                n = withData.Data;
            }
        }

        return (null, null, n, true);
    }
}
