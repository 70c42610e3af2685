/*
 * Fills in derived data on a loaded Sprawa and links the return envelopes (KopertyZwrotki) of its
 * letters to a recipient participant and address. Process runs up to three steps in a fixed order,
 * each gated by null checks and, where required, by config flags. The two Assign methods do the
 * same envelope linking from two sources: KSQL letter addressee records, or the KK case's
 * creditor, debtor and third-party navigation lists. The only shared state is the set of
 * processors and converters created once in the constructor.
 */
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.Basics.EntryPoint;
using Ixnoria.TheOverlord.Configuration.BuilderConfig;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.Participants.EntryPoint;
using Ixnoria.TheOverlord.Processing.Common.Interfaces;
using System.Collections.Generic;
using System.Linq;
using CB = Ixnoria.TheOverlord.Configuration.BuilderConfig;
using Adres = Ixnoria.Common.Shared.DataContainers.Adres;
using KKAdres = Ixnoria.TheOverlord.DAL.KK.KKModels.Adresy;
using Pismo = Ixnoria.Common.Shared.DataContainers.Pismo;
using Sprawa = Ixnoria.Common.Shared.DataContainers.Sprawa;
using Uczestnik = Ixnoria.Common.Shared.DataContainers.Uczestnik;

namespace Ixnoria.TheOverlord.Processing.Common.MainFlow;

internal class SynergyManager : ISynergyManager
{
    private readonly SposobZakonczeniaSprawyProcessor _sposobZakonczeniaSprawyProcessor;
    private readonly SprawaZRewiruProcessor _sprawaZRewiruProcessor;
    private readonly KSQLAdresatConverter _adresatConverter;
    private readonly KKAdresatConverter _kkadresatConverter;
    private readonly KosztyPostepowaniaPoniesionePrzezWierzycielaProcessor _kosztyPoniesionePrzezWierzycielaProcessor;

    public SynergyManager()
    {
        _sposobZakonczeniaSprawyProcessor = new SposobZakonczeniaSprawyProcessor();
        _sprawaZRewiruProcessor = new SprawaZRewiruProcessor();
        _adresatConverter = new KSQLAdresatConverter();
        _kkadresatConverter = new KKAdresatConverter();
        _kosztyPoniesionePrzezWierzycielaProcessor = new KosztyPostepowaniaPoniesionePrzezWierzycielaProcessor();
    }


    public void Process(Sprawa sprawa, BuildingConfig config)
    {
        // ustal sposób zakończenia sprawy
        if (sprawa.MoneyFlowData != null && config[CB.EConfigPiece.SwiadczeniaAllData])
        {
            _sposobZakonczeniaSprawyProcessor.ProcessAndInsertSposobZakonczenia(sprawa);
        }
        
        // ustal ID sprawy z rewiru i dodaj koszty rewiru poniesione przez wierzyciela
        if (sprawa.Uczestnicy != null)
        {
            _sprawaZRewiruProcessor.DetermineIFSprawaZRewiru(sprawa);
        }

        // ustal skumulowane koszty ok. poniesionych przez wierzyciela.
        if (sprawa.MoneyFlowData != null && config[CB.EConfigPiece.SwiadczeniaAllData] && sprawa.KosztyEgzekucyjne != null && config[CB.EConfigPiece.KosztyEgzekucyjne])
        {
            // Runs only when cash-flow data and enforcement costs are both present and both config
            // pieces are on, and it overwrites any value already in
            // KosztyPoniesionePrzezWierzyciela.
            sprawa.KosztyPoniesionePrzezWierzyciela = _kosztyPoniesionePrzezWierzycielaProcessor.Process(sprawa.MoneyFlowData, sprawa.KosztyEgzekucyjne, sprawa.Ustawa, config.DoliczOdnalezienieMajatkuDoKosztowWierzyciela);
        }
    }

