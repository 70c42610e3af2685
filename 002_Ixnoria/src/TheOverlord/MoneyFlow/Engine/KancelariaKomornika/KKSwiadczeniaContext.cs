/*
 * A mutable holder for one calculation's state: an input object, an output object, dozens of
 * lists, dates and running amounts, each reachable through a plain get/set property. None of the
 * accessors validate, copy or derive anything, so each value is exactly what the last caller
 * stored. Nothing here forces an order of calls; any ordering rule lives in the code that fills
 * and reads the context. Lists start empty rather than null, while several object, array and date
 * fields start at their type's default until a caller assigns them.
 */
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.MoneyFlow.InternalDataContainers.KancelariaKomornika;
using Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KancelariaKomornika;
using MoneyFlowLib.InternalDataContainers.KancelariaKomornika;
using System.Collections.Generic;
using System.Diagnostics;
using System;

namespace Ixnoria.TheOverlord.MoneyFlow.Engine.KancelariaKomornika;

/// <summary>
/// Internal, so only code in the same assembly can create or share an instance; there is no
/// constructor, so a new instance holds only the field initializers below.
/// </summary>
internal class KKSwiadczeniaContext
{
	/// <summary>
	/// Every backing field is hidden from debugger variable windows, so each value shows up once,
	/// under its public property, instead of twice.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private KKSwiadczeniaInput _inputData;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private SwiadczenieDoWyegzekwowania _outputData;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private IEnumerable<KKPobranyKosztEgzekucjiDataModification> _splaconeKosztyToFix = new KKPobranyKosztEgzekucjiDataModification[0];

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private List<RoszczeniaOdsetki> _oprocentowane = new List<RoszczeniaOdsetki>();

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private List<RoszczeniaOdsetki> _nieoprocentowane = new List<RoszczeniaOdsetki>();

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private List<RoszczeniaOdsetki> _odsetkiOdKwoty = new List<RoszczeniaOdsetki>();

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private List<RoszczeniaOdsetki> _kwotaJakoOdsetki = new List<RoszczeniaOdsetki>();

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private List<RoszczeniaOdsetki> _roszczenia = new List<RoszczeniaOdsetki>();

	/// <summary>
	/// Claims and their repayments are kept as parallel pairs (general, NFAL, UWW, ZUS); nothing in
	/// this class links an entry in one list to an entry in its partner, so callers must keep each
	/// pair consistent.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private List<SplataRoszczenia> _splataRoszczen = new List<SplataRoszczenia>();

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private List<RoszczeniaOdsetki> _roszczeniaNFAL = new List<RoszczeniaOdsetki>();

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private List<SplataRoszczenia> _splataRoszczenNFAL = new List<SplataRoszczenia>();

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private List<RoszczeniaOdsetki> _roszczeniaUWW = new List<RoszczeniaOdsetki>();

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private List<SplataRoszczenia> _splataRoszczenUWW = new List<SplataRoszczenia>();

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private List<RoszczeniaOdsetki> _roszczeniaZUS = new List<RoszczeniaOdsetki>();

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private List<SplataRoszczenia> _splataRoszczenZUS = new List<SplataRoszczenia>();

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private List<KKOprocentowaniaStale> _oprocentowanie = new List<KKOprocentowaniaStale>();

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private List<KKOprocentowaniaIndywidualne> _indywidualne = new List<KKOprocentowaniaIndywidualne>();

