/*
 * Values are explicit, 0 to 10, each with Description display text. Brak, at 0, is the default,
 * and any number above 10 matches no member.
 */
using System.ComponentModel;

namespace Ixnoria.Common.Shared.Abstractions.Enums
{
	// w bazie: https://eegzekucja.gunb.gov.pl/api/entry/type?symbolList=PELNOMOCNIK_TYP
	public enum ETypPelnomocnika
	{
		[Description("Brak")]
		Brak = 0,
		[Description("radca prawny")]
		RadcaPrawny = 1,
		[Description("adwokat")]
		Adwokat = 2,
		[Description("pełnomocnik ustawowy")]
		Ustawowy = 3,
		[Description("kurator do doręczeń")]
		KuratorDoDoreczen = 4,
		[Description("kurator osoby ubezwłasnowolnionej")]
		KuratorOsobyUbezwlasnowolnionej = 5,
		[Description("opiekun prawny")]
		OpiekunPrawny = 6,
		[Description("sędzia – komisarz")]
		SedziaKomisarz = 7,
		[Description("zarządca")]
		Zarzadca = 8,
		[Description("dyrektor placówki opiekuczo-wychowawczej")]
		DyrektorPlacowkiOpiekunczoWychowawczej = 9,
		[Description("inny")]
		Inny = 10
	}
}
