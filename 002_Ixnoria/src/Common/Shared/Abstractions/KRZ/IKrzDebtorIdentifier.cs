/*
 * Pairs two external integer keys, a case id and a debtor id.
 */
namespace Ixnoria.Common.Shared.Abstractions.KRZ;

public interface IKRZDebtorIdentifier
{
    public int ExtCaseId { get; }
    public int ExtDebtorId { get; }
}
