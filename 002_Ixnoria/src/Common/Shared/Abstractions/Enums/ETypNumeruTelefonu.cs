/*
 * Values follow position: Komorkowy is 0 and so the default, and Stacjonarny is 1.
 */
namespace Ixnoria.Common.Shared.Abstractions.Enums
{
    public enum ETypNumeruTelefonu
    {
        Komorkowy,
        Stacjonarny
    }
}
