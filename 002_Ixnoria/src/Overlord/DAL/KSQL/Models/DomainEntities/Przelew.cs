/*
 * Holds one row of the "przelew" table as a plain mutable object. The TableName attribute names
 * the table, and each public property carries a ColumnName attribute that pairs it with one
 * column. Each property only reads or writes a private backing field, with no validation,
 * conversion or side effects. Ident is marked PrimaryKey, so it is the column that identifies the
 * row. The class implements IDatabaseEntity, and every property is virtual, so a subclass may
 * override any accessor; properties can be set in any order.
 */
using System;
using global::Ixnoria.Overlord.Core.Attributes;
using global::Ixnoria.Overlord.Core.Connection.Data;

namespace Ixnoria.Overlord.DAL.KSQL.Models.DomainEntities;
[TableName("przelew")]
public class Przelew : IDatabaseEntity
{
	/// <summary>
	/// As a plain int this key is 0 until assigned, so a stored 0 cannot be told apart from a key
	/// that was never set.
	/// </summary>
	private int ident;

	/// <summary>
	/// Not nullable, unlike the other id_ fields in this class: it always holds a number, 0 by
	/// default, and can never carry a database null.
	/// </summary>
	private int idPracownika;

	/// <summary>
	/// Nullable int? fields such as this one start as null, which lets the object keep a missing
	/// column value distinct from 0.
	/// </summary>
	private int? idWyciaguBankowego;

	private int? idUczestnika;

	private int? idKonta;

	private int? wlasny;

	private int? akceptacja;

	private int? zaPrzekazy;

	/// <summary>
	/// String fields start as null and accept any length; nothing in this class trims or checks
	/// them before they are stored.
	/// </summary>
	private string nazwa1;

	private string nazwa2;

	private string nazwa3;

	private string ulica;

	private string nrDomu;

	private string nrMieszkania;

	private string miejscowosc;

	private string kodPocztowy;

	private string poczta;

	private string nazwaBanku1;

	private string nazwaBanku2;

	private string nrKontaBankowego;

	private string planKasowy;

	private string tytulPrzelewu;

	private int? typZlecenia;

	/// <summary>
	/// Null here means no date, whereas a plain DateTime would default to DateTime.MinValue
	/// instead.
	/// </summary>
	private DateTime? data;

	/// <summary>
	/// kwota and oplata are the only decimal fields and neither is nullable, so both read 0 when
	/// never assigned.
	/// </summary>
	private decimal kwota;

	private decimal oplata;

	private int? typSprawy;

	private int? nrSprawy;

	private string litera;

	private int? rokSprawy;

	private string sygnaturaAkt;

	private string wplatazaplata;

	private string symbolKarty;

	private int? lp;

	private string waszZnak;

	private int? nrPozKsp;

	private int? rokKsp;

	private int? zKsp;

	private int? doZbiorowki;

	private int? doEBank;

	private int? doUs;

	private string deklaracja;

	private string poleTytulem;

	private DateTime? przelewZaOkres;

	private int? kodZagraniczny;

	private string kodIban;

	private int? doUsTi;

	/// <summary>
	/// These last four fields are set independently; no code here fills a date when its matching id
	/// is set, or the reverse.
	/// </summary>
	private int? idZakl;

	private DateTime? dataZakl;

	private int? idMod;

	private DateTime? dataMod;

	/// <summary>
	/// Marked PrimaryKey on top of its column mapping; the setter accepts any int, including 0 or
	/// negatives, without checking.
	/// </summary>
	[ColumnName("ident")]
	[PrimaryKey]
	public virtual int Ident
	{
		get
		{
			return ident;
		}
		set
		{
			ident = value;
		}
	}

	/// <summary>
	/// Being non-nullable, this property cannot be assigned null at compile time, so a caller
	/// holding an int? must supply a concrete value first.
	/// </summary>
	[ColumnName("id_pracownika")]
	public virtual int IdPracownika
	{
		get
		{
			return idPracownika;
		}
		set
		{
			idPracownika = value;
		}
	}

	[ColumnName("id_wyciagu_bankowego")]
	public virtual int? IdWyciaguBankowego
	{
		get
		{
			return idWyciaguBankowego;
		}
		set
		{
			idWyciaguBankowego = value;
		}
	}

	[ColumnName("id_uczestnika")]
	public virtual int? IdUczestnika
	{
		get
		{
			return idUczestnika;
		}
		set
		{
			idUczestnika = value;
		}
	}

	[ColumnName("id_konta")]
	public virtual int? IdKonta
	{
		get
		{
			return idKonta;
		}
		set
		{
			idKonta = value;
		}
	}

