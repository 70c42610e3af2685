using System.Collections.Generic;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.Common.Validators.Data;
using Ixnoria.Common.Validators.Interfaces;
using Ixnoria.Overlord.DAL.KK.Models.DomainEntities;
using Komornik = Ixnoria.Overlord.DAL.KK.Models.DomainEntities.Komornik;
using Ixnoria.Overlord.Processor.Common;

namespace Ixnoria.Overlord.Processor.KK.Services;

/// <summary>
/// Implementation of the adres converter.
/// </summary>
internal class AdresConverter(IKodPocztowyValidator kodPocztowyValidator) : IAdresConverter
{
	/// <summary>
	/// Dictionary for quick *SkrotLokacji* convert from Data Base value to ESkrotLokacji value.
	/// </summary>
	private static readonly Dictionary<short, ESkrotLokacji> SKROT_LOKACJI_DICTIONARY = new Dictionary<short, ESkrotLokacji>()
	{
		{ 0, ESkrotLokacji.Brak },
		{ 1, ESkrotLokacji.Ulica },
		{ 2, ESkrotLokacji.Plac },
		{ 3, ESkrotLokacji.Aleja },
		{ 4, ESkrotLokacji.Osiedle }
	};

	private readonly IKodPocztowyValidator _kodPocztowyValidator = kodPocztowyValidator;

	/// <summary>
	/// Method for convert database Komornik model to <see cref="Adres"/>.
	/// </summary>
	/// <param name="komornik">Database model.</param>
	/// <param name="rodzaj">The adres type.</param>
	/// <param name="isAdresKorespondencji">Flag indicating whether this is a correspondence address.</param>
	/// <returns>Converted model.</returns>
	public Adres ConvertAdres(Komornik komornik, ERodzajAdresu rodzaj, bool isAdresKorespondencji)
	{
		// Both public overloads copy their source into KKAdres so a single private method holds
		// the conversion rules.
		KKAdres kKAdres = new KKAdres
		{
			KodPocztowy = komornik.Kod,
			Miejscowosc = komornik.Miejscowosc,
			NumerBudynku = komornik.NrDomu,
			NumerLokalu = komornik.NrLokal,
			Poczta = komornik.Poczta,
			SkrotLokacji = komornik.SkrotLokacji,
			Ulica = komornik.Ulica,
		};

		return ConvertAdres(kKAdres, rodzaj, isAdresKorespondencji);
	}

	/// <summary>
	/// Method for convert database *Adresy* model to <see cref="Adres"/>.
	/// </summary>
	/// <param name="kkAdres">Database model.</param>
	/// <param name="rodzaj">The adres type.</param>
	/// <param name="isAdresKorespondencji">Flag indicating whether this is a correspondence address.</param>
	/// <returns>Converted model.</returns>
	public Adres ConvertAdres(Adresy kkAdres, ERodzajAdresu rodzaj, bool isAdresKorespondencji)
	{
		// This record has no flat number, so an empty string is used rather than null.
		KKAdres kKAdres = new KKAdres
		{
			KodPocztowy = kkAdres.Kod,
			Miejscowosc = kkAdres.Miejscowosc,
			NumerBudynku = kkAdres.Numer,
			NumerLokalu = string.Empty,
			Poczta = kkAdres.Poczta,
			SkrotLokacji = kkAdres.SkrotLokacji,
			Ulica = kkAdres.Ulica,
		};

		return ConvertAdres(kKAdres, rodzaj, isAdresKorespondencji);
	}

