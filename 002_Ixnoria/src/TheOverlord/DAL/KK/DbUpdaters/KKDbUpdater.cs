/*
 * Builds KK entity rows from plain arguments and hands them to the inherited DbUpdater queue
 * rather than writing them at once. Each insert method fills an entity, usually registers a
 * closure through AddBeforeSaveAssigment that fills foreign keys from caller-supplied getters, and
 * then queues the entity under the same priority as the insertion. Update methods pair a row id,
 * or a getter for one, with a static assignment and a value, and deletions go straight to the base
 * class. Rows go to KKContext, KKContextP or KKContextS, and the P and S paths also carry a year
 * and number pair.
 */
using System;
using System.Collections.Generic;

using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;
using Ixnoria.TheOverlord.DAL.Common.Data.Handles;
using Ixnoria.TheOverlord.DAL.Common.DbUpdaters;
using Ixnoria.TheOverlord.DAL.KK.Conversion;
using Ixnoria.TheOverlord.DAL.KK.Initialization;
using Ixnoria.TheOverlord.DAL.KK.Interfaces;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.DAL.KK.KKModels.Context;
using Ixnoria.TheOverlord.DAL.KK.KKModelsP;
using Ixnoria.TheOverlord.DAL.KK.KKModelsS;

namespace Ixnoria.TheOverlord.DAL.KK.DbUpdaters
{
    /// <summary>
    /// Standard database updater implementation that writes to a database.
    /// Implements queue-save for database updates.
    /// </summary>
    /// <inheritdoc/>
    public class KKDbUpdater : DbUpdater, ILoggable
    {
        /// <summary>
        /// Runs KKDALInitialization with the given connection string and provider before any
        /// scheduling method is used.
        /// </summary>
        public KKDbUpdater(string connectionString, EDBProvider dbProvider)
        {
            KKDALInitialization.Initialize(connectionString, dbProvider);
        }

        /// <summary>
        /// Unlike the other constructor, this one does not call KKDALInitialization.
        /// </summary>
        public KKDbUpdater() { }

        /// <summary>
        /// The entity is built now, but its case id is read only when the registered closure runs.
        /// Nullable counters and the flag fall back to 0 or false, while dates, user and
        /// description stay null.
        /// </summary>
        public bool ScheduleAdnotacjeInsert(OrderedDbInsertion insertion, Func<int> idSprawaGetter, DateTime? dataOdnotowania = null, DateTime? dataCzynnosci = null, string? uzytkownik = null, short? nrStanowiska = null, short? typCzynnosci = null, string? opis = null, bool? czyWyslana = null, double? kwota = null, int? paczka = null)
        {
            Adnotacje adnotacje = new()
            {
                DataOdnotowania = dataOdnotowania,
                DataCzynnosci = dataCzynnosci,
                Uzytkownik = uzytkownik,
                NrStanowiska = nrStanowiska ?? 0 /* 0 */,
                TypCzynnosci = typCzynnosci ?? 0 /* 0 */,
                Opis = opis,
                CzyWyslana = czyWyslana ?? false,
                Kwota = kwota ?? 0 /* 0 */,
                Paczka = paczka ?? 0 /* 0 */
            };

            // The getter is wrapped, not called, so a case row queued earlier in the same batch
            // can supply its id later. Passing insertion.Priority gives the assignment the same
            // priority as the queued row.
            AddBeforeSaveAssigment<KKContext>(() => adnotacje.IdSprawy = idSprawaGetter(), priority: insertion.Priority);
            return Insert(insertion, adnotacje);
        }

        /// <summary>
        /// Hands the given rows to the base Delete through the KKContext-only helper at the end of
        /// the class.
        /// </summary>
        public bool ScheduleAdnotacjeRemoval(Deletion deletion, IEnumerable<Adnotacje> adnotacjeToDelete)
            => Delete(deletion, adnotacjeToDelete);

