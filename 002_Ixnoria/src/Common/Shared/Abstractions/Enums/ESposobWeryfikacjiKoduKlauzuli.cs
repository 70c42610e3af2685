/*
 * Values step by hundreds, with 110 and 120 between 100 and 200; Nieznany, at 0, is the default.
 */
namespace Ixnoria.Common.Shared.Abstractions.Enums
{
	public enum ESposobWeryfikacjiKoduKlauzuli
	{
		Nieznany = 0,
		PoKodzieKlauzuli = 100,
		PoKodzieKlauzuliZPliku = 110,
		PoKodzieKlauzuliZPoprzedniejSprawy = 120,
		PoSygnaturzeKM = 200,
		PoWariancieSygnaturyKM = 300,
		PoSygnaturzeAkt = 400,
		// spawdzenie luźniejsze
		PoNazwieDluznika = 500,
		PoPeseluDluznika = 600,

	}
}