    /// <summary>
    /// Synchronizuje trójkę kopertozwrotka-uczestnik-adres.
    /// ze Słownika KSQL
    /// </summary>
    public void AssignOsobyToKopertozwrotkiKSQL(BuildingConfigSimple config, bool pismaActive,
        Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Sprawa ksqlSprawa, IEnumerable<Pismo> pisma)
    {
        // Both the Uczestnicy module flag and pismaActive must be true; otherwise no envelope is
        // touched.
        if (config[CB.EModule.Module2Uczestnicy] & pismaActive)
        {
            // Collects (participant, address) pairs from every addressee of every letter of every
            // activity, skipping null entries at each level.
            var azipl = new List<(Uczestnik, Adres)>();
            if (ksqlSprawa.Czynnosc != null)
            {
                foreach (var czynnosc in ksqlSprawa.Czynnosc)
                {
                    var pismaPodsprawo = czynnosc?.Pismo;
                    if (pismaPodsprawo != null)
                    {
                        foreach (var pismoPodsprawo in pismaPodsprawo)
                        {
                            var apindaPismoPo = pismoPodsprawo?.AdresatPisma;
                            if (apindaPismoPo != null)
                            {
                                foreach (var apindaP in apindaPismoPo)
                                {
                                    if (apindaP == null)
                                    {
                                        continue;
                                    }

                                    var tuple = _adresatConverter.ConvertUczestnikAdresat(apindaP);
                                    // Pairs with both parts null are dropped. A pair with only an
                                    // address is kept but can never match below, because matching
                                    // needs a non-null participant.
                                    if (tuple.Item1 == null && tuple.Item2 == null)
                                    {
                                        continue;
                                    }

                                    azipl.Add(tuple);
                                }
                            }
                        }
                    }
                }
            }


            // Flattens the envelopes of all the given letters into one array, so each envelope is
            // matched on its own.
            var kopertozwrotki = pisma.SelectMany(x => x.KopertyZwrotki).ToArray();

            foreach (var kz in kopertozwrotki)
            {
                (Uczestnik? uczestnik, Adres? adres) = azipl.FirstOrDefault(x => x.Item1 != null && x.Item1.IdUczestnika == kz.IdOdbiorca);
                kz.Adresat = uczestnik;
                kz.Adres = adres;
            }
        }
    }

    /// <summary>
    /// Synchronizuje trójkę kopertozwrotka-uczestnik-adres.
    /// ze Słownika KK
    /// </summary>
    public void AssignOsobyToKopertozwrotkiKK(BuildingConfigSimple config, bool pismaActive,
        Sprawy kkSprawa, IEnumerable<Pismo> pisma)
    {
        if (config[CB.EModule.Module2Uczestnicy] & pismaActive)
        {
            // A missing navigation collection becomes an empty list, so a case with no debtors or
            // no third parties still goes through.
            var wierzyciele = kkSprawa.WierzycieleNavigation?.Select(c => (ID: c.ID, Osoby: c.OsobyNavigation)).ToList() ?? new List<(int ID, Osoby? Osoby)>();
            var dluznicy = kkSprawa.DluznicyNavigation?.Select(c => (ID: c.ID, Osoby: c.OsobyNavigation)).ToList() ?? new List<(int ID, Osoby? Osoby)>();
            var trzeciodluznicy = kkSprawa.TrzeciodluznicyNavigation?.Select(c => (ID: c.ID, Osoby: c.OsobyNavigation)).ToList() ?? new List<(int ID, Osoby? Osoby)>();
            var pipOsoby = new List<(int ID, Osoby Osoby)>();
            pipOsoby.AddRange(wierzyciele);
            pipOsoby.AddRange(dluznicy);
            pipOsoby.AddRange(trzeciodluznicy);
            // Creditors come first, then debtors, then third parties. Because FirstOrDefault below
            // takes the first hit, if one id appears in two groups, the earlier group's entry is
            // used.
            var osoby = pipOsoby.Select(x => ConvertUczestnikAdresat(x)).ToArray();
            var kopertozwrotki = pisma.SelectMany(x => x.KopertyZwrotki).ToArray();

            foreach (var kz in kopertozwrotki)
            {
                (int IdUczestnika, Uczestnik? uczestnik, Adres? adres) = osoby.FirstOrDefault(x => x.Item1 == kz.IdOdbiorca);
                kz.Adresat = uczestnik;
                kz.Adres = adres;
            }
        }
    }

    /// <summary>
    /// Delegates to the KK converter. The person passed in may be null, because the navigation
    /// lists above allow it.
    /// </summary>
    private (int IdUczestnika, Uczestnik Uczestnik, Ixnoria.Common.Shared.DataContainers.Adres? Adres) ConvertUczestnikAdresat((int IdOsobyDaneId, Osoby Osoba) x)
    {
        return _kkadresatConverter.ConvertUczestnikAdresat(x);
    }
}
