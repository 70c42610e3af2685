/*
 * Gathers, in one object, every input a calculation over a single case needs: a working date, the
 * case's start and closing dates, its type, four paid amounts, behaviour flags, an optional
 * KKKomornik and many lists of records. The object does no work of its own. Code in the same
 * assembly fills it through internal setters after construction, and consumers read it through the
 * getters. Most lists start null, so the object should be fully filled before it is passed on.
 */
using System;
using System.Collections.Generic;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KancelariaKomornika;

namespace Ixnoria.TheOverlord.MoneyFlow.InternalDataContainers.KancelariaKomornika
{
    /// <summary>
    /// Being internal, the class is reachable only inside its assembly, so the public getters
    /// expose nothing beyond it.
    /// </summary>
    internal class KKSwiadczeniaInput
    {
        /// <summary>
        /// Reference date exposed as DataPracy; it holds DateTime.MinValue until assigned.
        /// </summary>
        DateTime dataPracy;
        /// <summary>
        /// The constructor does not touch this list or the others it leaves out, so they stay null
        /// until a setter runs. Enumerating one that was never set throws NullReferenceException.
        /// </summary>
        List<KKOprocentowaniaStale> oprocentowaniaStale;
        List<KKOprocentowaniaIndywidualne> oprocentowaniaIndywidualne;
        List<KKKosztySadowe> kosztySadowe;
        List<KKRoszczenia> roszczenia;
        List<KKKsiegaPieniezna> ksp;
        List<KKWyplatyWierzycielowi> wyplatyWierzycielowi;
        List<KKSplatySad> splatySad;
        List<KKKolejnoscSprawa> kolejnoscSprawa;
        List<KKKolejnoscRoszczen> kolejnoscRoszczen;
        List<KKPobraneKosztyEgzekucji> pobraneKosztyEgzekucji;
        ETypSprawy typSprawy;
        DateTime data_wszczecia_sprawy;
        /// <summary>
        /// This date is nullable, unlike the start date, so a missing closing date is null rather
        /// than a sentinel value.
        /// </summary>
        DateTime? data_zamkniecia_sprawy_Kom23;
        /// <summary>
        /// The four paid amounts are double, so any sums built from them carry binary
        /// floating-point rounding. Each defaults to 0.
        /// </summary>
        double sprawa_Zaliczka_wplacona;
        double sprawa_Oplata_wplacona;
        double sprawa_Zaliczka_sad_wplacona;
        double sprawa_Oplata_sad_wplacona;
        bool sprawa_Czy_ind_kolejnosc;
        bool isSprawaUKK;
        bool kosztyPoprzedniejEgzekucjiMajaZnaczenieWEgzekucjiCzesciowej;
        List<KKDecyzjeUww> decyzjeUww;
        List<KKSplatyUWW> splatyUWW;
        List<KKDecyzjeZus> decyzjeZus;
        List<KKSplatyZus> splatyZus;
        List<KKZaleglosci> zaleglosci;
        List<KKDluznik> dluznicyInSprawa;
        List<KKOsoba> wierzycieleInSprawa;
        List<KKDluznik> dluznicyInKsp;
        List<KKPorta> porta;
        KKKomornik? komornik;
        bool areAlimentyPresent;
        bool areOsobyPresent;
        bool fixSaldoDluznika;
        bool onlyWplatyZaliczekAndKspRecords;
        bool activateDetailedLogger;
        /// <summary>
        /// Sets defaults only: null for four lists and komornik, and false for every flag except
        /// onlyWplatyZaliczekAndKspRecords, which starts true. The remaining fields keep the
        /// runtime defaults.
        /// </summary>
        internal KKSwiadczeniaInput()
        {
            // The null-forgiving operator stores null while silencing nullable warnings, so these
            // non-nullable lists must still be assigned before use.
            dluznicyInSprawa = null!;
            wierzycieleInSprawa = null!;
            dluznicyInKsp = null!;
            porta = null!;
            komornik = null;
            areAlimentyPresent = false;
            areOsobyPresent = false;
            fixSaldoDluznika = false;
            // This is the only flag that defaults to true, so a filler that never sets it leaves
            // it on.
            onlyWplatyZaliczekAndKspRecords = true;
            activateDetailedLogger = false;
        }
        /// <summary>
        /// Every property below passes straight through to its field with no validation or copying.
        /// A caller that reads a list gets the same instance and can change the container's
        /// contents through it.
        /// </summary>
        public DateTime DataPracy { get => dataPracy; internal set => dataPracy = value; }
        public List<KKOprocentowaniaStale> OprocentowaniaStale { get => oprocentowaniaStale; internal set => oprocentowaniaStale = value; }
        public List<KKOprocentowaniaIndywidualne> OprocentowaniaIndywidualne { get => oprocentowaniaIndywidualne; internal set => oprocentowaniaIndywidualne = value; }
        public List<KKKosztySadowe> KosztySadowe { get => kosztySadowe; internal set => kosztySadowe = value; }
        public List<KKRoszczenia> Roszczenia { get => roszczenia; internal set => roszczenia = value; }
        public List<KKKsiegaPieniezna> Ksp { get => ksp; internal set => ksp = value; }
        public List<KKWyplatyWierzycielowi> WyplatyWierzycielowi { get => wyplatyWierzycielowi; internal set => wyplatyWierzycielowi = value; }
        public List<KKSplatySad> SplatySad { get => splatySad; internal set => splatySad = value; }
        public List<KKKolejnoscSprawa> KolejnoscSprawa { get => kolejnoscSprawa; internal set => kolejnoscSprawa = value; }
        public List<KKKolejnoscRoszczen> KolejnoscRoszczen { get => kolejnoscRoszczen; internal set => kolejnoscRoszczen = value; }
        public List<KKPobraneKosztyEgzekucji> PobraneKosztyEgzekucji { get => pobraneKosztyEgzekucji; internal set => pobraneKosztyEgzekucji = value; }
        public ETypSprawy TypSprawy { get => typSprawy; internal set => typSprawy = value; }
        public DateTime Data_wszczecia_sprawy { get => data_wszczecia_sprawy; internal set => data_wszczecia_sprawy = value; }
        /// <summary>
        /// This setter has no internal modifier, unlike its neighbours, so any code that can see
        /// the class may change the closing date after filling.
        /// </summary>
        public DateTime? Data_zamkniecia_sprawy_Kom23 { get => data_zamkniecia_sprawy_Kom23; set => data_zamkniecia_sprawy_Kom23 = value; }
        public double Sprawa_Zaliczka_wplacona { get => sprawa_Zaliczka_wplacona; internal set => sprawa_Zaliczka_wplacona = value; }
        public double Sprawa_Oplata_wplacona { get => sprawa_Oplata_wplacona; internal set => sprawa_Oplata_wplacona = value; }
        public double Sprawa_Zaliczka_sad_wplacona { get => sprawa_Zaliczka_sad_wplacona; internal set => sprawa_Zaliczka_sad_wplacona = value; }
        public double Sprawa_Oplata_sad_wplacona { get => sprawa_Oplata_sad_wplacona; internal set => sprawa_Oplata_sad_wplacona = value; }
        public bool Sprawa_Czy_ind_kolejnosc { get => sprawa_Czy_ind_kolejnosc; internal set => sprawa_Czy_ind_kolejnosc = value; }
        public bool IsSprawaUKK { get => isSprawaUKK; internal set => isSprawaUKK = value; }
        public bool KosztyPoprzedniejEgzekucjiMajaZnaczenieWEgzekucjiCzesciowej { get => kosztyPoprzedniejEgzekucjiMajaZnaczenieWEgzekucjiCzesciowej; internal set => kosztyPoprzedniejEgzekucjiMajaZnaczenieWEgzekucjiCzesciowej = value; }
        public List<KKDecyzjeUww> DecyzjeUww { get => decyzjeUww; internal set => decyzjeUww = value; }
        public List<KKSplatyUWW> SplatyUWW { get => splatyUWW; internal set => splatyUWW = value; }
        public List<KKDecyzjeZus> DecyzjeZus { get => decyzjeZus; internal set => decyzjeZus = value; }
        public List<KKSplatyZus> SplatyZus { get => splatyZus; internal set => splatyZus = value; }
        public List<KKZaleglosci> Zaleglosci { get => zaleglosci; internal set => zaleglosci = value; }
        public List<KKDluznik> DluznicyInSprawa { get => dluznicyInSprawa; internal set => dluznicyInSprawa = value; }
        public List<KKOsoba> WierzycieleInSprawa { get => wierzycieleInSprawa; internal set => wierzycieleInSprawa = value; }
        public List<KKDluznik> DluznicyInKsp { get => dluznicyInKsp; internal set => dluznicyInKsp = value; }
        public List<KKPorta> Porta { get => porta; internal set => porta = value; }
        /// <summary>
        /// Stays null when no KKKomornik is supplied, so readers must check for null.
        /// </summary>
        public KKKomornik? Komornik { get => komornik; internal set => komornik = value; }
        public bool AreAlimentyPresent { get => areAlimentyPresent; internal set => areAlimentyPresent = value; }
        public bool AreOsobyPresent { get => areOsobyPresent; internal set => areOsobyPresent = value; }
        public bool FixSaldoDluznika { get => fixSaldoDluznika; internal set => fixSaldoDluznika = value; }
        public bool OnlyWplatyZaliczekAndKspRecords { get => onlyWplatyZaliczekAndKspRecords; internal set => onlyWplatyZaliczekAndKspRecords = value; }
        public bool ActivateDetailedLogger { get => activateDetailedLogger; internal set => activateDetailedLogger = value; }
    }
}
