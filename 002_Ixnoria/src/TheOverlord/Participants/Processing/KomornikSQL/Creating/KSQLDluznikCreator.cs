/*
 * Assembles a Dluznik from a KSQLDluznik source record; a null record yields null. Properties,
 * exemptions and third-party debtors are built first, and the third-party creator is handed the
 * partly built dluznik. The participant filler and then the attorney filler complete it, and each
 * filler's return value is cast back to Dluznik. Finally, court-related fields are derived from
 * the local database using the debtor's first permanent address.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.Participants.Processing.Common.Interfaces;
using Ixnoria.TheOverlord.Participants.Processing.KomornikSQL.Interfaces;
using Ixnoria.TheOverlord.Participants.PublicDataContainers.KomornikSQL;
using Nieruchomosc = Ixnoria.Common.Shared.DataContainers.Nieruchomosc;
using Ruchomosc = Ixnoria.Common.Shared.DataContainers.Ruchomosc;
using Zwolnienie = Ixnoria.Common.Shared.DataContainers.Zwolnienie;
using Dluznik = Ixnoria.Common.Shared.DataContainers.Dluznik;
using KSQLDluznik = Ixnoria.TheOverlord.Participants.PublicDataContainers.KomornikSQL.KSQLDluznik;
using Uczestnik = Ixnoria.Common.Shared.DataContainers.Uczestnik;
using Ixnoria.TheOverlord.Participants.InternalDataContainers;

namespace Ixnoria.TheOverlord.Participants.Processing.KomornikSQL.Creating;

internal class KSQLDluznikCreator : IKSQLDluznikCreator
{
    private readonly IKSQLUczestnikFiller _uczestnikFiller;
    private readonly IKSQLUczestnikZPelnomocnikamiFiller _uczestnikZPelnomocnikamiFiller;
    private readonly IKSQLAdresFiller _adresFiller;
    private readonly ILocalDBSadGetter _localDbSadGetter;

    private readonly IKSQLZwolnieniaCreator _zwolnieniaCreator;
    private readonly IKSQLTrzeciodluznicyCreator _trzeciodluznikCreator;

    public KSQLDluznikCreator(IKSQLUczestnikFiller uczestnikFiller, IKSQLUczestnikZPelnomocnikamiFiller uczestnikZPelnomocnikamiFiller, IKSQLAdresFiller adresFiller, ILocalDBSadGetter localDBSadGetter, IKSQLZwolnieniaCreator zwolnieniaCreator, IKSQLTrzeciodluznicyCreator trzeciodluznikCreator)
    {
        _uczestnikFiller = uczestnikFiller;
        _uczestnikZPelnomocnikamiFiller = uczestnikZPelnomocnikamiFiller;

        _adresFiller = adresFiller;
        _localDbSadGetter = localDBSadGetter;

        _zwolnieniaCreator = zwolnieniaCreator;
        _trzeciodluznikCreator = trzeciodluznikCreator;
    }
    
    public Dluznik CreateDluznik(DateTime dateTime, KSQLDluznik ksqlDluznik, KSQLSadKomornikaData sadKomornikaFromLocalDb, IEnumerable<KSQLBank> allBanki, bool isLocalDbActive)
    {
        if(ksqlDluznik == null)
            return null;

        Dluznik dluznik = new Dluznik
        {
            IdDluznika = ksqlDluznik.Ident,

            NazwaSadu_AccordingToDatabase = ksqlDluznik.SadWlasciwy,
            Nieruchomosci = ProcessNieruchomosci(ksqlDluznik),
            Ruchomosci = null,
            Zwolnienia = ProcessZwolnienia(ksqlDluznik),
            IsZwolnionyZKosztowSadowychKomorniczych = null
        };
        // This runs before the fillers, so the trzeciodluznicy creator sees a dluznik with only
        // the initializer's fields set.
        dluznik.Trzeciodluznicy = ProcessTrzeciodluznicy(ksqlDluznik, dluznik, allBanki, isLocalDbActive);

        // Debtor addresses precede participant addresses in the source passed to the filler. Both
        // collections and Uczestnik may be missing, in which case they count as empty.
        KSQLAdres[] addressesSource = (ksqlDluznik.AdresyDluznika ?? Enumerable.Empty<KSQLAdres>()).Concat(ksqlDluznik.Uczestnik?.AdresyUczestnika ?? Enumerable.Empty<KSQLAdres>()).ToArray();
        // The filler's return value replaces dluznik and is cast, so it must be a Dluznik instance
        // or an InvalidCastException is thrown.
        dluznik = (Dluznik) _uczestnikFiller.FillUczestnik(dluznik, ksqlDluznik.Uczestnik, addressesSource, allBanki, true, isLocalDbActive);
        dluznik = (Dluznik) _uczestnikZPelnomocnikamiFiller.FillUczestnikZPelnomocnikami(dluznik, ksqlDluznik.Pelnomocnicy, dateTime, allBanki, isLocalDbActive);

        // This must follow the fillers, because it reads dluznik.Adresy and dereferences it
        // without a null check.
        FillDluznikDataUsingLocalDb(dluznik, sadKomornikaFromLocalDb, isLocalDbActive);

        return dluznik;
    }

    private void FillDluznikDataUsingLocalDb(Dluznik dluznik, KSQLSadKomornikaData sadKomornikaFromLocalDb, bool isLocalDbActive)
    {
        // Only the first permanent address (AdresStaly) is used. With none, no court field is
        // touched.
        Adres adres = dluznik.Adresy.FirstOrDefault(adres => adres.RodzajAdresu == ERodzajAdresu.AdresStaly);
        if(adres == null)
            return;

        SadFromDBData sadFromDB = _localDbSadGetter.GetSadRejonowyByAdresOsoba(adres.Kod_pocztowy, adres.Poczta, adres.Miejscowosc, adres.Ulica, adres.NumerBudynku, false, isLocalDbActive);
        // A lookup result counts only when it carries a court number; the ezajecia court data is
        // judged the same way on the next line.
        bool sadFromDBExists = sadFromDB?.DBDLL_Nr_sadu != null;
        bool sadFromEzajeciaExists = sadKomornikaFromLocalDb?.DBDLL_Nr_sadu != null;
        bool nazwaSadu_AccordingToDatabaseExists = dluznik.NazwaSadu_AccordingToDatabase != null;
        bool nazwaSaduFromDbExists = sadKomornikaFromLocalDb?.NazwaSaduFromDb != null;

        if(sadFromDBExists)
        {
            dluznik.NazwaSadu_AccordingToDBDLL = sadFromDB.DBDLL_NazwaSadu;
        }
        // IsFromRewir_AccordingToDBDLL is set only when both court numbers exist, by comparing
        // them; otherwise it keeps its earlier value.
        if(sadFromDBExists && sadFromEzajeciaExists)
        {
            dluznik.IsFromRewir_AccordingToDBDLL = sadFromDB.DBDLL_Nr_sadu == sadKomornikaFromLocalDb.DBDLL_Nr_sadu;
        }

        if(nazwaSadu_AccordingToDatabaseExists && nazwaSaduFromDbExists)
        {
            // Normalization trims, lowercases and strips both court prefix forms. For example,
            // "Sąd Rejonowy w Radomiu" and "Sądu Rejonowego w Radomiu" both become " w radomiu"
            // and compare equal. The leading space remains because trimming happens before
            // removal.
            string nazwaSaduForDluznik_normalized = dluznik.NazwaSadu_AccordingToDatabase.Trim().ToLower().Replace("sądu rejonowego", string.Empty).Replace("sąd rejonowy", string.Empty);
            string nazwaSaduForUczestnik_normalized = sadKomornikaFromLocalDb.NazwaSaduFromDb.Trim().ToLower().Replace("sądu rejonowego", string.Empty).Replace("sąd rejonowy", string.Empty);

            bool isEqual = nazwaSaduForDluznik_normalized == nazwaSaduForUczestnik_normalized;

            dluznik.IsFromRewir_AccordingToDatabase = isEqual;
        }
    }

    private List<Nieruchomosc> ProcessNieruchomosci(KSQLDluznik ksqlDluznik)
    {
        // Missing collections count as empty, and the debtor's own properties precede the
        // participant's in the result.
        KSQLNieruchomosc[] nieruchomosciDluznika = ksqlDluznik.NieruchomosciDluznika ?? Array.Empty<KSQLNieruchomosc>();
        KSQLNieruchomosc[] nieruchomosciUczestnika = ksqlDluznik.Uczestnik?.Nieruchomosci ?? Array.Empty<KSQLNieruchomosc>();
        var nieruchomosci = nieruchomosciDluznika.Concat(nieruchomosciUczestnika);

        var ret = nieruchomosci.Select(x =>
        {
            Nieruchomosc item = new();
            item.NumerKsiegiWieczystej = x.NumerKsiegiWieczystej;
            // The filler gets the Nieruchomosc itself as its target, with the correspondence flag
            // false, and its return value is cast back to Nieruchomosc.
            item = (Nieruchomosc)_adresFiller.FillAdres(item, x.Adres, false);
            return item;
        }).ToList();

        return ret;
    }


    private List<Zwolnienie> ProcessZwolnienia(KSQLDluznik ksqlDluznik)
    {
        // Null exemptions become an empty array, so the creator never receives null.
        return _zwolnieniaCreator.CreateZwolnienia(ksqlDluznik.Zwolnienia ?? Array.Empty<KSQLZwolnienie>());
    }

    private List<Trzeciodluznik> ProcessTrzeciodluznicy(PublicDataContainers.KomornikSQL.KSQLDluznik kSQLDluznik, Dluznik dluznik, IEnumerable<KSQLBank> allBanki, bool isLocalDbActive)
    {
        // Null trzeciodluznicy become an empty array, and the partly built dluznik is passed along
        // with the banks.
        return _trzeciodluznikCreator.CreateTrzeciodluznicy(kSQLDluznik.Trzeciodluznicy ?? Array.Empty<KSQLTrzeciodluznik>(), dluznik, allBanki, isLocalDbActive);
    }
}
