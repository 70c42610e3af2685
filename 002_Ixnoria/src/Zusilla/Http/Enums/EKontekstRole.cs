/*
 * Roles a ZUS portal session works in. Unknown is first, so it is the default zero value.
 */
namespace Ixnoria.Zusilla.Http.Enums
{
    public enum EKontekstRole
    {
        Unknown,
        Ogolna,
        Ubezpieczony,
        Swiadczeniobiorca,
        Platnik,
        Komornik
    }
}
