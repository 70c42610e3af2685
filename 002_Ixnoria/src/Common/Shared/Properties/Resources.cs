namespace Ixnoria.Common.Shared.Properties
{
    /// <summary>
    /// The resource Properties/Resources.resx (the SMS texts of ESmsType, each an empty placeholder: the texts are
    /// not in the sources); LocalizedDescriptionAttribute reads it through this type.
    /// </summary>
    internal class Resources
    {
    }
}
