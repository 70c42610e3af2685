/*
 * For each non-null case, collects the distinct debtor and creditor persons and finds the accounts
 * whose IdOsoba matches none of them. It then tries to attach each such account to a case person.
 * The first attempt compares PESEL, NIP or REGON, stripped to digits. The fallback checks whether
 * the account owner's NazwaRazem contains the person's. Attaching adds the account to the person's
 * KontaNavigation list, and accounts that cannot be matched are logged as warnings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixnoria.Common.Log;
using Ixnoria.TheOverlord.DAL.KK;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.Utils;
using Ixnoria.Utils.ExtensionMethods;

namespace Ixnoria.TheOverlord.DAL.KK.Fixers.Public;

internal static class KontaFixer
{
	public static void Fix( Sprawy[] sprawy )
	{
		foreach ( var sprawa in sprawy.Where( x => x != null ) )
		{
			// Each case has its own try block, so an exception in one case is logged and the
			// remaining cases are still processed.
			try
			{
				FixCore( sprawa );
			}
			catch ( Exception ex )
			{
				ActiveLogger.Instance.LogError( $"Będą červí problémy przy {sprawa.GetSygnatura()?.ToString()} (ID={sprawa.ID} nie udało sie dobie przypisać kont", ex );
			}
		}
	}

	static void FixCore( Sprawy sprawa )
	{
		// A missing navigation collection yields an empty array, and entries without a loaded
		// person are dropped.
		var dluznicy = sprawa.DluznicyNavigation?.Select( x => x.OsobyNavigation ).Where( x => x != null ).ToArray() ?? Array.Empty<Osoby>();
		var wierzyciele = sprawa.WierzycieleNavigation?.Select( x => x.OsobyNavigation ).Where( x => x != null ).ToArray() ?? Array.Empty<Osoby>();
		// Grouping by ID and keeping the first person means someone who is both debtor and
		// creditor appears only once.
		var osobySprawy = dluznicy
			.Concat( wierzyciele )
			.ToLookup( x => x.ID )
			.Select( x => x.First() )
			.ToArray();

		var kontaSprawy = sprawa.Konta.ToArraySafe();
		// Only a warning; with no accounts, the loop below has nothing to process.
		if ( kontaSprawy.Length == 0 )
		{
			ActiveLogger.Instance.LogWarning( "Nie można znaleziono żadnego konta w sprawie "+sprawa.GetSygnatura()?.ToString() );
		}
		var kontaSprawyWOsoby = osobySprawy.Join( kontaSprawy, x => x.ID, x => x.IdOsoba, ( osoba, konto ) => (osoba, konto) ).ToArray();
		// Except compares by ID, so for accounts 1, 2 and 3 where only account 2 is owned by a
		// case person, accounts 1 and 3 remain.
		var kontaSprawyBezOsoby = kontaSprawy.Except( kontaSprawyWOsoby.Select( x => x.konto ), new Utils.IdEqualityComparer<Konta>( x => x.ID ) ).ToArray();

		foreach ( var konto in kontaSprawyBezOsoby )
		{
			var osoba = konto.IdOsobaNavigation;
			var dodatkoweDane = osoba?.IdDodatkoweDaneOsobNavigation;

			// Accounts with no loaded owner are skipped without any log entry.
			if ( osoba == null ) continue;

			var bound = false;
			if ( dodatkoweDane != null )
			{
				var pesel = dodatkoweDane.Pesel?.MakeOnlyDigits();
				var nip = dodatkoweDane.Nip?.MakeOnlyDigits();
				var regon = dodatkoweDane.Regon?.MakeOnlyDigits();

				foreach ( var o in osobySprawy )
				{
					var dane = o.IdDodatkoweDaneOsobNavigation;
					if ( dane != null )
					{
						var p = dane.Pesel?.MakeOnlyDigits();
						var n = dane.Nip?.MakeOnlyDigits();
						var r = dane.Regon?.MakeOnlyDigits();

						// && binds tighter than ||, so each identifier matches only when it is
						// non-empty and equal after digit stripping; "123-45" matches "12345", but
						// two null values never match.
						if ( pesel?.Length > 0 && pesel == p || nip?.Length > 0 && nip == n || regon?.Length > 0 && regon == r )
						{
							Bind( konto, o );
							bound = true;
							break;
						}
					}
				}
			}
			if ( bound ) continue;

			// Name fallback runs only when no identifier matched; the first case person in
			// debtor-then-creditor order wins.
			foreach ( var o in osobySprawy )
			{
				if ( osoba.NazwaRazem.DeepContains( o.NazwaRazem, false ) )
				{
					Bind( konto, o );
					bound = true;
					break;
				}
			}
			if ( !bound )
			{
				ActiveLogger.Instance.LogWarning( $"Nie można połączyć konta o id {konto.ID} z żadną z osób wystepujących w sprawie. NazwaRazem={osoba?.NazwaRazem ?? "N/A"} ;Pesel={dodatkoweDane?.Pesel ?? "N/A"} ;Nip={dodatkoweDane?.Nip ?? "N/A"} ;Regon={dodatkoweDane?.Regon ?? "N/A"}" );
			}
		}
	}

	/// <summary>
	/// Does not change konto.IdOsoba or IdOsobaNavigation. The log line records the data of the
	/// account's previous owner.
	/// </summary>
	static void Bind( Konta konto, Osoby osoba )
	{
		var oldOsoba = konto.IdOsobaNavigation;
		var oldDodatkoweDane = oldOsoba?.IdDodatkoweDaneOsobNavigation;

		// Creates the list when it is null so the Add below works.
		osoba.KontaNavigation ??= new List<Konta>();
		osoba.KontaNavigation.Add( konto );
		ActiveLogger.Instance.Log( $"Konto {konto.ID} mialo przypisanie do IdOsoba={osoba.ID} [NazwaRazem={oldOsoba?.NazwaRazem ?? "null"}, Pesel={oldDodatkoweDane?.Pesel ?? "null"}, Nip={oldDodatkoweDane?.Nip ?? "null"}, Regon={oldDodatkoweDane?.Regon ??"null"}]" );
	}
}
