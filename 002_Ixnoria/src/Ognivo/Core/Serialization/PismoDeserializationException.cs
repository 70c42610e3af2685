using System;

namespace Ixnoria.Ognivo.Core.Serialization;

/// <summary>
/// Błąd deserializacji pisma z Ognivo
/// </summary>
public class PismoDeserializationException : Exception
{
    private readonly string _pismoXml;

    public PismoDeserializationException(string pismoXml, Exception innerException) : base(null, innerException)
    {
        _pismoXml = pismoXml;
    }

    /// <summary>
    /// XML zwrócony przez Ognivo, który spowodował błąd deserializacji
    /// </summary>
    public string PismoXml => _pismoXml;

    /// <summary>
    /// Puts the entire offending XML in the message, so logs of this exception contain the full
    /// letter content.
    /// </summary>
    public override string Message => "Błąd deserializacji pisma: " + Environment.NewLine + Environment.NewLine + PismoXml;
}
