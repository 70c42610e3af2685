/*
 * Defines plain data holders for postal addresses, a bailiff's name and cases whose department
 * signature could not be set. AdresSimple holds the core address fields and exposes them through
 * two address interfaces, and Adres adds post town, street-with-prefix and flags on top, building
 * display strings from both layers. BailiffName is an immutable struct: every change returns a new
 * value, and equality, hashing and ordering are all based on the three name fields or the text
 * built from them. BailiffNameHolder wraps one BailiffName in a settable property, and
 * BrokenSprawa carries a failed case together with its exception.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Utils.ExtensionMethods;
using Newtonsoft.Json;
using System;
using System.Linq;
using System.Xml.Serialization;

namespace Ixnoria.Common.Shared.DataContainers
{
	public class Adres : AdresSimple, global::Ixnoria.Common.Shared.Abstractions.TheOverlord.IAdres, global::Ixnoria.Common.Shared.Abstractions.TheOverlord.IAdresSimple
	{
		public virtual string AlternatywnaNazwa1 { get; set; }
		
		public virtual string AlternatywnaNazwa2 { get; set; }

		public virtual string AlternatywnaNazwa3 { get; set; }
		
		public virtual string UlicaWithSkrot { get; set; } = string.Empty;

		public virtual bool IsKodPocztowyValid { get; set; }

		public virtual string Poczta { get; set; } = string.Empty;

		public virtual bool IsAdresKorespondencji { get; set; }

		public virtual ERodzajAdresu RodzajAdresu { get; set; }

		/// <summary>
		/// Joins the four parts unconditionally, so null or empty parts still leave their
		/// separators behind, e.g. ", , ".
		/// </summary>
		public override string ToString()
		{
			return UlicaWithSkrot + ", " + Miejscowosc + ", " + Kod_pocztowy + " " + Poczta;
		}

		/// <summary>
		/// Builds a shorter display text that skips blank parts; if anything throws, the exception
		/// is swallowed and the plain ToString() text is returned instead.
		/// </summary>
		public virtual string ToStringWithFeatures()
		{
			var result = ToString();
			try
			{
				string ulicaWithSkrot = null;
				string miejscowoscPoczta = null;
				string poczta = null;

				// A ready-made street with its prefix wins; otherwise an "ul. " prefix is added to
				// the bare street, and a blank street yields no street part.
				if (!string.IsNullOrWhiteSpace(this.UlicaWithSkrot))
				{
					ulicaWithSkrot = this.UlicaWithSkrot;
				}
				else
				{
					if (!string.IsNullOrWhiteSpace(this.Ulica))
					{
						ulicaWithSkrot = "ul. " + this.Ulica;
					}
					else
					{
						ulicaWithSkrot = null;
					}
				}

				// MIEJSCOWSOC POCZTA
				if (!string.IsNullOrWhiteSpace(this.Miejscowosc))
				{
					miejscowoscPoczta = this.Miejscowosc;
				}

				// The town is dropped when it matches the post town regardless of case, because
				// the post part already names it. Example: Miejscowosc "Lipno", Poczta "LIPNO",
				// Kod "00-001", Ulica "Polna" gives "ul. Polna, 00-001 LIPNO".
				if (!string.IsNullOrWhiteSpace(this.Miejscowosc) && !string.IsNullOrWhiteSpace(this.Poczta))
				{
					var equals = this.Miejscowosc.ToUpper() == this.Poczta.ToUpper();
					if (equals)
					{
						miejscowoscPoczta = null;
					}
				}

				if (!string.IsNullOrWhiteSpace(this.Poczta) && !string.IsNullOrWhiteSpace(this.Kod_pocztowy))
				{
					poczta = Kod_pocztowy + " " + Poczta;
				}
				else
				{
					// A postal code with no post town yields no post part, while a post town with
					// no code is shown alone; when both are blank the blank Poczta is filtered out
					// below.
					if (string.IsNullOrWhiteSpace(this.Poczta))
					{
						poczta = null;
					}

					if (string.IsNullOrWhiteSpace(this.Kod_pocztowy))
					{
						poczta = Poczta;
					}
				}

				var _strings = new string[] { ulicaWithSkrot, miejscowoscPoczta, poczta };

				var strings = _strings.Where(q => !string.IsNullOrWhiteSpace(q));

				result = string.Join(", ", strings);
			}
			catch (Exception)
			{
			}

			return result;
		}

		/// <summary>
		/// Lets an Adres be used wherever a string is expected; a null Adres throws
		/// NullReferenceException here because ToString is called on it.
		/// </summary>
		public static implicit operator string(Adres value)
		{
			return value.ToString();
		}
	}

	public class AdresSimple : global::Ixnoria.Common.Shared.Abstractions.TheOverlord.IAdresSimple, global::Ixnoria.Common.Shared.Abstractions.Overlord.Common.IAdres
	{
		public AdresSimple() { }

		/// <summary>
		/// Stores the arguments as given, with no null or format checks.
		/// </summary>
		public AdresSimple(ESkrotLokacji skrotLokacji, string ulica, string kod_pocztowy, string miejscowosc, string numerBudynku, string numerLokalu)
			: this()
		{
			SkrotLokacji = skrotLokacji;
			Ulica = ulica;
			Kod_pocztowy = kod_pocztowy;
			Miejscowosc = miejscowosc;
			NumerBudynku = numerBudynku;
			NumerLokalu = numerLokalu;
		}

		/// <summary>
		/// A copy of any simple address.
		/// </summary>
		public AdresSimple(global::Ixnoria.Common.Shared.Abstractions.TheOverlord.IAdresSimple adres)
			: this(adres.SkrotLokacji, adres.Ulica, adres.Kod_pocztowy, adres.Miejscowosc, adres.NumerBudynku, adres.NumerLokalu)
		{
		}

		public virtual ESkrotLokacji SkrotLokacji { get; set; }

		public virtual string Ulica { get; set; }

		public virtual string Kod_pocztowy { get; set; }

		public virtual string Miejscowosc { get; set; }

		public virtual string NumerBudynku { get; set; }

		public virtual string NumerLokalu { get; set; }

		/// <summary>
		/// Explicit interface member, visible only through that IAdres. Trimming '/' removes the
		/// separator when one number is missing: "12" and "" give "12", "12" and "3" give "12/3",
		/// and both empty give "".
		/// </summary>
		string global::Ixnoria.Common.Shared.Abstractions.Overlord.Common.IAdres.NumerBudynkuLokalu
		{
			get
			{
				return (NumerBudynku + "/" + NumerLokalu).Trim().Trim('/');
			}
		}

		string global::Ixnoria.Common.Shared.Abstractions.Overlord.Common.IAdres.KodPocztowy
		{
			get
			{
				return Kod_pocztowy;
			}
		}
	}

	public class BailiffNameHolder
	{
		/// <summary>
		/// Starts from BailiffName.Empty so the holder's property has a defined value before
		/// anything is assigned.
		/// </summary>
		public BailiffNameHolder() { this.BailiffName = BailiffName.Empty; }
		public BailiffNameHolder(BailiffName bailiffName) { this.BailiffName = bailiffName; }

		public BailiffName BailiffName { get; set; }

		public override string ToString()
		{
			return this.BailiffName.ToString();
		}
	}

	/// <summary>
	/// Immutabilny obiekt, reprezentujący dane o komorniku
	/// Storing the full name of a bailiff as well as method that creates and returns full name in a number of formats
	/// </summary>
	[Serializable]
	public struct BailiffName : IEquatable<BailiffName>, ICloneable, IComparable, IComparable<BailiffName>
	{
		private readonly string _firstName;
		private readonly string _lastName;
		private readonly string _court;

		/// <summary>
		/// This is the struct's default value, so its fields are null rather than the empty strings
		/// that the constructor stores.
		/// </summary>
		public static BailiffName Empty { get { return new BailiffName(); } }

		public BailiffName(string firstName, string lastName, string court)
		{
			// Null arguments become empty strings, so every constructed instance has non-null
			// fields.
			_firstName = firstName ?? string.Empty;
			_lastName = lastName ?? string.Empty;
			_court = court ?? string.Empty;
		}

		public string FirstName => _firstName;

		public string LastName => _lastName;

		public string Court => _court;

		[JsonIgnore, XmlIgnore]
		public string FullName
		{
			get
			{
				var temp = (FirstName ?? string.Empty) + " " + (LastName ?? string.Empty) + " (" + (Court ?? string.Empty);
				// Returns an empty string only when all three fields are blank; if any one field
				// is set, the full concatenation is returned, blanks included.
				return string.IsNullOrWhiteSpace(FirstName) && string.IsNullOrWhiteSpace(LastName) && string.IsNullOrWhiteSpace(Court) ? string.Empty : temp;
			}
		}

		[JsonIgnore, XmlIgnore]
		public bool IsEmpty
		{
			get
			{
				// An instance counts as empty exactly when FullName is blank, i.e. when first
				// name, last name and court are all blank.
				return string.IsNullOrWhiteSpace(this.FullName);
			}
		}

		public override string ToString()
		{
			return this.FullName;
		}

		public string ToStringWithoutPolishChars()
		{
			return this.ToString().ReplacePlChars();
		}
		public override int GetHashCode()
		{
			// Hashes the same three fields that Equals compares, so equal values give equal
			// hashes.
			return HashCode.Combine(FirstName, LastName, Court);
		}
		public override bool Equals(object obj)
		{
			return (obj is BailiffName) ? Equals((BailiffName)obj) : false;
		}

        public bool Equals(BailiffName other)
        {
            // Uses ordinal string equality per field, so Empty (null fields) and a value built
            // from three empty strings are not equal.
            return this.FirstName == other.FirstName && this.LastName == other.LastName && this.Court == other.Court;
        }

        public static implicit operator string(BailiffName value)
		{
			return value.ToString();
		}

		#region Equality

		public static bool operator ==(BailiffName first, BailiffName second)
		{
			return AreEqual(first, second);
		}

		public static bool operator !=(BailiffName first, BailiffName second)
		{
			return !AreEqual(first, second);
		}

		public static bool operator ==(BailiffName? first, BailiffName? second)
		{
			return AreEqual(first, second);
		}

		public static bool operator !=(BailiffName? first, BailiffName? second)
		{
			return !AreEqual(first, second);
		}

		public static bool operator ==(BailiffName first, BailiffName? second)
		{
			return AreEqual(first, second);
		}

		public static bool operator !=(BailiffName first, BailiffName? second)
		{
			return !AreEqual(first, second);
		}

		public static bool operator ==(BailiffName? first, BailiffName second)
		{
			return AreEqual(first, second);
		}

		public static bool operator !=(BailiffName? first, BailiffName second)
		{
			return !AreEqual(first, second);
		}

		/// <summary>
		/// Compares the FullName text with the string ordinally; a null nullable matches only a
		/// null string.
		/// </summary>
		public static bool operator ==(BailiffName? first, string second)
		{
			return AreEqual(first?.ToString(), second);
		}

		public static bool operator !=(BailiffName? first, string second)
		{
			return !AreEqual(first?.ToString(), second);
		}

		public static bool operator ==(BailiffName first, string second)
		{
			return AreEqual(first.ToString(), second);
		}

		public static bool operator !=(BailiffName first, string second)
		{
			return !AreEqual(first.ToString(), second);
		}

		/// <summary>
		/// Two missing values are equal, and exactly one missing value is unequal; otherwise the
		/// field-wise Equals decides.
		/// </summary>
		private static bool AreEqual(BailiffName? first, BailiffName? second)
		{
			if (!first.HasValue && !second.HasValue)
			{
				return true;
			}

			if (first.HasValue && !second.HasValue)
			{
				return false;
			}

			if (!first.HasValue && second.HasValue)
			{
				return false;
			}

			return first.Value.Equals(second.Value);
		}

		private static bool AreEqual(string first, string second)
		{
			if (first == null && second == null)
			{
				return true;
			}

			if (first != null && second == null)
			{
				return false;
			}

			if (first == null && second != null)
			{
				return false;
			}

			return first.Equals(second);
		}

		#endregion


		#region ICloneable

		public object Clone()
		{
			// Going through the constructor turns null fields into empty strings, so a clone of
			// Empty is not Equals to Empty.
			return new BailiffName(this.FirstName, this.LastName, this.Court);
		}

		#endregion

		#region IComparable

        /// <summary>
        /// Orders only against strings, by FullName text; any other argument, including a boxed
        /// BailiffName, compares as 0.
        /// </summary>
        public int CompareTo(object obj)
        {
            if (!(obj is string))
            {
                return 0;
            }

            var first = ToString();
            var second = (string)obj;

            return first.CompareTo(second);
        }

        public int CompareTo(BailiffName other)
        {
            var first = ToString();
            var second = other.ToString();

            return first.CompareTo(second);
        }

		#endregion

		/// <summary>
		/// Returns a changed copy and leaves this value untouched; a null argument is stored as an
		/// empty string.
		/// </summary>
		public BailiffName ChangeFirstName(string newFirstName)
		{
			var bailiffName = new BailiffName(newFirstName, LastName, Court);
			return bailiffName;
		}

		public BailiffName ChangeLastName(string newLastName)
		{
			var bailiffName = new BailiffName(FirstName, newLastName, Court);
			return bailiffName;
		}

		public BailiffName ChangeCourt(string newCourt)
		{
			var bailiffName = new BailiffName(FirstName, LastName, newCourt);
			return bailiffName;
		}

		/// <summary>
		/// Each flag enables the blank check for one field, and the first blank field that is
		/// checked returns false; with all flags off the result is always true.
		/// </summary>
		public bool Validate(bool validateFirstName, bool validateLastName, bool validateCourt)
		{
			if (validateFirstName && string.IsNullOrWhiteSpace(FirstName))
			{
				return false;
			}

			if (validateLastName && string.IsNullOrWhiteSpace(LastName))
			{
				return false;
			}

			if (validateCourt && string.IsNullOrWhiteSpace(Court))
			{
				return false;
			}

			return true;
		}

		public bool Validate()
		{
			return Validate(true, true, true);
		}

		/// <summary>
		/// Throws with the whole name attached, so the handler can see which fields were blank.
		/// </summary>
		public void ValidateAndThrow(bool validateFirstName, bool validateLastName, bool validateCourt)
		{
			var isValid = Validate(validateFirstName, validateLastName, validateCourt);

			if (!isValid)
			{
				throw new IncompleteBailiffNameException(this);
			}
		}

		public void ValidateAndThrow()
		{
			ValidateAndThrow(true, true, true);
		}

		public class IncompleteBailiffNameException : ApplicationException
		{
			private readonly BailiffName _name;

			public IncompleteBailiffNameException(BailiffName bailiffName)
			{
				_name = bailiffName;
			}

			/// <summary>
			/// Builds the Polish message from the stored name and prints "null" for any null field,
			/// which can happen only with default-valued names.
			/// </summary>
			public override string Message
			{
				get
				{
					return
						"Wystąpił wyjątek podczas walidacji danych komornika. " +
						"Imię: " + (this.BailiffName.FirstName ?? "null") + ", " +
						"Nazwisko: " + (this.BailiffName.LastName ?? "null") + ", " +
						"Sąd: " + (this.BailiffName.Court ?? "null") + ". ";
				}
			}

			public BailiffName BailiffName
			{
				get { return _name; }
			}
		}
	}

	/// <summary>
	/// Obiekt transportowy, do znacznika, że jest postępowanie, któremu nie można ustalić sygnatury wydziału/repertorium
	/// </summary>
	public class BrokenSprawa
	{
		public int IdSprawy { get; set; }

		public SygnaturaSprawy SygnaturaSprawy { get; set; }

		/// <summary>
		/// Holds the case whose signature could not be worked out, alongside its id and the
		/// signature that was read.
		/// </summary>
		public global::Ixnoria.Common.Shared.Abstractions.Overlord.Common.IOverlordSprawa Sprawa { get; set; }

		/// <summary>
		/// The exception raised while the signature was being resolved.
		/// </summary>
		public Exception Exception { get; set; }
	}
}
