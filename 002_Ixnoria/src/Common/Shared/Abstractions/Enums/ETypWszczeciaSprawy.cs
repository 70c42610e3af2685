/*
 * Five members numbered 0 to 4 by order; PierwszeWszczecie is the default value.
 */
namespace Ixnoria.Common.Shared.Abstractions.Enums
{
    public enum ETypWszczeciaSprawy
    {
        PierwszeWszczecie,
        PonowienieWniosku,
        PrzekazanaOdKomornika,
        PrzekazanaOdOrganuAdministracyjnego,
        PrzekazanaZInnegoUrzedu,
    }
}
