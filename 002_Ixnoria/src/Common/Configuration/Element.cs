namespace Ixnoria.Common.Configuration;

/// <summary>
/// Represents a key-value pair used for XML serialization.
/// </summary>
/// <remarks>This class is designed to facilitate XML serialization and deserialization
/// of key-value pairs.</remarks>
[Serializable]
public class Element
{
    public string Key { get; set; } = null!;
    public string Value { get; set; } = null!;

    public Element(string key, string value)
    {
        Key = key;
        Value = value;
    }

    /// <summary>
    /// Needed by XmlSerializer when it rebuilds Elements.
    /// </summary>
    public Element() { }

    /// <summary>
    /// Equality goes by value, so two elements with the same key and value match.
    /// </summary>
    public override bool Equals(object obj)
    {
        return obj is Element other &&
               Key == other.Key &&
               Value == other.Value;
    }

    /// <summary>
    /// Built from the same fields as Equals so equal elements hash alike.
    /// </summary>
    public override int GetHashCode() => HashCode.Combine(Key, Value);
}
