/*
 * A success-or-failure outcome without a payload; the constructors are protected, so callers build
 * instances through the static factories. A failure carries an error message and an exception, and
 * ThrowIfFailure or GetPositiveResultOrThrow turn it into a thrown FunctionResultException
 * wrapping both.
 */
using System;

namespace Ixnoria.Utils;

public class FunctionResult
{
    private readonly Maybe<Exception> _exception;
    private readonly string _errorMessage;
    private readonly bool _isOk;
    
    public static FunctionResult Success() => new FunctionResult();
    public static FunctionResult Failure(Exception exception, string errorMessage) => new FunctionResult(exception, errorMessage);
    public static FunctionResult Failure(string errorMessage) => new FunctionResult(null, errorMessage);

    protected FunctionResult()
    {
        _exception = Maybe<Exception>.None();
        _errorMessage = string.Empty;
        _isOk = true;
    }
    
    protected FunctionResult(Exception exception, string errorMessage)
    {
        // No failure made here has an empty Exception: when none is given, a new Exception built
        // from the message is stored, so Exception.Value is non-null on every such failure.
        _exception = (exception ?? new Exception("FO!!!" + errorMessage)).ToMaybe();
        _errorMessage = errorMessage ?? string.Empty;
        _isOk = false;
    }


    public Maybe<Exception> Exception => _exception;
    public string ErrorMessage => _errorMessage;
    public bool IsOK => _isOk;
    public bool HasFailed => !_isOk;

    /// <summary>
    /// Returns the same instance so the call can be chained; passing false skips the check
    /// entirely.
    /// </summary>
    public FunctionResult GetPositiveResultOrThrow(bool getPositiveResultOrThrow = true)
    {
        if (getPositiveResultOrThrow)
        {
            this.ThrowIfFailure();
        }

        return this;
    }

    public void ThrowIfFailure()
    {
        if (this.HasFailed)
        {
            throw this.ToException();
        }
    }

    public void ThrowIfFailure(Func<Exception, string, Exception> customExceptionFactory)
    {
        if (this.HasFailed)
        {
            var ex = customExceptionFactory.Invoke(this.Exception.Value, this.ErrorMessage);
            throw ex;
        }
    }


    /// <summary>
    /// Returns null for a success; ThrowIfFailure checks HasFailed first, so it never throws a
    /// null.
    /// </summary>
    public FunctionResultException? ToException()
    {
        if(this.IsOK)
        {
            return null;
        }
        
        if (!Exception.HasValue)
        {
            return new FunctionResultException(this.ErrorMessage);
        }
        
        return new FunctionResultException(this.ErrorMessage, this.Exception.Value!);
    }
}