	[ColumnName("wlasny")]
	public virtual int? Wlasny
	{
		get
		{
			return wlasny;
		}
		set
		{
			wlasny = value;
		}
	}

	[ColumnName("akceptacja")]
	public virtual int? Akceptacja
	{
		get
		{
			return akceptacja;
		}
		set
		{
			akceptacja = value;
		}
	}

	[ColumnName("za_przekazy")]
	public virtual int? ZaPrzekazy
	{
		get
		{
			return zaPrzekazy;
		}
		set
		{
			zaPrzekazy = value;
		}
	}

	[ColumnName("nazwa_1")]
	public virtual string Nazwa1
	{
		get
		{
			return nazwa1;
		}
		set
		{
			nazwa1 = value;
		}
	}

	[ColumnName("nazwa_2")]
	public virtual string Nazwa2
	{
		get
		{
			return nazwa2;
		}
		set
		{
			nazwa2 = value;
		}
	}

	[ColumnName("nazwa_3")]
	public virtual string Nazwa3
	{
		get
		{
			return nazwa3;
		}
		set
		{
			nazwa3 = value;
		}
	}

	[ColumnName("ulica")]
	public virtual string Ulica
	{
		get
		{
			return ulica;
		}
		set
		{
			ulica = value;
		}
	}

	[ColumnName("nr_domu")]
	public virtual string NrDomu
	{
		get
		{
			return nrDomu;
		}
		set
		{
			nrDomu = value;
		}
	}

	[ColumnName("nr_mieszkania")]
	public virtual string NrMieszkania
	{
		get
		{
			return nrMieszkania;
		}
		set
		{
			nrMieszkania = value;
		}
	}

	[ColumnName("miejscowosc")]
	public virtual string Miejscowosc
	{
		get
		{
			return miejscowosc;
		}
		set
		{
			miejscowosc = value;
		}
	}

	[ColumnName("kod_pocztowy")]
	public virtual string KodPocztowy
	{
		get
		{
			return kodPocztowy;
		}
		set
		{
			kodPocztowy = value;
		}
	}

	[ColumnName("poczta")]
	public virtual string Poczta
	{
		get
		{
			return poczta;
		}
		set
		{
			poczta = value;
		}
	}

	[ColumnName("nazwa_banku_1")]
	public virtual string NazwaBanku1
	{
		get
		{
			return nazwaBanku1;
		}
		set
		{
			nazwaBanku1 = value;
		}
	}

	[ColumnName("nazwa_banku_2")]
	public virtual string NazwaBanku2
	{
		get
		{
			return nazwaBanku2;
		}
		set
		{
			nazwaBanku2 = value;
		}
	}

	[ColumnName("nr_konta_bankowego")]
	public virtual string NrKontaBankowego
	{
		get
		{
			return nrKontaBankowego;
		}
		set
		{
			nrKontaBankowego = value;
		}
	}

	[ColumnName("plan_kasowy")]
	public virtual string PlanKasowy
	{
		get
		{
			return planKasowy;
		}
		set
		{
			planKasowy = value;
		}
	}

	[ColumnName("tytul_przelewu")]
	public virtual string TytulPrzelewu
	{
		get
		{
			return tytulPrzelewu;
		}
		set
		{
			tytulPrzelewu = value;
		}
	}

	[ColumnName("typ_zlecenia")]
	public virtual int? TypZlecenia
	{
		get
		{
			return typZlecenia;
		}
		set
		{
			typZlecenia = value;
		}
	}

	[ColumnName("data")]
	public virtual DateTime? Data
	{
		get
		{
			return data;
		}
		set
		{
			data = value;
		}
	}

	/// <summary>
	/// decimal keeps exact base-10 values, so an amount such as 0.10 is held without binary
	/// rounding; the setter applies no rounding or sign check.
	/// </summary>
	[ColumnName("kwota")]
	public virtual decimal Kwota
	{
		get
		{
			return kwota;
		}
		set
		{
			kwota = value;
		}
	}

	[ColumnName("oplata")]
	public virtual decimal Oplata
	{
		get
		{
			return oplata;
		}
		set
		{
			oplata = value;
		}
	}

	[ColumnName("typ_sprawy")]
	public virtual int? TypSprawy
	{
		get
		{
			return typSprawy;
		}
		set
		{
			typSprawy = value;
		}
	}

	[ColumnName("nr_sprawy")]
	public virtual int? NrSprawy
	{
		get
		{
			return nrSprawy;
		}
		set
		{
			nrSprawy = value;
		}
	}

	[ColumnName("litera")]
	public virtual string Litera
	{
		get
		{
			return litera;
		}
		set
		{
			litera = value;
		}
	}