	/// <summary>
	/// Eleven lists share the KosztyWierzyciela element type and differ only by which field holds
	/// them; an item added to the wrong list is not caught here, so the field chosen is the only
	/// thing that classifies a cost.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private List<KosztyWierzyciela> _zaliczkiWierzyciela = new List<KosztyWierzyciela>();

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private List<KosztyWierzyciela> _oplataWierzyciela = new List<KosztyWierzyciela>();

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private List<KosztyWierzyciela> _zaliczkaSad = new List<KosztyWierzyciela>();

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private List<KosztyWierzyciela> _oplatySadu = new List<KosztyWierzyciela>();

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private List<KosztyWierzyciela> _kosztyProcesu = new List<KosztyWierzyciela>();

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private List<KosztyWierzyciela> _kosztyKlauzuli = new List<KosztyWierzyciela>();

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private List<KosztyWierzyciela> _zasadzoneKosztyAdwokackie = new List<KosztyWierzyciela>();

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private List<KosztyWierzyciela> _kosztyPoprzedniejEgzekucji = new List<KosztyWierzyciela>();

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private List<KosztyWierzyciela> _kosztyAdwokackieWPostepowaniuEgzekucyjnym = new List<KosztyWierzyciela>();

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private List<KosztyWierzyciela> _inneKosztySadowe = new List<KosztyWierzyciela>();

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private List<KosztyWierzyciela> _grzywna = new List<KosztyWierzyciela>();

	/// <summary>
	/// Holds the claim repayment order as a list; its contents and sort order are whatever the
	/// caller supplies, since no sorting happens here.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private List<KKKolejnoscRoszczen> _kolejnoscSplatRoszczen = new List<KKKolejnoscRoszczen>();

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private List<WplataUnit> _wplataUnits = new List<WplataUnit>();

	/// <summary>
	/// The general time thresholds are a growable list, unlike the array two fields below.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private List<DateTime> _progiCzasowe = new List<DateTime>();

	/// <summary>
	/// No initializer, so this array is null until assigned; readers must check for null or be sure
	/// a caller has set it first. Being an array, its length is fixed once assigned.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private DateTime[] _progiCzasoweDlaRoszczenAlimentacyjnych;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private List<DateTime> _progiCzasoweDlaRoszczenAlimentacyjnychNFAL = new List<DateTime>();

	/// <summary>
	/// No initializer, so this holds its type's default value until a caller assigns it.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private WykorzystanieZaliczkiData _wykorzystanieZaliczkiData;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private Kolejnosc _kolejnosc;

	/// <summary>
	/// Without an assignment this stays at DateTime.MinValue, which compares earlier than any real
	/// date, so a comparison against an unset working date always treats it as the earliest.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private DateTime _dataPracy;

	/// <summary>
	/// These nullable dates use null for "not set", which stays distinct from DateTime.MinValue;
	/// comparisons with a null DateTime? return false in both directions.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private DateTime? _dataZaleglosciUWW;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private DateTime? _dataZaleglosciZUS;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private DateTime? _dataZaleglosciAlimentowOprocentowanych;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private DateTime? _dataZaleglosciAlimentowNieOprocentowanych;

	/// <summary>
	/// Decimal amounts start at zero and keep exact decimal fractions, so adding sums such as 0.10
	/// and 0.20 gives exactly 0.30.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private decimal _kwotaOdsetek;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private decimal _alimentyZwykle;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private decimal _alimentyUlamkowe;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private decimal _naleznosciNfalPz;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private decimal _naleznosciAlimentyPz;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private decimal _naleznoscGlownaPZ;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private decimal _odsetkiAlimentyPz;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private decimal _odsetkiNfalPz;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private decimal _odsetki;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private decimal _splaconeOdsetki;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private decimal _splaconaNaleznoscGlowna;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private decimal _splaconeKosztyPoprzdniejEgzekucji;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private decimal _splaconeKosztyKlauzuli;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private decimal _splaconeInneKosztySadowe;

	/// <summary>
	/// These repaid amounts are double while their neighbours are decimal, so adding one to a
	/// decimal needs an explicit cast; in double, 0.1 + 0.2 yields 0.30000000000000004, not 0.3.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private double _splaconeKosztyProcesu;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private double _splaconeZasKosztyAdwokackie;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private double _splaconeKosztyAdwokackieWPostepowaniuEgzekucyjnym;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private double _splaconeGrzywne;

	/// <summary>
	/// This court overpayment is a double, while the two overpayment fields below are decimal, so
	/// any sum or comparison across them needs a conversion.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private double _kwotaNadplatySad;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private decimal _kwotaNadplaty;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private decimal _kwotaNadplatyNFAL;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private decimal _splaconeOdsetkiNFAL;

