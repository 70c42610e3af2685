/*
 * A dated set of creditor, debtor and court balances, all settable.
 */
using System;

namespace Ixnoria.Common.Shared.Abstractions.TheOverlord;

public interface IUjemneSaldo
{
	DateTime Date { get; set; }

	decimal SaldoWierzyciela { get; set; }
	decimal SaldoDluznika { get; set; }
	decimal SaldoSadu { get; set; }
}
