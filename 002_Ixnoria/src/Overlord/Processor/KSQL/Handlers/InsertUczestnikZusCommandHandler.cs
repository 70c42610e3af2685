/*
 * Builds a Uczestnik record from IZusUczestnik data and inserts it into the main database in one
 * transaction. ExecuteTaskAsync opens a scope and a context with an open transaction on the main
 * database connection string. It then gets or adds the Pracownik record, reads the clock once and
 * passes these to InsertAsync, committing only after the insert returns. InsertAsync builds the
 * entity through CreateUczestnik and stores the key returned by the insert. CreateUczestnik copies
 * the name, address, contact and registry fields from the command, sets every other field to a
 * constant, null or the supplied time and author, then calls TruncateProperties.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Services;
using Ixnoria.Overlord.Core.SqlHelpers;
using Ixnoria.Overlord.DAL.KSQL.Models.DomainEntities;
using Ixnoria.Overlord.DAL.KSQL.Models.UtilsEntities;
using Ixnoria.Overlord.DAL.KSQL.Services.Interfaces;
using Ixnoria.Overlord.Processor.KSQL.Handlers.Base;
using Ixnoria.Overlord.Tasks;
using Ixnoria.Utils;
using Dapper.FluentMap;

namespace Ixnoria.Overlord.Processor.KSQL.Handlers
{
    [UsedTables]
    internal class InsertUczestnikZusCommandHandler : KSQLCommandTaskHandlerBase<InsertUczestnikZusCommand, Void>
    {
        /// <summary>
        /// Read once per command, so all timestamps on the new record are the same.
        /// </summary>
        private readonly IClock _clock;
        /// <summary>
        /// Supplies the Pracownik whose Ident is written as both creator and last modifier.
        /// </summary>
        private readonly IKSQLPracownikIxnoriaService _pracownikIxnoriaService;

        /// <summary>
        /// The first three dependencies go to the base class; the clock and Pracownik service are
        /// kept for ExecuteTaskAsync.
        /// </summary>
        public InsertUczestnikZusCommandHandler(
            IDbOperationContextFactory<IKSQLConnectionStringProvider> dbOperationContextFactory,
            IEntityUpdateManager entityUpdateManager,
            IKSQLHistoryService historyService,
            IClock clock,
            IKSQLPracownikIxnoriaService pracownikIxnoriaService)
            : base(dbOperationContextFactory, entityUpdateManager, historyService)
        {
            _clock = clock;
            _pracownikIxnoriaService = pracownikIxnoriaService;
        }

        public override async Task<FunctionResult<Void>> ExecuteTaskAsync(InsertUczestnikZusCommand command,
            string mainDbVersion,
            CancellationToken cancellationToken = default)
        {
            // Disposed when the method exits, so an exception before the commit below leaves the
            // scope disposed without its transactions committed.
            using var scope = _dbOperationContextFactory.CreateScope();

            {
                var context = await scope.CreateContextWithOpenTransactionAsync(cs => cs.GetConnectionStringToMainDatabase());

                {
                    // Uses the same context that carries the open transaction, so the lookup or
                    // add runs in the same transaction as the insert.
                    var ixnoria = await _pracownikIxnoriaService.GetOrAddPracownikIxnoriaAsync(context);

                    // The single value is reused for DataPoczatkowa, DataZakl and DataMod.
                    var now = _clock.Now;

                    await InsertAsync(command.Zus, now, ixnoria, context);
                }

                // Runs only after the insert has returned; any earlier exception skips it.
                await scope.CommitAllTransactionsAsync();

                // Success carries no value, since the command returns Void.
                return Void.FunctionResultSuccessful;
            }
        }

        /// <summary>
        /// Does not commit anything itself; the caller owns the context and its transaction, as
        /// ExecuteTaskAsync does. Other code can call it with its own context and time.
        /// </summary>
        internal async Task<Uczestnik> InsertAsync(
            Abstractions.InsertUczestnikZusCommand.IZusUczestnik zusUczestnik,
            DateTime now,
            Pracownik ixnoria,
            IDbOperationContext context)
        {
            // Building and inserting are separate steps, so CreateUczestnik can produce the entity
            // without any database access.
            var uczestnik = CreateUczestnik(zusUczestnik, now, ixnoria);

            // Insert Uczestnik
            uczestnik.Ident = await context.InsertAsync(uczestnik);

            // The returned entity has the key assigned by the insert, for example -1 replaced by
            // the new row's identifier.
            return uczestnik;
        }

        /// <summary>
        /// Fills every property explicitly. Only the fields read from zusUczestnik vary between
        /// calls; the rest depend on now and ixnoria or are fixed values.
        /// </summary>
        internal Uczestnik CreateUczestnik(
                    Abstractions.InsertUczestnikZusCommand.IZusUczestnik zusUczestnik,
                    DateTime now,
                    Pracownik ixnoria)
        {
            // Ident starts at -1 and is overwritten in InsertAsync with the key the insert
            // returns. Kraj is always IxnoriaConstants.KrajPolska, whatever the input holds.
            var uczestnik = new Uczestnik
            {
                Ident = -1,
                IdPoprzednika = null,
                Synonim = null,
                NazwaUczestnika = zusUczestnik.NazwaSkrot,
                AdresZastrzezony = 0,
                Nazwa1 = zusUczestnik.Nazwa1,
                Nazwa2 = zusUczestnik.Nazwa2,
                Nazwa3 = null,
                Ulica = zusUczestnik.Ulica,
                NrDomu = zusUczestnik.NrDomu,
                NrMieszkania = zusUczestnik.NrMieszkania,
                Miejscowosc = zusUczestnik.Miejscowosc,
                KodPocztowy = zusUczestnik.KodPocztowy,
                Poczta = zusUczestnik.Poczta,
                Kraj = IxnoriaConstants.KrajPolska,
                AdresUwagi = null,
                Email = zusUczestnik.Email,
                Www = zusUczestnik.Www,
                Telefon = zusUczestnik.Telefon,
                TypUczestnika = 11,
                Plec = 0,
                PlatnikVat = 1,
                ReprezentujeSkarbPanstwa = 1,
                WierzycielKms = 0,
                DWieKms = 0,
                Rhb = null,
                Krs = null,
                SadRhb = null,
                DataWpisuRhb = null,
                DataRozpoczeciaDzialalnosci = null,
                Pesel = zusUczestnik.Pesel,
                Regon = zusUczestnik.Regon,
                Nip = zusUczestnik.Nip,
                Powiat = zusUczestnik.Powiat,
                Wojewodztwo = zusUczestnik.Wojewodztwo,
                Gmina = zusUczestnik.Gmina,
                KodUrzedu = zusUczestnik.KodUrzedu,
                DataPoczatkowa = now,
                DataKoncowa = null,
                DataUrodzenia = null,
                MiejsceUrodzenia = null,
                ImieOjca = null,
                ImieMatki = null,
                NazwiskoRodowe = null,
                NrDokumentuTozsamosci = null,
                WystawcaDokumentuTozsamosci = null,
                Domyslny = 0,
                Informacje = null,
                DataZakl = now,
                DataMod = now,
                IdZakl = ixnoria.Ident,
                IdMod = ixnoria.Ident,
                IdUs = null,
                AktZgonu = null,
                IdZus = null,
                IdUm = null,
                NazwaUsc = null,
                ZrodloDanych = null,
                IdPolicji = null,
                OgnivoId = null,
                Email2 = null,
                TypDokumentuTozsamosci = null,
                SchematSplat = 0,
                Obywatelstwo = null,
                GuidPortal = null,
                Dzielnica = null,
                VcardId = null,
                OperatorPocztowy = null,
                TypListu = null,
                TypPlatnikaVat = 1,
                EfakturyZgoda = 0,
                EfakturyEmail = null,
                FakturaZbiorcza = 0,
                KodZagraniczny = 0,
                IdSadu = null,
                DataZawieszeniaDzialalnosci = null,
                DataZakonczeniaDzialalnosci = null,
                StanCywilny = null,
                WspolmalzonekPesel = null,
                WspolmalzonekImie = null,
                WspolmalzonekNazwisko = null,
                IdPaczkiPlid = null,
                ZgodaSms = null,
                Obcokrajowiec = null,
                ZgodaPrzekazywaniePism = null,
                Syndyk = null,
                NazwiskoPoprzednie = null,
                KodPi = null
            };

            // Called after every property has its final value, so it acts on the complete entity
            // before it is returned and inserted.
            uczestnik.TruncateProperties();

            return uczestnik;
        }
    }
}
