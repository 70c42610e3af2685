/*
 * Turns the money-book entries and case-level amounts of one bailiff case into advance-payment
 * records on a shared KKSwiadczeniaContext. ProcessZaliczki first adds a WplataUnit to
 * context.WplataUnits for each qualifying money-book entry. When the input asks only for payments,
 * it copies the positive units to the output and stops there. Otherwise it fills four date-ordered
 * cost lists, logs their totals, and then either converts court repayments into
 * context.SplataRoszczen or sums them into context.KwotaNadplatySad.
 */
using Ixnoria.Common.Shared.Abstractions.TheOverlord.Enums;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.MoneyFlow.Engine.KancelariaKomornika.AssociatedNamesManagement;
using Ixnoria.TheOverlord.MoneyFlow.Engine.KancelariaKomornika.Interfaces;
using Ixnoria.TheOverlord.MoneyFlow.Logging;
using Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KancelariaKomornika;
using MoneyFlowLib.InternalDataContainers.KancelariaKomornika;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ixnoria.TheOverlord.MoneyFlow.Engine.KancelariaKomornika.MainEngine
{
    /// <summary>
    /// Holds no per-case state; everything it reads and writes lives on the context passed to
    /// ProcessZaliczki.
    /// </summary>
    internal class KKZaliczkiEngine : IKKZaliczkiEngine
    {
        private readonly IKKAssociatedDluznicyNamesFixer _associatedNamesFixer;
        private readonly ILogManager _logManager;
        private readonly IKKSwiadczeniaConverters _converters;

        /// <summary>
        /// The three collaborators are only stored here; the name fixer is used on the
        /// payments-only path and the converters only for court repayments.
        /// </summary>
        public KKZaliczkiEngine(IKKAssociatedDluznicyNamesFixer associatedNamesFixer, ILogManager logManager, IKKSwiadczeniaConverters converters)
        {
            _associatedNamesFixer = associatedNamesFixer;
            _logManager = logManager;
            _converters = converters;
        }

        public void ProcessZaliczki(KKSwiadczeniaContext context)
        {
            // These queries are lazy, so they run again each time they are enumerated below, once
            // for WplataUnits and again for the cost lists. Only entries flagged
            // IsDownloadedFromDB are considered.
            var kspWpaty = context.InputData.Ksp.Where(x=>x.IsDownloadedFromDB);
            // An entry qualifies when its income is positive, it was paid on or before
            // context.DataPracy, and its Kto_wplaca equals the given code. Each query below keeps
            // one code, so an entry lands in at most one group.
            bool isValid(KKKsiegaPieniezna ksp, int? ktoWplaca) => ksp.Suma_przychodu > 0 && ksp.Data_wplaty <= context.DataPracy && ksp.Kto_wplaca == ktoWplaca;
            var wplataNaWydatki = kspWpaty.Where(ksp=> isValid(ksp, 22));
            var wplataNaKosztyBez = kspWpaty.Where(ksp => isValid(ksp, 24));
            var wplataNaOplatyStale = kspWpaty.Where(ksp => isValid(ksp, 23));
            var wplataSadNaWydatki = kspWpaty.Where(ksp => isValid(ksp, 25));
            var wplataSadKosztyBez = kspWpaty.Where(ksp => isValid(ksp, 28));

            // The payer name is left empty when AreOsobyPresent is false, or when Komornik or its
            // name is null.
            var nazwaKlienta = context.InputData.AreOsobyPresent ? context.InputData.Komornik?.NazwaKomornikaImieNazwiskoSad ?? string.Empty : string.Empty;
            //WPLATY ZALICZEK DOKONANE WEDLUG KSIEGI PIENIEZNEJ: 
            Func<KKKsiegaPieniezna, ERodzajWplaty, WplataUnit> wplataGetter = (ksp, typ) => new WplataUnit((decimal)ksp.Suma_przychodu, ksp.Data_wplaty!.Value, ksp.Tresc_operacji, nazwaKlienta, ksp.Id_osoba_wplacajaca, -1, typ, ksp.ID_ksiega_pieniezna);

            // Each unit takes its amount, date, text and payer id from the entry and pairs them
            // with the ERodzajWplaty chosen per group. Data_wplaty is read with ! because isValid
            // has already compared it with DataPracy.
            context.WplataUnits.AddRange(wplataNaWydatki.Select(x => wplataGetter(x, ERodzajWplaty.WplataZaliczki_PrzezWierzyciela_NaWydatki)));
            context.WplataUnits.AddRange(wplataNaKosztyBez.Select(x => wplataGetter(x, ERodzajWplaty.WplataZaliczki_PrzezWierzyciela_NaKosztyBezzwrotne)));
            context.WplataUnits.AddRange(wplataNaOplatyStale.Select(x => wplataGetter(x, ERodzajWplaty.WplataZaliczki_PrzezWierzyciela_NaOplatyStale)));
            context.WplataUnits.AddRange(wplataSadNaWydatki.Select(x => wplataGetter(x, ERodzajWplaty.WplataZaliczki_PrzezSad_NaWydatki)));
            context.WplataUnits.AddRange(wplataSadKosztyBez.Select(x => wplataGetter(x, ERodzajWplaty.WplataZaliczki_PrzezSad_NaOplateStale)));


            // %%%%%%%%%%%%%%%%%% BITNE!! %%%%%%%%%%%%%%%%%
            if (context.InputData.OnlyWplatyZaliczekAndKspRecords)
            {
                // The Kwota > 0 filter runs over every unit held in context.WplataUnits, not only
                // the ones added above.
                context.OutputData.WplataUnits = context.WplataUnits.Where(x => x.Kwota > 0M).ToList();
                if (context.InputData.AreOsobyPresent)
                {
                    // Payer names are only corrected when person data is present.
                    _associatedNamesFixer.FixNazwyWplacajacychDluznikow(context.InputData.DluznicyInSprawa, context.InputData.DluznicyInKsp, context.OutputData.WplataUnits);
                }
                return;
            }

            //WPLATY ZALICZEK DOKONANE PRZEZ KkZalezne.osoby WZGLEDEM ID
            Func<KKKsiegaPieniezna, KosztyWierzyciela> kosztGetter = ksp => new KosztyWierzyciela(ksp.Data_wplaty!.Value, ksp.Suma_przychodu!.Value, false, ksp);

            context.ZaliczkiWierzyciela.AddRange(wplataNaWydatki.Select(x => kosztGetter(x)));
            context.OplataWierzyciela.AddRange(wplataNaOplatyStale.Select(x => kosztGetter(x)));
            context.ZaliczkaSad.AddRange(wplataSadNaWydatki.Select(x => kosztGetter(x)));
            context.OplatySadu.AddRange(wplataSadKosztyBez.Select(x => kosztGetter(x)));

            //WPLATY ZALICZEK DOKONANE W STRUKURZE SPRAWA (zaliczka komornik, oplata skarbowa, zaliczka sad, oplata sad):
            if (context.InputData.Sprawa_Zaliczka_wplacona > 0)
                context.ZaliczkiWierzyciela.Add(new KosztyWierzyciela(context.InputData.Data_wszczecia_sprawy, (double)context.InputData.Sprawa_Zaliczka_wplacona, false, null));
            // Case-level amounts are added only when positive and are dated at the case start.
            // They carry no book entry, so null is passed.
            if (context.InputData.Sprawa_Oplata_wplacona > 0)
                context.OplataWierzyciela.Add(new KosztyWierzyciela(context.InputData.Data_wszczecia_sprawy, (double)context.InputData.Sprawa_Oplata_wplacona, false, null));

            if (context.InputData.Sprawa_Zaliczka_sad_wplacona > 0)
                context.ZaliczkaSad.Add(new KosztyWierzyciela(context.InputData.Data_wszczecia_sprawy, (double)context.InputData.Sprawa_Zaliczka_sad_wplacona, false, null));
            if (context.InputData.Sprawa_Oplata_sad_wplacona > 0)
                context.OplatySadu.Add(new KosztyWierzyciela(context.InputData.Data_wszczecia_sprawy, (double)context.InputData.Sprawa_Oplata_sad_wplacona, false, null));

            // OrderBy is a stable sort. When a book entry and the case-level amount share a date,
            // the book entry therefore stays first, as it was added first.
            context.ZaliczkiWierzyciela = context.ZaliczkiWierzyciela.OrderBy(x => x.Data).ToList();
            context.OplataWierzyciela = context.OplataWierzyciela.OrderBy(x => x.Data).ToList();
            context.ZaliczkaSad = context.ZaliczkaSad.OrderBy(x => x.Data).ToList();
            context.OplatySadu = context.OplatySadu.OrderBy(x => x.Data).ToList();


            // The totals are logged from KwotaOriginal after sorting, so they include both book
            // and case-level amounts.
            _logManager.Log($"Zaliczka od wierzyciela: {context.ZaliczkiWierzyciela.Sum(x => x.KwotaOriginal)}");
            _logManager.Log($"Oplata od wierzyciela: {context.OplataWierzyciela.Sum(x => x.KwotaOriginal)}");
            _logManager.Log($"Zaliczka od sad: {context.ZaliczkaSad.Sum(x => x.KwotaOriginal)}");
            _logManager.Log($"Oplata od sad: {context.OplatySadu.Sum(x => x.KwotaOriginal)}");

            //WYLICZENIE SPLATY SADU
            if (context.InputData.SplatySad.Count > 0)
            {
                if (context.ZaliczkaSad.Count > 0)
                {
                    foreach (var item in context.InputData.SplatySad.Where(x => x.Data <= context.DataPracy))
                    {
                        if (item.Typ_wyplaty == 0 || item.Typ_wyplaty == 2 || item.Typ_wyplaty == 3) //shouldnt matter
                        {
                            KKKsiegaPieniezna ksp = context.InputData.Ksp.FirstOrDefault(x => x.ID_ksiega_pieniezna == item.ID_ksiega_pieniezna);
                            List<KKPorta>? przelewyPorta = null;
                            if (context.InputData.AreOsobyPresent)
                            {
                                // Transfer rows are looked up only when person data is present;
                                // otherwise the converter receives null.
                                przelewyPorta = context.InputData.Porta.Where(x => x.Id_ksiega == item.ID_ksiega_pieniezna).ToList();
                            }

                            context.SplataRoszczen.Add(_converters.GetSplataRoszczenia(item, ksp!, przelewyPorta));
                        }
                    }
                }
                else
                {
                    // With no court advance to repay, qualifying payouts are summed instead. For
                    // example, payouts of 100 (type 0) and 50 (type 1) that are both on or before
                    // DataPracy give 100.
                    context.KwotaNadplatySad = (double)context.InputData.SplatySad.Where(x => x.Data <= context.DataPracy && (x.Typ_wyplaty == 0 || x.Typ_wyplaty == 2 || x.Typ_wyplaty == 3)).Sum(x => x.Kwota);
                }
            }
        }
    }
}
