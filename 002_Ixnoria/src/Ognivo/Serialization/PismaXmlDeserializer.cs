using System.Xml;
using System.Xml.Linq;
using Ixnoria.Ognivo.Core.Serialization;

namespace Ixnoria.Ognivo.Serialization;

/// <summary>
/// Reads a letter received from the service: its ids and type from the OGNIVO namespace, the
/// whole XML kept as the raw model.
/// </summary>
internal class PismaXmlDeserializer : IPismaXmlDeserializer
{
    private static readonly XNamespace OgnivoNamespace = "http://www.online.ognivo.pl";

    public DeserializedPismo DeserializePismo(string pismoXml)
    {
        XElement pismo;
        try
        {
            pismo = XElement.Parse(pismoXml);
        }
        catch (XmlException ex)
        {
            throw new PismoDeserializationException(pismoXml, ex);
        }

        string Value(string name) => pismo.Descendants(OgnivoNamespace + name).FirstOrDefault()?.Value;

        short.TryParse(Value("TypPisma"), out var typPisma);
        return new DeserializedPismo(pismo, pismoXml, Value("IdPisma"), Value("IdPismaPowiazanego"), typPisma);
    }
}
