using System;
using Ixnoria.Ognivo.Abstractions.Errors;
using Ixnoria.Utils;

namespace Ixnoria.Ognivo.Abstractions.ModuleOutput;

/// <summary>
/// Wrapper dla wyników metod operacyjnych w module OgnivoModule
/// </summary>
public abstract class OgnivoResult
{
    private readonly bool _isOk;
    private readonly Maybe<EOgnivoError> _errorType;
    private readonly Maybe<OgnivoModuleException> _exception;

    /// <summary>
    /// Every non-generic factory delegates to OgnivoResult&lt;Void&gt;, so a result built here is
    /// always the generic subclass carrying Void as its data.
    /// </summary>
    public static OgnivoResult Success()
    {
        return OgnivoResult<Void>.Success(Void.Value);
    }

    public static OgnivoResult Failure(OgnivoModuleException exception)
    {
        return OgnivoResult<Void>.Failure(exception);
    }

    public static OgnivoResult Failure(EOgnivoError error)
    {
        return OgnivoResult<Void>.Failure(error);
    }

    /// <summary>
    /// Do użytku wewnątrz biblioteki
    /// </summary>
    internal OgnivoResult()
    {
        _isOk = true;
        _errorType = Maybe<EOgnivoError>.None();
        _exception = Maybe<OgnivoModuleException>.None();
    }

    /// <summary>
    /// A failure always takes its error type from the exception's Error, so ErrorType and Exception
    /// are both present together on every failed result.
    /// </summary>
    internal OgnivoResult(OgnivoModuleException exception)
    {
        // Rejecting null keeps HasFailed from being true with no exception, which ToFunctionResult
        // and GetDataOrThrow read through Value without checking.
        if (exception is null) throw new ArgumentNullException(nameof(exception));
        
        _isOk = false;
        _errorType = exception.Error.ToMaybe();
        _exception = exception.ToMaybe();
    }

    /// <summary>
    /// Czy udało się wykonać operację prawidłow
    /// </summary>
    public bool IsOK => _isOk;
    
    /// <summary>
    /// Czy nie udało się wykonać operacji
    /// </summary>
    public bool HasFailed => !IsOK;

    /// <summary>
    /// Jaki błąd zwróciła dana operacja (jeżeli nie zakończyła się pomyślnie)
    /// </summary>
    public Maybe<EOgnivoError> ErrorType => _errorType;

    /// <summary>
    /// Instancja wyjątku (jeżeli błąd wywołany był wystąpieniem wyjątku)
    /// </summary>
    public Maybe<OgnivoModuleException> Exception => _exception;

    /// <summary>
    /// Mapuje ogniwo rezultat na wynik typu czysto FunctionResult
    /// </summary>
    /// <returns>FunctionResult</returns>
    public FunctionResult ToFunctionResult()
    {
        // On failure both Exception and ErrorType are present, because the only failing
        // constructor fills both from one non-null exception.
        if (!IsOK)
        {
            return FunctionResult.Failure(Exception.Value,
                ErrorType.Value.Description());
        }

        return FunctionResult.Success();
    }
}

/// <summary>
/// Wynik działania operacji komunikujących się z Ognivo
/// </summary>
/// <typeparam name="TOutput"></typeparam>
public sealed class OgnivoResult<TOutput> : OgnivoResult
{
    /// <summary>
    /// Data may be present even on failure when the Failure overload taking data is used, so
    /// callers must check IsOK rather than Data.
    /// </summary>
    private readonly Maybe<TOutput> _data;

    #region static methods

    /// <summary>
    /// With allowNull true a null payload is accepted and Data then holds whatever ToMaybe gives
    /// for null, so Data.Value may not be usable.
    /// </summary>
    public static OgnivoResult<TOutput> Success(TOutput data, bool allowNull = false)
    {
        return new OgnivoResult<TOutput>(data, allowNull);
    }

    public static OgnivoResult<TOutput> Failure(OgnivoModuleException exception, TOutput data)
    {
        return new OgnivoResult<TOutput>(exception, data);
    }

    public static OgnivoResult<TOutput> Failure(OgnivoModuleException exception)
    {
        return new OgnivoResult<TOutput>(exception);
    }

    public static OgnivoResult<TOutput> Failure(EOgnivoError error)
    {
        return new OgnivoResult<TOutput>(error.ToException());
    }

    #endregion
    
    private OgnivoResult(TOutput data, bool allowNull)
    {
        // For a value type TOutput the null check is never true, so allowNull only matters for
        // reference and nullable types.
        if (data is null && allowNull == false)
        {
            throw new ArgumentNullException(nameof(data));
        }

        _data = data.ToMaybe();
    }

    private OgnivoResult(OgnivoModuleException exception)
        : base(exception)
    {
        _data = Maybe<TOutput>.None();
    }

    private OgnivoResult(OgnivoModuleException exception, TOutput data)
        : base(exception)
    {
        _data = data.ToMaybe();
    }

    /// <summary>
    /// Zwrócone dane
    /// </summary>
    public Maybe<TOutput> Data => _data;

    /// <summary>
    /// Podaje obiekt wynikowy lub rzuca wyjątkiem, jeżeli wynik nie istnieje
    /// </summary>
    /// <returns></returns>
    /// <exception cref="OgnivoModuleException"></exception>
    public TOutput GetDataOrThrow()
    {
        // Wraps the stored exception as the inner exception of a new one with the same error type,
        // so the original stack trace stays reachable.
        if (!IsOK)
        {
            throw new OgnivoModuleException(ErrorType.Value, Exception.Value);
        }

        return Data.Value;
    }
    
    /// <summary>
    /// Mapuje ogniwo rezultat na wynik typu FunctionResult
    /// </summary>
    /// <returns>FunctionResult</returns>
    public new FunctionResult<TOutput> ToFunctionResult()
    {
        if (!IsOK)
        {
            return FunctionResult<TOutput>.Failure(Exception.Value,
                ErrorType.Value.Description());
        }

        // A success may carry null data when allowNull was set, which the null-forgiving operator
        // passes through unchecked.
        return FunctionResult<TOutput>.Success(Data.Value!);
    }
}
