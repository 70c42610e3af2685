/*
 * Creates a bank in the main database as two linked rows: a participant record (Uczestnik) and a
 * Bank record that points to it. ExecuteTaskAsync opens one transactional context and fetches the
 * staff record that is stamped as creator and modifier. It then runs the inserts and commits, and
 * returns both generated identifiers. The participant is inserted first, because its generated
 * Ident becomes the bank's IdUczestnika. CreateUczestnik and CreateBank only build entities; the
 * InsertAsync overloads write them and copy the returned keys back into the entities.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Ixnoria.Overlord.Abstractions.BankData;
using Ixnoria.Overlord.Abstractions.Identifiers;
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Data;
using Ixnoria.Overlord.Core.Connection.Services;
using Ixnoria.Overlord.Core.SqlHelpers;
using Ixnoria.Overlord.DAL.KSQL.Models.DomainEntities;
using Ixnoria.Overlord.DAL.KSQL.Models.UtilsEntities;
using Ixnoria.Overlord.DAL.KSQL.Services.Interfaces;
using Ixnoria.Overlord.Processor.KSQL.Handlers.Base;
using Ixnoria.Overlord.Tasks;
using Ixnoria.Utils;

namespace Ixnoria.Overlord.Processor.KSQL.Handlers
{
    [UsedTables]
    internal class InsertBankCommandHandler : KSQLCommandTaskHandlerBase<InsertBankCommand, ThirdPartyID>
    {
        /// <summary>
        /// Supplies the staff record whose Ident fills both the creator and modifier columns of the
        /// new participant.
        /// </summary>
        private readonly IKSQLPracownikIxnoriaService _pracownikIxnoriaService;
        /// <summary>
        /// Read once per command, so the creation and modification dates of the participant are
        /// identical.
        /// </summary>
        private readonly IClock _clock;
        public InsertBankCommandHandler(
            IDbOperationContextFactory<IKSQLConnectionStringProvider> dbOperationContextFactory, 
            IEntityUpdateManager entityUpdateManager, 
            IKSQLHistoryService historyService, 
            IKSQLPracownikIxnoriaService pracownikIxnoriaService, 
            IClock clock
        )
            : base(dbOperationContextFactory, entityUpdateManager, historyService)
        {
            _pracownikIxnoriaService = pracownikIxnoriaService;
            _clock = clock;
        }

        public override async Task<FunctionResult<ThirdPartyID>> ExecuteTaskAsync(InsertBankCommand command, string mainDbVersion, CancellationToken cancellationToken = default)
        {
            // The scope owns every context it creates. Nothing is committed unless
            // CommitAllTransactionsAsync below is reached.
            using var scopedFactory = _dbOperationContextFactory.CreateScope();
            // Both rows are written through this single context, so they share one open
            // transaction on the main database.
            var context = await scopedFactory.CreateContextWithOpenTransactionAsync(cfg => cfg.GetConnectionStringToMainDatabase());
            // Fetched inside the same transaction, so any record it has to add is committed
            // together with the bank.
            var ixnoria = await _pracownikIxnoriaService.GetOrAddPracownikIxnoriaAsync(context);
            var now = _clock.Now;
            // If either insert throws, the method leaves before the commit and no success result
            // is built.
            var (addedBank, addedUczestnik) = await InsertAsync(context, command.BankData, ixnoria, now);
            await scopedFactory.CommitAllTransactionsAsync();
            // Id1 carries the bank key and Id2 the participant key. Both are the values returned
            // by the database inserts, not the -1 placeholders.
            return FunctionResult<ThirdPartyID>.Success(new ThirdPartyID
            {
                Id1 = addedBank.Ident,
                Id2 = addedUczestnik.Ident
            });
        }


        /// <summary>
        /// The insert order is required. The bank row needs the participant's key, and that key
        /// exists only after the first insert returns it.
        /// </summary>
        internal async Task<(Bank bank, Uczestnik uczestnik)> InsertAsync(IDbOperationContext context, IBankExtended bankInfo, Pracownik ixnoria, DateTime now)
        {
            var uczestnik = CreateUczestnik(bankInfo, now, ixnoria);
            // The entity's Ident is overwritten with the key returned by the insert, replacing the
            // -1 it was built with.
            uczestnik.Ident = await context.InsertAsync(uczestnik);
            var bank = await InsertAsync(context, bankInfo, uczestnik.Ident);
            return (bank, uczestnik);
        }
        
        /// <summary>
        /// This overload can attach a bank to a participant that already exists, given that
        /// participant's Ident.
        /// </summary>
        internal async Task<Bank> InsertAsync(IDbOperationContext context, IBankExtended bankInfo, int uczestnikId)
        {
            var bank = CreateBank(bankInfo, uczestnikId);
            // As for the participant, the returned key replaces the -1 placeholder, so callers get
            // the stored identifier.
            bank.Ident = await context.InsertAsync(bank);
            return bank;
        }
        
        /// <summary>
        /// Maps the bank data onto participant columns. The short bank name becomes
        /// NazwaUczestnika, and Miejscowosc fills both the town and the post office. Most other
        /// optional columns are left null or 0.
        /// </summary>
        internal Uczestnik CreateUczestnik(IBankExtended bankInfo, DateTime now, Pracownik ixnoria)
        {
            var uczestnik = new Uczestnik
            {
                Ident = -1,
                IdPoprzednika = null,
                Synonim = null,
                NazwaUczestnika = bankInfo.SkrotNazwyBanku,
                AdresZastrzezony = 0,
                Nazwa1 = bankInfo.NazwaBanku1,
                Nazwa2 = bankInfo.NazwaBanku2,
                Nazwa3 = null,
                Ulica = bankInfo.Ulica,
                NrDomu = bankInfo.NumerBudynku,
                NrMieszkania = bankInfo.NumerLokalu,
                Miejscowosc = bankInfo.Miejscowosc,
                KodPocztowy = bankInfo.Kod_pocztowy,
                Poczta = bankInfo.Miejscowosc,
                Kraj = "PL",
                AdresUwagi = null,
                Email = null,
                Www = null,
                Telefon = null,
                TypUczestnika = 10,
                Plec = 0,
                PlatnikVat = 1,
                ReprezentujeSkarbPanstwa = 0,
                WierzycielKms = 0,
                DWieKms = 0,
                Pesel = null,
                Regon = null,
                Nip = null,
                Rhb = null,
                Krs = null,
                SadRhb = null,
                DataWpisuRhb = null,
                DataRozpoczeciaDzialalnosci = null,
                DataPoczatkowa = null,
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
                Powiat = null,
                Wojewodztwo = null,
                Gmina = null,
                AktZgonu = null,
                IdZus = null,
                IdUm = null,
                NazwaUsc = null,
                ZrodloDanych = null,
                IdPolicji = null,
                OgnivoId = null,
                Email2 = null,
                TypDokumentuTozsamosci = 0,
                SchematSplat = null,
                Obywatelstwo = null,
                GuidPortal = null,
                Dzielnica = null,
                KodUrzedu = bankInfo.KodUrzedu,
                VcardId = null,
                OperatorPocztowy = null,
                TypListu = null,
                TypPlatnikaVat = 1,
                EfakturyZgoda = null,
                EfakturyEmail = null,
                FakturaZbiorcza = null,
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
            // Called only after every property is assigned, so it works on the final values,
            // including those copied from bankInfo.
            uczestnik.TruncateProperties();
            return uczestnik;
        }
        
        /// <summary>
        /// Unlike the participant, the bank has no TruncateProperties call. Only the two name
        /// fields pass through Truncate(40), and the settlement number is copied as given.
        /// </summary>
        private Bank CreateBank(IBankExtended bankInfo, int uczestnikID)
            => new Bank
            {
                Ident = -1,
                IdUczestnika = uczestnikID,
                IdBankuNadrzednego = null,
                TypBanku = 1,
                NazwaBanku1 = bankInfo.NazwaBanku1.Truncate(40),
                NazwaBanku2 = bankInfo.NazwaBanku2.Truncate(40),
                IdentyfikatorBanku = bankInfo.NumerRozliczeniowy,
                AlmIdent = null,
                AlmTyp = 0,
                KodDm = null
            };
    }
}
