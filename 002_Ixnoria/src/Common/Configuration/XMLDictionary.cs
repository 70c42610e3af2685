using Ixnoria.Common.Log;
using System.Xml.Serialization;

namespace Ixnoria.Common.Configuration;

/// <summary>
/// Represents a dictionary wrapper for XML serialization, allowing key-value pairs to be serialized as XML elements.
/// </summary>
/// <remarks>This class provides utility methods for managing a dictionary of string key-value pairs, with
/// support for XML serialization and logging of missing keys. The <see cref="Elements"/> property
/// facilitates XML serialization by exposing the dictionary as an array of <see cref="Element"/> objects.</remarks>
[Serializable]
public class XMLDictionary : ILoggable
{
    /// <summary>
    /// XmlSerializer cannot serialize a Dictionary, so the pairs are written through this array.
    /// Each read builds a new array, so changing its items does not touch the dictionary. On load,
    /// duplicate keys make ToDictionary throw.
    /// </summary>
    public Element[] Elements
    {
        get => Dictionary.Select(x => new Element(x.Key, x.Value)).ToArray();
        set => Dictionary = value.ToDictionary(x => x.Key, x => x.Value);
    }

    /// <summary>
    /// Excluded from XML so the pairs are written once, through Elements.
    /// </summary>
    [XmlIgnore]
    public Dictionary<string, string> Dictionary { get; set; }

    /// <summary>
    /// A missing key logs a warning and returns (false, null) instead of throwing.
    /// </summary>
    public (bool ItExists, string? Value) GetDirectoryIfExists(string key)
    {
        if (Dictionary.ContainsKey(key))
        {
            return (true, Dictionary[key]);
        }
        else
        {
            this.LogWarning($"Key: [{key}] doeasn't exist in the dictionary... falling back to default", methodName: nameof(GetDirectoryIfExists));
            return (false, null);
        }
    }

    /// <summary>
    /// Adds missing keys and writes existing ones only when the stored value differs.
    /// </summary>
    public void AddOrUpdate(string key, string value)
    {
        (bool? keyExists, string difX) = GetDirectoryIfExists(key);
        if (keyExists == false)
        {
            Dictionary.Add(key, value);
            return;
        }

        if (difX.Equals(value) == false)
        {
            Dictionary[key] = value;
        }
    }

    public XMLDictionary()
    {
        Dictionary = new Dictionary<string, string>();
    }
}
