/*
 * Values are explicit and carry Description display text. NIE_DOTYCZY is -1, outside the 0 to 7
 * range of the others, so the default value 0 is WplataBezposrednia, not NIE_DOTYCZY.
 */
using System.ComponentModel;

namespace Ixnoria.Common.Shared.Abstractions.Enums
{
	public enum ESposobEgzekucji
	{
		[Description("NIE_DOTYCZY")]
		NIE_DOTYCZY = -1,
		[Description("Wpłata bezpośrednia")]
		WplataBezposrednia = 0,
		[Description("Ruchomość")]
		Ruchomosc = 1,
		[Description("Emerytura")]
		Emerytura = 2,
		[Description("Wierzytelność")]
		Wierzytelnosc = 3,
		[Description("Wynagrodzenie za pracę")]
		WynagrodzenieZaPrace = 4,
		[Description("Rachunek bankowy")]
		RachunekBankowy = 5,
		[Description("Prawo majątkowe")]
		PrawoMajatkowe = 6,
		[Description("Nieruchomość")]
		Nieruchomosc = 7
	}
}
