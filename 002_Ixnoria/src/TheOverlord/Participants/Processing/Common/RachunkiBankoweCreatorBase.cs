/*
 * Base for types that build a RachunekBankowy from an account number. BeginCreating first asks the
 * local database for a bank name, trying any extra numbers before the main one. It then splits the
 * main number into its settlement part and a validated, grouped account number. Subclasses get the
 * partly built object and finish it.
 */
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.Common.Validators.Interfaces;
using Ixnoria.Utils.ExtensionMethods;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Ixnoria.TheOverlord.Participants.Processing.Common
{
	internal abstract class RachunkiBankoweCreatorBase : ILoggable
	{
		private readonly INumerRachunkuValidator _validator;

		protected RachunkiBankoweCreatorBase(INumerRachunkuValidator numerRachunkuValidatorService)
		{
			_validator = numerRachunkuValidatorService;
		}

		/// <summary>
		/// Returns the first non-blank bank name found for the given numbers, in their order. It
		/// returns an empty string when the database is off or nothing matches.
		/// </summary>
		private string ExtractNazwaBankuFromIDB(IEnumerable<string> numery, bool isLocalDbActive)
		{
			if (isLocalDbActive is false)
			{
				return string.Empty;
			}

			// Numbers that are neither 26 nor 8 digits long become null here and are dropped
			// before any query.
			var numerySetToSearchInIDB = numery?.Select(x => AddNrb26ToNrb8(x)).Where(x => x is not null).ToArraySafe();
			foreach (var nr in numerySetToSearchInIDB)
			{
				var nazwa = LocalDbManager.LocalDbAccess.GetNazwaBanku(nr);
				bool isExtractedFromIDB = string.IsNullOrWhiteSpace(nazwa) is false;
				if (isExtractedFromIDB)
				{
					this.Log("nazwa banku " + nazwa + " wzięta z local idb nr " + nr);
					return nazwa;
				}
			}

			return string.Empty;
		}

		/// <summary>
		/// Turns 26 digits into a 26-digit string. Turns 8 digits into "PL", those digits and 24
		/// zeros. Any other digit count, or blank input, gives null.
		/// </summary>
		private static string AddNrb26ToNrb8(string x)
		{
			if (string.IsNullOrWhiteSpace(x))
			{
				return null;
			}

			string cyfry = x.MakeOnlyDigits();
			if (cyfry.Length == 26)
			{
				return cyfry;
			}
			if (cyfry.Length == 8)
			{
				return "PL" + cyfry + "000000000000000000000000";
			}
			return null;
		}

		/// <summary>
		/// numerRachunku must not be null, because its Length is read. Its raw length, spaces
		/// included, decides the branch. At 26 the settlement number is characters 2 to 9; at 8 it
		/// is the whole string and the account number is cleared. At any other length the number is
		/// kept as given, the settlement number is empty and the account is marked invalid.
		/// </summary>
		protected RachunekBankowy BeginCreating(string numerRachunku, bool isLocalDbActive, IEnumerable<string> additionalNumeryToSearchInIdb = null)
		{
			string nazwaBankuFromIDB = ExtractNazwaBankuFromIDB(additionalNumeryToSearchInIdb.ToArraySafe() // dodatkowe numery najpierw z konta wierzyciela
				.Concat(new[] { numerRachunku }), isLocalDbActive);
			bool bankNotFoundInIDB = string.IsNullOrWhiteSpace(nazwaBankuFromIDB);

			string numerRozliczeniowy = string.Empty;
			bool isPoprawnyNumerRachunku = false;
			if (numerRachunku.Length == 26)
			{
				numerRozliczeniowy = numerRachunku.Substring(2, 8);
				// Validation runs before formatting, because formatting inserts spaces.
				isPoprawnyNumerRachunku = _validator.Validate(numerRachunku);
				numerRachunku = FormatNumerRachunku(numerRachunku);
			}
			else if (numerRachunku.Length == 8)
			{
				numerRozliczeniowy = numerRachunku;
				numerRachunku = string.Empty;
			}

			var result = new RachunekBankowy
			{
				BankNotFoundInIDB = bankNotFoundInIDB,
				NumerRachunku = numerRachunku,
				NumerRozliczeniowy = numerRozliczeniowy,
				IsPoprawnyNumerRachunku = isPoprawnyNumerRachunku,
				NazwaBankuFromIDB = nazwaBankuFromIDB
			};
			return result;
		}

		/// <summary>
		/// Strips spaces, then adds a space after index 1 and after every fourth character from
		/// there. For example, "12345678901234567890123456" becomes "12 3456 7890 1234 5678 9012
		/// 3456". Trim drops the trailing space that appears when the length leaves a full last
		/// group.
		/// </summary>
		private string FormatNumerRachunku(string s)
		{
			string spacja = " ";
			s = s.Replace(spacja, string.Empty);
			StringBuilder sb = new();
			for (int i = 0; i < s.Length; i++)
			{
				char c = s[i];
				sb.Append(c);
				if (i % 4 == 1)
				{
					sb.Append(spacja);
				}
			}
			return sb.ToString().Trim();
		}
	}
}
