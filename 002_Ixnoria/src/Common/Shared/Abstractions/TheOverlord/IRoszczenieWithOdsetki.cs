/*
 * A mutable claim with interest data: id, optional enforcement title id, amount, date, type and
 * kind, interest scheme and multiplier, optional daily interest, and total interest.
 */
using System;
using Ixnoria.Common.Shared.Abstractions.Enums;

namespace Ixnoria.Common.Shared.Abstractions.TheOverlord;

public interface IRoszczenieWithOdsetki
{
	int ID_roszczenia { get; set; }
	int? Id_tytul_wyk { get; set; }
	/// <summary>
	/// Kwota and Oproc_razy are double while the interest amounts are decimal, so combining them
	/// needs an explicit conversion.
	/// </summary>
	double Kwota { get; set; }
	DateTime? Data_roszczenia { get; set; }
	ETypRoszczenia? Typ_roszczenia { get; set; }
	ERodzajRoszczenia? RodzajRoszczenia { get; set; }
	int? IdRodzajOprocentowania { get; set; }
	ERodzajOprocentowania? Rodzaj_oprocentowania { get; set; }
	double Oproc_razy { get; set; }
	decimal? OdsetkiRoszczeniaZaDzien { get; set; }
	decimal OdsetkiRoszczenia { get; set; }
}
