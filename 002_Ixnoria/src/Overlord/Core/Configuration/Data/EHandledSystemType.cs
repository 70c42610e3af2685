/*
 * Handled system kind, with the same -1 and 0 sentinel values as EDbProviderType.
 */
namespace Ixnoria.Overlord.Core.Configuration.Data;
public enum EHandledSystemType
{
    FailedToSpecify = -1,
    NotYetSpecified = 0,
    KK = 1,
    KSQL = 2,
}
