/*
 * Static helpers that build one record each, insert it through the shared IDbOperationContext,
 * store the returned key in Ident and queue a matching history insert on historyOperationsList.
 * The history writes are not awaited here; each is added as a Func<Task> for later execution, so
 * the list's order follows the order in which these helpers are called. Link records
 * (KontoDluznika, WierzytelnoscDluznika, WynagrodzenieDluznika) take the Ident values of rows
 * inserted earlier, so the parent rows must be created first.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Ixnoria.Common.Shared.Abstractions.Overlord.Common;
using Ixnoria.Domain.Zus;
using Ixnoria.Overlord.Abstractions.CompleteTrzeciodluznicyCommand;
using Ixnoria.Overlord.Core.Connection.Services;
using Ixnoria.Overlord.DAL.KSQL.Models.DomainEntities;
using Ixnoria.Overlord.DAL.KSQL.Models.UtilsEntities;
using Ixnoria.Overlord.DAL.KSQL.Services.Interfaces;
using Ixnoria.Overlord.Processor.KSQL.Handlers.Base;
using Ixnoria.Overlord.Tasks;
using Ixnoria.Utils.ExtensionMethods;
using Dapper.FluentMap;

namespace Ixnoria.Overlord.Processor.KSQL.Handlers
{
    internal partial class CompleteTrzeciodluznicyCommandHandler : KSQLCommandTaskHandlerBase<CompleteTrzeciodluznicyCommand, ICompleteTrzeciodluznicyResult>
    {
        /// <summary>
        /// Splits a single account name into at most two stored name parts and passes them to the
        /// CreateAndInsertKontoBankoweAsync overload that takes two name fields.
        /// </summary>
        private static async Task<KontoBankowe> CreateAndInsertKontoBankoweAsync(
            int idbanku,
            string nazwa,
            string nrKonta,
            Pracownik ixnoria,
            DateTime now,
            IDbOperationContext context,
            IKSQLHistoryTransaction historyTransaction,
            List<Func<Task>> historyOperationsList,
            string mainDbVersion,
            SygnaturaSprawy sprawa)
        {
            // Index 0 is read without a check, so the split must return at least one part; with 40
            // as the limit, any third or later part is not passed on.
            var nazwaParts = nazwa.SplitSentenceIntoParts(40);

            // When the split yields one part, the second name field is string.Empty rather than
            // null.
            return await CreateAndInsertKontoBankoweAsync(
                idbanku,
                nazwaParts[0],
                nazwaParts.Length > 1 ? nazwaParts[1] : string.Empty,
                nrKonta,
                ixnoria,
                now,
                context,
                historyTransaction,
                historyOperationsList,
                mainDbVersion,
                sprawa);
        }

        /// <summary>
        /// Links an existing bank account to a debtor; unlike its sibling helpers it receives the
        /// history timestamp as modificationDate instead of now.
        /// </summary>
        private static async Task<KontoDluznika> CreateAndInsertKontoDluznikaAsync(
            int idKontaBankowego,
            int idDluznika,
            DateTime? dataPoczatkowa,
            IDbOperationContext context,
            List<Func<Task>> historyOperationsList,
            IKSQLHistoryTransaction historyTransaction,
            string mainDbVersion,
            DateTime modificationDate,
            SygnaturaSprawy sprawa)
        {
            // Only the two keys and the start date are set; this row carries no IdZakl or
            // DataZakl.
            var kontoDluznika = new KontoDluznika()
            {
                IdKontaBankowego = idKontaBankowego,
                IdDluznika = idDluznika,
                DataPoczatkowa = dataPoczatkowa,
            };

            // Ident is set from the insert result before the entity goes to
            // GetHistoryActionInsert, so the queued history entry sees the new key.
            kontoDluznika.Ident = await context.InsertAsync<KontoDluznika>(kontoDluznika);
            // Queued, not awaited: nothing is written to history until the list's delegates are
            // run.
            historyOperationsList.Add(GetHistoryActionInsert(historyTransaction, kontoDluznika, mainDbVersion, modificationDate, sprawa));

            return kontoDluznika;
        }

        /// <summary>
        /// Creates a participant record from a name, an address and optional identifiers, marking
        /// it as a natural or legal person from isFizyczna.
        /// </summary>
        private static async Task<Uczestnik> CreateAndInsertUczestnikAsync(
            string nazwa,
            IAdres adres,
            bool isFizyczna,
            string? pesel,
            string? regon,
            string? nip,
            DateTime now,
            Pracownik ixnoria,
            IDbOperationContext context,
            List<Func<Task>> historyOperationsList,
            IKSQLHistoryTransaction historyTransaction,
            string mainDbVersion,
            SygnaturaSprawy sprawa)
        {
            // The name is split to the per-field length reported by Uczestnik, and up to three
            // parts are stored.
            var nazwaParts = nazwa.SplitSentenceIntoParts(Uczestnik.GetNazwa1or2or3MaxLength());

            // NazwaUczestnika keeps the whole name; Nazwa2 and Nazwa3 stay null when the split
            // gives fewer parts, and parts past the third are dropped.
            var uczestnik = new Uczestnik()
            {
                NazwaUczestnika = nazwa,
                Nazwa1 = nazwaParts[0],
                Nazwa2 = nazwaParts.Length > 1 ? nazwaParts[1] : null,
                Nazwa3 = nazwaParts.Length > 2 ? nazwaParts[2] : null,
                Ulica = adres.Ulica,
                NrDomu = adres.NumerBudynkuLokalu,
                NrMieszkania = default,
                Miejscowosc = adres.Miejscowosc,
                KodPocztowy = adres.KodPocztowy,
                Poczta = adres.Miejscowosc,
                TypUczestnika = isFizyczna ? (int)TypUczestnika.Fizyczna : (int)TypUczestnika.Prawna,
                Pesel = pesel,
                Regon = regon,
                Nip = nip,
                DataZakl = now,
                IdZakl = ixnoria.Ident
            };

            // Runs after every field is filled and before the insert, so the stored and
            // history-recorded values are the ones it leaves.
            uczestnik.TruncateProperties();
            uczestnik.Ident = await context.InsertAsync(uczestnik);

            historyOperationsList.Add(GetHistoryActionInsert(historyTransaction, uczestnik, mainDbVersion, now, sprawa));

            return uczestnik;
        }

        private static async Task<Wierzytelnosc> CreateAndInsertWierzytelnoscAsync(
            int idUczestnika3Dluz,
            DateTime dataPoczatkowa,
            Pracownik ixnoria,
            DateTime now,
            IDbOperationContext context,
            List<Func<Task>> historyOperationsList,
            IKSQLHistoryTransaction historyTransaction,
            string mainDbVersion,
            SygnaturaSprawy sprawa)
        {
            // Typ 0 and the fixed Nazwa text are set for every row made here; only the third-party
            // participant, start date and creator vary.
            var wierzytelnosc = new Wierzytelnosc()
            {
                Id3dlu = idUczestnika3Dluz,
                Typ = 0,
                Nazwa = "Na konto bankowe 3 dłużnika z tytułu uzyskania informacji o rachunkach bankowych",
                DataPoczatkowa = dataPoczatkowa,
                IdZakl = ixnoria.Ident,
                DataZakl = now
            };

            // The returned key becomes Ident, which callers pass on as idWierzytelnosci when
            // linking a debtor.
            wierzytelnosc.Ident = await context.InsertAsync(wierzytelnosc);

            historyOperationsList.Add(GetHistoryActionInsert(historyTransaction, wierzytelnosc, mainDbVersion, now, sprawa));

            return wierzytelnosc;
        }

        /// <summary>
        /// Links a debtor to a claim row; it relies on idWierzytelnosci coming from a row already
        /// inserted in this context.
        /// </summary>
        private static async Task<WierzytelnoscDluznika> CreateAndInsertWierzytelnoscDluznikaAsync(
            int idWierzytelnosci,
            int idDluznika,
            DateTime dataPoczatkowa,
            IDbOperationContext context,
            List<Func<Task>> historyOperationsList,
            IKSQLHistoryTransaction historyTransaction,
            string mainDbVersion,
            DateTime now,
            SygnaturaSprawy sprawa)
        {
            var wierzytelnoscDluznika = new WierzytelnoscDluznika()
            {
                IdWierzytelnosci = idWierzytelnosci,
                IdDluznika = idDluznika,
                DataPoczatkowa = dataPoczatkowa,
            };

            wierzytelnoscDluznika.Ident = await context.InsertAsync(wierzytelnoscDluznika);

            historyOperationsList.Add(GetHistoryActionInsert(historyTransaction, wierzytelnoscDluznika, mainDbVersion, now, sprawa));

            return wierzytelnoscDluznika;
        }

        /// <summary>
        /// Creates a pay record with the third party as payer and the debtor as recipient.
        /// </summary>
        private static async Task<Wynagrodzenie> CreateAndInsertWynagrodzenieAsync(
            ERencistaEmeryt rencistaEmerytType,
            int idUczestnika3Dluz,
            int idUczDluz,
            DateTime dataPoczatkowa,
            Pracownik ixnoria,
            DateTime now,
            string kodUbezpieczenia,
            IDbOperationContext context,
            List<Func<Task>> historyOperationsList,
            IKSQLHistoryTransaction historyTransaction,
            string mainDbVersion,
            SygnaturaSprawy sprawa)
        {
            // Maps the pensioner kind to a stored type code: Emeryt gives 11, Rencista gives 10,
            // and any other value, including ones not listed, gives 1.
            var typ = rencistaEmerytType switch
            {
                ERencistaEmeryt.Emeryt => 11,
                ERencistaEmeryt.Rencista => 10,
                _ => 1
            };

            // KodUbezpieczenia has its whitespace removed, and a null code stays null through the
            // null-conditional call.
            var wynagrodzenie = new Wynagrodzenie()
            {
                IdWyplacajacego = idUczestnika3Dluz,
                IdPobierajacego = idUczDluz,
                DataPoczatkowa = dataPoczatkowa,
                Typ = typ,
                KodUbezpieczenia = kodUbezpieczenia?.RemoveWhitespaces(),
                IdZakl = ixnoria.Ident,
                DataZakl = now
            };

            wynagrodzenie.Ident = await context.InsertAsync(wynagrodzenie);

            historyOperationsList.Add(GetHistoryActionInsert(historyTransaction, wynagrodzenie, mainDbVersion, now, sprawa));

            return wynagrodzenie;
        }

        /// <summary>
        /// Links a debtor to a pay row; idWynagrodzenia should be the Ident returned by
        /// CreateAndInsertWynagrodzenieAsync.
        /// </summary>
        private static async Task<WynagrodzenieDluznika> CreateAndInsertWynagrodzenieDluznikaAsync(
            int idDluznika,
            int idWynagrodzenia,
            DateTime dataPoczatkowa,
            IDbOperationContext context,
            List<Func<Task>> historyOperationsList,
            IKSQLHistoryTransaction historyTransaction,
            string mainDbVersion,
            DateTime now,
            SygnaturaSprawy sprawa)
        {
            var wynagrodzenieDluznika = new WynagrodzenieDluznika()
            {
                IdDluznika = idDluznika,
                IdWynagrodzenia = idWynagrodzenia,
                DataPoczatkowa = dataPoczatkowa,
            };

            // As in the other helpers, the key is set before the history delegate is built.
            wynagrodzenieDluznika.Ident = await context.InsertAsync(wynagrodzenieDluznika);

            historyOperationsList.Add(GetHistoryActionInsert(historyTransaction, wynagrodzenieDluznika, mainDbVersion, now, sprawa));

            return wynagrodzenieDluznika;
        }
    }
}
