namespace Ixnoria.Common.Shared.Abstractions.Enums
{
    /// <summary>
    /// The kind of mail a return envelope belongs to; the code only ever sets the default value.
    /// </summary>
    public enum ETypListu
    {
    }
}
