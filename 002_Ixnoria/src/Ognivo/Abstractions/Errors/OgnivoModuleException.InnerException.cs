namespace Ixnoria.Ognivo.Abstractions.Errors;

public partial class OgnivoModuleException
{
    /// <summary>
    /// The additional data is kept by name; a later entry of the same name replaces an earlier one.
    /// </summary>
    public OgnivoModuleException(EOgnivoError error, Exception innerException, (string, object?)[] additionalData = null)
        : base(null, innerException)
    {
        _error = error;
        _additionalData = new Dictionary<string, object?>();
        foreach (var (name, value) in additionalData ?? Array.Empty<(string, object?)>())
        {
            _additionalData[name] = value;
        }
    }
}
