using System;
using System.Collections;
using System.Collections.Generic;
using Ixnoria.Ognivo.Abstractions.Configuration;
using Ixnoria.Ognivo.Abstractions.ModuleOutput;
using Ixnoria.Utils.Serialization;

namespace Ixnoria.Ognivo.Abstractions.Errors;

/// <summary>
/// Typ wyjątku dla modułu komunikacji z Ognivo
/// </summary>
public partial class OgnivoModuleException : ApplicationException
{
    private readonly Dictionary<string, object?> _additionalData;
    private readonly EOgnivoError _error;

    /// <summary>
    /// Passing null as the inner exception through the shared constructor means an exception built
    /// from only an error code has no inner exception.
    /// </summary>
    public OgnivoModuleException(EOgnivoError error)
        : this(error, null)
    {
    }
    
    public OgnivoModuleException(EOgnivoError error, params (string, object?)[] additionalData)
        : this(error, null, additionalData)
    {
    }

    /// <summary>
    /// Message is built from the error description alone, so text given to a base constructor never
    /// shows here; details belong in AdditionalData.
    /// </summary>
    public override string Message => $"Błąd wywołania modułu Ognivo: {Error.Description()}";

    /// <summary>
    /// Data is replaced by the same dictionary as AdditionalData, so entries added through either
    /// view appear in both.
    /// </summary>
    public override IDictionary Data => _additionalData;

    /// <summary>
    /// Dodatkowe informacje dot. błędu
    /// </summary>
    public IDictionary<string, object?> AdditionalData => _additionalData;

    public EOgnivoError Error => _error;
}

/// <summary>
/// Zestaw metod rozszerzających do typu OgnivoError
/// </summary>
public static class OgnivoErrorExtensions
{
    /// <summary>
    /// Mapuje OgnivoError na instancję OgnivoException
    /// </summary>
    /// <param name="error"></param>
    /// <returns></returns>
    public static OgnivoModuleException ToException(this EOgnivoError error)
    {
        return new OgnivoModuleException(error);
    }

    /// <summary>
    /// Mapuje OgnivoError na instancję OgnivoException
    /// </summary>
    /// <param name="error"></param>
    /// <param name="additionalData"></param>
    /// <returns></returns>
    public static OgnivoModuleException ToException(this EOgnivoError error, 
        params (string Name, object? Value)[] additionalData)
    {
        return new OgnivoModuleException(error, additionalData);
    }

    /// <summary>
    /// Mapuje OgnivoError wraz z innerException na instancję OgnivoException
    /// </summary>
    /// <param name="error"></param>
    /// <param name="innerException"></param>
    /// <param name="additionalData"></param>
    /// <returns></returns>
    public static OgnivoModuleException ToException(this EOgnivoError error, 
        Exception innerException, params (string Name, object? Value)[] additionalData)
    {
        return new OgnivoModuleException(error, innerException, additionalData);
    }
}
