/*
 * A mutable record of one cash-book entry for a case. It holds the statute, booking and payment
 * dates, book id, number and year, payer name, type, id and optional KtoWplaca, income sum, and
 * enforcement method. Flags cover IsPozycjaStornowana, IsRozksiegowanie and
 * CreatedDuringProcessing.
 */
using System;
using Ixnoria.Common.Shared.Abstractions.Enums;

namespace Ixnoria.Common.Shared.Abstractions.TheOverlord;

public interface IKspRecord
{
	EUstawa Ustawa { get; set; }
	/// <summary>
	/// Both dates are nullable, so consumers must handle a missing booking or payment date.
	/// </summary>
	DateTime? DataKsiegowania { get; set; }
	DateTime? DataWplaty { get; set; }
	int ID_ksiegi_pienieznej { get; set; }
	int NumerKsiegi { get; set; }
	int RokKsiegi { get; set; }
	string NazwaWplacajacego { get; set; }
	EKtoWplacaType TypWplacajacego { get; set; }
	EKtoWplacaKK? KtoWplaca { get; set; }
	int Id_Uczestnika_Wplacajacego { get; set; }
	decimal SumaPrzychodu { get; set; }
	ESposobEgzekucji SposobEgzekucji { get; set; }
	bool IsPozycjaStornowana { get; set; }
	bool IsRozksiegowanie { get; set; }
	bool CreatedDuringProcessing { get; set; }
}