        /// <summary>
        /// Unlike most inserts, no closure is registered here, because an address row takes no
        /// foreign key from a getter.
        /// </summary>
        public bool ScheduleAdresyInsert(OrderedDbInsertion insertion, ESkrotLokacji? skrotLokacji = null, string? ulica = null, string? miejscowosc = null, string? kodPocztowy = null, string? poczta = null, string? numerUlicy = null)
        {
            // A null skrotLokacji becomes default(ESkrotLokacji) through GetValueOrDefault before
            // KKCommonEnumConverters maps it, and the result is cast to short.
            Adresy adresy = new()
            {
                SkrotLokacji = (short)KKCommonEnumConverters.GetSkrotLokacji(skrotLokacji.GetValueOrDefault()),
                Ulica = ulica,
                Miejscowosc = miejscowosc,
                Kod = kodPocztowy,
                Poczta = poczta,
                Numer = numerUlicy
            };

            return Insert(insertion, adresy);
        }

        /// <summary>
        /// The same byte typCzynnosci is stored in both Typ and TypShort. IdPismo starts at 0 and
        /// can be set later through ScheduleCzynnosciUpdate_IdPisma.
        /// </summary>
        public bool ScheduleCzynnoscInsert(OrderedDbInsertion insertion, Func<int> idSprawyGetter, byte typCzynnosci, string czynnosc, string symbolPracownik, DateTime? dataCzynnosci = null, DateTime? dataBazy = null, short? numerCzynnosci = null)
        {
            Czynnosci czynnosci = new()
            {
                Czynnosc = czynnosc,
                DataBazy = dataBazy,
                DataCzynnosci = dataCzynnosci,
                Typ = typCzynnosci,
                TypShort = typCzynnosci,
                SymbolPracownik = symbolPracownik,
                NumerCzynnosci = numerCzynnosci ?? 0,
                IdPismo = 0
            };

            // The case id is read when the closure runs, not here.
            AddBeforeSaveAssigment<KKContext>(() => czynnosci.IdSprawy = idSprawyGetter(), priority: insertion.Priority);

            return Insert(insertion, czynnosci);
        }

        /// <summary>
        /// Both ids arrive as getters, so the activity and the letter can belong to inserts still
        /// waiting in the queue.
        /// </summary>
        public bool ScheduleCzynnosciUpdate_IdPisma(Func<int> idCzynnosciGetter, Func<int> idPismaGetter)
        {
            // The local function is static and cannot capture variables, so the new value reaches
            // it as its first argument, taken from idPismaGetter.
            static void assigmentAction(int id, Czynnosci czynnosc) => czynnosc.IdPismo = id;
            return Update<Czynnosci, KKContext, int>(idCzynnosciGetter, assigmentAction, idPismaGetter);
        }

        /// <summary>
        /// Unlike the other optional arguments, numerBazy defaults to 0, not null, so an omitted
        /// value stores 0.
        /// </summary>
        public bool ScheduleDokumentySkanowaneInsert(OrderedDbInsertion insertion, Func<int> idSprawaGetter, Func<int> idSkanGetter, DateTime? dataBazy = null, DateTime? dataDokumentu = null, DateTime? dataWplywu = null, int? numerBazy = 0, string? opis = null, short? typDokumentu = null)
        {
            DokumentySkanowane dokumentySkanowane = new()
            {
                DataBazy = dataBazy,
                DataDokumentu = dataDokumentu,
                DataWplywu = dataWplywu,
                NumerBazy = numerBazy,
                Opis = opis,
                TypDokumentu = typDokumentu,
            };

            /* 'IdSkan' means 'IdSkan' from 'Skany'. */
            AddBeforeSaveAssigment<KKContext>(() => dokumentySkanowane.IdSprawy = idSprawaGetter(), priority: insertion.Priority);
            // This is a second closure with the same priority as the one above. Each getter is
            // called only when its own closure runs.
            AddBeforeSaveAssigment<KKContext>(() => dokumentySkanowane.IdSkan = idSkanGetter(), priority: insertion.Priority);

            return Insert(insertion, dokumentySkanowane);
        }

        /// <summary>
        /// The fixed numerPisma is wrapped in a lambda because this Update overload expects a value
        /// getter next to the row-id getter.
        /// </summary>
        public bool ScheduleDokumentySkanowaneUpdate_NumerBazy(Func<int> idDokumentySkanowaneGetter, int numerPisma)
        {
            static void assignmentAction(int numer, DokumentySkanowane dokumentySkanowane) => dokumentySkanowane.NumerBazy = numer;
            return Update<DokumentySkanowane, KKContext, int>(idDokumentySkanowaneGetter, assignmentAction, () => numerPisma);
        }

