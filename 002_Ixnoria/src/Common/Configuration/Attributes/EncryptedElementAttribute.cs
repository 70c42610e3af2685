namespace Ixnoria.Common.Configuration.Attributes;

/// <summary>
/// Specifies that the target element requires encryption and decryption for its property during serialization and deserialization.
/// </summary>
/// <remarks>This attribute is applied to property definitions that represent sensitive data
/// that needs to be encrypted so it can't be read by other users, but can be decrypted during serialization 
/// and deserialization.
/// </remarks>
[AttributeUsage(AttributeTargets.Property)]
public class EncryptedElementAttribute : Attribute
{
}