	/// <summary>
	/// Instalment amount and its payment date; both start at their defaults (zero and
	/// DateTime.MinValue) until assigned.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private decimal _kwotaRatyBiezacej;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private DateTime _dataPlatosciRaty;

	/// <summary>
	/// Plain pass-through: the setter stores the reference as given, including null, and the getter
	/// hands back that same object.
	/// </summary>
	public KKSwiadczeniaInput InputData
	{
		get
		{
			return _inputData;
		}
		set
		{
			_inputData = value;
		}
	}

	/// <summary>
	/// Callers read the result through this property; if nothing has assigned it, the getter
	/// returns null.
	/// </summary>
	public SwiadczenieDoWyegzekwowania OutputData
	{
		get
		{
			return _outputData;
		}
		set
		{
			_outputData = value;
		}
	}

	/// <summary>
	/// The setter stores any sequence as given; if a caller stores a lazy query, each enumeration
	/// runs it again and sees its sources' current state.
	/// </summary>
	public IEnumerable<KKPobranyKosztEgzekucjiDataModification> SplaconeKosztyToFix
	{
		get
		{
			return _splaconeKosztyToFix;
		}
		set
		{
			_splaconeKosztyToFix = value;
		}
	}

	/// <summary>
	/// The getter returns the live list, so a caller's Add or Remove changes this context directly;
	/// the setter swaps in a new list, and anyone still holding the old one keeps seeing the old
	/// contents.
	/// </summary>
	public List<RoszczeniaOdsetki> Oprocentowane
	{
		get
		{
			return _oprocentowane;
		}
		set
		{
			_oprocentowane = value;
		}
	}

	public List<RoszczeniaOdsetki> Nieoprocentowane
	{
		get
		{
			return _nieoprocentowane;
		}
		set
		{
			_nieoprocentowane = value;
		}
	}

	public List<RoszczeniaOdsetki> OdsetkiOdKwoty
	{
		get
		{
			return _odsetkiOdKwoty;
		}
		set
		{
			_odsetkiOdKwoty = value;
		}
	}

	public List<RoszczeniaOdsetki> KwotaJakoOdsetki
	{
		get
		{
			return _kwotaJakoOdsetki;
		}
		set
		{
			_kwotaJakoOdsetki = value;
		}
	}

	public List<RoszczeniaOdsetki> Roszczenia
	{
		get
		{
			return _roszczenia;
		}
		set
		{
			_roszczenia = value;
		}
	}

	/// <summary>
	/// Same sharing rule as above: the list returned is the one stored, so repayments added by one
	/// caller are visible to every later reader of this context.
	/// </summary>
	public List<SplataRoszczenia> SplataRoszczen
	{
		get
		{
			return _splataRoszczen;
		}
		set
		{
			_splataRoszczen = value;
		}
	}

	public List<RoszczeniaOdsetki> RoszczeniaNFAL
	{
		get
		{
			return _roszczeniaNFAL;
		}
		set
		{
			_roszczeniaNFAL = value;
		}
	}

	public List<SplataRoszczenia> SplataRoszczenNFAL
	{
		get
		{
			return _splataRoszczenNFAL;
		}
		set
		{
			_splataRoszczenNFAL = value;
		}
	}

	public List<RoszczeniaOdsetki> RoszczeniaUWW
	{
		get
		{
			return _roszczeniaUWW;
		}
		set
		{
			_roszczeniaUWW = value;
		}
	}

	public List<SplataRoszczenia> SplataRoszczenUWW
	{
		get
		{
			return _splataRoszczenUWW;
		}
		set
		{
			_splataRoszczenUWW = value;
		}
	}

	public List<RoszczeniaOdsetki> RoszczeniaZUS
	{
		get
		{
			return _roszczeniaZUS;
		}
		set
		{
			_roszczeniaZUS = value;
		}
	}

	public List<SplataRoszczenia> SplataRoszczenZUS
	{
		get
		{
			return _splataRoszczenZUS;
		}
		set
		{
			_splataRoszczenZUS = value;
		}
	}

