/*
 * Records the Zus data of an InsertUczestnikZusCommand as a new non-natural person in the main
 * database. ExecuteTaskAsync opens a scope with a transaction on the main database, reads the
 * clock once and hands command.Zus to InsertAsync, then commits. InsertAsync writes three rows in
 * a fixed order: an address, a row of additional person data, and the person row that points at
 * both. It returns all three entities with their assigned keys. The commit runs only after all
 * three inserts have completed.
 */
using Ixnoria.Overlord.Abstractions.InsertUczestnikZusCommand;
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Data;
using Ixnoria.Overlord.Core.Connection.Services;
using Ixnoria.Overlord.Core.SqlHelpers;
using Ixnoria.Overlord.DAL.KK.Models.DomainEntities;
using Ixnoria.Overlord.DAL.KK.Services.Interfaces;
using Ixnoria.Overlord.Processor.Common.Converters;
using Ixnoria.Overlord.Processor.KK.Handlers.Base;
using Ixnoria.Overlord.Tasks;
using Ixnoria.Utils;
using System;
using System.Threading.Tasks;

namespace Ixnoria.Overlord.Processor.KK.Handlers
{
    [UsedTables]
    internal class InsertUczestnikZusCommandHandler : KKCommandTaskHandlerBase<InsertUczestnikZusCommand, Void>
    {
        /// <summary>
        /// Supplies the timestamp used for both the entry date and the last-change date of the new
        /// person.
        /// </summary>
        private readonly IClock _clock;

        public InsertUczestnikZusCommandHandler(
            IDbOperationContextFactory<IKKConnectionStringProvider> dbOperationContextFactory,
            IEntityUpdateManager entityUpdateManager,
            IKKHistoryService historyService,
            IClock clock)
            : base(dbOperationContextFactory, entityUpdateManager, historyService)
        {
            _clock = clock;
        }

        public override async Task<FunctionResult<Void>> ExecuteTaskAsync(
            InsertUczestnikZusCommand command,
            string mainDbVersion,
            System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            using (var scope = _dbOperationContextFactory.CreateScope())
            {
                var contextMain = await scope.CreateContextWithOpenTransactionAsync(cfg => cfg.GetConnectionStringToMainDatabase());
                
                // Read once, so DataWprOsoby and DataOstZmiany receive exactly the same value.
                var now = _clock.Now;

                await InsertAsync(contextMain, command.Zus, now);

                // Reached only when InsertAsync returned without throwing, so the three rows are
                // committed together.
                await scope.CommitAllTransactionsAsync();

                return FunctionResult<Void>.Success();
            }
        }

        /// <summary>
        /// Opens and commits no transaction itself, so the caller's context decides when the rows
        /// become permanent. Each entity's key is filled from the value its insert returns.
        /// </summary>
        internal async Task<(Osoby Osoba, DodatkoweDaneOsob DodatkoweDaneOsob, Adresy AdresStaly)> InsertAsync(IDbOperationContext contextMain, IZusUczestnik zus, DateTime now)
        {
            // Country is always StaleKk.PolskaNazwa. NrDomuLokaluConverter merges the house and
            // flat numbers into the single Numer field.
            var adres = new Adresy
            {
                IdAdresy = -1,
                Gmina = zus.Gmina,
                IdModyfikowal = null,
                Kod = zus.KodPocztowy,
                Kraj = StaleKk.PolskaNazwa,
                Miejscowosc = zus.Miejscowosc,
                Wojewodztwo = zus.Wojewodztwo,
                SkrotLokacji = null,
                Numer = NrDomuLokaluConverter.ConvertIntoMergedValue(
                    zus.NrDomu,
                    zus.NrMieszkania),
                Poczta = zus.Poczta,
                Powiat = zus.Powiat,
                Ulica = zus.Ulica
            };
            // The value returned by the insert replaces -1 and is later copied into the person's
            // IdAdresStaly, so this insert must run before the person is built.
            adres.IdAdresy = await contextMain.InsertAsync(adres);

            // Only the phone, NIP, email and website come from the Zus data. The other text fields
            // get empty strings, and the rest get fixed values or null.
            var dodDaneOsoby = new DodatkoweDaneOsob
            {
                IdDodatkoweDaneOsob = -1,
                DataUrodzenia = null,
                MiejsceUrodzenia = string.Empty,
                ImieOjca = string.Empty,
                ImieMatki = string.Empty,
                NazwiskoRodoweMatki = string.Empty,
                Pesel = string.Empty,
                Telefon = zus.Telefon,
                Nip = zus.Nip,
                Email = zus.Email,
                Regon = string.Empty,
                Inne = string.Empty,
                Info = string.Empty,
                IdUrzadSkarbowy = null,
                RodzajDokumentu = -1,
                NumerDokumentu = string.Empty,
                IdUwd = 3,
                Www = zus.Www,
                IdSadOdwolawczy = null,
                TypOsoba = 3,
                MpeGuid = string.Empty,
                NipEu = null,
                IdSadWlasciwyDluznika = null,
                TelefonKomorkowy = null,
                Plec = 0,
                IdModyfikowal = null,
                IdKrajuDokumentu = 0,
            };
            // The returned key becomes the person's IdDodatkoweDaneOsob, so this row must also
            // exist before the person row.
            dodDaneOsoby.IdDodatkoweDaneOsob = await contextMain.InsertAsync(dodDaneOsoby);

            // Stored with OsobaFizyczna false, and its permanent address also serves for
            // correspondence. StaleKk.Skrot.INTEGRACJA_ZEWNETRZNA is recorded as both the creator
            // and the last modifier.
            var uczestnikMedyczny = new Osoby
            {
                IdOsoby = -1,
                IdAdresStaly = adres.IdAdresy,
                IdAdresTymczasowy = 0,
                IdDodatkoweDaneOsob = dodDaneOsoby.IdDodatkoweDaneOsob,

                Nazwa1 = zus.Nazwa1,
                Nazwa2 = zus.Nazwa2,

                KorespondencjaAdresStaly = true,

                OsobaFizyczna = false,

                DataWprOsoby = now,
                DataOstZmiany = now,
                PracWpr = StaleKk.Skrot.INTEGRACJA_ZEWNETRZNA,
                PracOstZmian = StaleKk.Skrot.INTEGRACJA_ZEWNETRZNA,
                ZrodloDanych = null,
                OpisDodatkowy = string.Empty,
                StatusOsoby = 0,
                NieobslugiwanyInpost = false,
                ZgonData = null,
                ZgonOrgan = null,
                ZgonAkt = null,
                WaszZnakOs = string.Empty,
                PdfMpe = false,
                IdModyfikowal = null
            };
            uczestnikMedyczny.IdOsoby = await contextMain.InsertAsync(uczestnikMedyczny);

            // The returned entities carry the keys produced by the inserts, so a caller can link
            // further rows to them within the same context.
            return (uczestnikMedyczny, dodDaneOsoby, adres);
        }
    }
}
