/*
 * Serializable containers for data on decisions, debtors, claim and case ordering, bailiffs and
 * court costs. Most properties are nullable so that a missing source value stays null rather than
 * becoming zero. Behaviour is limited to ToString overrides and one computed name property, which
 * turn these records into readable text.
 */
using System;
using Ixnoria.Common.Shared.Abstractions.Enums;

namespace Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KancelariaKomornika
{
    [Serializable()]
    public class KKDecyzjeUww
    {
        public int? Typ { get; set; }

        /// <summary>
        /// Kwota z decyzji podana tylko dla decyzji zaległości (id_tytulu_wyk=4)
        /// </summary>
        public double? Kwota { get; set; }

        public bool? Zaleglosc { get; set; }

        public int? Rok { get; set; }

        public int? Rok_Do { get; set; }

        public int? Miesiac { get; set; }

        /// <summary>
        /// Miesiąc do załączonej decyzji
        /// </summary>
        public int? Miesiac_Do { get; set; }

        public DateTime? Data { get; set; }

        public int? Id_Tytulu_Wyk { get; set; }

        public int? Termin_Odsetek { get; set; }

        public ETypRoszczenia? Typ_Roszczenia { get; set; }

        public int? ID { get; set; }

        public double? Oplata { get; set; }

        /// <summary>
        /// Builds the text by listing every property through the reflection helper. If that call
        /// throws for any reason, it falls back to a fixed summary of type, amount, short date and
        /// claim type. The null-conditional calls turn null values into empty text, so the fallback
        /// itself never fails on nulls.
        /// </summary>
        public override string ToString()
        {

            try
            {
                return global::Ixnoria.ReflectionHelpers.AllPropertiesToString(this, false);
            }
            catch
            {
                return $"Typ: {this.Typ?.ToString()}, Kwota: {this.Kwota?.ToString()}, Data: {this.Data?.ToShortDateString()}, {Typ_Roszczenia?.ToString()}";
            }

        }

    }

    /// <summary>
    /// Zawiera informację o pojedynczej decyzji z ZUS
    /// </summary>
    [Serializable()]
    public class KKDecyzjeZus
    {
        public int? Rok { get; set; }

        public bool? Zaleglosc { get; set; }

        /// <summary>
        /// Kwota z decyzji podana tylko dla decyzji zaległości (id_tytulu_wyk=4)
        /// </summary>
        public double? Kwota { get; set; }

        public double? Oplata { get; set; }

        public int? Id_Tytul_Wyk { get; set; }

        public int? Miesiac { get; set; }

        /// <summary>
        /// Id decyzji z tabeli decyzji ZUS (pole potrzebne w celu ustalenia miesiąca do należności głównej)
        /// </summary>
        public int? Id_Decyzje_Zus { get; set; }
    }

    /// <summary>
    /// Zawiera informację o pojedynczym dłużniku
    /// </summary>
    [Serializable()]
    public class KKDluznik : KKOsoba
    {
        /// <summary>
        /// Unlike most identifiers here this is a non-nullable int, so an unset debtor id reads as
        /// 0. Personal fields come from KKOsoba.
        /// </summary>
        public int Id_dluznika { get; set; }
    }

    [Serializable()]
    public class KKKolejnoscRoszczen
    {

        public int? Rodzaj { get; set; }

        public int? Kolejnosc { get; set; }

        public int? Numer { get; set; }

        public int? Id_nag { get; set; }

        /// <summary>
        /// Setting all four values to null matches their defaults, so a record built this way
        /// prints with every value empty.
        /// </summary>
        public KKKolejnoscRoszczen()
        {
            Rodzaj = null;
            Kolejnosc = null;
            Numer = null;
            Id_nag = null;

        }

        /// <summary>
        /// Only four of the five arguments are assigned to properties.
        /// </summary>
        public KKKolejnoscRoszczen(int? rodzaj, int? kolejnosc, string nazwa, int? numer, int? id_nag)
        {
            Rodzaj = rodzaj;
            Kolejnosc = kolejnosc;
            Numer = numer;
            Id_nag = id_nag;
        }

        public override string ToString()
        {
            // Each null value prints as an empty string. For example, Rodzaj = 2 with the rest
            // null gives "Rodzaj: 2, Kolejność: , Numer: , - ".
            return "Rodzaj: " + (Rodzaj != null ? Rodzaj.Value.ToString() : "") + ", Kolejność: " + (Kolejnosc != null ? Kolejnosc.Value.ToString() : "")
                + ", Numer: " + (Numer != null ? Numer.Value.ToString() : "") + ", - " + (Id_nag != null ? Id_nag.Value.ToString() : "");

        }

    }

    [Serializable()]
    public class KKKolejnoscSprawa
    {
        public int? Kolejnosc { get; set; }

        public int? Numer { get; set; }
    }

    /// <summary>
    /// Zawiera informację o pojedynczym komorniku
    /// </summary>
    public class KKKomornik
    {
        public string Imie { get; set; }

        public string Nazwisko { get; set; }

        public string NazwaSadu { get; set; }

        /// <summary>
        /// String concatenation treats null parts as empty. For example, "A", "B", "C" gives "A B,
        /// C", and all three null gives " , ".
        /// </summary>
        public string NazwaKomornikaImieNazwiskoSad
        {
            get
            {
                return Imie + " " + Nazwisko + ", " + NazwaSadu;
            }
        }
    }

    /// <summary>
    /// Zawiera informację o pojedynczy koszcie sadowym
    /// </summary>
    [Serializable()]
    public class KKKosztySadowe
    {
        /// <summary>
        /// Being non-nullable, an unset date is DateTime.MinValue rather than null.
        /// </summary>
        public DateTime Data { get; set; }

        public int Rodzaj { get; set; }

        public double Kwota { get; set; }
        public bool Oprocentowane { get; set; }

        public override string ToString()
        {
            // Oprocentowane is left out of the text. Both the date and the amount use
            // current-culture formatting, so the output varies by locale.
            return $"{this.Data.ToShortDateString()}, {this.Rodzaj}, {this.Kwota}";
        }

    }

}
