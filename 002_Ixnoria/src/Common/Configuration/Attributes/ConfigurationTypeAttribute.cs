namespace Ixnoria.Common.Configuration.Attributes;

/// <summary>
/// Specifies the type of configuration associated with a field.
/// </summary>
/// <remarks>This attribute is applied to fields to record the configuration
/// type they are intended for, which may be useful in dependency injection
/// scenarios or other configuration-based operations.</remarks>
[AttributeUsage(AttributeTargets.Field)]
public class ConfigurationTypeAttribute : Attribute
{
	/// <summary>
	/// Holds the type of the configuration associated with the current instance.
	/// </summary>
	private Type configurationType;

	/// <summary>
	/// Gets the type intended for the configuration.
	/// </summary>
	public Type ConfigurationType { get => configurationType; private set => configurationType = value; }

	/// <summary>
	/// Initializes a new instance of the <see cref="ConfigurationTypeAttribute"/> class.
	/// </summary>
	/// <param name="configurationType">The configuration type associated with the marked field.</param>
	public ConfigurationTypeAttribute(Type configurationType)
	{
		// The type is fixed when the attribute is built because the setter is private. A null type
		// is stored without a check.
		ConfigurationType = configurationType;
	}
}
