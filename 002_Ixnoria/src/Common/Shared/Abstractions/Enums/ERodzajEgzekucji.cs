/*
 * Lists enforcement kinds, each with display text in a Description attribute. No member sets a
 * value, so each takes its declaration position counted from 0: Swiadczenie_pieniezne is 0,
 * Zabezpieczenie is 7 and Zniesienie_wspolwlasnosci_nieruchomosci is 17. Inserting or reordering
 * members therefore changes which member any stored number maps to.
 */
using System.ComponentModel;

namespace Ixnoria.Common.Shared.Abstractions.Enums
{
	public enum ERodzajEgzekucji
	{
		[Description("Świadczenia pieniężnego")]
		Swiadczenie_pieniezne,
		[Description("Świadczenie niepieniężne")]
		Swiadczenie_niepieniezne,
		[Description("Świadczenie niepieniężne eksmisja na bruk")]
		Swiadczenie_niepieniezne_eksmisja_na_bruk,
		[Description("Świadczenie niepieniężne eksmisja")]
		Swiadczenie_niepieniezne_eksmisja,
		[Description("Świadczenie niepieniężne Spis inwentarza")]
		Swiadczenie_niepieniezne_Spis_inwentarza,
		[Description("Świadczenie niepieniężne Spis spadku")]
		Swiadczenie_niepieniezne_Spis_spadku,
		[Description("Świadczenie niepieniężne osadzenie w zakładzie karnym")]
		Swiadczenie_niepieniezne_osadzenie_w_zakladzie_karnym,
		[Description("Zabezpieczenie")]
		Zabezpieczenie,
		[Description("Zabezpieczenie prokuratorskie")]
		Zabezpieczenie_prokuratorskie,
		[Description("Europejski nakaz zabezpieczenia na rachunku bankowym")]
		Europejski_nakaz_zabezpieczenia_na_rachunku_bankowym,
		[Description("Świadczenie niepieniężne odebranie osoby")]
		Swiadczenie_niepieniezne_odebranie_osoby,
		[Description("Świadczenie niepieniężne wydanie nieruchomości")]
		Swiadczenie_niepieniezne_wydanie_nieruchomosci,
		[Description("Świadczenie niepieniężne wydanie ruchomości")]
		Swiadczenie_niepieniezne_wydanie_ruchomosci,
		[Description("Świadczenie niepieniężne Wprow w posiad ruch")]
		Swiadczenie_niepieniezne_Wprow_w_posiad_ruch,
		[Description("Świadczenie niepieniężne Rozgr nier")]
		Swiadczenie_niepieniezne_Rozgr_nier,
		[Description("Świadczenie niepieniężne Wydanie lokalu")]
		Swiadczenie_niepieniezne_Wydanie_lokalu,
		/// <summary>
		/// The identifier contains the letter ą, which C# accepts, so every reference must use
		/// exactly that spelling.
		/// </summary>
		[Description("Świadczenie niepieniężne Wprow zarządcy")]
		Swiadczenie_niepieniezne_Wprow_zarządcy,
		/// <summary>
		/// This is the last member, at value 17; appending new members after it leaves the numbers
		/// of all existing members unchanged.
		/// </summary>
		[Description("Zniesienie współwłasności nieruchomości")]
		Zniesienie_wspolwlasnosci_nieruchomosci
	}

}
