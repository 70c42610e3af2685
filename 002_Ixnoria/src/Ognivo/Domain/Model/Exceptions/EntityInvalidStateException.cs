/*
 * Exception for an entity whose input model or state is invalid, carrying the entity's type and
 * optional extra detail, both fixed when it is created.
 */
namespace Ixnoria.Ognivo.Domain.Model.Exceptions;


public class EntityInvalidStateException : Exception
{
    private readonly Type _entityType;
    private readonly string? _additionalInfo;

    public EntityInvalidStateException(Type entityType, string? additionalInfo = null)
    {
        _entityType = entityType;
        _additionalInfo = additionalInfo;
    }
    /// <summary>
    /// The detail is appended after " - " only when AdditionalInfo is not null, empty or
    /// whitespace.
    /// </summary>
    public override string Message => "Nieprawidłowy model wejściowy dla encji " + EntityType.Name + (String.IsNullOrWhiteSpace(AdditionalInfo) ? String.Empty : (" - " + AdditionalInfo + ""));

    public Type EntityType => _entityType;
    public string? AdditionalInfo => _additionalInfo;
}
