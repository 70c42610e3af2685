/*
 * Wraps the mapped letter element in a document with a version 1.0, utf-8 declaration and writes
 * it unindented into a string.
 */
using System.Text;
using System.Xml;
using System.Xml.Linq;

namespace Ixnoria.Ognivo.Core.Serialization;

/// <summary>
/// Writes the mapped letter (an XML element) as a UTF-8 XML document.
/// </summary>
internal class PismaXmlSerializer : IPismaXmlSerializer
{
    public string Serialize(object rawPismoModel)
    {
        var element = rawPismoModel as XElement
            ?? throw new ArgumentException($"Expected the letter mapped to {nameof(XElement)}.", nameof(rawPismoModel));

        var builder = new StringBuilder();
        // The using block ends before the builder is read, so disposing the writer flushes all
        // output into it first.
        using (var writer = XmlWriter.Create(builder, new XmlWriterSettings { Encoding = Encoding.UTF8, Indent = false }))
            new XDocument(new XDeclaration("1.0", "utf-8", null), element).Save(writer);
        return builder.ToString();
    }
}
