/*
 * Holds the basic identity and contact data of a Komornik, exposed through IKomornikBasicData. It
 * also builds display strings from Imie, Nazwisko and NazwaSadu. GetLicenseString joins them
 * itself, while the two normalized getters hand the parts to
 * StringExtensions.MergeIntoNormalizedNazwaRazem.
 */
using Ixnoria.Common.Shared.Abstractions;
using Ixnoria.Common.Shared.Abstractions.Overlord.Common;
using Ixnoria.Utils.ExtensionMethods;
using System;
using Newtonsoft.Json;

namespace Ixnoria.Common.Shared.DataContainers
{
	public class KomornikBasicData : IKomornikBasicData
	{
		public KomornikBasicData()
		{
			// Only these two strings start empty; the other strings stay null until set, which is
			// why GetLicenseString guards each part with ??.
			NazwaSadu = string.Empty;
			SadApelacyjny = string.Empty;
		}

		public virtual string Imie
		{
			get;
			set;
		}

		public virtual string Nazwisko
		{
			get;
			set;
		}

		public virtual string NazwaSadu
		{
			get;
			set;
		}

		public virtual string SadApelacyjny
		{
			get;
			set;
		}

		/// <summary>
		/// Stored separately from FullNazwaKancelariiMianownik; nothing here copies a value between
		/// them.
		/// </summary>
		[Obsolete("Do usunięcia, należy używać FullNazwaKancelariiMianownik")]
		public virtual string FullNazwaKancelarii
		{
			get;
			set;
		}

		public virtual string FullNazwaKancelariiMianownik
		{
			get;
			set;
		}

		public virtual string FullNazwaKancelariiDopelniacz
		{
			get;
			set;
		}

		public virtual string Email
		{
			get;
			set;
		}

		public virtual string NIP
		{
			get;
			set;
		}

		public virtual string Pesel
		{
			get;
			set;
		}

		public virtual DateTime? DataPowolania
		{
			get;
			set;
		}

		public virtual string NrTelefonu
		{
			get;
			set;
		}
		
		public virtual AdresSimple Adres
		{
			get;
			set;
		}

		/// <summary>
		/// Exposes the concrete AdresSimple under the interface type; Komornik replaces this view
		/// with its own full Adres.
		/// </summary>
		Abstractions.TheOverlord.IAdresSimple IKomornikBasicData.Adres => Adres;

		/// <summary>
		/// Imię, nazwisko i nazwa sądu rozdzielone spacjami. Pusty string jeśli żadne z nich nie jest wypełnione. 
		/// </summary>
		/// <param name="withoutPlChars">Jeżeli true - wykonuje <see cref="StringExt.ReplacePlChars(string)"/>.</param>
		public virtual string GetLicenseString(bool withoutPlChars = false)
		{
			// Parts are not trimmed and empty parts keep their separators, so Imie "A", Nazwisko
			// null and NazwaSadu "B" give "A  B" with two spaces.
			string ret = (Imie ?? string.Empty) + " " + (Nazwisko ?? string.Empty) + " " + (NazwaSadu ?? string.Empty);
			// With all three parts empty or null the join is just two spaces, which counts as
			// whitespace and becomes an empty string.
			ret = string.IsNullOrWhiteSpace(ret) ? string.Empty : ret;
			if (withoutPlChars)
			{
				ret = StringExt.ReplacePlChars(ret);
			}

			return ret;
		}

		/// <summary>
		/// Zwraca scaloną do jednego stringa znormalizowaną nazwę komornika
		/// </summary>
		public virtual string GetNormalizedNazwaRazem()
		{
			// Passes all three parts, so the result includes the court name, unlike
			// GetNormalizedImieNazwisko.
			string normalizedImie = StringExtensions.MergeIntoNormalizedNazwaRazem(Imie, Nazwisko, NazwaSadu);
			return normalizedImie;
		}

		/// <summary>
		/// Zwraca scalone imię i nazwisko do jednego stringa
		/// </summary>
		public virtual string GetNormalizedImieNazwisko()
		{
			string normalizedNazwisko = StringExtensions.MergeIntoNormalizedNazwaRazem(Imie, Nazwisko);
			return normalizedNazwisko;
		}
		
	}
}
