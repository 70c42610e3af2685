/*
 * Holds a case's enforcement amounts together with a single Data date, and derives the partially
 * effective enforcement total from the payment list. Most state is decimal amounts in N, S and Pz
 * triplets, plus instalment values and lists of claims, payments, negative balances and KSP
 * records, all set from outside through virtual get/set pairs. The interface sees each list as a
 * read-only wrapper over the same list, and these wrappers are kept out of Newtonsoft JSON.
 * GetEgzekucjaCzesciowoSkutecznaKwota sums what GetEgzekucjaCzesciowoSkutecznaSplaty selects, and
 * that selection reads KosztyPoprzedniejEgzekucjiMajaZnaczenieWEgzekucjiCzesciowej, so the flag
 * must be set before either is called. ToString dumps every property through reflection between
 * two banners.
 */
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.Common.Shared.Abstractions.TheOverlord.Enums;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Ixnoria.Common.Shared.DataContainers
{
    /// <summary>
    /// Apart from the two payment methods and ToString, the class does no arithmetic: every value
    /// is stored exactly as assigned, so callers are responsible for keeping the N, S and Pz
    /// variants of an amount consistent with each other.
    /// </summary>
    public class SwiadczenieDoWyegzekwowaniaSingleDate : SprawaChildBase, ISwiadczenieDoWyegzekwowaniaSingleDate, ILoggable
    {
        #region Fields
        /// <summary>
        /// Amount fields mostly come in N, S and Pz triplets of the same quantity; some groups have
        /// only two of the three (for example the Nfal, UWW and ZUS amounts). Unset fields stay at
        /// decimal zero, so zero cannot be told apart from "never assigned".
        /// </summary>
        private decimal wartosc_swiadczenia_N_aka_Stan_sprawy;
        private decimal wartosc_swiadczenia_S;
        private decimal wartosc_swiadczenia_Pz;
        private decimal uKK_Do_Liczenia_Stosunkowej_Oe_Wartosc_swiadczenia_n;
        private decimal uKK_Do_Liczenia_Stosunkowej_Oe_Wartosc_swiadczenia_pz;
        private decimal uOKSIE_Do_Liczenia_Stosunkowej_Oe_Wartosc_swiadczenia_pz;
        private decimal uOKSIE_Do_Liczenia_Stosunkowej_Oe_Wartosc_swiadczenia_s;
        private decimal uOKSIE_Do_Liczenia_Stosunkowej_Oe_Wartosc_swiadczenia_n;
        private decimal kwota_Odsetek_N;
        private decimal kwota_Odsetek_S;
        private decimal kwota_Odsetek_Pz;
        private decimal odsetki_Nfal_Pz;
        private decimal odsetki_Nfal_N;
        private decimal odsetki_Nfal_S;
        private decimal odsetki_Za_Dzien_Nfal;
        private decimal odsetki_Alimenty_S;
        private decimal odsetki_Alimenty_Pz;
        private decimal odsetki_Alimenty_N;
        private decimal odsetki_Za_Dzien_Alimenty;
        private decimal koszty_Sadowe_N;
        private decimal koszty_Sadowe_Pz;
        private decimal koszty_Sadowe_S;
        private decimal koszty_Procesu_N;
        private decimal koszty_Procesu_Pz;
        private decimal koszty_Procesu_S;
        private decimal inne_Koszty_Sadowe_N;
        private decimal inne_Koszty_Sadowe_Pz;
        private decimal inne_Koszty_Sadowe_S;
        private decimal koszty_Adwokackie_W_Postepowaniu_Egzekucyjnym_N;
        private decimal koszty_Adwokackie_W_Postepowaniu_Egzekucyjnym_Pz;
        private decimal koszty_Adwokackie_W_Postepowaniu_Egzekucyjnym_S;
        private decimal zasadzone_Koszty_Adwokackie_N;
        private decimal zasadzone_Koszty_Adwokackie_Pz;
        private decimal zasadzone_Koszty_Adwokackie_S;
        private decimal naleznosc_Glowna_Pz;
        private decimal naleznosc_Glowna_N;
        private decimal naleznosc_Glowna_S;
        private decimal koszty_Klauzuli_N;
        private decimal koszty_Klauzuli_Pz;
        private decimal koszty_Klauzuli_S;
        private decimal koszty_Poprzedniej_Egzekucji_N;
        private decimal koszty_Poprzedniej_Egzekucji_Pz;
        private decimal koszty_Poprzedniej_Egzekucji_S;
        private decimal dalsze_Odsetki_Dzienne;
        private decimal naleznosc_Nfal_N;
        private decimal naleznosc_Nfal_Pz;
        private decimal naleznosc_Alimenty_N;
        private decimal naleznosc_Alimenty_Pz;
        private decimal naleznosc_Alimenty_S;
        private decimal naleznosc_UWW_N;
        private decimal naleznosc_UWW_Pz;
        private decimal naleznosci_ZUS_Pz;
        private decimal naleznosci_ZUS_N;
        private decimal naleznosc_Glowna_Grzywna_N;
        private decimal grzywna_S;
        private decimal grzywna_Pz;
        private decimal odsetkiZalegle_N;
        private decimal odsetkiZalegle_S;
        private decimal odsetkiZalegle_Pz;
        private decimal kara_Pieniezna_N;
        private decimal kara_Pieniezna_S;
        private decimal kara_Pieniezna_Pz;

        private decimal kwota_Zabezpieczona_N;
        private decimal kwota_Zabezpieczona_S;
        private decimal kwota_Zabezpieczona_PZ;

        private decimal oplaty_Koszty_Postepowania_N;
        private decimal oplaty_Koszty_Postepowania_S;
        private decimal oplaty_Koszty_Postepowania_Pz;

        private decimal wyprawka_N;
        private decimal wyprawka_S;
        private decimal wyprawka_Pz;

        private decimal regres_N;
        private decimal regres_S;
        private decimal regres_Pz;

        /// <summary>
        /// Single main-amount value with no N, S or Pz suffix, kept separately from the
        /// Naleznosc_Glowna triplet; nothing in this class links the two.
        /// </summary>
        private decimal naleznoscGlowna;

        /// <summary>
        /// Instalment data; data_Platosci_Raty stays at DateTime.MinValue until it is assigned, and
        /// ilosc_Rat stays at zero.
        /// </summary>
        private decimal kwota_Raty_Biezacej;
        private DateTime data_Platosci_Raty;
        private decimal wartosc_Egzekwowanego_Swiadczenia;
        private decimal splata_Zaliczki_Na_Oplaty_Stale;
        private decimal splata_Zaliczki_Na_Wydatki;

        private int ilosc_Rat;

        /// <summary>
        /// All five lists start as null. The interface views below call AsReadOnly on them, so each
        /// list must be assigned before it is read through the interface.
        /// </summary>
        private List<RoszczenieWithOdsetki> listaRoszczen_Pz;
        private List<RoszczenieWithOdsetki> listaRoszczenDoKartyRozliczeniowej;
        private List<WplataUnit> wplataUnits;
        private List<UjemneSaldo> ujemneSaldo = null;
        private List<KspRecord> kspRecords = null;

        /// <summary>
        /// The date these amounts belong to; it defaults to DateTime.MinValue if never set.
        /// </summary>
        private DateTime data;
        #endregion

        #region Properties

        #region ISwiadczenieDoWyegzekwowaniaSingleDate

        /// <summary>
        /// Each property is a plain virtual get/set over its backing field, with no validation or
        /// rounding, so negative or unrounded values pass through unchanged.
        /// </summary>
        public virtual decimal Wartosc_swiadczenia_N_aka_Stan_sprawy { get => wartosc_swiadczenia_N_aka_Stan_sprawy; set => wartosc_swiadczenia_N_aka_Stan_sprawy = value; }
        public virtual decimal Wartosc_swiadczenia_S { get => wartosc_swiadczenia_S; set => wartosc_swiadczenia_S = value; }
        public virtual decimal Wartosc_swiadczenia_Pz { get => wartosc_swiadczenia_Pz; set => wartosc_swiadczenia_Pz = value; }
        public virtual decimal UKK_Do_Liczenia_Stosunkowej_Oe_Wartosc_swiadczenia_n { get => uKK_Do_Liczenia_Stosunkowej_Oe_Wartosc_swiadczenia_n; set => uKK_Do_Liczenia_Stosunkowej_Oe_Wartosc_swiadczenia_n = value; }
        public virtual decimal UKK_Do_Liczenia_Stosunkowej_Oe_Wartosc_swiadczenia_pz { get => uKK_Do_Liczenia_Stosunkowej_Oe_Wartosc_swiadczenia_pz; set => uKK_Do_Liczenia_Stosunkowej_Oe_Wartosc_swiadczenia_pz = value; }
        public virtual decimal UOKSIE_Do_Liczenia_Stosunkowej_Oe_Wartosc_swiadczenia_pz { get => uOKSIE_Do_Liczenia_Stosunkowej_Oe_Wartosc_swiadczenia_pz; set => uOKSIE_Do_Liczenia_Stosunkowej_Oe_Wartosc_swiadczenia_pz = value; }
        public virtual decimal UOKSIE_Do_Liczenia_Stosunkowej_Oe_Wartosc_swiadczenia_s { get => uOKSIE_Do_Liczenia_Stosunkowej_Oe_Wartosc_swiadczenia_s; set => uOKSIE_Do_Liczenia_Stosunkowej_Oe_Wartosc_swiadczenia_s = value; }
        public virtual decimal UOKSIE_Do_Liczenia_Stosunkowej_Oe_Wartosc_swiadczenia_n { get => uOKSIE_Do_Liczenia_Stosunkowej_Oe_Wartosc_swiadczenia_n; set => uOKSIE_Do_Liczenia_Stosunkowej_Oe_Wartosc_swiadczenia_n = value; }
        public virtual decimal Kwota_Odsetek_N { get => kwota_Odsetek_N; set => kwota_Odsetek_N = value; }
        public virtual decimal Kwota_Odsetek_S { get => kwota_Odsetek_S; set => kwota_Odsetek_S = value; }
        public virtual decimal Kwota_Odsetek_Pz { get => kwota_Odsetek_Pz; set => kwota_Odsetek_Pz = value; }
        public virtual decimal Odsetki_Nfal_Pz { get => odsetki_Nfal_Pz; set => odsetki_Nfal_Pz = value; }
        public virtual decimal Odsetki_Nfal_N { get => odsetki_Nfal_N; set => odsetki_Nfal_N = value; }
        public virtual decimal Odsetki_Nfal_S { get => odsetki_Nfal_S; set => odsetki_Nfal_S = value; }
        public virtual decimal Odsetki_Za_Dzien_Nfal { get => odsetki_Za_Dzien_Nfal; set => odsetki_Za_Dzien_Nfal = value; }
        public virtual decimal Odsetki_Alimenty_S { get => odsetki_Alimenty_S; set => odsetki_Alimenty_S = value; }
        public virtual decimal Odsetki_Alimenty_Pz { get => odsetki_Alimenty_Pz; set => odsetki_Alimenty_Pz = value; }
        public virtual decimal Odsetki_Alimenty_N { get => odsetki_Alimenty_N; set => odsetki_Alimenty_N = value; }
        public virtual decimal Odsetki_Za_Dzien_Alimenty { get => odsetki_Za_Dzien_Alimenty; set => odsetki_Za_Dzien_Alimenty = value; }
        public virtual decimal Koszty_Sadowe_N { get => koszty_Sadowe_N; set => koszty_Sadowe_N = value; }
        public virtual decimal Koszty_Sadowe_Pz { get => koszty_Sadowe_Pz; set => koszty_Sadowe_Pz = value; }
        public virtual decimal Koszty_Sadowe_S { get => koszty_Sadowe_S; set => koszty_Sadowe_S = value; }
        public virtual decimal Koszty_Procesu_N { get => koszty_Procesu_N; set => koszty_Procesu_N = value; }
        public virtual decimal Koszty_Procesu_Pz { get => koszty_Procesu_Pz; set => koszty_Procesu_Pz = value; }
        public virtual decimal Koszty_Procesu_S { get => koszty_Procesu_S; set => koszty_Procesu_S = value; }
        public virtual decimal Inne_Koszty_Sadowe_N { get => inne_Koszty_Sadowe_N; set => inne_Koszty_Sadowe_N = value; }
        public virtual decimal Inne_Koszty_Sadowe_Pz { get => inne_Koszty_Sadowe_Pz; set => inne_Koszty_Sadowe_Pz = value; }
        public virtual decimal Inne_Koszty_Sadowe_S { get => inne_Koszty_Sadowe_S; set => inne_Koszty_Sadowe_S = value; }
        public virtual decimal Koszty_Adwokackie_W_Postepowaniu_Egzekucyjnym_N { get => koszty_Adwokackie_W_Postepowaniu_Egzekucyjnym_N; set => koszty_Adwokackie_W_Postepowaniu_Egzekucyjnym_N = value; }
        public virtual decimal Koszty_Adwokackie_W_Postepowaniu_Egzekucyjnym_Pz { get => koszty_Adwokackie_W_Postepowaniu_Egzekucyjnym_Pz; set => koszty_Adwokackie_W_Postepowaniu_Egzekucyjnym_Pz = value; }
        public virtual decimal Koszty_Adwokackie_W_Postepowaniu_Egzekucyjnym_S { get => koszty_Adwokackie_W_Postepowaniu_Egzekucyjnym_S; set => koszty_Adwokackie_W_Postepowaniu_Egzekucyjnym_S = value; }
        public virtual decimal Zasadzone_Koszty_Adwokackie_N { get => zasadzone_Koszty_Adwokackie_N; set => zasadzone_Koszty_Adwokackie_N = value; }
        public virtual decimal Zasadzone_Koszty_Adwokackie_Pz { get => zasadzone_Koszty_Adwokackie_Pz; set => zasadzone_Koszty_Adwokackie_Pz = value; }
        public virtual decimal Zasadzone_Koszty_Adwokackie_S { get => zasadzone_Koszty_Adwokackie_S; set => zasadzone_Koszty_Adwokackie_S = value; }
        public virtual decimal Naleznosc_Glowna_Pz { get => naleznosc_Glowna_Pz; set => naleznosc_Glowna_Pz = value; }
        public virtual decimal Naleznosc_Glowna_N { get => naleznosc_Glowna_N; set => naleznosc_Glowna_N = value; }
        public virtual decimal Naleznosc_Glowna_S { get => naleznosc_Glowna_S; set => naleznosc_Glowna_S = value; }
        public virtual decimal Koszty_Klauzuli_N { get => koszty_Klauzuli_N; set => koszty_Klauzuli_N = value; }
        public virtual decimal Koszty_Klauzuli_Pz { get => koszty_Klauzuli_Pz; set => koszty_Klauzuli_Pz = value; }
        public virtual decimal Koszty_Klauzuli_S { get => koszty_Klauzuli_S; set => koszty_Klauzuli_S = value; }
        public virtual decimal Koszty_Poprzedniej_Egzekucji_N { get => koszty_Poprzedniej_Egzekucji_N; set => koszty_Poprzedniej_Egzekucji_N = value; }
        public virtual decimal Koszty_Poprzedniej_Egzekucji_Pz { get => koszty_Poprzedniej_Egzekucji_Pz; set => koszty_Poprzedniej_Egzekucji_Pz = value; }
        public virtual decimal Koszty_Poprzedniej_Egzekucji_S { get => koszty_Poprzedniej_Egzekucji_S; set => koszty_Poprzedniej_Egzekucji_S = value; }
        public virtual decimal Dalsze_Odsetki_Dzienne { get => dalsze_Odsetki_Dzienne; set => dalsze_Odsetki_Dzienne = value; }
        public virtual decimal Naleznosc_Nfal_N { get => naleznosc_Nfal_N; set => naleznosc_Nfal_N = value; }
        public virtual decimal Naleznosc_Nfal_Pz { get => naleznosc_Nfal_Pz; set => naleznosc_Nfal_Pz = value; }
        public virtual decimal Naleznosc_Alimenty_N { get => naleznosc_Alimenty_N; set => naleznosc_Alimenty_N = value; }
        public virtual decimal Naleznosc_Alimenty_Pz { get => naleznosc_Alimenty_Pz; set => naleznosc_Alimenty_Pz = value; }
        public virtual decimal Naleznosc_Alimenty_S { get => naleznosc_Alimenty_S; set => naleznosc_Alimenty_S = value; }
        public virtual decimal Naleznosc_UWW_N { get => naleznosc_UWW_N; set => naleznosc_UWW_N = value; }
        public virtual decimal Naleznosc_UWW_Pz { get => naleznosc_UWW_Pz; set => naleznosc_UWW_Pz = value; }
        public virtual decimal Naleznosci_ZUS_Pz { get => naleznosci_ZUS_Pz; set => naleznosci_ZUS_Pz = value; }
        public virtual decimal Naleznosci_ZUS_N { get => naleznosci_ZUS_N; set => naleznosci_ZUS_N = value; }
        public virtual decimal Naleznosc_Glowna_Grzywna_N { get => naleznosc_Glowna_Grzywna_N; set => naleznosc_Glowna_Grzywna_N = value; }
        public virtual decimal Grzywna_S { get => grzywna_S; set => grzywna_S = value; }
        public virtual decimal Grzywna_Pz { get => grzywna_Pz; set => grzywna_Pz = value; }
        public virtual decimal OdsetkiZalegle_N { get => odsetkiZalegle_N; set => odsetkiZalegle_N = value; }
        public virtual decimal OdsetkiZalegle_S { get => odsetkiZalegle_S; set => odsetkiZalegle_S = value; }
        public virtual decimal OdsetkiZalegle_Pz { get => odsetkiZalegle_Pz; set => odsetkiZalegle_Pz = value; }
        public virtual decimal Kara_Pieniezna_N { get => kara_Pieniezna_N; set => kara_Pieniezna_N = value; }
        public virtual decimal Kara_Pieniezna_S { get => kara_Pieniezna_S; set => kara_Pieniezna_S = value; }
        public virtual decimal Kara_Pieniezna_Pz { get => kara_Pieniezna_Pz; set => kara_Pieniezna_Pz = value; }
        public virtual decimal Kwota_Zabezpieczona_N { get => kwota_Zabezpieczona_N; set => kwota_Zabezpieczona_N = value; }
        public virtual decimal Kwota_Zabezpieczona_S { get => kwota_Zabezpieczona_S; set => kwota_Zabezpieczona_S = value; }
        /// <summary>
        /// The suffix is upper-case PZ here, unlike the Pz used elsewhere; anything that matches
        /// properties by name, such as the reflection dump in ToString, sees this exact spelling.
        /// </summary>
        public virtual decimal Kwota_Zabezpieczona_PZ { get => kwota_Zabezpieczona_PZ; set => kwota_Zabezpieczona_PZ = value; }
        public virtual decimal Oplaty_Koszty_Postepowania_N { get => oplaty_Koszty_Postepowania_N; set => oplaty_Koszty_Postepowania_N = value; }
        public virtual decimal Oplaty_Koszty_Postepowania_S { get => oplaty_Koszty_Postepowania_S; set => oplaty_Koszty_Postepowania_S = value; }
        public virtual decimal Oplaty_Koszty_Postepowania_Pz { get => oplaty_Koszty_Postepowania_Pz; set => oplaty_Koszty_Postepowania_Pz = value; }
        public virtual decimal Wyprawka_N { get => wyprawka_N; set => wyprawka_N = value; }
        public virtual decimal Wyprawka_S { get => wyprawka_S; set => wyprawka_S = value; }
        public virtual decimal Wyprawka_Pz { get => wyprawka_Pz; set => wyprawka_Pz = value; }
        public virtual decimal Regres_N { get => regres_N; set => regres_N = value; }
        public virtual decimal Regres_S { get => regres_S; set => regres_S = value; }
        public virtual decimal Regres_Pz { get => regres_Pz; set => regres_Pz = value; }
        public virtual decimal NaleznoscGlowna { get => naleznoscGlowna; set => naleznoscGlowna = value; }
        public virtual decimal Kwota_Raty_Biezacej { get => kwota_Raty_Biezacej; set => kwota_Raty_Biezacej = value; }
        public virtual DateTime Data_Platosci_Raty { get => data_Platosci_Raty; set => data_Platosci_Raty = value; }
        public virtual decimal Wartosc_Egzekwowanego_Swiadczenia { get => wartosc_Egzekwowanego_Swiadczenia; set => wartosc_Egzekwowanego_Swiadczenia = value; }
        public virtual decimal Splata_Zaliczki_Na_Oplaty_Stale { get => splata_Zaliczki_Na_Oplaty_Stale; set => splata_Zaliczki_Na_Oplaty_Stale = value; }
        public virtual decimal Splata_Zaliczki_Na_Wydatki { get => splata_Zaliczki_Na_Wydatki; set => splata_Zaliczki_Na_Wydatki = value; }
        public virtual int Ilosc_Rat { get => ilosc_Rat; set => ilosc_Rat = value; }
        /// <summary>
        /// The concrete List is the serialized form; the explicit interface member below exposes
        /// the same instance read-only.
        /// </summary>
        public virtual List<RoszczenieWithOdsetki> ListaRoszczen_Pz { get => listaRoszczen_Pz; set => listaRoszczen_Pz = value; }

        /// <summary>
        /// AsReadOnly wraps rather than copies, so later changes to ListaRoszczen_Pz show through
        /// the interface view; JsonIgnore stops Newtonsoft from writing the list a second time
        /// under the interface.
        /// </summary>
        [JsonIgnore]
        IReadOnlyList<IRoszczenieWithOdsetki> ISwiadczenieDoWyegzekwowaniaSingleDate.ListaRoszczen_Pz { get => ListaRoszczen_Pz.AsReadOnly(); }

        /// <summary>
        /// Same pattern as ListaRoszczen_Pz: a mutable list for serialization and setters, with a
        /// read-only interface view.
        /// </summary>
        public virtual List<RoszczenieWithOdsetki> ListaRoszczenDoKartyRozliczeniowej { get => listaRoszczenDoKartyRozliczeniowej; set => listaRoszczenDoKartyRozliczeniowej = value; }

        [JsonIgnore]
        IReadOnlyList<IRoszczenieWithOdsetki> ISwiadczenieDoWyegzekwowaniaSingleDate.ListaRoszczenDoKartyRozliczeniowej { get => ListaRoszczenDoKartyRozliczeniowej.AsReadOnly(); }

        /// <summary>
        /// WplataUnits feeds GetEgzekucjaCzesciowoSkutecznaSplaty; a null list there yields an
        /// empty result rather than an error.
        /// </summary>
        public virtual List<WplataUnit> WplataUnits { get => wplataUnits; set => wplataUnits = value; }

        /// <summary>
        /// The view wraps WplataUnits itself, so reading it requires WplataUnits to be non-null,
        /// unlike the filtering method, which tolerates null.
        /// </summary>
        [JsonIgnore]
        IReadOnlyList<IWplataUnit> ISwiadczenieDoWyegzekwowaniaSingleDate.WplataUnits { get => WplataUnits.AsReadOnly(); }

        /// <summary>
        /// Explicitly initialised to null, so the interface view below needs an assignment first.
        /// </summary>
        public virtual List<UjemneSaldo> UjemneSaldo { get => ujemneSaldo; set => ujemneSaldo = value; }

        /// <summary>
        /// Returns a wrapper over the current list; replacing UjemneSaldo later does not affect
        /// wrappers already handed out.
        /// </summary>
        [JsonIgnore]
        IReadOnlyList<IUjemneSaldo> ISwiadczenieDoWyegzekwowaniaSingleDate.UjemneSaldo { get => this.UjemneSaldo.AsReadOnly(); }

        /// <summary>
        /// Like UjemneSaldo, this starts as null and is exposed read-only through the interface.
        /// </summary>
        public virtual List<KspRecord> KspRecords { get => kspRecords; set => kspRecords = value; }

        [JsonIgnore]
        IReadOnlyList<IKspRecord> ISwiadczenieDoWyegzekwowaniaSingleDate.KspRecords { get => KspRecords.AsReadOnly(); }

        /// <summary>
        /// Only stored here; no method in this class compares or adjusts it.
        /// </summary>
        public virtual DateTime Data { get => data; set => data = value; }
        #endregion

        public virtual bool HasWlatyBezposrednie { get; set; }

        /// <summary>
        /// When true, GetEgzekucjaCzesciowoSkutecznaSplaty also accepts payments of kind
        /// KosztyPoprzedniejEgzekucji; the flag is read on every call, so changing it changes later
        /// results.
        /// </summary>
        public virtual bool KosztyPoprzedniejEgzekucjiMajaZnaczenieWEgzekucjiCzesciowej { get; set; }

        public virtual bool IsFullDataMode { get; set; }

        #endregion

        /// <summary>
        /// The base set of six payment kinds counted toward partially effective enforcement. It is
        /// static and shared by all instances; the flag path builds a new array from it rather than
        /// changing it.
        /// </summary>
        private static readonly ERodzajWplaty[] RODZAJE_WPLATY_EGZEKUCJA_CZESCIOWO_SKUTECZNA =
                    [
                        ERodzajWplaty.NaleznoscGlowna,
                        ERodzajWplaty.KosztyProcesu,
                        ERodzajWplaty.ZasadzoneKosztyAdwokackie,
                        ERodzajWplaty.Innekoszty,
                        ERodzajWplaty.Odsetki,
                        ERodzajWplaty.OdsetkiZalegle,
                    ];

        /// <summary>
        /// Selects the payments that count toward partially effective enforcement and returns them
        /// in their original list order as a new array.
        /// </summary>
        public virtual IWplataUnit[] GetEgzekucjaCzesciowoSkutecznaSplaty()
        {
            // The fixed six-kind array is used as is unless the flag is set; in that case it is
            // passed through UnionWithItem with KosztyPoprzedniejEgzekucji and turned into a new
            // array for this call.
            var rodzajeWpatlyParameter = KosztyPoprzedniejEgzekucjiMajaZnaczenieWEgzekucjiCzesciowej
                                    ? RODZAJE_WPLATY_EGZEKUCJA_CZESCIOWO_SKUTECZNA.UnionWithItem(ERodzajWplaty.KosztyPoprzedniejEgzekucji).ToArray()
                                    : RODZAJE_WPLATY_EGZEKUCJA_CZESCIOWO_SKUTECZNA;

            // Payments marked IsPozaKsiega_aka_UposledzonyWpis or IsUznanie_aka_UposledzonyWpis
            // are dropped first. Each remaining payment is then matched on its RodzajWplatySubType
            // when that differs from the enum default, and otherwise on RodzajWplaty. For example,
            // a payment with RodzajWplaty Odsetki and a default subtype is kept, while one whose
            // subtype is set to a kind outside the array is dropped even if its RodzajWplaty is in
            // the array. If WplataUnits is null, the null-coalescing fallback returns an empty
            // array.
            var result = WplataUnits?
                .Where(x => !x.IsPozaKsiega_aka_UposledzonyWpis && !x.IsUznanie_aka_UposledzonyWpis)
                .Where(x => rodzajeWpatlyParameter.Contains(x.RodzajWplatySubType != default ? x.RodzajWplatySubType : x.RodzajWplaty))
                .ToArray()
                ?? [];

            return result;
        }

        /// <summary>
        /// Totals the Kwota of the selected payments; with no selected payments, or a null
        /// WplataUnits, the result is 0.
        /// </summary>
        public virtual decimal GetEgzekucjaCzesciowoSkutecznaKwota()
        {
            var result = GetEgzekucjaCzesciowoSkutecznaSplaty().Sum(x => x.Kwota);
            // Math.Round on a decimal with no mode given uses banker's rounding: a sum of 10.125
            // becomes 10.12 and 10.135 becomes 10.14.
            result = Math.Round(result, 2);

            return result;
        }

        /// <summary>
        /// Builds a diagnostic text dump; the output depends on every public property, including
        /// the N, S and Pz amounts and the lists.
        /// </summary>
        public override string ToString()
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine();
                sb.AppendLine("      #############################");
                sb.AppendLine("      ## SPRAWA DO WYEGZEKWOWANIA ##");
                sb.AppendLine("      #############################");

                // Reflection reads every property through its getter, so an exception thrown by a
                // getter while the dump is built ends up in the catch below.
                var allPropertiesToString = ReflectionHelpers.AllPropertiesToString(this);
                sb.AppendLine(allPropertiesToString);

                sb.AppendLine("      #############################");
                sb.AppendLine("      ## SPRAWA DO WYEGZEKWOWANIA ##");
                sb.AppendLine("      #############################");
                sb.AppendLine();

                var ret = sb.ToString();

                return ret;
            }
            catch (Exception ex)
            {
                // A failure is logged through the ILoggable LogError call, and the method returns
                // an empty string rather than throwing, so callers printing the object never get
                // an exception from ToString.
                this.LogError("To String: Sprawa do wiegzekwowania", ex);

                return string.Empty;
            }
        }
    }
}
