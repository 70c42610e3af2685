/*
 * Builds KSQL entity rows from plain arguments and hands them to the DbUpdater base to be
 * inserted, updated or deleted under an OrderedDbInsertion or Deletion. Each insert method fills
 * the entity's plain columns at once. Foreign keys come in as getter delegates, wrapped in
 * closures and registered through AddBeforeSaveAssigment at the insertion's Priority, so their
 * values are read when those assignments run rather than when the method is called. The private
 * Insert sends entities that implement IKSQLSkandokDbEntity to KSQLContextSkandokForInsertionNoEF
 * and all others to KSQLContext. Update and Delete always go through KSQLContext, and each update
 * method passes a mutator that writes one property.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.DAL.Common.Data.Handles;
using Ixnoria.TheOverlord.DAL.Common.DbUpdaters;
using Ixnoria.TheOverlord.DAL.Common.Initialization;
using Ixnoria.TheOverlord.DAL.KSQL.Initialization;
using Ixnoria.TheOverlord.DAL.KSQL.Interfaces;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModelsSkandok;
using AdresatPisma = Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.AdresatPisma;
using Czynnosc = Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Czynnosc;
using DziennikKmo = Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.DziennikKmo;
using KnPismo = Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.KnPismo;
using Ksp = Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Ksp;
using KspWplacajacy = Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.KspWplacajacy;
using NaleznoscKsp = Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.NaleznoscKsp;
using OpisSkanDok = Ixnoria.TheOverlord.DAL.KSQL.KSQLModelsSkandok.OpisSkanDok;
using Pismo = Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Pismo;
using PismoTresc = Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.PismoTresc;
using SkanowaneDokumenty = Ixnoria.TheOverlord.DAL.KSQL.KSQLModelsSkandok.SkanowaneDokumenty;
using Sprawa = Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Sprawa;
using Tytul = Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Tytul;
using Zwrotka = Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Zwrotka;

namespace Ixnoria.TheOverlord.DAL.KSQL.DbUpdaters
{
    /// <summary>
    /// Holds no state of its own: every Schedule method builds one entity and returns the result of
    /// the base Insert, Update or Delete call unchanged.
    /// </summary>
    public class KSQLDbUpdater : DbUpdater
    {
        /// <summary>
        /// Runs KSQLDALInitialization.Initialize with the given connection string and provider
        /// before any scheduling can happen through this instance.
        /// </summary>
        public KSQLDbUpdater(string connectionString, EDBProvider dbProvider)
        {
            KSQLDALInitialization.Initialize(connectionString, dbProvider);
        }

        /// <summary>
        /// Does not call KSQLDALInitialization.Initialize, so it depends on that setup having been
        /// done by other code before entities are saved.
        /// </summary>
        public KSQLDbUpdater()
        {
            
        }

        /// <summary>
        /// Builds an AdresatPisma row. Its four keys (letter, KMO journal entry, participant, cost)
        /// are supplied later through getters, so they can come from rows that have no id yet when
        /// this method runs. The idUczestnikaGetter and idKosztuGetter getters return int?, so
        /// those two columns may end up null.
        /// </summary>
        public bool ScheduleAdresatPismaInsert(
            OrderedDbInsertion insertion,
            Func<int> idPismaGetter,
            Func<int> idDziennikKmoGetter,
            Func<int?> idUczestnikaGetter,
            Func<int?> idKosztuGetter,
            int idPracownika,
            int typListu, 
            int typAdresata,
            int oryginal,
            string nazwa1, 
            int? kodZagraniczny = null,
            string poczta = null,
            string kraj = null,
            string miejscowosc = null,
            string kodPocztowy = null,
            string numerDomu = null,
            string numerMieszkania = null,
            string nazwa2 = null,
            string ulica = null,
            decimal? kosztPobrany = null,
            decimal? kosztPorto = null,
            DateTime? dataZalozenia = null
        )
        {
            // The naming does not line up one to one: dataZalozenia is stored in DataZakl,
            // numerDomu in NrDomu and numerMieszkania in NrMieszkania. Optional arguments left out
            // stay null on the entity.
            var entity = new KSQLModels.AdresatPisma
            {
                IdPracownika = idPracownika,
                TypListu = typListu,
                Nazwa1 = nazwa1,
                Nazwa2 = nazwa2,
                TypAdresata = typAdresata,
                Oryginal = oryginal,
                Poczta = poczta,
                KodZagraniczny = kodZagraniczny,
                KosztPobrany = kosztPobrany,
                KosztPorto = kosztPorto,
                DataZakl = dataZalozenia,
                Kraj = kraj,
                Miejscowosc = miejscowosc,
                KodPocztowy = kodPocztowy,
                NrDomu = numerDomu,
                NrMieszkania = numerMieszkania,
                Ulica = ulica
            };

            // Each key gets its own registration at the same priority. Every getter is invoked
            // inside its closure, so a getter passed as null fails only when that assignment runs,
            // not here.
            AddBeforeSaveAssigment<KSQLContext>(() => entity.IdPisma = idPismaGetter(), insertion.Priority);
            AddBeforeSaveAssigment<KSQLContext>(() => entity.IdKmo = idDziennikKmoGetter(), insertion.Priority);
            AddBeforeSaveAssigment<KSQLContext>(() => entity.IdUczestnika = idUczestnikaGetter(), insertion.Priority);
            AddBeforeSaveAssigment<KSQLContext>(() => entity.IdKosztu = idKosztuGetter(), insertion.Priority);

            return Insert(insertion, entity);
        }

        /// <summary>
        /// Builds an EsadAdnotacje row linked to a case and a title. Both links are resolved later
        /// through getters.
        /// </summary>
        public bool ScheduleAdnotacjeInsert(
            OrderedDbInsertion insertion,
            Func<int> idSprawyGetter,
            Func<int> idPowiazanegoTytuluGetter,
            int? idAdnotacjiEsad = null, 
            int? typ = null, 
            int? idKancelarii = null, 
            int? idPracownika = null, 
            int? status = null, 
            decimal? kwota = null, 
            DateTime? dataWyslania = null, 
            DateTime? dataCzynnosci = null, 
            string opis = null, 
            string oznaczeniePaczki = null, 
            string adnotacja = null)
        {
            // Nullable inputs are collapsed here. A missing typ, idKancelarii, idPracownika or
            // status is stored as 0, and a missing kwota as 0M. The two dates, the text fields and
            // IdAdnotacji keep null instead.
            var entity = new EsadAdnotacje
            {
                DataWyslania = dataWyslania,
                DataCzynnosci = dataCzynnosci,
                IdKancelarii = idKancelarii ?? 0,
                IdPracownika = idPracownika ?? 0,
                Typ = typ ?? 0,
                Opis = opis,
                Status = status ?? 0,
                Kwota = kwota ?? 0M,
                OznaczeniePaczki = oznaczeniePaczki,
                Adnotacja = adnotacja,
                IdAdnotacji = idAdnotacjiEsad,
            };
            
            // IdSprawy and IdTytulu are set in two separate closures registered at the same
            // insertion priority.
            AddBeforeSaveAssigment<KSQLContext>(() => entity.IdSprawy = idSprawyGetter(), insertion.Priority);
            AddBeforeSaveAssigment<KSQLContext>(() => entity.IdTytulu = idPowiazanegoTytuluGetter(), insertion.Priority);
            
            return Insert(insertion, entity);
        }

        /// <summary>
        /// Passes the given annotations straight to the base Delete through KSQLContext, with no
        /// filtering here. The constraint on Delete limits this to IKSQLMainDbEntity types.
        /// </summary>
        public bool ScheduleAdnotacjeInTytulDelete(Deletion deletion, IEnumerable<EsadAdnotacje> adnotacjeToDelete)
        {
            return Delete(deletion, adnotacjeToDelete);
        }

        /// <summary>
        /// Builds a Czynnosc row for a case whose id is supplied later by idSprawyGetter.
        /// </summary>
        public bool ScheduleCzynnoscInsertion(OrderedDbInsertion insertion, Func<int> idSprawyGetter, int idPracownika, int kodCzynnosci, DateTime dataZalozeniaCzynnosci, DateTime? dataCzynnosci = null, string nazwaCzynnosci = null)
        {
            // A missing dataCzynnosci is stored as default(DateTime), not null. StanCzynnosci is
            // always set to 2, whatever the caller passes.
            var entity = new Czynnosc
            {
                Data = dataCzynnosci ?? default(DateTime),
                DataZakl = dataZalozeniaCzynnosci,
                NazwaCzynnosci = nazwaCzynnosci,
                Kod = kodCzynnosci,
                StanCzynnosci = 2,
                IdPracownika = idPracownika
            };
            
            AddBeforeSaveAssigment<KSQLContext>(() => entity.IdSprawy = idSprawyGetter(), insertion.Priority);

            return Insert(insertion, entity);
        }

        /// <summary>
        /// Builds a DziennikKmo row from plain values only. No before-save assignment is
        /// registered, so the row depends on no other scheduled row. The adres argument is stored
        /// in Adresacija, dataWpisu in Data0 and pozycjaKmo in Poz.
        /// </summary>
        public bool ScheduleDziennikKMOInsert(
            OrderedDbInsertion insertion, 
            int idPracownika, 
            int numerSprawy, 
            int rokKorespondencji, 
            int czySkreslic, 
            int pozycjaKmo, 
            short korespondencjaOtrzymywana, 
            DateTime dataWpisu, 
            int? korespondencjaZUrzedu = null, 
            string numerPismaWplywajacego = null, 
            string zwiezlaTrescPisma = null, 
            string adres = null)
        {
            var entity = new DziennikKmo
            {
                IdPracownika = idPracownika,
                NrSprawy = numerSprawy,
                KorespondencjaOtrzymywana = korespondencjaOtrzymywana,
                Data0 = dataWpisu,
                NrPismaWplywajacego = numerPismaWplywajacego,
                ZwiezlaTresc = zwiezlaTrescPisma,
                Rok = rokKorespondencji,
                Skreslic = czySkreslic,
                Adresacija = adres,
                KorespondencjaZUrzedu = korespondencjaZUrzedu,
                Poz = pozycjaKmo
            };

            return Insert(insertion, entity);
        }

        /// <summary>
        /// Builds a KnPismo row. Only the addressee key IdAdrPsm is deferred, through a getter
        /// returning int?, so it may be null. The case is identified by plain numerSprawy and
        /// rokSprawy values rather than a key.
        /// </summary>
        public bool ScheduleKnPismoInsert(
            OrderedDbInsertion insertion,
            Func<int?> idAdresatPismaGetter,
            int idPracownika, 
            int idZakladajacego,
            int numerSprawy, 
            int rokSprawy, 
            int idSzablonu,
            char stan, 
            char stanKoperty, 
            char stanZwrotki,
            char stanPotwierdzenia, 
            DateTime dataPisma, 
            decimal koszt, 
            string typSprawy, 
            string nazwa1,
            int? roleAdresata = null,
            int? wagaListu = null,
            int? gabaryt = null,
            int? kodZagraniczny = null,
            int? formatPrzesylki = null,
            DateTime? termin = null,
            DateTime? dataZakl = null,
            string typListu = null, 
            string poczta = null, 
            string sygnatura = null, 
            string kodPocztowy = null, 
            string kraj = null, 
            string nazwa2 = null, 
            string miejscowosc = null, 
            string ulica = null, 
            string numerDomu = null, 
            char? stanPisma = null)
        {
            // The four required char states each become a one-character string. stanPisma is a
            // nullable char, so when it is absent ToString yields an empty string rather than
            // null. idSzablonu is stored in IdSzablona.
            var entity = new KnPismo
            {
                IdPracownika = idPracownika,
                NrSprawy = numerSprawy,
                RokSprawy = rokSprawy,
                IdSzablona = idSzablonu,
                DataP = dataPisma,
                Koszt = koszt,
                TypSprawy = typSprawy,
                Stan = stan.ToString(),
                StanKop = stanKoperty.ToString(),
                StanZwr = stanZwrotki.ToString(),
                StanPtw = stanPotwierdzenia.ToString(),
                Nazwa1 = nazwa1,
                Nazwa2 = nazwa2,
                TypListu = typListu,
                Poczta = poczta,
                Termin = termin,
                Sygnatura = sygnatura,
                StanPsm = stanPisma.ToString(),
                RolaAdresata = roleAdresata,
                WagaListu = wagaListu,
                DataZakl = dataZakl,
                Gabaryt = gabaryt,
                IdZakl = idZakladajacego,
                KodZagraniczny = kodZagraniczny,
                FormatPrzesylki = formatPrzesylki,
                KodPocztowy = kodPocztowy,
                Kraj = kraj,
                Miejscowosc = miejscowosc,
                Ulica = ulica,
                NrDomu = numerDomu
            };
            
            // The addressee key is registered at the insertion's priority, like the keys in the
            // other insert methods.
            AddBeforeSaveAssigment<KSQLContext>(() => entity.IdAdrPsm = idAdresatPismaGetter(), insertion.Priority);
            
            return Insert(insertion, entity);
        }

        /// <summary>
        /// Builds a Ksp money-book row for a case. The case id and the optional activity id are
        /// resolved later. akceptacja and uwzg default to 1, and km, oplatyNowe7,
        /// pobranaOplataWierzyciela and wplataDluznika default to 0M.
        /// </summary>
        public bool ScheduleKspInsert(
            OrderedDbInsertion insertion,
            int idPracownika, 
            int lpKsp, 
            int numerSprawy,
            int numerUstawy,
            int operacja, 
            int rokKsp,
            int rokSprawy,
            int typSprawy,
            decimal sumaPrzychodu,
            decimal sumaRozchodu,
            DateTime dataKsiegowania,
            DateTime dataModyfikacjiPozycji,
            DateTime dataUstStanu, 
            Func<int> idSprawyGetter,
            int akceptacja = 1,
            int uwzg = 1, 
            string literaSprawy = null, 
            decimal km = 0M, 
            decimal oplatyNowe7 = 0M, 
            decimal pobranaOplataWierzyciela = 0M, 
            decimal wplataDluznika = 0M, 
            Func<int> idCzynnosciGetter = null
            )
        {
            // Gotowka, PrzejazdyWierz and Vat are always written as zero and cannot be set by the
            // caller. idPracownika goes to IdPracIn and dataModyfikacjiPozycji to DataPracIn.
            var entity = new Ksp
            {
                Akceptacja = akceptacja,
                DataKsiegowania = dataKsiegowania,
                DataPracIn = dataModyfikacjiPozycji,
                DataUstStanu = dataUstStanu,
                DluznikWplata = wplataDluznika,
                Gotowka = 0.00M,
                IdPracIn = idPracownika,
                Km = km,
                LiteraSprawy = literaSprawy,
                Lp = lpKsp,
                NrSprawy = numerSprawy,
                NrUstawy = numerUstawy,
                Operacja = operacja,
                OplatyNowe7 = oplatyNowe7,
                OplWiePobr = pobranaOplataWierzyciela,
                PrzejazdyWierz = 0M,
                Rok = rokKsp,
                RokSprawy = rokSprawy,
                SumaPrzychodu = sumaPrzychodu,
                SumaRozchodu = sumaRozchodu,
                TypSprawy = typSprawy,
                Uwzg = uwzg,
                Vat = 0M
            };

            // Both keys are set inside one action, so they are registered as a single assignment
            // and run together. When idCzynnosciGetter is null, IdCzynnosci becomes 0 instead of
            // the getter being called.
            Action fkAssigment = () =>
            {
                entity.IdSprawy = idSprawyGetter();
                entity.IdCzynnosci = idCzynnosciGetter == null ? 0 : idCzynnosciGetter();
            };

            AddBeforeSaveAssigment<KSQLContext>(fkAssigment, insertion.Priority);

            return Insert(insertion, entity);
        }

        /// <summary>
        /// Builds a KspWplacajacy row naming who paid toward a Ksp entry. IdSaduWpl is fixed at 0.
        /// typWplacajacego is stored in Typ and sposobEgzekucji in Typ2.
        /// </summary>
        public bool ScheduleKspWplacajacyUczestnikInsert(OrderedDbInsertion insertion, int typWplacajacego, int sposobEgzekucji, Func<int> ksiegaPienieznaIdGetter,
            Func<int> idWplacajacegoUczestnika
        )
        {
            var entity = new KspWplacajacy
            {
                IdSaduWpl = 0, 
                Typ = typWplacajacego,
                Typ2 = sposobEgzekucji
            };
            
            Action fkAssigment = () =>
            {
                entity.IdKsp = ksiegaPienieznaIdGetter();
                // A null participant getter gives IdUczestnika 0. The Ksp getter has no such check
                // and is always called.
                entity.IdUczestnika = idWplacajacegoUczestnika == null ? 0 : idWplacajacegoUczestnika();
            };

            AddBeforeSaveAssigment<KSQLContext>(fkAssigment, insertion.Priority);

            return Insert(insertion, entity);
        }

        /// <summary>
        /// Builds a NaleznoscKsp row tied to a Ksp entry through ksiegaPienieznaIdGetter. kolejnosc
        /// defaults to 150 and waluta to 1. kwotaWplaty is stored in Rej and naliczonaKwota in
        /// NalKwt.
        /// </summary>
        public bool ScheduleNaleznoscKspInsert(OrderedDbInsertion insertion, Func<int> ksiegaPienieznaIdGetter, 
            int doPodstawyKosztow,
            int typNaleznosci, 
            int typKwoty, 
            string nazwaNaleznosci,
            decimal kwota,
            decimal kwotaWplaty,
            decimal naliczonaKwota,
            DateTime dataWpisu,
            DateTime dataKsp, 
            int kolejnosc = 150,
            int waluta = 1,
            Func<int> idObcyGetter = null)
        {
            var entity = new NaleznoscKsp
            {
                Data = dataWpisu,
                DataKsp = dataKsp,
                DoPodstawyKosztow = doPodstawyKosztow,
                Kolejnosc = kolejnosc,
                Kwota = kwota,
                NalKwt = naliczonaKwota,
                Nazwa1 = nazwaNaleznosci,
                Rej = kwotaWplaty,
                Typ = typNaleznosci,
                TypKwoty = typKwoty,
                Waluta = waluta
            };
            
            Action fkAssigment = () =>
            {
                entity.IdKsp = ksiegaPienieznaIdGetter();
                // Unlike the Ksp-related methods above, a missing idObcyGetter leaves IdObcy null
                // (new int?()) rather than 0.
                entity.IdObcy = idObcyGetter == null ? new int?() : idObcyGetter();
            };
            
            AddBeforeSaveAssigment<KSQLContext>(fkAssigment, insertion.Priority);

            return Insert(insertion, entity);
        }

        /// <summary>
        /// Builds an OpisSkanDok page row holding the raw bytes of one scanned page. It belongs to
        /// a SkanowaneDokumenty row whose id arrives through idSkanowaneDokumentyGetter.
        /// </summary>
        public bool ScheduleOpisSkanDokInsert(
            OrderedDbInsertion insertion,
            Func<int> idSkanowaneDokumentyGetter,
            int numerStrony,
            Guid guid,
            byte[] tresc,
            string nazwaPliku,
            DateTime? dataModyfikacji = null, 
            int? rozmiarPliku = null)
        {
            // Szer and Wys are written as 0 and Format as 4 for every page. Rozmiar is taken only
            // from rozmiarPliku and is not computed from the length of tresc, so it stays null
            // unless passed.
            var entity = new OpisSkanDok
            {
                Rys = tresc,
                NazwaPliku = nazwaPliku,
                Uuid = guid,
                DataMod = dataModyfikacji,
                NrStrony = numerStrony,
                Szer = 0,
                Wys = 0,
                Format = 4,
                Rozmiar = rozmiarPliku
            };

            // Registered against KSQLContextSkandokForInsertionNoEF, the same context type that
            // the skandok branch of Insert uses, rather than KSQLContext.
            AddBeforeSaveAssigment<KSQLContextSkandokForInsertionNoEF>(() => entity.IdSkanDok = idSkanowaneDokumentyGetter(), insertion.Priority);

            return Insert(insertion, entity);
        }

        /// <summary>
        /// Builds a Pismo row. Both the account key and the activity key are deferred getters
        /// returning int?, so either column may be saved as null.
        /// </summary>
        public bool SchedulePismoInsert(OrderedDbInsertion insertion, 
            Func<int?> idRachunkuGetter,
            Func<int?> idCzynnosciGetter, 
            int idPracownika,
            int? idSzablonuPisma = null,
            int? elektroniczne = null,
            string tytulPisma = null, 
            string trescPisma = null)
        {
            var entity = new Pismo
            {
                IdPracownika = idPracownika,
                IdSzablonuPisma = idSzablonuPisma,
                TytulPisma = tytulPisma,
                TrescPisma = trescPisma,
                Elektroniczne = elektroniczne
            };
            
            // Two separate registrations at one priority, one for each key.
            AddBeforeSaveAssigment<KSQLContext>(() => entity.IdRachunku = idRachunkuGetter(), insertion.Priority);
            AddBeforeSaveAssigment<KSQLContext>(() => entity.IdCzynnosci = idCzynnosciGetter(), insertion.Priority);
            return Insert(insertion, entity);
        }

        /// <summary>
        /// Builds the PismoTresc content row for a letter whose id comes from idPismaGetter.
        /// dlugosc is a string that is stored as given in Dl and is not derived from zawartosc.
        /// </summary>
        public bool SchedulePismoTrescInsert(
            OrderedDbInsertion insertion, Func<int> idPismaGetter, 
            byte[] zawartosc,
            string dlugosc = null,
            DateTime? dataModyfikacji = null)
        {
            var entity = new PismoTresc
            { 
                CompPsm = zawartosc, 
                Dl = dlugosc, 
                DataMod = dataModyfikacji
            };
            
            AddBeforeSaveAssigment<KSQLContext>(() => entity.IdPsm = idPismaGetter(), insertion.Priority);
            
            return Insert(insertion, entity);
        }

        /// <summary>
        /// Schedules a change of CompPsm on the PismoTresc row with the given id. The mutator
        /// receives the new value first and the loaded entity second. For example, Update(5,
        /// mutator, bytes) leads to entity.CompPsm = bytes for row 5.
        /// </summary>
        public bool SchedulePismoTrescUpdate_Comp_Psm(int id, byte[] trescPisma)
        {
            Action<byte[], PismoTresc> mutator = (tresc, entity) => entity.CompPsm = tresc;
            return Update(id, mutator, trescPisma);
        }

        /// <summary>
        /// Same pattern as the CompPsm update, writing the string into Dl.
        /// </summary>
        public bool SchedulePismoTrescUpdate_Dl(int id, string dl)
        {
            Action<string, PismoTresc> mutator = (s, entity) => entity.Dl = s;
            return Update(id, mutator, dl);
        }

        /// <summary>
        /// Builds a SkanowaneDokumenty header row. Its owner id and case signature are both filled
        /// in when the before-save assignments run.
        /// </summary>
        public bool ScheduleSkanowaneDokumentyInsert(
            OrderedDbInsertion insertion,
            short typSkanu,
            Func<int> idWlascicielaSkanuGetter,
            SygnaturaSprawy sygnaturaSprawy = null, 
            DateTime? dataDokumentu = null, 
            DateTime? dataSkanu = null, 
            string nazwa = null, 
            int? idPracownika = null)
        {
            // Missing dates become default(DateTime) and a missing idPracownika becomes 0, so none
            // of these columns receive null.
            var entity = new SkanowaneDokumenty
            {
                DataDok = dataDokumentu ?? default(DateTime),
                DataSkan = dataSkanu ?? default(DateTime),
                Nazwa = nazwa,
                Typ = typSkanu,
                IdPracownika = idPracownika ?? 0
            };
            
            // The explicit conversion of SygnaturaSprawy to string happens inside the closure, so
            // it is evaluated when the assignment runs, not when this method is called.
            AddBeforeSaveAssigment<KSQLContextSkandokForInsertionNoEF>(() => entity.SprSygn = (string)sygnaturaSprawy, insertion.Priority);
            AddBeforeSaveAssigment<KSQLContextSkandokForInsertionNoEF>(() => entity.IdWlas = idWlascicielaSkanuGetter(), insertion.Priority);

            return Insert(insertion, entity);
        }

        /// <summary>
        /// Builds a Sprawa row from plain values with no deferred keys. Other rows take its id
        /// through their getters. typPrzekazaniaOd is stored in Przekazane, typPrzekazaniaDo in
        /// PrzekazaneDo, iloscTomowAkt in IleTomow and sprawaZEsadu in Esad.
        /// </summary>
        public bool ScheduleSprawaInsert(
            OrderedDbInsertion insertion,
            int numerSprawy,
            int rokSprawy,
            int typSprawy,
            int idPracownika,
            int nrUstawy,
            int kategoriaSprawy,
            int zRewiru,
            int typPrzekazaniaOd,
            int typPrzekazaniaDo,
            int stanAktualny,
            int kategoriaAkt,
            int iloscTomowAkt,
            int idModyfikujacego,
            int elementZagraniczny,
            short sprawaZEsadu,
            short kategoriaAktBlokada,
            DateTime dataZalozeniaSprawy,
            DateTime dataModyfikacji,
            DateTime dataWplywu,
            DateTime dataWszczecia,
            DateTime godzinaWplywuSprawy
            )
        {
            var entity = new Sprawa
            {
                NrSprawy = numerSprawy,
                RokSprawy = rokSprawy,
                TypSprawy = typSprawy,
                IdPracownika = idPracownika,
                NrUstawy = nrUstawy,
                KategoriaSprawy = kategoriaSprawy,
                ZRewiru = zRewiru,
                Przekazane = typPrzekazaniaOd,
                PrzekazaneDo = typPrzekazaniaDo,
                StanAktualny = stanAktualny,
                KategoriaAkt = kategoriaAkt,
                IleTomow = iloscTomowAkt,
                Esad = sprawaZEsadu,
                DataZakl = dataZalozeniaSprawy,
                IdMod = idModyfikujacego,
                DataMod = dataModyfikacji,
                KategoriaAktBlokada = kategoriaAktBlokada,
                DataWplywu = dataWplywu,
                DataWszczecia = dataWszczecia
            };
            
            return Insert(insertion, entity);
        }

        /// <summary>
        /// Schedules writing flaga into Esad on the Sprawa with id idSprawy, through KSQLContext.
        /// </summary>
        public bool ScheduleSprawaUpdate_FlagaEsad(int idSprawy, short flaga)
        {
            Action<short, Sprawa> mutator = (flagaEsad, sprawa) => sprawa.Esad = flaga;
            return Update(idSprawy, mutator, flaga);
        }

        /// <summary>
        /// Builds a Tytul row with no foreign key. It is tied to a case only through a separate
        /// UwzgTytul row scheduled by ScheduleUwzgTytulInsert.
        /// </summary>
        public bool ScheduleTytulWykonawczyInsert(
            OrderedDbInsertion insertion,
            int typTytulu,
            int uchylony,
            string nazwaTytulu,
            string sygnaturaTytulu,
            string esadKodKlauzuli,
            string sygnaturaKlauzuli,
            DateTime dataTytulu,
            int? esadIdTytulu,
            DateTime? dataKlauzuli,
            DateTime? dataWniosku
            )
        {
            var entity = new Tytul
            {
                DataKlauzuli = dataKlauzuli,
                DataTytulu = dataTytulu,
                DataWniosku = dataWniosku,
                EsadIdTytulu = esadIdTytulu,
                EsadKodKlauzuli = esadKodKlauzuli,
                NazwaTytulu = nazwaTytulu,
                SygnaturaKlauzuli = sygnaturaKlauzuli,
                SygnaturaTytulu = sygnaturaTytulu,
                TypTytulu = typTytulu,
                Uchylony = uchylony,
            };

            return Insert(insertion, entity);
        }

        /// <summary>
        /// Schedules replacing EsadKodKlauzuli on the Tytul with id idTytulu.
        /// </summary>
        public bool ScheduleTytulyWykonawczeUpdate_KodKlauzuli(int idTytulu, string kodKlauzuli)
        {
            Action<string, Tytul> mutator = (kod, tytul) => tytul.EsadKodKlauzuli = kod;
            return Update(idTytulu, mutator, kodKlauzuli);
        }

        /// <summary>
        /// Schedules writing isUchylony into Uchylony on the given Tytul.
        /// </summary>
        public bool ScheduleTytulyWykonawczeUpdate_IsUchylony(int idTytulu, int isUchylony)
        {
            Action<int, Tytul> mutator = (uchylony, tytul) => tytul.Uchylony = uchylony;
            return Update(idTytulu, mutator, isUchylony);
        }

        /// <summary>
        /// Schedules writing esadIdTytulu into EsadIdTytulu on the given Tytul. Null is allowed
        /// because both the argument and the column are int?.
        /// </summary>
        public bool ScheduleTytulyWykonawczeUpdate_EsadIdTytulu(int idTytulu, int? esadIdTytulu)
        {
            Action<int?, Tytul> mutator = (id, tytul) => tytul.EsadIdTytulu = esadIdTytulu;
            return Update(idTytulu, mutator, esadIdTytulu);
        }

        /// <summary>
        /// Builds a UwzgTytul row that carries only a title id and a case id. Both are resolved
        /// later, so it can link a Tytul and a Sprawa scheduled in the same run.
        /// </summary>
        public bool ScheduleUwzgTytulInsert(OrderedDbInsertion insertion, 
            Func<int> idSprawaGetter,
            Func<int> idTytulGetter)
        {
            var entity = new UwzgTytul();
            
            // Both ids are set in one action, so they are written together in a single
            // registration at the insertion's priority.
            AddBeforeSaveAssigment<KSQLContext>(
                () =>
                {
                    entity.IdTytulu = idTytulGetter();
                    entity.IdSprawy = idSprawaGetter();
                },
                insertion.Priority);

            return Insert(insertion, entity);
        }
        
        /// <summary>
        /// Builds a Zwrotka row for an AdresatPisma whose id arrives through idAdresatPismaGetter.
        /// lp is required, and the other fields stay null when they are left out.
        /// </summary>
        public bool ScheduleZwrotkaInsert(
            OrderedDbInsertion insertion,
            Func<int> idAdresatPismaGetter,
            int lp,
            int? idZakladajacego = null,
            DateTime? terminPowrotuZwrotki = null,
            DateTime? dataZakladania = null)
        {
            var entity = new Zwrotka
            {
                Lp = lp,
                TerminPowrotuZwrotki = terminPowrotuZwrotki,
                IdZakl = idZakladajacego,
                DataZakl = dataZakladania
            };
            
            AddBeforeSaveAssigment<KSQLContext>(() => entity.IdAdresataPisma = idAdresatPismaGetter(), insertion.Priority);

            return Insert(insertion, entity);
        }

        /// <summary>
        /// Saves the entity through the context its marker names: scanned documents through
        /// KSQLContextSkandokForInsertionNoEF, every other row through KSQLContext.
        /// </summary>
        private bool Insert<TEntity>(OrderedDbInsertion insertion, TEntity entity)
            where TEntity : class, IKSQLDbEntity => entity is IKSQLSkandokDbEntity
                ? Insert<TEntity, KSQLContextSkandokForInsertionNoEF>(insertion, entity)
                : Insert<TEntity, KSQLContext>(insertion, entity);

        /// <summary>
        /// Every update goes through KSQLContext. The IKSQLMainDbEntity constraint keeps skandok
        /// entities out of this path at compile time.
        /// </summary>
        private bool Update<TEntity, VProperty>(int id, Action<VProperty, TEntity> mutator, VProperty newValue)
            where TEntity : class, IKSQLMainDbEntity => Update<TEntity, KSQLContext, VProperty>(id, mutator, newValue);

        /// <summary>
        /// Forwards to the base Delete with KSQLContext. Like Update, it accepts only
        /// IKSQLMainDbEntity types.
        /// </summary>
        private bool Delete<TEntity>(Deletion deletion, IEnumerable<TEntity> entities)
            where TEntity : class, IKSQLMainDbEntity
            => Delete<TEntity, KSQLContext>(deletion, entities);
    }
}
