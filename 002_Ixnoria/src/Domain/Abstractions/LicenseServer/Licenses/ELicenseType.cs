/*
 * License kinds in declared order from demo through full, plus a tandem variant.
 */
namespace Ixnoria.Domain.Abstractions.LicenseServer.Licenses;

public enum ELicenseType
{
    Demo,
    Limited,
    Full,
    Tandem
}
