using Ixnoria.Utils;

namespace Ixnoria.Ognivo.Core.Serialization;

/// <summary>
/// Pismo wraz z wartością nieczytelną dla warstwy Domain (obiekt modelu przychodzącego z Ognivo).<br/>
/// Jest to wynik działania metody GetPismo(idPisma) - ktoś potem musi tego użyć 
/// </summary>
public class DeserializedPismo
{
    private readonly Maybe<object> _rawPismoModel;
    private readonly string _rawXmlString;
    private readonly string _idPisma;
    private readonly string _idPismaPowiazanego;
    /// <summary>
    /// The type is kept as a raw short code from Ognivo and not mapped to an enum here.
    /// </summary>
    private readonly short _typPisma;

    public DeserializedPismo(
        object rawPismoModel,
        string rawXmlString,
        string idPisma,
        string idPismaPowiazanego,
        short typPisma)
    {
        // Only the raw model is optional. The XML string and identifiers are stored as given,
        // without null checks.
        _rawPismoModel = rawPismoModel.ToMaybe();
        _rawXmlString = rawXmlString;
        _idPisma = idPisma;
        _idPismaPowiazanego = idPismaPowiazanego;
        _typPisma = typPisma;
    }

    public Maybe<object> RawPismoModel => _rawPismoModel;
    public string RawXmlString => _rawXmlString;
    public string IdPisma => _idPisma;
    public string IdPismaPowiazanego => _idPismaPowiazanego;
    public short TypPisma => _typPisma;
}
