using System.Collections;
using System.Globalization;
using System.Xml;
using System.Xml.Linq;
using Ixnoria.Ognivo.Domain.Model.Pisma.PismoBase;

namespace Ixnoria.Ognivo.Core.Mapping;

/// <summary>
/// Maps a letter to its XML element in the OGNIVO namespace: each public property with a value
/// becomes an element of its name; collections repeat their element, optional (Maybe) values are
/// written only when present. The letter element itself carries IdPisma, IdPismaPowiazanego and
/// TypPisma first, as the service reads them.
/// </summary>
internal class PismoMapper : IPismoMapper
{
    public static readonly XNamespace OgnivoNamespace = "http://www.online.ognivo.pl";

    /// <summary>
    /// Values nested deeper than this are dropped without an error, which also ends reference
    /// cycles. A list adds a level, so a property's list items sit at 2 and their properties at 3.
    /// </summary>
    private const int MaxDepth = 16;

    public object MapPismo<TPismo>(TPismo pismo) where TPismo : PismoBase
    {
        // XElement skips null content, so IdPismaPowiazanego is left out when absent. TypPisma is
        // written as its number, not its name.
        var root = new XElement(OgnivoNamespace + "Pismo",
            new XElement(OgnivoNamespace + nameof(PismoBase.IdPisma), pismo.IdPisma),
            pismo.IdPismaPowiazanego is null ? null : new XElement(OgnivoNamespace + nameof(PismoBase.IdPismaPowiazanego), pismo.IdPismaPowiazanego),
            new XElement(OgnivoNamespace + nameof(PismoBase.TypPisma), (short)pismo.TypPisma));

        // These three are already in the header and would otherwise appear twice.
        foreach (var property in Properties(pismo.GetType()).Where(x => x.Name is not (nameof(PismoBase.IdPisma) or nameof(PismoBase.IdPismaPowiazanego) or nameof(PismoBase.TypPisma))))
            root.Add(Map(property.Name, property.GetValue(pismo), 1));

        return root;
    }

    /// <summary>
    /// A property hidden by "new" in a derived class is taken once, from the most derived class.
    /// </summary>
    private static IEnumerable<PropertyInfo> Properties(Type type) =>
        type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
            .Where(x => x.GetIndexParameters().Length == 0)
            .GroupBy(x => x.Name)
            .Select(x => x.OrderByDescending(p => Depth(p.DeclaringType!)).First());

    /// <summary>
    /// Counts base classes, so object is 0 and a derived class is deeper than its base.
    /// </summary>
    private static int Depth(Type type) => type.BaseType is null ? 0 : 1 + Depth(type.BaseType);

    private static IEnumerable<XElement> Map(string name, object value, int depth)
    {
        if (value is null || depth > MaxDepth)
            yield break;

        var type = value.GetType();
        // An empty Maybe writes nothing. A present value is mapped at the same depth.
        if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Ixnoria.Utils.Maybe<>))
        {
            if ((bool)type.GetProperty("HasValue")!.GetValue(value)!)
                foreach (var element in Map(name, type.GetProperty("Value")!.GetValue(value), depth))
                    yield return element;
            yield break;
        }

        // Must come before the IEnumerable check. A string is IEnumerable<char> and would
        // otherwise become one element per character.
        if (IsSimple(type))
        {
            yield return new XElement(PismoMapper.OgnivoNamespace + name, Text(value));
            yield break;
        }

        if (value is IEnumerable items)
        {
            foreach (var item in items)
                foreach (var element in Map(name, item, depth + 1))
                    yield return element;
            yield break;
        }

        // An object whose properties are all null still gives an empty element.
        var complex = new XElement(PismoMapper.OgnivoNamespace + name);
        foreach (var property in Properties(type))
            complex.Add(Map(property.Name, property.GetValue(value), depth + 1));
        yield return complex;
    }

    private static bool IsSimple(Type type) =>
        type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal) || type == typeof(DateTime)
        || type == typeof(DateTimeOffset) || type == typeof(Guid) || type == typeof(TimeSpan)
        || type.GetInterfaces().Any(x => x.IsGenericType && x.GetGenericTypeDefinition() == typeof(IEnumerable<>) && x.GetGenericArguments()[0] == typeof(char));

    private static string Text(object value) => value switch
    {
        DateTime date => XmlConvert.ToString(date, "yyyy-MM-dd'T'HH:mm:ss"),
        decimal amount => amount.ToString("0.00", CultureInfo.InvariantCulture),
        bool flag => flag ? "true" : "false",
        IFormattable formattable and not Enum => formattable.ToString(null, CultureInfo.InvariantCulture),
        _ => value.ToString()
    };
}