        /// <summary>
        /// All four getters return int?, so a null from any of them is stored as null; no zero
        /// fallback is applied here.
        /// </summary>
        public bool ScheduleNaliczoneKosztyEgzekucjiInsert(OrderedDbInsertion insertion, Func<int> idSprawyGetter, Func<int?> idDluznikaGetter, Func<int?> idKsiegaPienieznaGetter, Func<int?> idWierzycielGetter, short artykul, double naliczonaOplata, double kwotaVat)
        {
            NaliczoneKosztyEgzekucji naliczoneKoszty = new()
            {
                Artykul = artykul,
                NaliczonaOplata = naliczonaOplata,
                VatKwota = kwotaVat
            };

            // One closure sets all four keys together, so they are read at the same point, after
            // this method returns.
            AddBeforeSaveAssigment<KKContext>(() =>
            { 
                naliczoneKoszty.IdDluznik = idDluznikaGetter();
                naliczoneKoszty.IdKsiegaPieniezna = idKsiegaPienieznaGetter();
                naliczoneKoszty.IdSprawy = idSprawyGetter();
                naliczoneKoszty.IdWierzyciel = idWierzycielGetter();
            },
                priority: insertion.Priority);
            return Insert(insertion, naliczoneKoszty);
        }

        /// <summary>
        /// The entity gets no values now. Both ids come from getters inside the closure.
        /// </summary>
        public bool ScheduleKopertyZwrotkiCzynnosciInsert(OrderedDbInsertion insertion, Func<int> idKopertyZwrotkiGetter, Func<int> idCzynnosciGetter)
        {
            KopertyZwrotkiCzynnosci kopertyZwrotkiCzynnosci = new();
            AddBeforeSaveAssigment<KKContext>(() =>
            {
                kopertyZwrotkiCzynnosci.IdCzynnosci = idCzynnosciGetter();
                // ID is the row's own key, and it is copied from idKopertyZwrotkiGetter rather
                // than left unset.
                kopertyZwrotkiCzynnosci.ID = idKopertyZwrotkiGetter();
            }, priority: insertion.Priority);

            return Insert(insertion, kopertyZwrotkiCzynnosci);
        }

        /// <summary>
        /// Sz is always 250 here and cannot be changed through this method.
        /// </summary>
        public bool SchedulePismaInsert(OrderedDbInsertion insertion, Func<int> idSprawyGetter, Func<int> idCzynnosciGetter, Func<string> sygnaturaSprawyGetter, byte[] trescPisma, int? rokBazy = null, int? numerBazy = null, short rodzajPisma = 0)
        {
            Pisma pismo = new()
            {
                Sz = 250,
                TrescPisma = trescPisma,
                RodzajPisma = rodzajPisma
            };

            // The defaults are computed once, so the assignment and the insert below get the same
            // year and number. For example, with both arguments null, both calls receive the
            // current year and 0.
            int ownRokBazy = rokBazy ?? DateTime.Now.Year;
            int ownNumerBazy = numerBazy ?? 0;

            // The closure is registered for KKContextP along with the same year and number pair,
            // which ties it to the target the insert below uses. Opis is filled from the case
            // signature getter.
            AddBeforeSaveAssigment<KKContextP>(() =>
            {
                pismo.IdSprawy = idSprawyGetter();
                pismo.IdCzynnosc = idCzynnosciGetter();
                pismo.Opis = sygnaturaSprawyGetter();
            }, priority: insertion.Priority, rokBazy: ownRokBazy, numerBazy: ownNumerBazy);

            return Insert(insertion, pismo, ownRokBazy, ownNumerBazy);
        }