	/// <summary>
	/// Method for convert database <see cref="KKAdres"/> model to <see cref="Adres"/>.
	/// </summary>
	/// <param name="kkAdres">Database model.</param>
	/// <param name="rodzaj">The adres type.</param>
	/// <param name="isAdresKorespondencji">Flag indicating whether this is a correspondence address.</param>
	/// <returns>Converted model.</returns>
	private Adres ConvertAdres(KKAdres kkAdres, ERodzajAdresu rodzaj, bool isAdresKorespondencji)
	{
		// A null code or one with no entry in the dictionary falls back to Brak rather than
		// throwing, so unknown legacy values still produce an address.
		ESkrotLokacji skrotLokacji = kkAdres.SkrotLokacji == null || !SKROT_LOKACJI_DICTIONARY.ContainsKey((short)kkAdres.SkrotLokacji)
			? ESkrotLokacji.Brak
			: SKROT_LOKACJI_DICTIONARY[(short)kkAdres.SkrotLokacji];

		// The prefix is stripped before the location type is attached, so the full street name is
		// built from the cleaned text.
		string ulica = CleanPrzedrostkiInUlica(kkAdres.Ulica);
		UlicaSkrot ulicaSkrot = new UlicaSkrot(skrotLokacji, ulica);
		string ulicaWithSkrot = ulicaSkrot.GetFullUlica();

		// The postal code is passed through as the validator returns it, together with its
		// validity flag, instead of the raw database value.
		KodPocztowyValidationResult kodPocztowyValidation = this._kodPocztowyValidator.ValidateKodPocztowy(kkAdres.KodPocztowy);

		Adres adres = new Adres
		{
			SkrotLokacji = skrotLokacji,
			Ulica = ulica,
			UlicaWithSkrot = ulicaWithSkrot,
			NumerBudynku = kkAdres.NumerBudynku,
			NumerLokalu = kkAdres.NumerLokalu,
			Miejscowosc = kkAdres.Miejscowosc,
			Kod_pocztowy = kodPocztowyValidation.KodPocztowy,
			IsKodPocztowyValid = kodPocztowyValidation.IsValid,
			Poczta = kkAdres.Poczta,
			IsAdresKorespondencji = isAdresKorespondencji,
			RodzajAdresu = rodzaj,
			AlternatywnaNazwa1 = null,
			AlternatywnaNazwa2 = null,
			AlternatywnaNazwa3 = null,
		};

		return adres;
	}

	/// <summary>
	/// Method that removes prefixes in the streets.
	/// </summary>
	/// <param name="ulica">Street parameter.</param>
	/// <returns>Street free of prefixes.</returns>
	private string CleanPrzedrostkiInUlica(string ulica)
	{
		// Null, empty or whitespace-only street names become an empty string, so later steps never
		// see null.
		if (string.IsNullOrWhiteSpace(ulica))
		{
			return string.Empty;
		}

		// Trimming first lets a prefix preceded by spaces still match, and keeps the cut offsets
		// relative to the trimmed text.
		ulica = ulica.Trim();
		// Matching is done on a lowercased copy so "UL." and "ul." are both stripped while the
		// returned text keeps its casing.
		string ulicaLower = ulica.ToLower();

		// Checking prefixes.
		if (ulicaLower.StartsWith("al.")) { ulica = ulica.Substring(3); }
		else if (ulicaLower.StartsWith("ul.")) { ulica = ulica.Substring(3); }
		else if (ulicaLower.StartsWith("os.")) { ulica = ulica.Substring(3); }
		else if (ulicaLower.StartsWith("pl.")) { ulica = ulica.Substring(3); }
		else if (ulicaLower.StartsWith("gen.")) { ulica = ulica.Substring(5); }
		else if (ulicaLower.StartsWith("ks.")) { ulica = ulica.Substring(3); }
		else if (ulicaLower.StartsWith("płk.")) { ulica = ulica.Substring(4); }
		else if (ulicaLower.StartsWith("prof.")) { ulica = ulica.Substring(6); }
		else if (ulicaLower.StartsWith("dr.")) { ulica = ulica.Substring(3); }
		else if (ulicaLower.StartsWith("prac.")) { ulica = ulica.Substring(5); }
		else if (ulicaLower.StartsWith("hum.")) { ulica = ulica.Substring(4); }
		else if (ulicaLower.StartsWith("inż.")) { ulica = ulica.Substring(4); }
		return ulica;
	}

	/// <summary>
	/// Temporary class for adres conversion.
	/// </summary>
	private class KKAdres
	{
		public short? SkrotLokacji { get; set; }

		public string Ulica { get; set; }

		public string NumerBudynku { get; set; }

		public string NumerLokalu { get; set; }

		public string Miejscowosc { get; set; }

		public string KodPocztowy { get; set; }

		public string Poczta { get; set; }
	}
}