	public List<KKOprocentowaniaStale> Oprocentowanie
	{
		get
		{
			return _oprocentowanie;
		}
		set
		{
			_oprocentowanie = value;
		}
	}

	public List<KKOprocentowaniaIndywidualne> Indywidualne
	{
		get
		{
			return _indywidualne;
		}
		set
		{
			_indywidualne = value;
		}
	}

	public List<KosztyWierzyciela> ZaliczkiWierzyciela
	{
		get
		{
			return _zaliczkiWierzyciela;
		}
		set
		{
			_zaliczkiWierzyciela = value;
		}
	}

	public List<KosztyWierzyciela> OplataWierzyciela
	{
		get
		{
			return _oplataWierzyciela;
		}
		set
		{
			_oplataWierzyciela = value;
		}
	}

	public List<KosztyWierzyciela> ZaliczkaSad
	{
		get
		{
			return _zaliczkaSad;
		}
		set
		{
			_zaliczkaSad = value;
		}
	}

	public List<KosztyWierzyciela> OplatySadu
	{
		get
		{
			return _oplatySadu;
		}
		set
		{
			_oplatySadu = value;
		}
	}

	public List<KosztyWierzyciela> KosztyProcesu
	{
		get
		{
			return _kosztyProcesu;
		}
		set
		{
			_kosztyProcesu = value;
		}
	}

	public List<KosztyWierzyciela> KosztyKlauzuli
	{
		get
		{
			return _kosztyKlauzuli;
		}
		set
		{
			_kosztyKlauzuli = value;
		}
	}

	public List<KosztyWierzyciela> ZasadzoneKosztyAdwokackie
	{
		get
		{
			return _zasadzoneKosztyAdwokackie;
		}
		set
		{
			_zasadzoneKosztyAdwokackie = value;
		}
	}

	public List<KosztyWierzyciela> KosztyPoprzedniejEgzekucji
	{
		get
		{
			return _kosztyPoprzedniejEgzekucji;
		}
		set
		{
			_kosztyPoprzedniejEgzekucji = value;
		}
	}

	public List<KosztyWierzyciela> KosztyAdwokackieWPostepowaniuEgzekucyjnym
	{
		get
		{
			return _kosztyAdwokackieWPostepowaniuEgzekucyjnym;
		}
		set
		{
			_kosztyAdwokackieWPostepowaniuEgzekucyjnym = value;
		}
	}

	public List<KosztyWierzyciela> InneKosztySadowe
	{
		get
		{
			return _inneKosztySadowe;
		}
		set
		{
			_inneKosztySadowe = value;
		}
	}

	public List<KosztyWierzyciela> Grzywna
	{
		get
		{
			return _grzywna;
		}
		set
		{
			_grzywna = value;
		}
	}

	public List<KKKolejnoscRoszczen> KolejnoscSplatRoszczen
	{
		get
		{
			return _kolejnoscSplatRoszczen;
		}
		set
		{
			_kolejnoscSplatRoszczen = value;
		}
	}

	/// <summary>
	/// Returns the stored list itself; mutating it in place is how callers add payment units
	/// without replacing the list.
	/// </summary>
	public List<WplataUnit> WplataUnits
	{
		get
		{
			return _wplataUnits;
		}
		set
		{
			_wplataUnits = value;
		}
	}

	public List<DateTime> ProgiCzasowe
	{
		get
		{
			return _progiCzasowe;
		}
		set
		{
			_progiCzasowe = value;
		}
	}

	/// <summary>
	/// Returns the stored array itself, so element assignments by a caller change this context's
	/// thresholds; the property may return null if never set.
	/// </summary>
	public DateTime[] ProgiCzasoweDlaRoszczenAlimentacyjnych
	{
		get
		{
			return _progiCzasoweDlaRoszczenAlimentacyjnych;
		}
		set
		{
			_progiCzasoweDlaRoszczenAlimentacyjnych = value;
		}
	}

