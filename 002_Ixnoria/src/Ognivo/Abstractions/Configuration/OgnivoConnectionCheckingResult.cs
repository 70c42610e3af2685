using System;
using Ixnoria.Ognivo.Abstractions.Errors;
using Ixnoria.Utils;
using Ixnoria.Utils.Serialization;
using Newtonsoft.Json;

namespace Ixnoria.Ognivo.Abstractions.Configuration;

/// <summary>
/// Rezultat operacji sprawdzania połączenia
/// </summary>
public class OgnivoConnectionCheckingResult
{
    private readonly bool _canConnect;
    private readonly Maybe<EOgnivoConnectionError> _error;
    private readonly Maybe<Exception> _exception;

    /// <summary>
    /// A null error or exception gives an empty Maybe. canConnect is not checked against them, so a
    /// caller can pass true together with an error.
    /// </summary>
    public OgnivoConnectionCheckingResult(bool canConnect, EOgnivoConnectionError? error, Exception exception)
    {
        _canConnect = canConnect;
        _error = error.ToMaybe();
        _exception = exception.ToMaybe();
    }
    
    /// <summary>
    /// CZy herion ma dostęp do Ognivo
    /// </summary>
    public bool CanConnect => _canConnect;
    
    /// <summary>
    /// Błąd (jeżeli nie było dostępu)
    /// </summary>
    public Maybe<EOgnivoConnectionError> Error => _error;

    /// <summary>
    /// Wyjątek (jeżeli błąd wynikał z wyjątku)
    /// </summary>
    public Maybe<Exception> Exception => _exception;
    
    public override string ToString()
    {
        // Serializes the whole result including any exception, so the output can be large when a
        // connection check failed with a deep exception.
        return JsonSerialization.Default.SerializeWithDefaultSettings(this);
    }
}