        /// <summary>
        /// rozliczStornoNumer and rozliczStornoRok default to -1, while the money fields default to
        /// 0. The three optional getters may be null.
        /// </summary>
        public bool ScheduleKsiegaPienieznaInsert(OrderedDbInsertion insertion, int ktoWplaca, int numerKsiegi, short rokKsiegi, short rodzajWplaty, double oplataStosunkowa, double sumaPrzychodu, double sumaRozchodu, double wierzyciel, double wydatkiGotowkowe, string trescOperacji, string nazwaPracownika, DateTime dataKsiegowania, DateTime dataWplaty, Func<int> idSprawyGetter, int rozliczStornoNumer = -1, short rozliczStornoRok = -1, double sad = 0.0, double zwrotZaliczki = 0, Func<int>? idDluznikGetter = null, Func<int>? idWierzycielGetter = null, Func<int>? idOsobaWplacajacaGetter = null)
        {
            KsiegaPieniezna ksiegaPieniezna = new()
            {
                DataKsiegowania = dataKsiegowania,
                DataWplaty = dataWplaty,
                KtoWplaca = ktoWplaca,
                NumerKsiegi = numerKsiegi,
                OplataStosunkowa = oplataStosunkowa,
                RodzajWplaty = rodzajWplaty,
                RokKsiegi = rokKsiegi,
                RozlStornoNr = rozliczStornoNumer,
                RozlStornoRok = rozliczStornoRok,
                Sad = sad,
                SumaPrzychodu = sumaPrzychodu,
                SumaRozchodu = sumaRozchodu,
                TrescOperacji = trescOperacji,
                Wierzyciel = wierzyciel,
                WprOper = nazwaPracownika,
                WydatkiGotowkowe = wydatkiGotowkowe,
                ZwrotZaliczki = zwrotZaliczki
            };

            // Each optional getter that is null yields 0 instead of being called. For example,
            // with only idSprawyGetter given, IdDluznik, IdWierzyciel and IdOsobaWplacajaca are
            // all 0.
            AddBeforeSaveAssigment<KKContext>(() =>
            {
                ksiegaPieniezna.IdSprawy = idSprawyGetter();
                ksiegaPieniezna.IdDluznik = idDluznikGetter == null ? 0 : idDluznikGetter();
                ksiegaPieniezna.IdWierzyciel = idWierzycielGetter == null ? 0 : idWierzycielGetter();
                ksiegaPieniezna.IdOsobaWplacajaca = idOsobaWplacajacaGetter == null ? 0 : idOsobaWplacajacaGetter();
            }, priority: insertion.Priority);

            return Insert(insertion, ksiegaPieniezna);
        }

        /// <summary>
        /// The content goes through BinaryReverser.TransformFirst50Bytes before it is stored. SzInt
        /// and SzShort are both fixed at 263.
        /// </summary>
        public bool ScheduleSkanyInsert(OrderedDbInsertion insertion, Func<int> idSprawyGetter, byte[]? tresc = null, string? rozszerzenie = null, int? rokBazy = null, int? numerBazy = null)
        {
            Skany skan = new()
            {
                Tresc = BinaryReverser.TransformFirst50Bytes(tresc),
                Rozszerzenie = rozszerzenie,
                SzInt = 263,
                SzShort = 263,
                RokBazy = rokBazy ?? DateTime.Now.Year,
                NumerBazy = numerBazy ?? 0
            };

            // The closure targets KKContextS and passes skan.RokBazy and skan.NumerBazy, which are
            // already defaulted above, so it uses the same pair as the insert below.
            AddBeforeSaveAssigment<KKContextS>(() =>
            {
                int idSprawy = idSprawyGetter();
                skan.IdSprawy = idSprawy;
            }, priority: insertion.Priority, rokBazy: skan.RokBazy, numerBazy: skan.NumerBazy);

            return Insert(insertion, skan, skan.RokBazy, skan.NumerBazy);
        }

        /// <summary>
        /// The letter-style id getter selects the scan, and the year and number pair passed on
        /// tells the update which KKContextS target to use.
        /// </summary>
        public bool ScheduleSkanyUpdate_IdSprawy(Func<int> idSkanGetter, int idSprawy, int numerBazy, int rokBazy)
        {
            static void assignmentAction(int idSprawy, Skany skan) => skan.IdSprawy = idSprawy;
            // The method takes numerBazy before rokBazy, but Update receives rokBazy first. Keep
            // that order when editing.
            return Update<Skany, KKContextS, int>(idSkanGetter, assignmentAction, () => idSprawy, rokBazy, numerBazy);
        }

