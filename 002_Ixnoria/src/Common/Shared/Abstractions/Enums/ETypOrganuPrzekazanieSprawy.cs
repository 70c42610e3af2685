/*
 * Values are 0 to 3 by position; KomornikSadowy, at 0, is the default.
 */
namespace Ixnoria.Common.Shared.Abstractions.Enums
{
    public enum ETypOrganuPrzekazanieSprawy
    {
        KomornikSadowy,
        Administracja,
        InnyUrzad,
        Inne
    }
}
