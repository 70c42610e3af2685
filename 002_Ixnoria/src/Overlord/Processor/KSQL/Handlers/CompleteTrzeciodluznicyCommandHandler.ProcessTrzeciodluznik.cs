/*
 * Adds one third-party debtor to an enforcement case: it logs every decision to the report, looks
 * up existing participants by PESEL, NIP or REGON, then reuses, updates or creates one based on
 * how well their addresses match. After that, the distinct debtor types pick which records are
 * created and linked to the debtor: a bank account, a salary or benefit record, or a receivable.
 * All writes go through the same context, history transaction, history operation list and main
 * database version passed in by the caller, so the caller's list collects every history entry. The
 * returned result echoes the identifiers and states whether the debtor was added, was already in
 * the case, or had no supported type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Ixnoria.Domain.SprawyKomornicze;
using Ixnoria.Domain.Zus;
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Services;
using Ixnoria.Overlord.DAL.KSQL.Models.DomainEntities;
using Ixnoria.Overlord.Processor.Common;
using Ixnoria.Overlord.Processor.KSQL.Handlers.Base;
using Ixnoria.Overlord.Processor.KSQL.Services;
using Ixnoria.Overlord.Tasks;
using Ixnoria.Utils;
using GUS.Usluga.Publiczna.Abstractions.Services;
using Microsoft.EntityFrameworkCore;
using PeselValidator;

namespace Ixnoria.Overlord.Processor.KSQL.Handlers
{
    internal partial class CompleteTrzeciodluznicyCommandHandler : KSQLCommandTaskHandlerBase<
        CompleteTrzeciodluznicyCommand,
        Ixnoria.Overlord.Abstractions.CompleteTrzeciodluznicyCommand.ICompleteTrzeciodluznicyResult>
    {
        /// <summary>
        /// Returns a per-debtor result instead of throwing for the expected outcomes. The caller
        /// supplies the participants already acting as third-party debtors in this case, and the
        /// shared history objects that each insert or update appends to.
        /// </summary>
        private async Task<Ixnoria.Overlord.Abstractions.CompleteTrzeciodluznicyCommand.TrzeciodluznikResult> ProcessTrzeciodluznikAsync(
              CompleteTrzeciodluznicyCommand.TrzeciodluznikV trzeciodluznik,
              CompleteTrzeciodluznicyCommand command,
              Uczestnik dluznik,
              Uczestnik[] uczestnicyTrzeciodluznikowInSprawa,
              ReportBuilder reportBuilder,
              IDbOperationContext context,
              HistoryTransaction historyTransaction,
              List<HistoryOperation> historyOperationsList,
              int mainDbVersion,
              DateTime now,
              int ixnoria,
              Sprawa sprawa)
        {

            // Starts as UnsupportedTypTrzeciodluznika and is changed only to AlreadyInSprawa
            // (early return) or Added (one of the three type branches). Any other path keeps this
            // default.
            var result = new Ixnoria.Overlord.Abstractions.CompleteTrzeciodluznicyCommand.TrzeciodluznikResult
            {
                Result = Abstractions.CompleteTrzeciodluznicyCommand.ETrzeciodluznikResult.UnsupportedTypTrzeciodluznika,
                KodUbezpieczenia = trzeciodluznik.KodUbezpieczenia
            };


            // Missing identifiers are printed as the text "null", so log lines show which
            // identifiers were absent, e.g. "X, Pesel: null, Nip:123, Regon:null".
            var identText = trzeciodluznik.Nazwa 
                            +", Pesel: " + (trzeciodluznik.Pesel ?? "null") 
                            +", Nip:" + (trzeciodluznik.Nip ?? "null") 
                            +", Regon:"+ (trzeciodluznik.Regon ?? "null");
            reportBuilder.AppendLine("Rozpoczynam dodawanie trzeciodłużnika, Ident: " + identText);
            // The identifiers are copied before any early return, so even an AlreadyInSprawa
            // result tells the caller which debtor it refers to.
            result.Pesel = trzeciodluznik.Pesel;
            result.Nip = trzeciodluznik.Nip;
            result.Regon = trzeciodluznik.Regon;

            var peselArray = trzeciodluznik.Pesel;
            var nitArray = trzeciodluznik.Nip;
            var regonArray = trzeciodluznik.Regon;
            // The validation outcome is used only when a new participant has to be created. Lookup
            // and matching ignore it.
            var peselValid =  _peselValidator.Validate(peselArray);
            reportBuilder.AppendLine("Próbuję wyszukać trzeciodłużnika w DB");
            // The predicate ORs the three identifiers, so a participant sharing any one of PESEL,
            // REGON or NIP with the input counts as a candidate.
            var uczestnicyInDb = await _recursiveDataByIdentifiersDownloader.DownloadDataAsync(
                context,
                peselArray,
                nitArray,
                regonArray,
                selectFunc: u => u,
                whereExpressionFactory:  new WhereExpressionFactory<Uczestnik>(identifiers =>
                    u => u.PESEL == identifiers.Pesel
                             || u.NumerIdentyfikacyjnyREGON == identifiers.Regon
                             || u.NIP == identifiers.Nip));

            // Duplicates by Id are removed before the case check and the address comparison, so
            // the logged ID list and the buckets below see each participant once.
            var finalUczestnicy = uczestnicyInDb.DistinctByID(u => u.Id).ToArray();
            reportBuilder.AppendLine("Znalezieni uczestnicy, IDs: "+string.Join(", ", finalUczestnicy.Select(u=>u.Id)));
            // Participants are compared by Id, not by reference. If any candidate already serves
            // as a third-party debtor in this case, processing stops before any database write or
            // history entry.
            var isAlreadyInSprawa = uczestnicyTrzeciodluznikowInSprawa.Intersect(finalUczestnicy, new IdEqualityComparer<Uczestnik>(x=>x.Id)).Any();
            if (isAlreadyInSprawa)
            {
                reportBuilder.AppendLine("Trzeciodłużnik jest już w tej sprawie, procesowanie zostanie zakończone: " + identText);
                result.Result = Abstractions.CompleteTrzeciodluznicyCommand.ETrzeciodluznikResult.AlreadyInSprawa;
                return result;
            }
            reportBuilder.AppendLine("Dokonuję walidacji adresów znalezionych uczestników pod kątem tolerancji wynikającej z przypadnych sfomułowań");
            
            // The address comes from OsobaAdres, or else from the military unit's address. A
            // participant with neither gets a null comparison result and lands in none of the
            // three buckets below.
            var compareResults = finalUczestnicy
                .Select(u=> (u, u.OsobaOrPodmiot?.OsobaAdres ?? u.OsobaOrPodmiot?.JednostkaWojskowaRegon?.JednostkaAdres?.Adres))
                .Select(t=> (t.u, t.Item2, t.Item2?.CompareAddress(trzeciodluznik.Adres))).ToArray();
            var match = compareResults.Where(tuple => tuple.Item3 == AdresComparisonResult.Complete).Select(x => x.u).ToArray();
            var matchSimplify = compareResults.Where(tuple => tuple.Item3 == AdresComparisonResult.CompleteSimplified).Select(x => x.u).ToArray();
            var matchOrder = compareResults.Where(tuple => tuple.Item3 == AdresComparisonResult.CompleteWithDifferentOrder).Select(x => x.u).ToArray();
            Uczestnik? uczestnikTrzeciodluznika = null;
            // Precedence is exact match, then simplified match, then same elements in a different
            // order. Within a bucket, the first participant in download order wins.
            if (match.Any())
            {
                reportBuilder.AppendLine("[D] Przynajmniej jeden z trzeciodłużników ma taki sam adres, wybieram pierwszego");
                uczestnikTrzeciodluznika = match.First();
            }
            else if (matchSimplify.Any())
            {
                reportBuilder.AppendLine("[S] Przynajmniej jeden z trzeciodłużników ma taki sam adres po uproszczeniu, wybieram pierwszego");
                uczestnikTrzeciodluznika = matchSimplify.First();
            }
            else if (matchOrder.Any())
            {
                reportBuilder.AppendLine("[O] Przynajmniej jeden z trzeciodłużników ma takie same elementy adresu, jednak inaczej ułożone (np. numer mieszkania na początku w jednym, a na końcu w drugim), wybieram pierwszego");
                // Only the different-order case rewrites the stored participant with the incoming
                // data. Exact and simplified matches are reused unchanged.
                uczestnikTrzeciodluznika = matchOrder.First();
                await UpdateUczestnikAsync(
                    mainDbVersion,
                    context,
                    historyTransaction,
                    historyOperationsList,
                    now,
                    sprawa,
                    trzeciodluznik,
                    uczestnikTrzeciodluznika);
            }
            else
            {
                // Also reached when the lookup found nobody or no candidate had an address, so
                // every path leaves uczestnikTrzeciodluznika set before the type handling.
                reportBuilder.AppendLine("Żaden ze znalezionych trzeciodłużników nie ma odpowiedniego adresu, dodaję nowego trzeciodłużnika");
                uczestnikTrzeciodluznika = await CreateAndInsertUczestnikAsync(
                    trzeciodluznik.Adres,
                    trzeciodluznik.Nazwa,
                    peselValid,
                    now,
                    ixnoria,
                    peselArray,
                    nitArray,
                    regonArray,
                    context,
                    historyTransaction,
                    historyOperationsList,
                    mainDbVersion,
                    sprawa);
            }

            // A null type list becomes empty. No branch then fires and the result stays
            // UnsupportedTypTrzeciodluznika, even though the participant may already have been
            // created or updated above.
            var types = trzeciodluznik.TypyTrzeciodluznika?.Distinct().ToArray() ?? Array.Empty<ETypTrzeciodluznika>();
            reportBuilder.AppendLine("Typy trzeciodłużnika: "+string.Join(", ", types));
            // The branches are exclusive and checked in order. For example, types [Pracodawca,
            // Bank] are handled only as Bank, and no salary record is created.
            if (types.Contains(ETypTrzeciodluznika.Bank))
            {
                reportBuilder.AppendLine("Obsługuje typ: Bank");
                var bankUczId = uczestnikTrzeciodluznika.Ident;
                // Banks are found by the participant's Ident. If several exist, only the first is
                // used.
                var banks = await context.GetAsync<Bank>(b => b.IdUczestnika == bankUczId);
                var bank = banks.FirstOrDefault();
                if (bank == null)
                {
                    reportBuilder.AppendLine("Nie znaleziono banku, dodaję nowy, a następnie dodaję konto bankowe UWAGA dodawane jest tylko jedno konto bankowe, mimo, w innych typach możliwe jest przypisanie kilku kont bankowych dla jednego trzeciodłużnika");
                    // A new bank gets an empty string for its third argument and is tied to the
                    // same participant Ident, so a later run finds it through the query above.
                    bank = await CreateAndInsertBankAsync(
                        trzeciodluznik.Nazwa,
                        bankUczId,
                        string.Empty,
                        now,
                        context,
                        historyTransaction,
                        historyOperationsList,
                        mainDbVersion,
                        sprawa);
                }

                reportBuilder.AppendLine("Banku znaleziono, dodaję nowy konto bankowe, a następnie przypisuję odpowiednio, trzeciodluznika, banke, konto banke i dłużnika do relacji konta");
                // Exactly one account is created per call under this bank. It uses the bank's
                // Ident and its IdentyfikatorBanku.
                var kontoBankowe = await CreateAndInsertKontoBankoweAsync(
                    bank.Ident, 
                    trzeciodluznik.Nazwa, 
                    bank.IdentyfikatorBanku, 
                    ixnoria, 
                    now, 
                    context,
                    historyTransaction, 
                    historyOperationsList, 
                    mainDbVersion,
                    sprawa);

                // The account is linked to the debtor from the command, not to dluznik.Ident,
                // starting from the debtor's DataPoczatkowa.
                var kontoDluznika = await CreateAndInsertKontoDluznikaAsync(
                    kontoBankowe.Ident,
                    command.IdDluznika,
                    trzeciodluznik.DataPoczatkowa,
                    context,
                    historyTransaction,
                    historyOperationsList,
                    mainDbVersion,
                    now,
                    sprawa);
                result.Result = Abstractions.CompleteTrzeciodluznicyCommand.ETrzeciodluznikResult.Added;

            }
            else if (types.Contains(ETypTrzeciodluznika.EmeryturyRenty)
                     || types.Contains(ETypTrzeciodluznika.ZasilekZUS)
                     || types.Contains(ETypTrzeciodluznika.Pracodawca))
            {
                reportBuilder.AppendLine("Obsługuje typy: EmeryturyRenty, ZasilekZUS lub Pracodawca");
                // The pensioner type is carried only when EmeryturyRenty is present. For
                // ZasilekZUS or Pracodawca alone it is ERencistaEmeryt.None.
                var rencistaEmeryt = types.Contains(ETypTrzeciodluznika.EmeryturyRenty)
                    ? trzeciodluznik.DluznikRencistaEmerytType
                    : ERencistaEmeryt.None;
                // The salary record ties the third-party participant to dluznik.Ident and stores
                // the insurance code and start date. Its Ident then feeds the link created below.
                var wynagrodzenie = await CreateAndInsertWynagrodzenieAsync(
                    trzeciodluznikUczestnikId: uczestnikTrzeciodluznika.Ident,
                    uczestnikDluznikId: dluznik.Ident,
                    trzeciodluznik.DataPoczatkowa,
                    trzeciodluznik.KodUbezpieczenia,
                    now,
                    ixnoriaId: ixnoria,
                    ERencistaEmeryt: rencistaEmeryt,
                    context,
                    historyTransaction,
                    historyOperationsList,
                    mainDbVersion,
                    sprawa: sprawa);
                // This link uses command.IdDluznika together with the new salary record's Ident,
                // mirroring the bank account link.
                var wynagrodzenieDluznika = await CreateAndInsertWynagrodzenieDluznikaAsync(
                    command.IdDluznika,
                    wynagrodzenie.Ident,
                    trzeciodluznik.DataPoczatkowa,
                    now,
                    context,
                    historyTransaction,
                    historyOperationsList,
                    mainDbVersion, 
                    sprawa);
                result.Result = Abstractions.CompleteTrzeciodluznicyCommand.ETrzeciodluznikResult.Added;

            }
            else if (types.Contains(ETypTrzeciodluznika.Wierzytelnosc)
                     || types.Contains(ETypTrzeciodluznika.PrawaMajatkowe))
            {
                reportBuilder.AppendLine("Obsługuje typy: Wierzytelnosc lub PrawaMajatkowe");
                // The third-party participant is recorded as the creditor of the receivable, with
                // the same start date used by the other branches.
                var wierzytelnosc = await CreateAndInsertWierzytelnoscAsync(
                    uczestnikWierzycielId: uczestnikTrzeciodluznika.Ident,
                    ixnoria,
                    now,
                    datapoczatkowa: trzeciodluznik.DataPoczatkowa,
                    context,
                    historyTransaction, 
                    historyOperationsList,
                    mainDbVersion,
                    sprawa: sprawa);
                // The receivable is attached to the command's debtor, completing the pair of
                // records this branch needs before it reports Added.
                var wierzytelnoscDluznika = await CreateAndInsertWierzytelnoscDluznikaAsync(
                    wierzytelnosc.Ident,
                    command.IdDluznika,
                    trzeciodluznik.DataPoczatkowa,
                    now,
                    context,
                    historyTransaction,
                    historyOperationsList,
                    mainDbVersion, 
                    sprawa);
                result.Result = Abstractions.CompleteTrzeciodluznicyCommand.ETrzeciodluznikResult.Added;
            }

            // Added is reached only after both inserts of a branch have finished. Any exception
            // from them propagates to the caller without a result.
            return result;
        }
    }
}