        /// <summary>
        /// Writes one short to both size columns, so SzInt and SzShort stay equal after the update.
        /// </summary>
        public bool ScheduleSkanyUpdate_Sz(Func<int> idSkanGetter, short sz, int numerBazy, int rokBazy)
        {
            static void assignmentAction(short sz, Skany skan)
            {
                skan.SzInt = sz;
                skan.SzShort = sz;
            }

            // As above, the arguments are passed to Update as rokBazy, then numerBazy.
            return Update<Skany, KKContextS, short>(idSkanGetter, assignmentAction, () => sz, rokBazy, numerBazy);
        }

        /// <summary>
        /// No closure is registered, because every value is known at call time. The nazwaPracownik
        /// arguments are stored in the SymbolPracownik columns.
        /// </summary>
        public bool ScheduleSprawyInsert(OrderedDbInsertion insertion, int numerSprawy, int idSprawaZabezpieczenie, int idIdentyfikatoraPelnomocnikaMasowego, short rokSprawy, short typSprawy, double zaliczkaSadWplacona, double zaliczkaSadWyplacona, double oplataSadWplacona, double oplataSadWyplacona, double oplataZabezpieczenie, bool wniosekKw, bool zWyboruWierzyciela, bool naliczajStosKpe, DateTime dataPrzyjecia, DateTime dataStanuSprawy, DateTime dataTaksy, DateTime dataWniosku, DateTime dataWprowadzeniaSprawy, DateTime dataOstatniejZmiany, string nazwaPracownik1, string nazwaPracownik2, string? sposobyEgzekucji = null, string? postfix = null)
        {
            Sprawy sprawy = new()
            {
                NumerSprawy = numerSprawy,
                RokSprawy = rokSprawy,
                TypSprawy = typSprawy,
                DataTaksy = dataTaksy,
                DataWniosku = dataWniosku,
                Postfix = postfix,
                WniosekKw = wniosekKw,
                IdSprawaZabezp = idSprawaZabezpieczenie,
                ZWyboruWierz = zWyboruWierzyciela,
                IdIdentPelnMas = idIdentyfikatoraPelnomocnikaMasowego,
                ZaliczkaSadWplacona = zaliczkaSadWplacona,
                ZaliczkaSadWyplacona = zaliczkaSadWyplacona,
                OplataSadWplacona = oplataSadWplacona,
                OplataSadWyplacona = oplataSadWyplacona,
                OplataZabezpieczenie = oplataZabezpieczenie,
                NaliczajStosKpe = naliczajStosKpe,
                DataPrzyjecia = dataPrzyjecia,
                DataStanuSprawy = dataStanuSprawy,
                DataWprSprawy = dataWprowadzeniaSprawy,
                DataOstZmiany = dataOstatniejZmiany,
                SposobyEgzekucji = sposobyEgzekucji,
                SymbolPracownik1 = nazwaPracownik1,
                SymbolPracownik2 = nazwaPracownik2
            };

            return Insert(insertion, sprawy);
        }

        /// <summary>
        /// The id is a plain int, so this Update overload needs no getter, and a null flaga is
        /// stored as null in SprawaEpu.
        /// </summary>
        public bool ScheduleSprawyUpdate_FlagaEsad(int idSprawy, bool? flaga)
        {
            static void assignmentAction(bool? flagaEsad, Sprawy sprawa) => sprawa.SprawaEpu = flagaEsad;
            return Update<Sprawy, KKContext, bool?>(idSprawy, assignmentAction, flaga);
        }

        public bool ScheduleTytulyWykonawczeInsert(OrderedDbInsertion insertion, Func<int> idSprawaGetter, short typTytulu, DateTime dataTytulu, DateTime? dataKlauzuli, DateTime? dataRozszerzenia, string nazwaTytulu, string kodKlauzuli, string sygnaturaAkt, string sygnaturaKlauzuli, bool isTytulGlowny, bool isUchylony)
        {
            TytulyWykonawcze tytul = new()
            {
                DataKlauzuli = dataKlauzuli,
                DataWyroku = dataTytulu,
                DataRozszerzenia = dataRozszerzenia,
                KodKlauzuli = kodKlauzuli,
                NazwaSadu = nazwaTytulu,
                SygnaturaAkt = sygnaturaAkt,
                SygnKlauzuli = sygnaturaKlauzuli,
                TypTytul = typTytulu,
                TytulGlowny = isTytulGlowny,
                UchylonyTytul = isUchylony
            };

            AddBeforeSaveAssigment<KKContext>(() => tytul.IdSprawy = idSprawaGetter(), priority: insertion.Priority);
            return Insert(insertion, tytul);
        }