	/// <summary>
	/// Unlike the array above, this NFAL threshold collection starts as an empty list, so it is
	/// never null unless a caller stores null.
	/// </summary>
	public List<DateTime> ProgiCzasoweDlaRoszczenAlimentacyjnychNFAL
	{
		get
		{
			return _progiCzasoweDlaRoszczenAlimentacyjnychNFAL;
		}
		set
		{
			_progiCzasoweDlaRoszczenAlimentacyjnychNFAL = value;
		}
	}

	public WykorzystanieZaliczkiData WykorzystanieZaliczkiData
	{
		get
		{
			return _wykorzystanieZaliczkiData;
		}
		set
		{
			_wykorzystanieZaliczkiData = value;
		}
	}

	public Kolejnosc Kolejnosc
	{
		get
		{
			return _kolejnosc;
		}
		set
		{
			_kolejnosc = value;
		}
	}

	/// <summary>
	/// Returns DateTime.MinValue until a caller assigns a working date.
	/// </summary>
	public DateTime DataPracy
	{
		get
		{
			return _dataPracy;
		}
		set
		{
			_dataPracy = value;
		}
	}

	/// <summary>
	/// Null means no arrears date has been recorded; callers must use HasValue before reading
	/// Value, or Value throws InvalidOperationException.
	/// </summary>
	public DateTime? DataZaleglosciUWW
	{
		get
		{
			return _dataZaleglosciUWW;
		}
		set
		{
			_dataZaleglosciUWW = value;
		}
	}

	public DateTime? DataZaleglosciZUS
	{
		get
		{
			return _dataZaleglosciZUS;
		}
		set
		{
			_dataZaleglosciZUS = value;
		}
	}

	public DateTime? DataZaleglosciAlimentowOprocentowanych
	{
		get
		{
			return _dataZaleglosciAlimentowOprocentowanych;
		}
		set
		{
			_dataZaleglosciAlimentowOprocentowanych = value;
		}
	}

	public DateTime? DataZaleglosciAlimentowNieOprocentowanych
	{
		get
		{
			return _dataZaleglosciAlimentowNieOprocentowanych;
		}
		set
		{
			_dataZaleglosciAlimentowNieOprocentowanych = value;
		}
	}

	/// <summary>
	/// KwotaOdsetek and Odsetki are separate decimal fields with no link between them; setting one
	/// leaves the other unchanged.
	/// </summary>
	public decimal KwotaOdsetek
	{
		get
		{
			return _kwotaOdsetek;
		}
		set
		{
			_kwotaOdsetek = value;
		}
	}

	public decimal AlimentyZwykle
	{
		get
		{
			return _alimentyZwykle;
		}
		set
		{
			_alimentyZwykle = value;
		}
	}

	public decimal AlimentyUlamkowe
	{
		get
		{
			return _alimentyUlamkowe;
		}
		set
		{
			_alimentyUlamkowe = value;
		}
	}

	public decimal NaleznosciNfalPz
	{
		get
		{
			return _naleznosciNfalPz;
		}
		set
		{
			_naleznosciNfalPz = value;
		}
	}

	public decimal NaleznosciAlimentyPz
	{
		get
		{
			return _naleznosciAlimentyPz;
		}
		set
		{
			_naleznosciAlimentyPz = value;
		}
	}

	public decimal NaleznoscGlownaPZ
	{
		get
		{
			return _naleznoscGlownaPZ;
		}
		set
		{
			_naleznoscGlownaPZ = value;
		}
	}

	/// <summary>
	/// The property name OdsetkiAlimenty_Pz maps to the field _odsetkiAlimentyPz; the same holds
	/// for OdsetkiNfal_Pz just below.
	/// </summary>
	public decimal OdsetkiAlimenty_Pz
	{
		get
		{
			return _odsetkiAlimentyPz;
		}
		set
		{
			_odsetkiAlimentyPz = value;
		}
	}

	public decimal OdsetkiNfal_Pz
	{
		get
		{
			return _odsetkiNfalPz;
		}
		set
		{
			_odsetkiNfalPz = value;
		}
	}

