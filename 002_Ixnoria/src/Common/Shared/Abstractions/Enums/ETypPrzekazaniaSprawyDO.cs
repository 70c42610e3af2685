/*
 * Values follow position: PrzekazanaDoKomornika is 0 and Nieprzekazana is 3.
 */
namespace Ixnoria.Common.Shared.Abstractions.Enums
{
    public enum ETypPrzekazaniaSprawyDO
    {
        PrzekazanaDoKomornika,
        PrzekazanaDoOrganuAdministracyjnego,
        PrzekazanaDoInnegoOrganu,
        Nieprzekazana,
    }
}
