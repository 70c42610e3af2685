/*
 * Holds the data of one case: its number and year, key dates, flags, and nested claim,
 * status-change and court-cost records. Most values are nullable, so any of them may be missing.
 */
using System;
using Ixnoria.Common.Shared.Abstractions.Enums;

namespace Ixnoria.TheOverlord.Basics.EntryPoint.Data.KancelariaKomornika;

public class KKSprawa 
{
	public int IdSprawy { get; set; }

	public int? TypSprawy { get; set; }

	public int NumerSprawy { get; set; }

	public int RokSprawy { get; set; }

	public string? Postfix { get; set; }

	public int? SposobZamkniecia { get; set; }

	public int IloscTomow { get; set; }

	public DateTime? DataWplywu { get; set; }

	public DateTime? DataTaksy { get; set; }

	public DateTime? DataZakonczenia { get; set; }

	public DateTime? DataArchiwizacjiAkt { get; set; }

	public DateTime? DataZawieszenia { get; set; }

	public int Rodzaj_wznowienia { get; set; }

	public bool? CzySprawaZESadu { get; set; }

	public bool? ZWyboruWierz { get; set; }

	public string? UstaloneSposobyEgzekucji { get; set; }

	/// <summary>
	/// A missing description is allowed, so readers must check this value for null.
	/// </summary>
	public KKOpisRoszczenia? OpisRoszczenia { get; set; }

	/// <summary>
	/// These nested arrays may be null rather than empty when no entries exist.
	/// </summary>
	public KKZmianaStanuSprawy[]? ZmianyStanuSprawy { get; set; }

	public bool? Oz { get; set; }

	public short? KategoriaZaspokajania { get; set; }

	public short? KategoriaAkt { get; set; }

	/// <summary>
	/// Ustawa is a non-nullable enum, so if it is never set it keeps the enum's default value.
	/// </summary>
	public EUstawa Ustawa { get; set; }
	
	public KKRoszczenie[]? Roszczenia { get; set; }

	public KKKosztySadowe[]? KosztySadowe { get; set; }
}