	public decimal Odsetki
	{
		get
		{
			return _odsetki;
		}
		set
		{
			_odsetki = value;
		}
	}

	public decimal SplaconeOdsetki
	{
		get
		{
			return _splaconeOdsetki;
		}
		set
		{
			_splaconeOdsetki = value;
		}
	}

	public decimal SplaconaNaleznoscGlowna
	{
		get
		{
			return _splaconaNaleznoscGlowna;
		}
		set
		{
			_splaconaNaleznoscGlowna = value;
		}
	}

	/// <summary>
	/// The running repaid totals are plain stored values; nothing here adds to them, so each caller
	/// that records a repayment must read, add and write the total back.
	/// </summary>
	public decimal SplaconeKosztyPoprzdniejEgzekucji
	{
		get
		{
			return _splaconeKosztyPoprzdniejEgzekucji;
		}
		set
		{
			_splaconeKosztyPoprzdniejEgzekucji = value;
		}
	}

	public decimal SplaconeKosztyKlauzuli
	{
		get
		{
			return _splaconeKosztyKlauzuli;
		}
		set
		{
			_splaconeKosztyKlauzuli = value;
		}
	}

	public decimal SplaconeInneKosztySadowe
	{
		get
		{
			return _splaconeInneKosztySadowe;
		}
		set
		{
			_splaconeInneKosztySadowe = value;
		}
	}

	/// <summary>
	/// Double-typed repaid totals; rounding to cents has to be done by the caller, since double
	/// keeps binary fractions.
	/// </summary>
	public double SplaconeKosztyProcesu
	{
		get
		{
			return _splaconeKosztyProcesu;
		}
		set
		{
			_splaconeKosztyProcesu = value;
		}
	}

	public double SplaconeZasKosztyAdwokackie
	{
		get
		{
			return _splaconeZasKosztyAdwokackie;
		}
		set
		{
			_splaconeZasKosztyAdwokackie = value;
		}
	}

	public double SplaconeKosztyAdwokackieWPostepowaniuEgzekucyjnym
	{
		get
		{
			return _splaconeKosztyAdwokackieWPostepowaniuEgzekucyjnym;
		}
		set
		{
			_splaconeKosztyAdwokackieWPostepowaniuEgzekucyjnym = value;
		}
	}

	public double SplaconeGrzywne
	{
		get
		{
			return _splaconeGrzywne;
		}
		set
		{
			_splaconeGrzywne = value;
		}
	}

	public double KwotaNadplatySad
	{
		get
		{
			return _kwotaNadplatySad;
		}
		set
		{
			_kwotaNadplatySad = value;
		}
	}

	/// <summary>
	/// Decimal overpayment totals for the general and NFAL cases, kept apart from the double court
	/// overpayment above.
	/// </summary>
	public decimal KwotaNadplaty
	{
		get
		{
			return _kwotaNadplaty;
		}
		set
		{
			_kwotaNadplaty = value;
		}
	}

	public decimal KwotaNadplatyNFAL
	{
		get
		{
			return _kwotaNadplatyNFAL;
		}
		set
		{
			_kwotaNadplatyNFAL = value;
		}
	}

	public decimal SplaconeOdsetkiNFAL
	{
		get
		{
			return _splaconeOdsetkiNFAL;
		}
		set
		{
			_splaconeOdsetkiNFAL = value;
		}
	}

	/// <summary>
	/// The property name Kwota_Raty_Biezacej maps to the field _kwotaRatyBiezacej; it is stored and
	/// returned as given, with no link to the payment date below.
	/// </summary>
	public decimal Kwota_Raty_Biezacej
	{
		get
		{
			return _kwotaRatyBiezacej;
		}
		set
		{
			_kwotaRatyBiezacej = value;
		}
	}

	/// <summary>
	/// Payment date of the instalment; it stays DateTime.MinValue until assigned, and is stored
	/// independently of the instalment amount.
	/// </summary>
	public DateTime Data_Platosci_Raty
	{
		get
		{
			return _dataPlatosciRaty;
		}
		set
		{
			_dataPlatosciRaty = value;
		}
	}
}