	[ColumnName("rok_sprawy")]
	public virtual int? RokSprawy
	{
		get
		{
			return rokSprawy;
		}
		set
		{
			rokSprawy = value;
		}
	}

	[ColumnName("sygnatura_akt")]
	public virtual string SygnaturaAkt
	{
		get
		{
			return sygnaturaAkt;
		}
		set
		{
			sygnaturaAkt = value;
		}
	}

	/// <summary>
	/// The column name "wplatazaplata" has no underscore, unlike most columns here, and the
	/// property name follows it as written.
	/// </summary>
	[ColumnName("wplatazaplata")]
	public virtual string Wplatazaplata
	{
		get
		{
			return wplatazaplata;
		}
		set
		{
			wplatazaplata = value;
		}
	}

	[ColumnName("symbol_karty")]
	public virtual string SymbolKarty
	{
		get
		{
			return symbolKarty;
		}
		set
		{
			symbolKarty = value;
		}
	}

	[ColumnName("lp")]
	public virtual int? Lp
	{
		get
		{
			return lp;
		}
		set
		{
			lp = value;
		}
	}

	[ColumnName("wasz_znak")]
	public virtual string WaszZnak
	{
		get
		{
			return waszZnak;
		}
		set
		{
			waszZnak = value;
		}
	}

	[ColumnName("nr_poz_ksp")]
	public virtual int? NrPozKsp
	{
		get
		{
			return nrPozKsp;
		}
		set
		{
			nrPozKsp = value;
		}
	}

	[ColumnName("rok_ksp")]
	public virtual int? RokKsp
	{
		get
		{
			return rokKsp;
		}
		set
		{
			rokKsp = value;
		}
	}

	[ColumnName("z_ksp")]
	public virtual int? ZKsp
	{
		get
		{
			return zKsp;
		}
		set
		{
			zKsp = value;
		}
	}

	[ColumnName("do_zbiorowki")]
	public virtual int? DoZbiorowki
	{
		get
		{
			return doZbiorowki;
		}
		set
		{
			doZbiorowki = value;
		}
	}

	[ColumnName("do_e_bank")]
	public virtual int? DoEBank
	{
		get
		{
			return doEBank;
		}
		set
		{
			doEBank = value;
		}
	}

	[ColumnName("do_us")]
	public virtual int? DoUs
	{
		get
		{
			return doUs;
		}
		set
		{
			doUs = value;
		}
	}

	[ColumnName("deklaracja")]
	public virtual string Deklaracja
	{
		get
		{
			return deklaracja;
		}
		set
		{
			deklaracja = value;
		}
	}

	[ColumnName("pole_tytulem")]
	public virtual string PoleTytulem
	{
		get
		{
			return poleTytulem;
		}
		set
		{
			poleTytulem = value;
		}
	}

	/// <summary>
	/// Like Data, this is a DateTime?; any time-of-day part passes through unchanged because the
	/// setter does not cut it off.
	/// </summary>
	[ColumnName("przelew_za_okres")]
	public virtual DateTime? PrzelewZaOkres
	{
		get
		{
			return przelewZaOkres;
		}
		set
		{
			przelewZaOkres = value;
		}
	}

	[ColumnName("kod_zagraniczny")]
	public virtual int? KodZagraniczny
	{
		get
		{
			return kodZagraniczny;
		}
		set
		{
			kodZagraniczny = value;
		}
	}

	/// <summary>
	/// KodIban is held as a string separate from NrKontaBankowego; the setters do no format or
	/// length check on either.
	/// </summary>
	[ColumnName("kod_iban")]
	public virtual string KodIban
	{
		get
		{
			return kodIban;
		}
		set
		{
			kodIban = value;
		}
	}

	[ColumnName("do_us_ti")]
	public virtual int? DoUsTi
	{
		get
		{
			return doUsTi;
		}
		set
		{
			doUsTi = value;
		}
	}

	[ColumnName("id_zakl")]
	public virtual int? IdZakl
	{
		get
		{
			return idZakl;
		}
		set
		{
			idZakl = value;
		}
	}

	[ColumnName("data_zakl")]
	public virtual DateTime? DataZakl
	{
		get
		{
			return dataZakl;
		}
		set
		{
			dataZakl = value;
		}
	}

	[ColumnName("id_mod")]
	public virtual int? IdMod
	{
		get
		{
			return idMod;
		}
		set
		{
			idMod = value;
		}
	}

	[ColumnName("data_mod")]
	public virtual DateTime? DataMod
	{
		get
		{
			return dataMod;
		}
		set
		{
			dataMod = value;
		}
	}
}
