using Ixnoria.Common.Configuration.Interfaces;
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;

namespace Ixnoria.Common.Configuration;

/// <summary>
/// Represents configuration settings for a third-party
/// application, including its file path and type.
/// </summary>
/// <remarks>This class is used to define and store configuration
/// details for a third-party application, such as the location of its
/// executable file and its type (e.g., Wolter Kluwer or Aspekt).
/// Instances of this class can be serialized and deserialized using XML, as
/// indicated by the <see cref="System.Serializable"/>
/// and XML serialization attributes.</remarks>
[Serializable]
public class ThirdPartyApplicationConfiguration : IConfiguration
{
    /// <summary>
    /// The element names set here are the XML contract for saved files; renaming one leaves
    /// existing files unreadable for that value.
    /// </summary>
    private string _fullPath;
    [System.Xml.Serialization.XmlElementAttribute(ElementName = "FullPath")]
    public string FullPath { get => _fullPath; set => _fullPath = value; }

    /// <summary>
    /// Stored as the enum member name in XML, so renaming an EMelnotor member breaks loading of
    /// saved configurations.
    /// </summary>
    private EMelnotor _type;
    [System.Xml.Serialization.XmlElementAttribute(ElementName = "Type")]
    public EMelnotor Type { get => _type; set => _type = value; }

    /// <summary>
    /// XmlSerializer needs a public parameterless constructor to create the instance before it
    /// fills properties.
    /// </summary>
    public ThirdPartyApplicationConfiguration() { }

	/// <summary>
	/// Initializes a new instance of the <see cref="ThirdPartyApplicationConfiguration"/> class.
	/// </summary>
	/// <remarks>
	/// This constructor is used to create a configuration instance
	/// with specific settings for a third-party application, such as its file location and type.
	/// </remarks>
	/// <param name="fullPath">The file path to the third-party
	/// application.</param>
	/// <param name="type">The type of Melnotor application, represented by
	/// the <see cref="EMelnotor"/> enum. Supported types include <see
	/// cref="EMelnotor.WoltersKluwer"/>, <see
	/// cref="EMelnotor.Aspekt"/>.</param>
	public ThirdPartyApplicationConfiguration(string fullPath, EMelnotor type)
    {
        FullPath = fullPath;
        Type = type;
    }
}
