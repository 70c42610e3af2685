/*
 * Holds the data of one enforcement title: court, signatures, clause dates and type flags.
 */
using System;

namespace Ixnoria.TheOverlord.Basics.EntryPoint.Data.KancelariaKomornika;

public class KKTytul
{
	public int IdTytulu { get; set; }

	public DateTime? DataWyroku { get; set; }

	public DateTime? DataKlauzuli { get; set; }

	public DateTime? DataRozszerzenia { get; set; }

	public string? SygnaturaKlauzuli { get; set; }

	public string? KodKlauzuli { get; set; }

	public string? NazwaSadu { get; set; }

	public string? SygnaturaAkt { get; set; }

	/// <summary>
	/// Only this flag is a plain bool, so it is always false or true; the other flags may be null.
	/// </summary>
	public bool IsTytulGlowny { get; set; }

	public bool? IsTytulUchylony { get; set; }

	public int? TypTytulu { get; set; }

	public string? IdNakazEpu { get; set; }

	public bool? TylkoWaluta { get; set; }

	public bool? Referendarz { get; set; }
}
