/*
 * Turns a debtor's installment records into a flat list of monthly claims of four kinds: ordinary
 * alimony, FAL, UWW and ZUS. It also fills the shared KSQLSwiadczeniaContext with the next payment
 * date and the amounts due. Processing drives the whole flow: for each case it expands the
 * installments dated before the working date into monthly claims in WyliczRaty, prorating the
 * first and last month. It then sums the claims due in the working month and chooses the payment
 * date. CleanRaty then nets ordinary alimony against the other kinds and realigns FAL due dates.
 * The installments, working date, current-installment value and the four claim lists live in
 * fields that are never cleared, so a second Processing call on the same instance adds to what the
 * first one left.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Ixnoria.TheOverlord.MoneyFlow.Engine.KomornikSQL.Interfaces;
using Ixnoria.TheOverlord.MoneyFlow.InternalDataContainers.KomornikKSQL;
using Ixnoria.TheOverlord.MoneyFlow.Logging;
using Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KomornikSQL;
using Ixnoria.Utils.ExtensionMethods;
using KSQLRata = Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KomornikSQL.KSQLRata;
using KSQLRataSprawa = Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KomornikSQL.KSQLRataSprawa;
using KSQLRoszczeniaKmp = Ixnoria.TheOverlord.MoneyFlow.InternalDataContainers.KomornikKSQL.KSQLRoszczeniaKmp;

namespace Ixnoria.TheOverlord.MoneyFlow.Engine.KomornikSQL
{
    /// <summary>
    /// Builds KSQLRoszczeniaKmp claims from KSQLRata installments and writes totals into the
    /// context passed to Processing. It keeps per-call state in its fields, so helper methods
    /// depend on Processing having set them first.
    /// </summary>
    internal class KSQLRoszczeniaKmpProcessor : IKSQLRoszczeniaKmpProcessor
    {
        private readonly ILogManager _logManager;
        /// <summary>
        /// Ordinary alimony claims from every case processed so far. CleanRaty gets this list but
        /// works on a grouped copy, so removals there do not touch this field.
        /// </summary>
        private readonly List<KSQLRoszczeniaKmp> _ratyAlimentyZwykle;
        /// <summary>
        /// FAL claims. Unlike the ordinary list, this is the same list object that CleanRaty,
        /// CheckRatyFal and CheckTerminPlatnosciRatyFal prune and whose claims they re-date.
        /// </summary>
        private readonly List<KSQLRoszczeniaKmp> _ratyFAL;
        private readonly List<KSQLRoszczeniaKmp> _ratyUWW;
        private readonly List<KSQLRoszczeniaKmp> _ratyZUS;
        /// <summary>
        /// Every installment passed to Processing. CheckRatyFal, CheckRatyAlimetyZwykle and the FAL
        /// branch of WyliczRaty look up related installments across all cases here.
        /// </summary>
        private readonly List<KSQLRata> _raty;
        /// <summary>
        /// Working date. Claims are generated only for months before it, and the working-month
        /// totals compare against its year and month.
        /// </summary>
        private DateTime _dataPracy;
        /// <summary>
        /// RataBiezaca of the case currently in the Processing loop. DodajRate stamps it on every
        /// claim, and CheckRaty later matches it against the ordinary alimony case id.
        /// </summary>
        private int? _rataBiezaca;

        public KSQLRoszczeniaKmpProcessor(ILogManager logManager)
        {
            _ratyAlimentyZwykle = new List<KSQLRoszczeniaKmp>();
            _ratyFAL = new List<KSQLRoszczeniaKmp>();
            _ratyUWW = new List<KSQLRoszczeniaKmp>();
            _ratyZUS = new List<KSQLRoszczeniaKmp>();
            _raty = new List<KSQLRata>();

            _dataPracy = default (DateTime);
            _rataBiezaca = default (int?);
            _logManager = logManager;
        }

        /// <summary>
        /// Returns the cleaned claim list and updates context.Data_Platosci_Raty and
        /// context.Kwota_Raty_Biezacej; the ordinary alimony branch also updates Ilosc_Rat and
        /// Wartosc_Egzekwowanego_Swiadczenia. A case whose TypRaty matches none of the four kinds
        /// adds no claims.
        /// </summary>
        public List<KSQLRoszczeniaKmp> Processing(KSQLRata[] rata, KSQLOdsetkiAlim[] odsetkiAlim, KSQLRataSprawa[] rataSprawa, DateTime dataPracy, KSQLSwiadczeniaContext context)
        {
            _logManager.Log("W klasie KSQLRoszczeniaKmpProcessor", "Processing", "---poczatek---", 32);

            List<KSQLRoszczeniaKmp> raty = new List<KSQLRoszczeniaKmp>();
            // Must run before the loop, because WyliczRaty for FAL and the later checks look up
            // installments of other cases in _raty.
            _raty.AddRange(rata);
            _dataPracy = dataPracy;
            foreach (KSQLRataSprawa item in rataSprawa)
            {
                _logManager.Log("Rata sprawy Id: " + item.Id, "Processing", "initialized", 40);
                _rataBiezaca = item.RataBiezaca;
                // Only installments starting before the working date count, ordered oldest first.
                // Claims therefore come out in date order within a case, and CheckRaty relies on
                // this when it takes the first ordinary alimony claim as the earliest.
                List<KSQLRata> ratySprawy = rata.Where(x => x.IdRataSprawy == item.Id && x.Data < _dataPracy).OrderBy(x => x.Data).ToList();

                if (item.TypRaty == (int)Engine.KomornikSQL.Enum.ERodzajRoszczeniaKmp.AlimentyZwykle) //zwykłe alimenty
                {
                    _ratyAlimentyZwykle.AddRange(WyliczRaty(ratySprawy, odsetkiAlim, Engine.KomornikSQL.Enum.ERodzajRoszczeniaKmp.AlimentyZwykle, _dataPracy));
                    // Only ordinary alimony feeds the recurring-benefit value and the monthly rate
                    // in the context; other kinds reach Kwota_Raty_Biezacej only through the
                    // working-month sums below.
                    WyliczWartoscEgzekwowanegoSwiadczeniaSwiadczenpowtarzajacych(ratySprawy, context);
                }

                if (item.TypRaty == (int)Engine.KomornikSQL.Enum.ERodzajRoszczeniaKmp.FAL) //Fundusz alimentacyjny
                {
                    // FAL is the one kind that passes its case record, so WyliczRaty can read IdRb
                    // and take the payout day from the linked case.
                    _ratyFAL.AddRange(WyliczRaty(ratySprawy, odsetkiAlim, Engine.KomornikSQL.Enum.ERodzajRoszczeniaKmp.FAL, _dataPracy, item));
                }

                if (item.TypRaty == (int)Engine.KomornikSQL.Enum.ERodzajRoszczeniaKmp.UWW) //UWW
                {
                    _ratyUWW.AddRange(WyliczRaty(ratySprawy, odsetkiAlim, Engine.KomornikSQL.Enum.ERodzajRoszczeniaKmp.UWW, _dataPracy));
                }

                if (item.TypRaty == (int)Engine.KomornikSQL.Enum.ERodzajRoszczeniaKmp.ZUS) //ZUS
                {
                    _ratyZUS.AddRange(WyliczRaty(ratySprawy, odsetkiAlim, Engine.KomornikSQL.Enum.ERodzajRoszczeniaKmp.ZUS, _dataPracy));
                }
                _logManager.Log("Rata sprawy Id: " + item.Id, "Processing", "zakończenie", 67);
            }

            // Only claims falling in the same year and month as dataPracy count as current. If
            // none does, that kind adds zero.
            KSQLRoszczeniaKmp ratFAL = _ratyFAL?.Where(x => PorownajRokIMiesiac(x.TerminPlatnosciRaty)).FirstOrDefault();
            decimal wartoscKwotyFAL = _ratyFAL.Where(x => PorownajRokIMiesiac(x.TerminPlatnosciRaty)).Sum(x => x.Kwota);
            _logManager.Log($"wartoscKwotyFAL: {wartoscKwotyFAL}", "Processing", "-", 73);
            _logManager.Log($"w _ratyFAL o wielkości: {_ratyFAL.Count}", "Processing", "-", 74);

            // For example, two ZUS claims of 120 and 80 due in the working month give 200. Claims
            // from earlier months are left out of the sum.
            decimal wartoscKwotyZUS = _ratyZUS.Where(x => PorownajRokIMiesiac(x.TerminPlatnosciRaty)).Sum(x => x.Kwota);
            _logManager.Log($"wartoscKwotyZUS: {wartoscKwotyZUS}", "Processing", "-", 78);
            decimal wartoscKwotyUWW = _ratyUWW.Where(x => PorownajRokIMiesiac(x.TerminPlatnosciRaty)).Sum(x => x.Kwota);
            KSQLRoszczeniaKmp ratyAlimentyZwykleItem = _ratyAlimentyZwykle?.Where(x => PorownajRokIMiesiac(x.TerminPlatnosciRaty)).FirstOrDefault();
            _logManager.Log($"w _ratyAlimentyZwykle o wielkości: {_ratyAlimentyZwykle.Count}", "Processing", "-", 84);
            // Ordinary alimony takes precedence over FAL for the payment date. Example: with a
            // working date on day 20 and a current-month claim due on day 15, the date moves one
            // month ahead, to day 15 of the next month.
            if (ratyAlimentyZwykleItem != null)
            {

                _logManager.Log($"ratAlimentyZwykle.TerminPlatnosciRaty: {ratyAlimentyZwykleItem.TerminPlatnosciRaty}", "Processing", "-", 88);
                context.Data_Platosci_Raty = ratyAlimentyZwykleItem.TerminPlatnosciRaty >= _dataPracy
                    ? ratyAlimentyZwykleItem.TerminPlatnosciRaty
                    : ratyAlimentyZwykleItem.TerminPlatnosciRaty.AddMonths(1);
            }
            else if (ratFAL != null)
            {
                _logManager.Log($"ratFAL.TerminPlatnosciRaty: {ratFAL.TerminPlatnosciRaty}", "Processing", "-", 94);
                context.Data_Platosci_Raty = ratFAL.TerminPlatnosciRaty >= _dataPracy
                    ? ratFAL.TerminPlatnosciRaty
                    : ratFAL.TerminPlatnosciRaty.AddMonths(1);
            }
            else
            {
                // With no current-month ordinary alimony or FAL claim, the working date itself
                // becomes the payment date.
                context.Data_Platosci_Raty = _dataPracy;
            }
            // Adds to the monthly amount already put there by
            // WyliczWartoscEgzekwowanegoSwiadczeniaSwiadczenpowtarzajacych, and to whatever the
            // context held before the call.
            context.Kwota_Raty_Biezacej += wartoscKwotyFAL + wartoscKwotyZUS + wartoscKwotyUWW;

            // The result is built from the instance lists, so it includes claims from earlier
            // calls on the same instance.
            raty.AddRange(CleanRaty(
                    _ratyAlimentyZwykle,
                    _ratyFAL,
                    _ratyUWW,
                    _ratyZUS
                ));
            _logManager.Log("---Koniec---", "Processing", "-", 107);
            return raty;
        }

        /// <summary>
        /// For each ongoing ordinary alimony installment, adds its monthly amount to
        /// Kwota_Raty_Biezacej and that amount times the number of future payments to
        /// Wartosc_Egzekwowanego_Swiadczenia. The number of payments is capped at 12 or 11.
        /// </summary>
        private void WyliczWartoscEgzekwowanegoSwiadczeniaSwiadczenpowtarzajacych(List<KSQLRata> raty, KSQLSwiadczeniaContext context)
        {
            _logManager.Log("---Poczatek---", "WyliczWartoscEgzekwowanegoŚwiadczeniaŚwiadczenPowtarzających", "-", 114);
            decimal kwotaRatyMiesieczna = default (decimal);
            int iloscRat;
            // An installment counts if it has no end date at all, or if it ends after the working
            // date and has RodzajRaty 1.
            foreach (KSQLRata item in raty.Where(x => !x.DataKoncowa.HasValue || (x.DataKoncowa > _dataPracy && x.RodzajRaty == 1)))
            {
                _logManager.Log("Rata Id: " + item.Id, "WyliczWartoscEgzekwowanegoŚwiadczeniaŚwiadczenPowtarzających", "-", 121);
                kwotaRatyMiesieczna = item.Kwota.Value;
                DateTime? dataKoncowa = item.DataKoncowa;
                // Without PlatneDo, the payment day is the last day of the installment's starting
                // month.
                int platneDo = item.PlatneDo ?? DateTime.DaysInMonth(item.Data.Year, item.Data.Month);
                // If the payment day is still ahead in the working month, a full 12 payments
                // remain; otherwise the current one has passed and 11 remain. Example: PlatneDo 10
                // with a working date on day 15 gives 11.
                int terminWyplatyPomniejszony = platneDo > _dataPracy.Day ? 12 : 11;
                if (dataKoncowa.HasValue && dataKoncowa > _dataPracy)
                {
                    // Whole-month distance from the working month to the end month. Example:
                    // ending in month 8 of the working date's year, seen from month 3, gives 0 ×
                    // 12 + 8 − 3 = 5. That is below the cap of 11 or 12, so 5 payments are
                    // counted.
                    int roznicaMiesiecy = (dataKoncowa.Value.Year - _dataPracy.Year) * 12 + dataKoncowa.Value.Trim(EDateTimeTrim.Months).Month - _dataPracy.Trim(EDateTimeTrim.Months).Month;
                    iloscRat = roznicaMiesiecy >= terminWyplatyPomniejszony
                        ? terminWyplatyPomniejszony : roznicaMiesiecy;
                }
                else
                {
                    iloscRat = terminWyplatyPomniejszony;
                }

                // Overwritten for each installment, so the context keeps the count of the last
                // installment in the loop.
                context.Ilosc_Rat = iloscRat;
                context.Kwota_Raty_Biezacej += kwotaRatyMiesieczna;
                context.Wartosc_Egzekwowanego_Swiadczenia += kwotaRatyMiesieczna * iloscRat;
            }
            _logManager.Log("---Koniec---", "WyliczWartoscEgzekwowanegoŚwiadczeniaŚwiadczenPowtarzających", "-", 144);
        }

        /// <summary>
        /// True when dataRaty lies in the same calendar month and year as the working date. The day
        /// is ignored.
        /// </summary>
        private bool PorownajRokIMiesiac(DateTime dataRaty)
        {
            bool returnValue = _dataPracy.Year == dataRaty.Year && _dataPracy.Month == dataRaty.Month;
            return returnValue;
        }

        /// <summary>
        /// Nets ordinary alimony against FAL, UWW and ZUS and returns one list ordered as ordinary,
        /// FAL, UWW, ZUS. When none of the other kinds exists, the ordinary claims are returned
        /// ungrouped and unchanged.
        /// </summary>
        private List<KSQLRoszczeniaKmp> CleanRaty(List<KSQLRoszczeniaKmp> ratyAlimentyZwykle, List<KSQLRoszczeniaKmp> ratyFAL, List<KSQLRoszczeniaKmp> ratyUWW, List<KSQLRoszczeniaKmp> ratyZUS)
        {
            _logManager.Log("---Poczatek---", "CleanRaty", "-", 154);

            List<KSQLRoszczeniaKmp> raty = new List<KSQLRoszczeniaKmp>();
            List<KSQLRoszczeniaKmp> returnValue = new List<KSQLRoszczeniaKmp>();
            int hasDzienRatyZwykla;
            if (ratyFAL.Count == 0 && ratyUWW.Count == 0 && ratyZUS.Count == 0)
            {
                _logManager.Log("TU JESLI RAT FAL, UWW, ZUS", "CleanRaty", "-", 160);
                raty.AddRange(ratyAlimentyZwykle);
                return raty;
            }

            _logManager.Log("Najmniejsza wartość day: ", "CleanRaty", "-", 165);
            // Due day of the last ordinary claim, taken before grouping; it is 0 when there is
            // none. CheckRatyFal uses it to move FAL due dates.
            hasDzienRatyZwykla = ratyAlimentyZwykle.Select(x => x.TerminPlatnosciRaty.Day).LastOrDefault();
            _logManager.Log("Przetwarzam rózne uzyskane raty https://tracker.example/browse/KOM-2555", "CleanRaty", "-", 168);
            // From here on, ordinary alimony means the grouped copies. Amount changes made in
            // CheckRaty therefore never reach _ratyAlimentyZwykle.
            ratyAlimentyZwykle = GrupowanieRatPoDacie(ratyAlimentyZwykle);
            _logManager.Log("hasDzienRatyZwykla =  {hasDzienRatyZwykla}", "CleanRaty", "-", 171);

            // CheckRaty may also lower the amounts of grouped ordinary claims as a side effect.
            // The three calls therefore run in sequence on the same objects: the FAL check runs
            // first, and the UWW and ZUS checks see what it left.
            returnValue.AddRange(CheckRaty(ratyAlimentyZwykle, ratyFAL));
            returnValue.AddRange(CheckRaty(ratyAlimentyZwykle, ratyUWW));
            returnValue.AddRange(CheckRaty(ratyAlimentyZwykle, ratyZUS));
            // May add null; the filter in the loop below skips it.
            returnValue.Add(CheckRatyAlimetyZwykle(ratyAlimentyZwykle));

            _logManager.Log("-", "CleanRaty", "-", 177);
            // Each collected claim is removed from the ordinary and FAL lists only. UWW or ZUS
            // claims collected by CheckRaty stay in their lists and reach the result. Removing an
            // item that is not in a list has no effect.
            foreach (KSQLRoszczeniaKmp item in returnValue.Where(x => x != null))
            {
                _logManager.Log($"Usuwmay item z wartoscia: ${item.IdKwoty}", "CleanRaty", "-", 180);
                ratyAlimentyZwykle.Remove(item);
                ratyFAL.Remove(item);
            }
            _logManager.Log("-", "CleanRaty", "-", 185);

            // Only runs when FAL claims survived the netting.
            if (ratyFAL.Count() > 0)
            {
                _logManager.Log("CheckRatyFal", "CleanRaty", "-", 188);
                CheckRatyFal(ratyFAL, hasDzienRatyZwykla);
            }
            _logManager.Log("TU DODAJEMY DO PRZETWORZONCYCH: ", "CleanRaty", "-", 192);
            raty.AddRange(ratyAlimentyZwykle);
            _logManager.Log("TU CHECKTERMINPLATNOSCI: ", "CleanRaty", "-", 195);
            raty.AddRange(CheckTerminPlatnosciRatyFal(ratyFAL));
            raty.AddRange(ratyUWW);
            raty.AddRange(ratyZUS);
            _logManager.Log("---Koniec---", "CleanRaty", "-", 200);
            return raty;
        }

        /// <summary>
        /// Merges ordinary claims with the same due date and the same case into one new claim,
        /// summing Kwota and taking the other fields from the first claim of the group. Example:
        /// claims of 300 and 200 due on the same day of one case become a single claim of 500.
        /// </summary>
        private List<KSQLRoszczeniaKmp> GrupowanieRatPoDacie(List<KSQLRoszczeniaKmp> ratyAlimentyZwykle)
        {
            _logManager.Log("---Poczatek---", "GrupowanieRatPoDacie", "-", 206);
            List<KSQLRoszczeniaKmp> returnValue = new List<KSQLRoszczeniaKmp>();
            _logManager.Log("Pobieranie wartości z IGrouping wartosci; ", "GrupowanieRatPoDacie", "-", 209);
            // ToLookup keeps groups in the order their keys first appear, so the date order of the
            // input carries over. Interest amounts on the merged claims are reset to 0.
            returnValue = ratyAlimentyZwykle.ToLookup(
                x => new
                {
                    x.TerminPlatnosciRaty,
                    x.IdRataSprawy
                }
                ).Select(
                    x => new KSQLRoszczeniaKmp
                    {
                        IdRaty = x.First().IdRaty,
                        IdRataSprawy = x.Key.IdRataSprawy,
                        IdTytWykonawczy = x.First().IdTytWykonawczy,
                        TerminPlatnosciRaty = x.Key.TerminPlatnosciRaty,
                        TypKwoty = x.First().TypKwoty,
                        OprocentowanieOdsetek = x.First().OprocentowanieOdsetek,
                        Kwota = x.Sum(y => y.Kwota),
                        Odsetki = 0,
                        Waluta = x.First().Waluta,
                        IsOprocentowane = x.First().IsOprocentowane,
                        RodzajRoszczeniaKmp = x.First().RodzajRoszczeniaKmp,
                        RataBiezaca = x.First().RataBiezaca,
                        DataWyswietlaniaRaty = x.First().DataWyswietlaniaRaty
                    }).ToList();
            _logManager.Log("---Koniec---", "GrupowanieRatPoDacie", "-", 229);
            return returnValue;
        }

        /// <summary>
        /// Moves the due date of a FAL claim that falls in its installment's end month when its day
        /// is later than the ordinary alimony day. The claims are changed in place inside the list
        /// passed in.
        /// </summary>
        private void CheckRatyFal(List<KSQLRoszczeniaKmp> ratyFAL, int terminPlatnosciRatyZwykle)
        {
            _logManager.Log("---Poczatek---", "CheckRatyFal", "-", 235);
            List<KSQLRoszczeniaKmp> ratyFALPodwojnie = new List<KSQLRoszczeniaKmp>();
            // Installments with an end date, from every case seen so far.
            List<KSQLRata> ratyTak = _raty.Where(x => x.DataKoncowa.HasValue).ToList();
            _logManager.Log("Dla każdego itemu w _raty: ", "CheckRatyFal", "-", 239);
            if (ratyTak.Count() > 0)
            {
                _logManager.Log("jest większe od 0 ", "CheckRatyFal", "-", 242);
                foreach (KSQLRata item in ratyTak)
                {
                    _logManager.Log("Id raty " + item.Id, "CheckRatyFal", "-", 245);
                    // Picks the last FAL claim of that installment due in its end month. A null is
                    // added when there is none, and the loop below skips it.
                    ratyFALPodwojnie.Add(ratyFAL.Where(x => x.IdRaty == item.Id && x.TerminPlatnosciRaty.Trim(EDateTimeTrim.Months) == item.DataKoncowa.Value.Trim(EDateTimeTrim.Months))
                        .LastOrDefault()
                    );
                }
            }
            _logManager.Log("Kontynuuj", "CheckRatyFal", "-", 250);
            if (ratyFALPodwojnie.Count > 0)
            {
                _logManager.Log("ratyFALPodwojnie od 0 ", "CheckRatyFal", "-", 253);
                foreach (KSQLRoszczeniaKmp item in ratyFALPodwojnie.Where(x => x != null))
                {
                    _logManager.Log("ratyFALPodwojnie: " + item.IdKwoty, "CheckRatyFal", "-", 256);
                    if (item.TerminPlatnosciRaty.Day > terminPlatnosciRatyZwykle)
                    {
                        int hasDay = 0;
                        // Example: ordinary day 10, FAL due on day 25, working date on day 15. The
                        // shift is 25 − 10 = 15 days, so in a 30-day month the claim moves to day
                        // 10 of the next month.
                        if (_dataPracy.Day > terminPlatnosciRatyZwykle)
                        {
                            hasDay = item.TerminPlatnosciRaty.Day - terminPlatnosciRatyZwykle;
                        }
                        else
                        {
                            // In this branch the working day is not after the ordinary day, so the
                            // difference is never positive and the shift is 0.
                            hasDay = (_dataPracy.Day - terminPlatnosciRatyZwykle) > 0
                                ? (_dataPracy.Day - terminPlatnosciRatyZwykle) : 0;
                        }
                        item.TerminPlatnosciRaty = item.TerminPlatnosciRaty.AddDays(hasDay);
                    }
                }
                _logManager.Log("---Koniec---", "CheckRatyFal", "-", 273);
            }
        }

        /// <summary>
        /// When a FAL claim's due month differs from its display date's month, the display date
        /// replaces the due date. The same list is returned, changed in place.
        /// </summary>
        private List<KSQLRoszczeniaKmp> CheckTerminPlatnosciRatyFal(List<KSQLRoszczeniaKmp> ratyFAL)
        {
            _logManager.Log("KomornikSqlHelper.CheckTerminPlatnosciRatyFalPredicate ", "CheckTerminPlatnosciRatyFal", "-", 279);
            foreach (KSQLRoszczeniaKmp item in ratyFAL)
            {
                string idKwoty = "(CheckTerminPlatnosciRatyFal || dla FAL)  item:  " + item.IdKwoty;
                _logManager.Log(idKwoty, "CheckTerminPlatnosciRatyFal", "-", 282);
                if (item.TerminPlatnosciRaty.Trim(EDateTimeTrim.Months) != item.DataWyswietlaniaRaty.Trim(EDateTimeTrim.Months))
                {
                    item.TerminPlatnosciRaty = item.DataWyswietlaniaRaty;
                }
            }
            _logManager.Log("---Koniec---", "CheckTerminPlatnosciRatyFal", "-", 288);
            return ratyFAL;
        }

        /// <summary>
        /// Returns the claims to drop: entries of listaRat due before the first ordinary month, and
        /// ordinary claims fully covered by a matching entry. When the matching entry is smaller,
        /// it lowers the ordinary claim's amount instead. An empty listaRat returns an empty list.
        /// </summary>
        private List<KSQLRoszczeniaKmp> CheckRaty(List<KSQLRoszczeniaKmp> ratyAlimentyZwykle, List<KSQLRoszczeniaKmp> listaRat)
        {
            _logManager.Log("---Poczatek---", "CheckRaty", "-", 294);

            List<KSQLRoszczeniaKmp> raty = new List<KSQLRoszczeniaKmp>();
            if (listaRat.Count == 0)
            {
                return raty;
            }
            _logManager.Log("pierwszaRataAlimentow ", "CheckRaty", "-", 300);
            // The first ordinary claim is the earliest because the claims were built in date
            // order. If the list is empty, the default DateTime is used, and no entry is earlier
            // than that.
            DateTime pierwszaRataAlimentow = ratyAlimentyZwykle.Select(x => x.TerminPlatnosciRaty).FirstOrDefault();
            _logManager.Log("pierwszaRataAlimentow: {pierwszaRataAlimentow}", "CheckRaty", "-", 303);
            // The comparison uses month-trimmed dates, so only entries whose month comes before
            // the first ordinary month are collected.
            raty.AddRange(listaRat.Where(x => x.TerminPlatnosciRaty.Trim(EDateTimeTrim.Months) < pierwszaRataAlimentow.Trim(EDateTimeTrim.Months)));
            _logManager.Log("---Poczatek---", "CheckRaty", "-", 307);

            foreach (KSQLRoszczeniaKmp item in ratyAlimentyZwykle)
            {
                _logManager.Log($"_ratyAlimentyZwykle: " + item.IdKwoty, "CheckRaty", "-", 310);
                // A matching entry must name this ordinary case in its RataBiezaca and fall in the
                // same month. This links, for example, a FAL case to the alimony case it covers.
                List<KSQLRoszczeniaKmp> rat = listaRat.Where(x => x.RataBiezaca == item.IdRataSprawy && item.TerminPlatnosciRaty.Trim(EDateTimeTrim.Months) == x.TerminPlatnosciRaty.Trim(EDateTimeTrim.Months)).ToList();
                foreach (KSQLRoszczeniaKmp itemRat in rat)
                {
                    _logManager.Log($"listaRat: " + itemRat.IdKwoty, "CheckRaty", "-", 316);
                    if (item.TerminPlatnosciRaty.Trim(EDateTimeTrim.Months) == itemRat.TerminPlatnosciRaty.Trim(EDateTimeTrim.Months))
                    {
                        // Claims already reduced to zero or below are neither removed nor reduced
                        // further.
                        if (item.Kwota > Decimal.Zero)
                        {
                            // Example: ordinary 200 against FAL 300 puts the ordinary claim on the
                            // removal list. Ordinary 500 against FAL 300 stays, reduced to 200.
                            if (item.Kwota <= itemRat.Kwota)
                            {
                                raty.Add(item);
                            }
                            else
                            {
                                item.Kwota = item.Kwota - itemRat.Kwota;
                            }
                        }
                    }
                }
            }
            _logManager.Log("---Koniec---", "CheckRaty", "-", 333);
            return raty;
        }

        /// <summary>
        /// Returns the last grouped ordinary claim for removal when another installment starts in
        /// that claim's month. Otherwise, and for an empty list, it returns null.
        /// </summary>
        private KSQLRoszczeniaKmp CheckRatyAlimetyZwykle(List<KSQLRoszczeniaKmp> ratyAlimentyZwykle)
        {
            _logManager.Log("---Poczatek---", "CheckRatyAlimetyZwykle", "-", 341);
            KSQLRoszczeniaKmp ratAlimentyZwykle = ratyAlimentyZwykle?.LastOrDefault();
            if (ratAlimentyZwykle == null) return null;
            _logManager.Log(" jest raty które spełniają warunki:  {ratyTak}", "CheckRatyAlimetyZwykle", "-", 349);
            // Counts installments of any case whose start month equals the claim's due month,
            // leaving out the installment the claim came from.
            int ratyTak = _raty.Where(x => x.Data.Trim(EDateTimeTrim.Months) == ratAlimentyZwykle.TerminPlatnosciRaty.Trim(EDateTimeTrim.Months) && x.Id != ratAlimentyZwykle.IdRaty).Count();
            if (ratyTak > 0)
            {
                _logManager.Log("Koniec", "CheckRatyAlimetyZwykle", "-", 355);
                return ratAlimentyZwykle;
            }
            else
            {
                _logManager.Log("Koniec", "CheckRatyAlimetyZwykle", "-", 360);
                return null;
            }
        }

        /// <summary>
        /// Expands each installment into one claim per month from its start month to its end month,
        /// or to the working month when it has no end. A claim is added only for months whose due
        /// date is before dataPracy. rataSprawy is read only for FAL and must then be non-null.
        /// </summary>
        private List<KSQLRoszczeniaKmp> WyliczRaty(List<KSQLRata> rata, KSQLOdsetkiAlim[] odsetkiAlim, Engine.KomornikSQL.Enum.ERodzajRoszczeniaKmp rodzajRoszczenia, DateTime dataPracy, KSQLRataSprawa rataSprawy = null)
        {
            _logManager.Log("---Poczatek---", "WyliczRaty", "-", 368);
            List<KSQLRoszczeniaKmp> raty = new List<KSQLRoszczeniaKmp>();
            int? terminWyplaty = null;
            DateTime dataWyplaty;
            foreach (KSQLRata item in rata)
            {
                _logManager.Log("rata item" + item.Id, "WyliczRaty", "-", 375);
                if (rodzajRoszczenia == Engine.KomornikSQL.Enum.ERodzajRoszczeniaKmp.FAL && rataSprawy.IdRb != null)
                {
                    _logManager.Log("dataTerminWyplaty: ", "WyliczRaty", "-", 379);
                    // Payout day of the first installment of the case named by IdRb. It is null
                    // when that case has no installments or no PlatneDo.
                    terminWyplaty = _raty.Where(x => x.IdRataSprawy == rataSprawy.IdRb).Select(x => x.PlatneDo).FirstOrDefault();
                }

                _logManager.Log("ileDni: ", "WyliczRaty", "-", 383);
                // The due day is PlatneDo when it fits the start month, otherwise the last day of
                // that month. Example: PlatneDo 31 with a 30-day start month gives 30.
                int ileDni = item.PlatneDo.HasValue && item.PlatneDo <= DateTime.DaysInMonth(item.Data.Year, item.Data.Month)
                        ? item.PlatneDo.Value : DateTime.DaysInMonth(item.Data.Year, item.Data.Month);

                DateTime dataRaty = GetDateTimeSafe(item.Data.Year, item.Data.Month, ileDni);
                // Without an end date, months run up to and including the working month, and the
                // dataPracy check below then skips any due date not before it.
                DateTime dataKoncowa = item.DataKoncowa ?? dataPracy;
                decimal kwotaRaty = 0m;

                _logManager.Log("rataItem: ", "WyliczRaty", "-", 390);

                // Loops over months on month-trimmed dates. dataRaty advances by one month each
                // pass, so the loop ends once it passes the end month.
                while (dataRaty.Trim(EDateTimeTrim.Months) <= dataKoncowa.Trim(EDateTimeTrim.Months))
                {
                    // For the start month the amount is prorated from the start date to the
                    // month's end, or to the end date when the installment ends in that same
                    // month.
                    if (dataRaty.Trim(EDateTimeTrim.Months) == item.Data.Trim(EDateTimeTrim.Months))
                    {
                        _logManager.Log("W {dataRaty.Trim(EDateTimeTrim.Months)} == item {item.Data.Trim(EDateTimeTrim.Months)} robie MAXIM", "WyliczRaty", "-", 398);
                        DateTime dataRatyMax = item.DataKoncowa != null && (item.DataKoncowa.Value.Trim(EDateTimeTrim.Months) == dataRaty.Trim(EDateTimeTrim.Months))
                            ? item.DataKoncowa.Value : GetDateTimeSafe(dataRaty.Year, dataRaty.Month, DateTime.DaysInMonth(dataRaty.Year, dataRaty.Month));
                        _logManager.Log("WyliczPierwszaOstatniaRate(item: {item.Kwota}, dataRaty: {item.Data}, dataKonacolwa: {dataRatyMax}", "WyliczRaty", "-", 402);
                        kwotaRaty = WyliczPierwszaOstatniaRate(item.Kwota, item.Data, dataRatyMax);
                    }
                    else if (item.DataKoncowa != null && (dataRaty.Trim(EDateTimeTrim.Months) == item.DataKoncowa.Value.Trim(EDateTimeTrim.Months)))
                    {
                        _logManager.Log("W DATARATY == item.DataKoncowa WyliczPierwszaOstatniaRate(item: {item.Kwota}, dataRaty: {dataRaty}, dataKonacolwa: {item.DataKoncowa}", "WyliczRaty", "-", 407);
                        // For the end month the amount is prorated over the end date's day count.
                        // Example: 600 ending on day 15 of a 30-day month gives 600 / 30 × 15 =
                        // 300.
                        kwotaRaty = WyliczPierwszaOstatniaRate(item.Kwota, dataRaty, item.DataKoncowa.Value, true);
                    }
                    else
                    {
                        _logManager.Log($"W else:", "WyliczRaty", "-", 412);
                        kwotaRaty = item.Kwota.Value;
                    }

                    _logManager.Log("--rodzajRoszczenia--: {rodzajRoszczenia}== ERodzajRoszczeniaKmp.FAL ", "WyliczRaty", "if data", 416);
                    if (rodzajRoszczenia == Engine.KomornikSQL.Enum.ERodzajRoszczeniaKmp.FAL)
                    {
                        _logManager.Log("W IF - PRZETWARZAMY FAL ", "WyliczRaty", "-", 419);
                        // A payout day above 30 puts the display date in the following month on
                        // the installment's own PlatneDo. Otherwise the display date is the payout
                        // day within the claim's own month. A missing payout day counts as 0 and
                        // gives the last day of that month.
                        dataWyplaty = terminWyplaty.GetValueOrDefault() > 30
                                ? CreateDate(dataRaty, item.PlatneDo) : CreateDate(dataRaty.AddMonths(-1), terminWyplaty);
                        // If the computed display date fell outside the claim's month, it is set
                        // to the installment's PlatneDo in the following month.
                        if (dataWyplaty.Trim(EDateTimeTrim.Months) != dataRaty.Trim(EDateTimeTrim.Months))
                        {
                            dataWyplaty = CreateDate(dataRaty, item.PlatneDo);
                        }
                    }
                    else
                    {
                        _logManager.Log("W ELSE raty.Add(DodajRate", "WyliczRaty", "-", 436);
                        dataWyplaty = dataRaty;
                    }
                    _logManager.Log("isActive: {dataRaty} < dataPracy: {dataPracy}", "WyliczRaty", "-", 440);
                    if (dataRaty < dataPracy)
                    {
                        raty.Add(DodajRate(dataRaty, kwotaRaty, item, odsetkiAlim, rodzajRoszczenia, dataWyplaty));
                    }
                    // Next month's due date uses the installment's own PlatneDo, clamped by
                    // CreateDate. The day can therefore differ from the first month's ileDni.
                    dataRaty = CreateDate(dataRaty, item.PlatneDo);
                    _logManager.Log("dataRaty: " + dataRaty, "WyliczRaty", "-", 445);
                }
            }
            return raty;
        }

        /// <summary>
        /// Returns a date in the month after dataRaty. Rolling from December gives January of the
        /// next year.
        /// </summary>
        private DateTime CreateDate(DateTime dataRaty, int? terminPlatnosci)
        {
            _logManager.Log("---Poczatek---", "CreateDate", "-", 453);

            int monthTemp = dataRaty.Month + 1;
            int yearTemp = monthTemp == 13 ? dataRaty.Year + 1 : dataRaty.Year;
            monthTemp = monthTemp > 12 ? 1 : monthTemp;

            int? terminWyplaty = terminPlatnosci;
            int daysInMonth = DateTime.DaysInMonth(yearTemp, monthTemp);
            _logManager.Log("{monthTemp} i${daysInMonth} ", "CreateDate", "-", 461);
            // No day, day 31, or a February day above 28 all give the last day of the target
            // month. Example: day 30 for February gives the 28th or 29th, and day 31 for April
            // gives the 30th.
            if (!terminWyplaty.HasValue || terminWyplaty == 31 || (monthTemp == 2 && terminWyplaty > 28))
            {
                _logManager.Log("W if (terminWyplaty == 31 || (monthTemp == 2 && terminWyplaty > 28))", "CreateDate", "-", 464);
                DateTime dt = GetDateTimeSafe(yearTemp, monthTemp, daysInMonth);
                _logManager.Log("dt = {dt}", "CreateDate", "-", 467);
                return dt;
            }
            else
            {
                _logManager.Log("W ELSE (terminWyplaty == 31 || (monthTemp == 2 && terminWyplaty > 28))", "CreateDate", "-", 472);
                // Other days go through GetDateTimeSafe, which still clamps them to the month's
                // length and to at least 1.
                DateTime dt = GetDateTimeSafe(yearTemp, monthTemp, terminPlatnosci.Value);
                _logManager.Log("dt = {dt}", "CreateDate", "-", 475);
                return dt;
            }
        }

        /// <summary>
        /// Builds a date after clamping month to 1–12 and day to 1 up to the month's length.
        /// Example: month 4, day 31 gives the 30th. The year is not clamped, so
        /// DateTime.DaysInMonth throws for a year outside 1–9999.
        /// </summary>
        private DateTime GetDateTimeSafe(int year, int month, int day)
        {
            _logManager.Log("---Poczatek---", "GetDateTimeSafe", "-", 482);
            if (month < 1)
            {
                month = 1;
            }
            if (month > 12)
            {
                month = 12;
            }
            _logManager.Log("int daysInMonth  = {DateTime.DaysInMonth(year, month)}", "GetDateTimeSafe", "-", 486);
            int daysInMonth = DateTime.DaysInMonth(year, month);
            _logManager.Log("day = {day}", "GetDateTimeSafe", "-", 489);
            if (day < 1)
            {
                day = 1;
            }
            if (day > daysInMonth)
            {
                day = daysInMonth;
            }
            DateTime dt = new DateTime(year, month, day);
            _logManager.Log("dt {dt}", "GetDateTimeSafe", "-", 495);
            return dt;
        }

        /// <summary>
        /// Creates one claim for the given month. The amount is rounded to 2 decimals, interest is
        /// set to 0, and the interest rules are taken from odsetkiAlim entries of the same case.
        /// </summary>
        private KSQLRoszczeniaKmp DodajRate(DateTime dataRaty, decimal kwotaRaty, KSQLRata item, KSQLOdsetkiAlim[] odsetkiAlim, Engine.KomornikSQL.Enum.ERodzajRoszczeniaKmp rodzajRoszczenia, DateTime dataWyswietlaniaRaty)
        {
            KSQLOdsetki[] odsetki = DodajOprocentowanie(item, odsetkiAlim).ToArray();
            // The claim counts as bearing interest exactly when at least one matching interest
            // rule exists.
            bool oprocentowanie = odsetki.Length > 0;

            _logManager.Log($"rodzajRoszczenia: {rodzajRoszczenia}, dataRaty: {dataRaty}", "DodajRate", "-", 505);
            KSQLRoszczeniaKmp rata = new KSQLRoszczeniaKmp()
            {
                IdRaty = item.Id,
                IdRataSprawy = item.IdRataSprawy,
                IdTytWykonawczy = item.IdTytulWykonawczy,
                TerminPlatnosciRaty = dataRaty,
                TypKwoty = item.RodzajRaty,
                OprocentowanieOdsetek = odsetki,
                Kwota = Math.Round(kwotaRaty, 2),
                Odsetki = Decimal.Zero,
                Waluta = item.Waluta,
                IsOprocentowane = oprocentowanie,
                RodzajRoszczeniaKmp = rodzajRoszczenia,
                RataBiezaca = _rataBiezaca,
                DataWyswietlaniaRaty = dataWyswietlaniaRaty
            };
            _logManager.Log("---Koniec---", "DodajRate", "-", 523);
            return rata;
        }

        /// <summary>
        /// Collects an interest entry for each odsetkiAlim element whose case matches the
        /// installment's case. A null array gives an empty list.
        /// </summary>
        private List<KSQLOdsetki> DodajOprocentowanie(KSQLRata rata, KSQLOdsetkiAlim[] odsetkiAlim)
        {
            _logManager.Log("oprocentowanieAlimenty ale dla ${rata.IdRataSprawy}", "DodajOprocentowanie", "-", 529);
            List<KSQLOdsetki> items = new List<KSQLOdsetki>();
            if (odsetkiAlim != null)
            {
                _logManager.Log("if jest odsetekAlim ", "DodajOprocentowanie", "-", 535);
                foreach (KSQLOdsetkiAlim item in odsetkiAlim)
                {
                    _logManager.Log("item " + item.Id, "DodajOprocentowanie", "-", 538);
                    if (item.IdRataSprawa == rata.IdRataSprawy)
                    {
                        items.Add(AddOprocentowanie(item));
                    }
                };
                _logManager.Log("---Koniec---", "DodajOprocentowanie", "-", 545);
                return items;
            }
            return items;
        }

        /// <summary>
        /// Copies the type, rate and date range of an alimony interest rule into a new KSQLOdsetki.
        /// IdKwoty and all the amount and flag fields are set to 0.
        /// </summary>
        private KSQLOdsetki AddOprocentowanie(KSQLOdsetkiAlim item)
        {
            _logManager.Log("---Poczatek---", "AddOprocentowanie", "-", 551);
            KSQLOdsetki returnValue = new KSQLOdsetki
            {
                Id = item.Id,
                IdKwoty = 0,
                TypOdsetek = item.TypOdsetek,
                StopaProcentowa = item.StopaProcentowa,
                DataPoczatkowa = item.DataPoczatkowa,
                DataKoncowa = item.DataKoncowa,
                Kwotowe = 0,
                Lombardowe = 0,
                Prowizja = 0,
                Maksymalne = 0,
                MaksymalneZaOpoznienie = 0
            };
            _logManager.Log("---Koniec---", "AddOprocentowanie", "-", 566);
            return returnValue;            
        }

        /// <summary>
        /// Prorates a monthly amount by days, dividing by the length of the month of data. A null
        /// amount gives 0.
        /// </summary>
        private decimal WyliczPierwszaOstatniaRate(decimal? kwota, DateTime data, DateTime dataDo, bool czyOstatniaRata = false)
        {
            _logManager.Log("---Poczatek---", "WyliczPierwszaOstatniaRate", "-", 572);
            if (!kwota.HasValue)
            {
                return decimal.Zero;
            }
            _logManager.Log("!--Null-- {DateTime.DaysInMonth(data.Year, data.Month)};", "WyliczPierwszaOstatniaRate", "-", 576);
            int dniMiesiaca = DateTime.DaysInMonth(data.Year, data.Month);
            // The last month counts days 1 through dataDo. The first month counts data through
            // dataDo, both inclusive. Example: start on day 11 and end on day 30 gives 30 − 11 + 1
            // = 20 days.
            int dni = czyOstatniaRata ? dataDo.Day : dataDo.Subtract(data).Days + 1;
            _logManager.Log("int ileRat = czyOstatniaRata ? {dataDo.Day} : ({dataDo} - {data}).Days + 1", "WyliczPierwszaOstatniaRate", "-", 580);
            decimal init = 0m;
            // Example: 600 over a 30-day month for 20 days gives 600 / 30 × 20 = 400. Math.Round
            // on decimal rounds halves to even by default.
            init = Math.Round((kwota.Value / dniMiesiaca) * dni, 2);
            _logManager.Log(": {init}", "WyliczPierwszaOstatniaRate", "-", 584);
            return init;
        }
    }
}