        /// <summary>
        /// The id and the value are passed directly, not as getters, so the title row must already
        /// have its id when this is scheduled.
        /// </summary>
        public bool ScheduleTytulyWykonawczeUpdate_KodKlauzuli(int idTytulu, string kodKlauzuli)
        {
            static void assignmentAction(string kod, TytulyWykonawcze tytul) => tytul.KodKlauzuli = kod;
            return Update<TytulyWykonawcze, KKContext, string>(idTytulu, assignmentAction, kodKlauzuli);
        }

        /// <summary>
        /// This follows the same direct-id pattern as the method above, with a bool value.
        /// </summary>
        public bool ScheduleTytulyWykonawczeUpdate_IsUchylony(int idTytulu, bool isUchylony)
        {
            static void assignmentAction(bool uchylony, TytulyWykonawcze tytul) => tytul.UchylonyTytul = uchylony;
            return Update<TytulyWykonawcze, KKContext, bool>(idTytulu, assignmentAction, isUchylony);
        }

        /// <summary>
        /// IdNakazEpu is a string, so the nullable int goes through ToString. For example, 42 is
        /// stored as "42", and null is stored as an empty string rather than null.
        /// </summary>
        public bool ScheduleTytulyWykonawczeUpdate_EsadIdTytulu(int idTytulu, int? esadIdTytulu)
        {
            static void assignmentAction(int? id, TytulyWykonawcze tytul) => tytul.IdNakazEpu = id.ToString();
            return Update<TytulyWykonawcze, KKContext, int?>(idTytulu, assignmentAction, esadIdTytulu);
        }

        /// <summary>
        /// dataWplaty.Date drops the time of day. For example, a payment at 14:30 is stored at
        /// midnight of the same day.
        /// </summary>
        public bool ScheduleWyplatyWierzycielowiInsert(OrderedDbInsertion insertion, double kwota, DateTime dataWplaty, string rodzaj, short typWyplaty, Func<int> idSprawyGetter, Func<int>? idKspGetter = null, Func<int>? idDluznikGetter = null, Func<int>? idWierzycielGetter = null)
        {
            WyplatyWierzycielowi wyplaty = new()
            {
                Data = dataWplaty.Date,
                Kwota = kwota,
                Rodzaj = rodzaj,
                TypWyplaty = typWyplaty
            };

            // Each null optional getter yields 0, as in the ledger insert. idSprawyGetter is
            // required and is always called.
            AddBeforeSaveAssigment<KKContext>(() =>
            {
                wyplaty.IdSprawy = idSprawyGetter();
                wyplaty.IdKsiegaPieniezna = idKspGetter == null ? 0 : idKspGetter();
                wyplaty.IdDluznik = idDluznikGetter == null ? 0 : idDluznikGetter();
                wyplaty.IdWierzyciel = idWierzycielGetter == null ? 0 : idWierzycielGetter();
            }, priority: insertion.Priority);

            return Insert(insertion, wyplaty);
        }

        /// <summary>
        /// Saves the entity through the context its marker names: letters through KKContextP,
        /// scans through KKContextS, every other row through KKContext.
        /// </summary>
        private bool Insert<TEntity>(OrderedDbInsertion insertion, TEntity entity, int? rokBazy = null, int? numerBazy = null)
            where TEntity : class, IKKDbEntity => entity switch
            {
                // The arms are checked in order on the runtime type, so an entity that implemented
                // both markers would go to KKContextP.
                IKKPDbEntity => Insert<TEntity, KKContextP>(insertion, entity, rokBazy, numerBazy),
                IKKSDbEntity => Insert<TEntity, KKContextS>(insertion, entity, rokBazy, numerBazy),
                _ => Insert<TEntity, KKContext>(insertion, entity, rokBazy, numerBazy)
            };

        /// <summary>
        /// The IKKMainDbEntity constraint limits deletion to KKContext rows. No path here deletes
        /// from the P or S contexts.
        /// </summary>
        private bool Delete<TEntity>(Deletion deletion, IEnumerable<TEntity> entities)
            where TEntity : class, IKKMainDbEntity
            => Delete<TEntity, KKContext>(deletion, entities);
    }
}
