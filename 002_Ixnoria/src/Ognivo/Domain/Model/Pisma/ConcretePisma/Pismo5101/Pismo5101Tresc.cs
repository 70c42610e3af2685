/*
 * Holds the content of a 5101 letter as a read-only object. The constructor passes the header,
 * marking, sender and addressee to the base and stores the other parts in readonly fields, turning
 * the creditor, debtor and title sequences into arrays. Properties expose the stored values, and
 * three of them narrow base members to the concrete types this content accepts. CzyZajecieWalutowe
 * derives one flag from the amounts in NaleznosciKM.
 */
using Ixnoria.Ognivo.Domain.Model.Pisma.PismoBase;
using Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.DaneAdresata;
using Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.DaneNadawcy;
using Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.InneElementy;
using Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.Naleznosci;
using Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.NaglowekPisma;
using Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.OznaczeniePisma;
using Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.TytulyWykonawcze;
using Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.WierzycieleDluznicy.Dluznicy;
using Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.WierzycieleDluznicy.Wierzyciele;
using Ixnoria.Utils;
using System.Collections.Generic;

namespace Ixnoria.Ognivo.Domain.Model.Pisma.ConcretePisma.Pismo5101
{
	public sealed class Pismo5101Tresc : TrescPismaBase
	{
		private readonly WierzycielBase[] _wierzyciele;
		private readonly DluznikBase[] _dluznicy;
		private readonly TytulWykonawczyBase[] _tytulyWykonawcze;
		private readonly NaleznosciKM _naleznosciKM;
		private readonly ZakresZajmowanychRachunkow _zakresZajmowanychRachunkow;
		private readonly RachunkiDoWplatPLNandWalutowe _rachunkiDoWplat;
		private readonly OznaczeniePismaSygnaturaAkt _oznaczenieWczesniejszegoZabezpieczenia;
		private readonly Stopka _stopka;
		private readonly bool _czyObejmujeWkladOszczednosciowy;
		private readonly Maybe<bool> _czyEgzekucjaWynagrodzenia;

		internal Pismo5101Tresc(NaglowekPisma naglowek, OznaczeniePismaSygnaturaAkt oznaczenie,
			DaneNadawcy<DaneKomornika> daneNadawcy, DaneAdresata<DaneBanku> daneAdresata,
			IEnumerable<WierzycielBase> wierzyciele, IEnumerable<DluznikBase> dluznicy,
			IEnumerable<TytulWykonawczyBase> tytulyWykonawcze, NaleznosciKM naleznosciKM,
			ZakresZajmowanychRachunkow zakresZajmowanychRachunkow,
			RachunkiDoWplatPLNandWalutowe rachunkiDoWplat,
			OznaczeniePismaSygnaturaAkt oznaczenieWczesniejszegoZabezpieczenia,
			Stopka stopka, bool czyObejmujeWkladOszczednosciowy, bool? czyEgzekucjaWynagrodzenia)
			: base(naglowek, oznaczenie, daneNadawcy, daneAdresata)
		{
			// The three sequences are stored as arrays but exposed below only as IEnumerable.
			_wierzyciele = wierzyciele.ToArraySafe();
			_dluznicy = dluznicy.ToArraySafe();
			_tytulyWykonawcze = tytulyWykonawcze.ToArraySafe();
			_naleznosciKM = naleznosciKM;
			_zakresZajmowanychRachunkow = zakresZajmowanychRachunkow;
			_rachunkiDoWplat = rachunkiDoWplat;
			_oznaczenieWczesniejszegoZabezpieczenia = oznaczenieWczesniejszegoZabezpieczenia;
			_stopka = stopka;
			_czyObejmujeWkladOszczednosciowy = czyObejmujeWkladOszczednosciowy;
			// The nullable flag is held as Maybe<bool>, and CzyEgzekucjaWynagrodzenia returns that
			// form instead of bool?.
			_czyEgzekucjaWynagrodzenia = czyEgzekucjaWynagrodzenia.ToMaybe();
		}

		#region Propertis

		/// <summary>
		/// new hides the base member with a narrower type, as do the two properties below. The as
		/// cast would yield null for a base value of another type, but the constructor only accepts
		/// these concrete types.
		/// </summary>
		public new OznaczeniePismaSygnaturaAkt Oznaczenie => base.Oznaczenie as OznaczeniePismaSygnaturaAkt;

		public new DaneNadawcy<DaneKomornika> DaneNadawcy => base.DaneNadawcy as DaneNadawcy<DaneKomornika>;

		public new DaneAdresata<DaneBanku> DaneAdresata => base.DaneAdresata as DaneAdresata<DaneBanku>;

		public IEnumerable<WierzycielBase> Wierzyciele => _wierzyciele;
		public IEnumerable<DluznikBase> Dluznicy => _dluznicy;
		public IEnumerable<TytulWykonawczyBase> TytulyWykonawcze => _tytulyWykonawcze;
		public NaleznosciKM NaleznosciKM => _naleznosciKM;
		public ZakresZajmowanychRachunkow ZakresZajmowanychRachunkow => _zakresZajmowanychRachunkow;
		public RachunkiDoWplatPLNandWalutowe RachunkiDoWplat => _rachunkiDoWplat;
		public OznaczeniePismaSygnaturaAkt OznaczenieWczesniejszegoZabezpieczenia => _oznaczenieWczesniejszegoZabezpieczenia;
		public Stopka Stopka => _stopka;
		public bool CzyObejmujeWkladOszczednosciowy => _czyObejmujeWkladOszczednosciowy;
		public Maybe<bool> CzyEgzekucjaWynagrodzenia => _czyEgzekucjaWynagrodzenia;

		/// <summary>
		/// True when any of four amounts carries a currency breakdown. The checks run in a fixed
		/// order and stop at the first hit. Example: with no principal amount but RozbicieWalutowe
		/// set on the interest up to date, the first test gives false and the second returns true.
		/// </summary>
		public bool CzyZajecieWalutowe
		{
			get
			{
				// The ?. chain yields null when the amount is absent, and == true turns that null
				// into false, so a missing amount counts as having no currency breakdown.
				var naleznoscGlownaCzyRozbicieWalutowe = NaleznosciKM.NaleznoscGlowna.Value?.RozbicieWalutowe.HasValue == true;
				if (naleznoscGlownaCzyRozbicieWalutowe)
					return true;

				var odsetkiDoDniaWczesniejszeCzyRozbicieWalutowe = NaleznosciKM.OdsetkiDo.Value?.RozbicieWalutowe.HasValue == true;
				if (odsetkiDoDniaWczesniejszeCzyRozbicieWalutowe)
					return true;

				// Further interest is checked through its daily amount, which may also be absent,
				// hence the second ?. in the chain.
				var odsetkiDalszeCzyRozbicieWalutowe = NaleznosciKM.DalszeOdsetki.Value?.KwotaDziennaOdsetek?.RozbicieWalutowe.HasValue == true;
				if (odsetkiDalszeCzyRozbicieWalutowe)
					return true;

				// This is the last check, so its result is the answer: false means none of the
				// four amounts has a currency breakdown.
				var kosztyZastepstwaCzyRozbicieWalutowe = NaleznosciKM.KosztyZastepstwaWEgzekucji.Value?.RozbicieWalutowe.HasValue == true;

				return kosztyZastepstwaCzyRozbicieWalutowe;
			}
		}
	}
	#endregion
}
