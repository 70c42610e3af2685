/*
 * Two-valued enum in which Dluznik comes first, so it has value 0 and is what default(EUczestnik)
 * gives.
 */
namespace Ixnoria.TheOverlord.EntryPoint.Enum
{
    public enum EUczestnik
    {
        Dluznik,
        Wierzyciel
    }
}
