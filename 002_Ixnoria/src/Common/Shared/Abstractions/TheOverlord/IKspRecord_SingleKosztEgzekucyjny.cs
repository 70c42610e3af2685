/*
 * Extends the cash-book record with one enforcement cost's repayment. It adds the cost id and
 * type, cost info, payment and its VAT, an in-memory flag, and a read-only SplataRazem.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;

namespace Ixnoria.Common.Shared.Abstractions.TheOverlord;

public interface IKspRecord_SingleKosztEgzekucyjny : IKspRecord
{
	int IdPobranyKoszt { get; set; }

	EDBValue AssociatedEDBValue { get; set; }

	ISingleKosztEgzekucyjnyInfo OeWgInfo { get; set; }

	decimal Splata { get; set; }
	decimal VatSplaty { get; set; }
	bool AddedInMemory { get; set; }

	decimal SplataRazem { get; }
}
