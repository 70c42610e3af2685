/*
 * Kinds of address. AdresPolski is 0, so an unset value reads as that kind.
 */
namespace Ixnoria.Ognivo.Abstractions.Data
{
    public enum EAdresType
    {
        AdresPolski = 0,
        AdresInny = 1
    }

}
