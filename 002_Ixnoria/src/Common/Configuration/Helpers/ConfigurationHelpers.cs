using System.Reflection;
using Ixnoria.Common.Configuration.Attributes;
using Ixnoria.Common.Configuration.Interfaces;
using Ixnoria.Common.Log;
using Ixnoria.Utils.Serialization;

namespace Ixnoria.Common.Configuration.Helpers;

public static class ConfigurationHelpers
{
    /// <summary>
    /// Creates a deep copy (clone) of the specified configuration object.
    /// </summary>
    /// <remarks>This method serializes the specified configuration object to XML and then deserializes it
    /// into a new instance, which creates a deep copy.
    /// If an error occurs during the cloning process, the exception is logged and rethrown.</remarks>
    /// <typeparam name="T">The type of the configuration object, which must implement <see cref="IConfiguration"/>.</typeparam>
    /// <param name="config">The configuration instance to clone.</param>
    /// <returns>A new instance of the configuration type <typeparamref name="T"/> that is a deep copy of the specified
    /// configuration object.</returns>
    /// <exception cref="System.Exception">Thrown if an error occurs during the cloning process. The exception is logged before being rethrown.</exception>
    public static T Clone<T>(this T config) where T : IConfiguration
    {
        // The XML round trip copies only members XmlSerializer writes. [XmlIgnore] and non-public
        // state are lost, and T needs a public parameterless constructor.
        try
        {
            var serializedConfiguration = XmlSerialization.Default.Serialize(config);
            var deserializedConfiguration = XmlSerialization.Default.Deserialize<T>(serializedConfiguration)!;
            return deserializedConfiguration;
        }
        catch (System.Exception ex)
        {
            // Logged, then rethrown with throw; so the original stack trace is kept.
            ActiveLogger.Instance.LogError($"Error cloning configuration", ex);
            throw;
        }
    }

	/// <summary>
	/// Retrieves a collection of encrypted element metadata for all types in the current assembly.
	/// </summary>
	/// <remarks>This method scans the current assembly for types and their properties that are
	/// marked with the <see cref="EncryptedElementAttribute"/>  and <see cref="System.Xml.Serialization.XmlElementAttribute"/>.
	/// It collects metadata about these  properties, including the declaring type and the XML element name. The results
	/// are  distinct based on the combination of the parent type and element name.</remarks>
	/// <returns>An <see cref="IEnumerable{T}"/> of <see cref="EncryptionElement"/>  containing the parent type and element
	/// name for each eligible property.</returns>
	public static IEnumerable<EncryptionElement> GetEncryptedElementNames()
    {
        var encryptionAttributes = new List<EncryptionElement>();

        var assembly = typeof(ConfigurationHelpers).Assembly;
        // Only this assembly is scanned. Settings types defined elsewhere are never reported.
        var types = assembly.GetTypes();

        foreach (var type in types)
        {
            // Restricts the scan to configuration and settings types; marked properties on other
            // types are ignored.
            if (typeof(IConfiguration).IsAssignableFrom(type) || typeof(ISettings).IsAssignableFrom(type))
            {
                var properties = type.GetProperties();
                foreach (var property in properties)
                {
                    var attribute = (EncryptedElementAttribute?)Attribute.GetCustomAttribute(property, typeof(EncryptedElementAttribute));
                    if (attribute != null)
                    {
                        // ElementName is taken from the XmlElement attribute because the
                        // encryption works on XML element names.
                        var attr = (System.Xml.Serialization.XmlElementAttribute?)Attribute.GetCustomAttribute(property, typeof(System.Xml.Serialization.XmlElementAttribute));
                        if (attr != null)
                        {
                            encryptionAttributes.Add(new EncryptionElement()
                            {
                                ParentType = type,
                                ElementName = attr.ElementName
                            });
                        }
                    }
                }
            }
        }

        // Removes repeated parent-type and element-name pairs.
        return encryptionAttributes.Distinct();
    }

};
