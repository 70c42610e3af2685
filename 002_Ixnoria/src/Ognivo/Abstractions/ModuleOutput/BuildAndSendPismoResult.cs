using System;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.DataContainers;

namespace Ixnoria.Ognivo.Abstractions.ModuleOutput;

/// <summary>
/// Odpowiedź na żądanie przygotowania pisma do wysłania do Ognivo
/// </summary>
public sealed class BuildAndSendPismoResult
{
    private readonly Guid _idPisma;
    private readonly KodOgnivo _kodOgnivo;
    private readonly ETypPismaOgnivo _typPisma;
    private readonly long _idWiadomosciOgnivo;
    /// <summary>
    /// Held as object so this result stays independent of the concrete domain and Ognivo letter
    /// types; callers must cast to the type they expect.
    /// </summary>
    private readonly object _pismoDomainModel;
    private readonly object _pismoOgnivoModel;
    private readonly string _pismoRawXmlUnsigned;
    private readonly string _pismoRawXmlSigned;
    private readonly string _signedTrescPisma;

    /// <summary>
    /// Note the argument order: messageID comes fourth but is stored after the raw XML fields. No
    /// argument is validated, so any may be null or empty.
    /// </summary>
    public BuildAndSendPismoResult(
        Guid idPisma,
        KodOgnivo kodOgnivo,
        ETypPismaOgnivo typPisma,
        long messageID, 
        object pismoDomainModel,
        object pismoOgnivoModel,
        string pismoRawXmlUnsigned,
        string pismoRawXmlSigned,
        string signedTrescPisma)
    {
        _idPisma = idPisma;
        _kodOgnivo = kodOgnivo;
        _typPisma = typPisma;
        _pismoDomainModel = pismoDomainModel;
        _pismoOgnivoModel = pismoOgnivoModel;
        _pismoRawXmlUnsigned = pismoRawXmlUnsigned;
        _pismoRawXmlSigned = pismoRawXmlSigned;
        _idWiadomosciOgnivo = messageID;
        _signedTrescPisma = signedTrescPisma;
    }

    /// <summary>
    /// Id pisma (beata/buduar)
    /// </summary>
    public Guid IdPisma => _idPisma;
    
    /// <summary>
    /// Dwuznakowy kod ogniwa, na który skierowane było żądanie
    /// </summary>
    public KodOgnivo KodOgnivo => _kodOgnivo;

    /// <summary>
    /// Rodzaj pisma, w przypadku którego wywołano żądanie wysłania
    /// </summary>
    public ETypPismaOgnivo TypPisma => _typPisma;

    /// <summary>
    /// ID wiadomości wysłanej do Ognivo
    /// </summary>
    public long MessageID => _idWiadomosciOgnivo;
    
    /// <summary>
    /// Model pisma z warstwy domenowej
    /// </summary>
    public object PismoDomainModel => _pismoDomainModel;

    /// <summary>
    /// Model pisma z warstwy Ognivo
    /// </summary>
    public object PismoOgnivoModel => _pismoOgnivoModel;

    /// <summary>
    /// Surowy XML pisma
    /// </summary>
    public string PismoRawXmlUnsigned => _pismoRawXmlUnsigned;

    /// <summary>
    /// Surowy podpisany XML pisma
    /// </summary>
    public string PismoRawXmlSigned => _pismoRawXmlSigned;

    /// <summary>
    /// Treść podpisanego pisma (do zapisu w historii Ognivo w Cytadela/Buduar)
    /// </summary>
    public string SignedTrescPisma => _signedTrescPisma;
}
