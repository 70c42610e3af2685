namespace Ixnoria.Common.Configuration.Interfaces;

/// <summary>
/// Marks a configuration object stored as XML; its [EncryptedElement] values are found by ConfigurationHelpers.
/// </summary>
public interface IConfiguration
{
}

/// <summary>
/// Marks a settings part of a configuration; its [EncryptedElement] values are found by ConfigurationHelpers.
/// </summary>
public interface ISettings
{
}
