/*
 * Describes a case's enforcement costs. One aggregate holds the statute, every supported cost, the
 * enforcement methods used in the case, and six cost sets. The sets come in Wg and Oe pairs: a
 * general pair, a UKK pair and a UOKSIE pair. Callers can look costs up by EDBValue or ask whether
 * amounts of a given ERodzajKwoty exist. Each set exposes its cost list and decimal totals split
 * by amount kind, by Dluznik, Wierzyciel or Sad, and by VAT.
 */
using System.Collections.Generic;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.Abstractions.TheOverlord.Enums;

namespace Ixnoria.Common.Shared.Abstractions.TheOverlord;

public interface IKosztyEgzekucyjneAllData : ISprawaRelated
{
	EUstawa Ustawa { get; }
	IReadOnlyList<IKosztEgzekucyjny> AllSupportedKoszty { get; }

	IKosztyEgzekucyjneSet WgData { get; }
	IKosztyEgzekucyjneSet OeData { get; }

	IKosztyEgzekucyjneSet WgData_UKK { get; }
	IKosztyEgzekucyjneSet OeData_UKK { get; }

	IKosztyEgzekucyjneSet WgData_UOKSIE { get; }
	IKosztyEgzekucyjneSet OeData_UOKSIE { get; }

	IReadOnlyList<ESposobEgzekucji> SposobyEgzekucjiWSprawie { get; }

	/// <summary>
	/// AllKwotyExist and KwotaExists have identical signatures, so only the chosen method decides
	/// the check. The params array accepts zero or more EDBValue values.
	/// </summary>
	bool AllKwotyExist(ERodzajKwoty rodzaj, params EDBValue[] typyKwot);

	IKosztEgzekucyjny GetSingleKwota(EDBValue typKwoty);

	/// <summary>
	/// Returns an array for any number of types, while GetSingleKwota returns one IKosztEgzekucyjny
	/// for one type.
	/// </summary>
	IKosztEgzekucyjny[] GetMultipleKwota(params EDBValue[] typyKwot);

	bool KwotaExists(ERodzajKwoty rodzaj, params EDBValue[] typyKwot);
}

public interface IKosztyEgzekucyjneSet
{
	IReadOnlyList<IKosztEgzekucyjny> Koszty { get; }

	bool KosztyExist { get; }

	/// <summary>
	/// Each amount kind has a total plus a WithVat and a NoVat total. KwotaSPK has only a NoVat
	/// total, and the Vat members below give the VAT part per kind.
	/// </summary>
	decimal KwotaN_Suma { get; }
	decimal KwotaN_WithVat_Suma { get; }
	decimal KwotaN_NoVat_Suma { get; }

	decimal KwotaS_All_Suma { get; }
	decimal KwotaS_All_WithVat_Suma { get; }
	decimal KwotaS_All_NoVat_Suma { get; }

	decimal KwotaS_Dluznik_Suma { get; }
	decimal KwotaS_Dluznik_WithVat_Suma { get; }
	decimal KwotaS_Dluznik_NoVat_Suma { get; }

	decimal KwotaS_Wierzyciel_Suma { get; }
	decimal KwotaS_Wierzyciel_WithVat_Suma { get; }
	decimal KwotaS_Wierzyciel_NoVat_Suma { get; }

	decimal KwotaS_Sad_Suma { get; }
	decimal KwotaS_Sad_WithVat_Suma { get; }
	decimal KwotaS_Sad_NoVat_Suma { get; }

	decimal KwotaPZ_Suma { get; }
	decimal KwotaPZ_WithVat_Suma { get; }
	decimal KwotaPZ_NoVat_Suma { get; }

	decimal KwotaSPK_NoVat_Suma { get; }

	decimal VatS_All_Suma { get; }
	decimal VatS_Dluznik_Suma { get; }
	decimal VatS_Wierzyciel_Suma { get; }
	decimal VatS_Sad_Suma { get; }
	decimal VatPZ_Suma { get; }
	decimal VatN_Suma { get; }
}
