/*
 * Exposes twelve creditor cost items, one for each letter in
 * EKosztyPoniesionePrzezWierzycielaLiterki (A, B, C1 to C4, D1, D2, E, F, F1, F2). Each item is an
 * IKosztWierzyciela, and two decimal totals follow.
 */
namespace Ixnoria.Common.Shared.Abstractions.TheOverlord;

public interface IKosztyPoniesionePrzezWierzyciela
{
	IKosztWierzyciela A_NaliczoneWydatkiObciazajaceDluznika { get; }

	IKosztWierzyciela B_WydatkiSplaconePrzezDluznika { get; }

	IKosztWierzyciela C1_ZwrotZaliczkiWierzycielaNaWydatkiOplaconyPRzezDluznika { get; }

	IKosztWierzyciela C2_ZwrotZaliczkiWierzycielaNaOplatyOplaconyPRzezDluznika { get; }

	IKosztWierzyciela C3_ZaliczkaWierzycielaZKtorejSplaconeZostalyWydatki { get; }

	IKosztWierzyciela C4_ZaliczkaZwroconaWierzycielowiPrzezDluznikaZKtorejZaplaconoWydatki { get; }

	IKosztWierzyciela D1_NiesplaconaOplataZaPoszukiwanieMajatku { get; }

	IKosztWierzyciela D2_NiesplaconaOplataZaOdnalezienieMajatku { get; }

	IKosztWierzyciela E_OplataEgzekucyjnaZaUmorzeniePostepowaniaEgzekucyjnego { get; }

	/// <summary>
	/// F is exposed as its own item next to F1 and F2. Whether it is derived from them is left to
	/// implementations.
	/// </summary>
	IKosztWierzyciela F_ZaliczkaWierzycielaMinusZwrotOdKomornika { get; }

	IKosztWierzyciela F1_ZaliczkaWplaconaPrzezWierzyciela { get; }

	IKosztWierzyciela F2_ZaliczkaZwroconaWierzycielowiPrzezKomornika { get; }


	decimal SumaKosztow { get; }

	/// <summary>
	/// A second total, separate from SumaKosztow, so an implementation can report a figure that
	/// differs from it.
	/// </summary>
	decimal SumaKosztowDoWysokosciWplaconejZaliczki { get; }
}
