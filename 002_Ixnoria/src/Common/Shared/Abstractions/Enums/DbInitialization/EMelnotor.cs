/*
 * Two engine kinds, each carrying a ThirdPartySymbol attribute; KSQL and Kontomatik alias their
 * values.
 */
namespace Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;

public enum EMelnotor
{
    [ThirdPartySymbol("KK")]
    KancelariaKomornika = 0,
    [ThirdPartySymbol("KSQL")]
    KomornikSQL = 1,
    KSQL = KomornikSQL,
    Kontomatik = KancelariaKomornika,
}
