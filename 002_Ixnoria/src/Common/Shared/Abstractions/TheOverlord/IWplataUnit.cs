/*
 * Read-only view of one payment: date, sender and recipient names, amount, and optional title,
 * payer, recipient and cash-book ids. It also holds a kind and subtype that share one enum, an
 * object list and two flags.
 */
using System;
using System.Collections.Generic;
using Ixnoria.Common.Shared.Abstractions.TheOverlord.Enums;

namespace Ixnoria.Common.Shared.Abstractions.TheOverlord;

public interface IWplataUnit : ICloneable<IWplataUnit>
{
	DateTime Data { get; }

	string OdKogoPieniadzeNazwaRazem { get; }
	string DlaKogoPieniadzeNazwaRazem { get; }

	decimal Kwota { get; }
	int? Id_tytul_wyknawczy { get; }
	int? Id_osoba_wplacajaca { get; }
	int? Id_odbiorca_pieniedzy { get; }
	int? Id_ksiega_pieniezna { get; }
	ERodzajWplaty RodzajWplaty { get; }
	ERodzajWplaty RodzajWplatySubType { get; }
	/// <summary>
	/// The property is get-only but returns a List&lt;object&gt;, so callers can still add or
	/// remove items, though not replace the list.
	/// </summary>
	List<object> UserData { get; }
	bool IsPozaKsiega_aka_UposledzonyWpis { get; }
	bool IsUznanie_aka_UposledzonyWpis { get; }
}
