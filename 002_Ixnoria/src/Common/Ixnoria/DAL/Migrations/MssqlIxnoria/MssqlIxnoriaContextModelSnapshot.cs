#pragma warning disable 1591

using System;
using Microsoft.EntityFrameworkCore;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    [global::Microsoft.EntityFrameworkCore.Infrastructure.DbContextAttribute(typeof(global::Ixnoria.Common.Ixnoria.DAL.Contexts.MssqlIxnoriaContext))]
    partial class MssqlIxnoriaContextModelSnapshot : global::Microsoft.EntityFrameworkCore.Infrastructure.ModelSnapshot
    {
        protected override void BuildModel(global::Microsoft.EntityFrameworkCore.ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // Model-wide annotations are set first. Their keys are used exactly as written, and
            // the stored values are the string 1.0.0, the number 128 and the IdentityColumn value
            // generation strategy.
            modelBuilder
                .HasAnnotation(@"ESCENTO71RWGSYC9$a2von19ZPqXkvpC$derh$2Lwzqr5EBf8hksokX3JLKLScCI", @"1.0.0")
                .HasAnnotation(@"ESCENTO71RWGSYC9$nBfzZadn2tejoAWD1XpPV6S5WzXD3J5Tm1tu4b8Yw", 128)
                .HasAnnotation(@"ESCENTO71RWGSYC9$xfaTbjgcuKLv97TnZhYvkhdSpipY7IM0", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);

            // Non-nullable value types such as int, bool and decimal become NOT NULL columns.
            // Strings and nullable types allow null unless IsRequired is set. With no precision
            // given, EF Core maps decimal to decimal(18,2) on SQL Server, so Amount keeps two
            // fractional digits.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.CommonData.AverageSalary", b =>
            {
                b.Property<int>(@"Id");
                b.Property<decimal>(@"Amount");
                b.Property<int>(@"Month");
                b.Property<int>(@"SalaryType");
                b.Property<int>(@"Year");
            });

            // AnnouncementContent and AnnouncementLink are required. CheckedDate is the only
            // nullable column, so a row may exist with no checked date.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.CommonData.GusAnnouncement", b =>
            {
                b.Property<int>(@"Id");
                b.Property<int>(@"AnnouncementCatalogue");
                b.Property<string>(@"AnnouncementContent")
                    .IsRequired();
                b.Property<string>(@"AnnouncementLink")
                    .IsRequired();
                b.Property<int>(@"AnnouncementType");
                b.Property<DateTime?>(@"CheckedDate");
                b.Property<int>(@"Status");
                b.Property<DateTime>(@"StatusDate");
            });

            // A row missing ClientVersion, DatabaseName or UserName is rejected. SqlVersion is an
            // int and so is always present.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Diagnostic.DiagnosticData", b =>
            {
                b.Property<int>(@"Id");
                b.Property<string>(@"ClientVersion")
                    .IsRequired();
                b.Property<DateTime>(@"CreationDate");
                b.Property<string>(@"DatabaseName")
                    .IsRequired();
                b.Property<int>(@"SqlVersion");
                b.Property<string>(@"UserName")
                    .IsRequired();
            });

            // Adnotacje has no int Id. Its identifying strings IdAdnotacji and IdSprawy are
            // required, and the other four properties accept null.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.Adnotacje", b =>
            {
                b.Property<string>(@"IdAdnotacji")
                    .IsRequired();
                b.Property<string>(@"IdSprawy")
                    .IsRequired();
                b.Property<string>(@"Redaktor");
                b.Property<string>(@"Tresc");
                b.Property<DateTime?>(@"TworcaDateSpecified");
                b.Property<DateTime?>(@"TworcaTime");
            });

            // KodyKlauzul uses a required string Id. IsBlokujace is bool?, giving three states:
            // true, false and null.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.KodyKlauzul", b =>
            {
                b.Property<string>(@"Id")
                    .IsRequired();
                b.Property<string>(@"Grupa")
                    .IsRequired();
                b.Property<bool?>(@"IsBlokujace");
                b.Property<string>(@"Kod")
                    .IsRequired();
                b.Property<string>(@"Nazwa")
                    .IsRequired();
            });

            // Only IdSprawy is required. The other eleven properties are nullable ints, DateTimes
            // or strings.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.SprawyBlokowane", b =>
            {
                b.Property<string>(@"IdSprawy")
                    .IsRequired();
                b.Property<int?>(@"DataZablokowaniaTime");
                b.Property<string>(@"Kategoria");
                b.Property<string>(@"Komentarz");
                b.Property<int?>(@"OczekiwanaDataOdblokowaniaDate");
                b.Property<DateTime?>(@"OczekiwanaDataOdblokowaniaDateSpecified");
                b.Property<DateTime?>(@"OczekiwanaDataOdblokowaniaTime");
                b.Property<int?>(@"OczekiwanaDataOdblokowaniaTimeSpecified");
                b.Property<string>(@"PrawdopodobnyEfekt");
                b.Property<string>(@"PrzyczynaBlokady");
                b.Property<string>(@"Redaktor");
                b.Property<int?>(@"RzeczywistaDataOdblokowaniaDateSpecified");
            });

            // The amounts are nullable decimals but their currency strings are required. A row may
            // omit NominalKwota yet must still carry NominalWaluta, and the same holds for
            // OryginalKwota and OryginalWaluta.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.Wierzyciele", b =>
            {
                b.Property<string>(@"IdWierzyciela")
                    .IsRequired();
                b.Property<string>(@"Miasto");
                b.Property<string>(@"NazwaPelna");
                b.Property<decimal?>(@"NominalKwota");
                b.Property<string>(@"NominalWaluta")
                    .IsRequired();
                b.Property<decimal?>(@"OryginalKwota");
                b.Property<string>(@"OryginalWaluta")
                    .IsRequired();
                b.Property<int?>(@"TworcaDate");
                b.Property<DateTime?>(@"TworcaDateSpecified");
                b.Property<DateTime?>(@"TworcaTime");
                b.Property<string>(@"Ulica");
            });

            // DataType pairs its Id with nullable Name and Param strings.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.DataType", b =>
            {
                b.Property<int>(@"Id");
                b.Property<string>(@"Name");
                b.Property<string>(@"Param");
            });

            // IsExcepted, IsPrimaryKey and TypeId are value types and cannot be null. Name may be
            // null.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumn", b =>
            {
                b.Property<int>(@"Id");
                b.Property<bool>(@"IsExcepted");
                b.Property<bool>(@"IsPrimaryKey");
                b.Property<string>(@"Name");
                b.Property<int>(@"TypeId");
            });

            // ExtDbVersion holds an Id and a nullable VersionStr.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtDbVersion", b =>
            {
                b.Property<int>(@"Id");
                b.Property<string>(@"VersionStr");
            });

            // ExtTable carries two non-null flags, IsExcepted and IsReadable, and nullable Alias
            // and Name strings.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtTable", b =>
            {
                b.Property<int>(@"Id");
                b.Property<string>(@"Alias");
                b.Property<bool>(@"IsExcepted");
                b.Property<bool>(@"IsReadable");
                b.Property<string>(@"Name");
            });

            // Date is pinned to datetime2(6), which keeps six fractional-second digits. Times are
            // stored to the microsecond rather than to the seven digits of plain datetime2.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordInsert", b =>
            {
                b.Property<int>(@"Id");
                b.Property<string>(@"ClientVersion");
                b.Property<DateTime>(@"Date")
                    .HasColumnName("Date")
                    .HasColumnType("datetime2(6)");
                b.Property<string>(@"UserCode");
            });

            // RecordInsertId is int? and may be null. ExtColumnId and RecordKey are required ints.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordUpdate", b =>
            {
                b.Property<int>(@"Id");
                b.Property<int>(@"ExtColumnId");
                b.Property<int?>(@"RecordInsertId");
                b.Property<int>(@"RecordKey");
            });

            // OldValue and NewValue are nullable strings, so a null value and an empty string stay
            // distinct. RecordUpdateId is a required int.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ValueUpdate", b =>
            {
                b.Property<int>(@"Id");
                b.Property<string>(@"NewValue");
                b.Property<string>(@"OldValue");
                b.Property<int>(@"RecordUpdateId");
            });

            // AnnouncementLink is required. CheckedDate and DataArchiwizacji are the only nullable
            // columns.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.Announcement", b =>
            {
                b.Property<int>(@"Id");
                b.Property<string>(@"AnnouncementLink")
                    .IsRequired();
                b.Property<DateTime?>(@"CheckedDate");
                b.Property<int?>(@"DataArchiwizacji");
                b.Property<int>(@"ProcedureType");
                b.Property<int>(@"Status");
                b.Property<DateTime>(@"StatusDate");
            });

            // Name is required and limited to 255 characters, so writing a 256-character name
            // fails.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.AnnouncementCategory", b =>
            {
                b.Property<int>(@"Id");
                b.Property<string>(@"Name")
                    .IsRequired()
                    .HasMaxLength(255);
            });

            // Same rule as AnnouncementCategory: a required Name of at most 255 characters.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.AnnouncementSubcategory", b =>
            {
                b.Property<int>(@"Id");
                b.Property<string>(@"Name")
                    .IsRequired()
                    .HasMaxLength(255);
            });

            // All nineteen non-key properties of this Debtor are nullable, so a row can hold just
            // an Id.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.Debtor", b =>
            {
                b.Property<int>(@"Id");
                b.Property<string>(@"City");
                b.Property<bool?>(@"DataFromDate");
                b.Property<DateTime?>(@"DateFrom");
                b.Property<DateTime?>(@"DateOfBirth");
                b.Property<string>(@"FirstName");
                b.Property<DateTime?>(@"FirstStatusChange");
                b.Property<string>(@"Judge");
                b.Property<DateTime?>(@"LastStatusChange");
                b.Property<string>(@"LastStatusDescription");
                b.Property<decimal?>(@"Liabilities");
                b.Property<string>(@"Name1");
                b.Property<string>(@"Name2");
                b.Property<string>(@"Nip");
                b.Property<string>(@"Pesel");
                b.Property<string>(@"Phone");
                b.Property<string>(@"PostalCode");
                b.Property<string>(@"Regon");
                b.Property<string>(@"Street");
                b.Property<string>(@"Surname");
            });

            // Besides Id, Status is the only non-null column. Check dates, results and error texts
            // may all be null.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.DebtorLastCheckStatus", b =>
            {
                b.Property<int>(@"Id");
                b.Property<DateTime?>(@"CheckDate");
                b.Property<string>(@"Error");
                b.Property<string>(@"ErrorResponse");
                b.Property<string>(@"Result");
                b.Property<DateTime?>(@"ResultDate");
                b.Property<int>(@"Status");
            });

            // DebtorStatus.Name has the 255-character limit but, unlike DecisionType.Name, is not
            // required.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.DebtorStatus", b =>
            {
                b.Property<int>(@"Id");
                b.Property<string>(@"Name")
                    .HasMaxLength(255);
            });

            // DecisionType.Name is both required and capped at 255 characters.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.DecisionType", b =>
            {
                b.Property<int>(@"Id");
                b.Property<string>(@"Name")
                    .IsRequired()
                    .HasMaxLength(255);
            });

            // CheckedDate is a non-null DateTime, while SourceDate may be null.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.Report", b =>
            {
                b.Property<int>(@"Id");
                b.Property<DateTime>(@"CheckedDate");
                b.Property<DateTime?>(@"SourceDate");
            });

            // ConfigurationState keeps a nullable CheckSum and four non-null values.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.ConfigurationState", b =>
            {
                b.Property<int>(@"Id");
                b.Property<string>(@"CheckSum");
                b.Property<DateTime>(@"ModificationDate");
                b.Property<int>(@"SourceId");
                b.Property<int>(@"SourceObjectId");
                b.Property<int>(@"SourceType");
            });

            // EncryptionKey has a string Id and a byte[] Key, both required. By default, byte[]
            // maps to varbinary(max).
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.EncryptionKey", b =>
            {
                b.Property<string>(@"Id")
                    .IsRequired();
                b.Property<byte[]>(@"Key")
                    .IsRequired();
            });

            // Icon requires both its Image bytes and ParentCheckSum.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Icon", b =>
            {
                b.Property<int>(@"Id");
                b.Property<byte[]>(@"Image")
                    .IsRequired();
                b.Property<string>(@"ParentCheckSum")
                    .IsRequired();
            });

            // Process requires Description, Name and Type, and CheckSum is optional. IconId,
            // ProcessType, CreationDate and ModificationDateTicks are non-null.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Process", b =>
            {
                b.Property<int>(@"Id");
                b.Property<string>(@"CheckSum");
                b.Property<DateTime>(@"CreationDate");
                b.Property<string>(@"Description")
                    .IsRequired();
                b.Property<int>(@"IconId");
                b.Property<int>(@"ModificationDateTicks");
                b.Property<string>(@"Name")
                    .IsRequired();
                b.Property<int>(@"ProcessType");
                b.Property<string>(@"Type")
                    .IsRequired();
            });

            // AccessTokenExpires is int? and may be null, while AccessTokenExpiresTicks is a
            // non-null int. Both token strings are nullable.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Token", b =>
            {
                b.Property<int>(@"Id");
                b.Property<string>(@"AccessToken");
                b.Property<int?>(@"AccessTokenExpires");
                b.Property<int>(@"AccessTokenExpiresTicks");
                b.Property<string>(@"AccessTokenHash");
            });

            // IdSystemuOgnivo, JsonDataRequest and TypGeneratora are required. The bool? flags
            // Analizowany, Deleted and WystapienieBledu can be true, false or null, while
            // PrzetworzonePismo and SerwerOdpowiedzial are plain bool and cannot be null.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoNotification", b =>
            {
                b.Property<int>(@"Id");
                b.Property<bool?>(@"Analizowany");
                b.Property<DateTime?>(@"DataOdczytuOd");
                b.Property<DateTime?>(@"DataOdczytuPismoPrzetworzone");
                b.Property<DateTime>(@"DataWysylkiPisma");
                b.Property<bool?>(@"Deleted");
                b.Property<string>(@"ErrorDescription");
                b.Property<string>(@"ErrorResponsse");
                b.Property<string>(@"IdSystemuOgnivo")
                    .IsRequired();
                b.Property<string>(@"JsonDataRequest")
                    .IsRequired();
                b.Property<string>(@"JsonDataResponse");
                b.Property<int>(@"LastStatus");
                b.Property<string>(@"LinkDelete");
                b.Property<string>(@"LinkGet");
                b.Property<string>(@"MozliweZdarzeniaPisma");
                b.Property<string>(@"OognResponse");
                b.Property<bool>(@"PrzetworzonePismo");
                b.Property<bool>(@"SerwerOdpowiedzial");
                b.Property<string>(@"TechnikaDostarczenia");
                b.Property<int>(@"TerminPotencjalnejOdpowiedziOd");
                b.Property<int>(@"TerminPotencjalnejOdpowiedziZostalUstawionyNaDni");
                b.Property<int>(@"TerminPotencjalnejOdpowiedziZostalUstawionyNaGodziny");
                b.Property<string>(@"TypGeneratora")
                    .IsRequired();
                b.Property<int>(@"TypKolejnejChecki");
                b.Property<bool?>(@"WystapienieBledu");
                b.Property<string>(@"Zdarzenia");
            });

            // All 36 amounts are non-nullable decimals, so each row needs a value in every column.
            // With the default decimal(18,2) mapping, each keeps two fractional digits.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoPismoKwota", b =>
            {
                b.Property<int>(@"Id");
                b.Property<decimal>(@"Kapital");
                b.Property<decimal>(@"KosztyBezposrednie");
                b.Property<decimal>(@"KosztyUpowaznionegoWierzyciela");
                b.Property<decimal>(@"KosztyZastepstwa");
                b.Property<decimal>(@"KosztyZastepstwaWykonawcy");
                b.Property<decimal>(@"KosztyZastepstwaWykonawcyNaliczoneWczesniej");
                b.Property<decimal>(@"KosztyZastepstwaWykonawcyTenSam");
                b.Property<decimal>(@"KosztyZastepstwaWykonawcyZPisma");
                b.Property<decimal>(@"KosztyZastepstwaWykonawcyZPismaNieodpis");
                b.Property<decimal>(@"KosztyZastepstwaWykonawcyZPrzegladu");
                b.Property<decimal>(@"KosztyZastepstwaWykonawcyZapisane");
                b.Property<decimal>(@"KosztyZastepstwaWykonawcyZgodnaZRap");
                b.Property<decimal>(@"KosztyZastepstwaZespolu");
                b.Property<decimal>(@"KosztyZastepstwoWykonawcyNaliczoneWczesniej");
                b.Property<decimal>(@"KosztyZastepstwoWykonawcyWykazKosztowWDokumencie");
                b.Property<decimal>(@"KosztyZastepstwoWykonawcyWykazKosztowWDokumencieNieOdpisane");
                b.Property<decimal>(@"KosztyZastepstwoWykonawcyZPrzegladuWykazKosztowWDokumencie");
                b.Property<decimal>(@"Kwota");
                b.Property<decimal>(@"KwotaKosztowPostepowania");
                b.Property<decimal>(@"NaleznosciBiezace");
                b.Property<decimal>(@"NaleznosciBiezaceZaTenAktRozliczeniowy");
                b.Property<decimal>(@"NaleznosciBiezaceZaTenOkres");
                b.Property<decimal>(@"NaleznosciBiezaceZaTenSamOkres");
                b.Property<decimal>(@"NaleznosciBiezaceZaTenSamOkresDojsciowe");
                b.Property<decimal>(@"NaleznosciBiezaceZaTenSamOkresSaldoDoKosztow");
                b.Property<decimal>(@"NaleznosciBiezaceZaTenSamOkresWisiDeklaracja");
                b.Property<decimal>(@"OdsetkiNieprzekazaneSkarbId");
                b.Property<decimal>(@"PoniesioneSamodzielnieWydatkiZwiazane");
                b.Property<decimal>(@"WydatkiZwiazaneZEgzekucja");
                b.Property<decimal>(@"WydatkiZwiazaneZEgzekucjaNieOdpisane");
                b.Property<decimal>(@"WydatkiZwiazaneZEgzekucjaZgodneZRap");
                b.Property<decimal>(@"ZaleglosciZaProwadzonedzieloWczesniejSaldoDlugu");
                b.Property<decimal>(@"ZastepstwoWykonawcaWykazKosztowPoprzedniZgodnyZRap");
                b.Property<decimal>(@"ZastepstwoWykonawcaWykazKosztowZPrzegladu");
                b.Property<decimal>(@"ZastepstwoWykonawcaWykazKosztowZPrzegladuZgodnyZRap");
                b.Property<decimal>(@"ZastepstwoWykonawcyWykazKosztowWDokumencieZgodnyZRap");
            });

            // BrakLubNieuzupelnionyRachunekDlaWplat is a non-null bool, and the four account
            // strings are nullable.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", b =>
            {
                b.Property<int>(@"Id");
                b.Property<bool>(@"BrakLubNieuzupelnionyRachunekDlaWplat");
                b.Property<string>(@"NumerRachunku");
                b.Property<string>(@"OpisRachunku");
                b.Property<string>(@"RolaRachunku");
                b.Property<string>(@"TypRachunku");
            });

            // Every property except Id is a nullable string.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowyDluznika", b =>
            {
                b.Property<int>(@"Id");
                b.Property<string>(@"Kod");
                b.Property<string>(@"MiejscowoscSwiftBIC");
                b.Property<string>(@"Nazwa");
                b.Property<string>(@"NumerIban");
                b.Property<string>(@"Opis");
            });

            // JsonDataResponse is the one required string. SaldoZobowiazan is a non-null decimal,
            // and the Data* values are nullable ints.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoResponse", b =>
            {
                b.Property<int>(@"Id");
                b.Property<bool>(@"Analizowanie");
                b.Property<bool>(@"CzyWarunki");
                b.Property<int?>(@"DataBlokadyDokumentu");
                b.Property<DateTime?>(@"DataOdczytuOd");
                b.Property<DateTime?>(@"DataOdczytuPismoPrzetworzone");
                b.Property<int?>(@"DataPrzyjeciaDokumentu");
                b.Property<int?>(@"DataPrzyjeciaOcr");
                b.Property<int?>(@"DataPrzyjeciaWystepowania");
                b.Property<int?>(@"DataWystepowaniaDlaAkceptacji");
                b.Property<int?>(@"DataWystepowaniaDlaKsiegowania");
                b.Property<int?>(@"DataWystepowaniaDlaWpisania");
                b.Property<int?>(@"DataWystepowaniaDoKomornika");
                b.Property<bool?>(@"Deleted");
                b.Property<DateTime?>(@"ErrorDateTime");
                b.Property<string>(@"JsonDataResponse")
                    .IsRequired();
                b.Property<int>(@"LastStatus");
                b.Property<string>(@"NazwaSubkonta");
                b.Property<string>(@"NumerIBAN");
                b.Property<string>(@"NumerSpRejstrowaIBAN");
                b.Property<string>(@"NumerSpRejstrowaIBANDlaKlienta");
                b.Property<int?>(@"OcrQueuePos");
                b.Property<bool>(@"PrzetworzonePismo");
                b.Property<decimal>(@"SaldoZobowiazan");
                b.Property<bool?>(@"WystapienieBledu");
                b.Property<string>(@"Zdarzenia");
            });

            // Holds only an Id and a non-null DataSprawdzenia date.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoSprawdzoneOdpowiedzi", b =>
            {
                b.Property<int>(@"Id");
                b.Property<DateTime>(@"DataSprawdzenia");
            });

            // Identyfikator, RequestJson and Status are required strings. DataOgloszenia and
            // RodzajPisma are non-null ints.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", b =>
            {
                b.Property<int>(@"Id");
                b.Property<int>(@"DataOgloszenia");
                b.Property<bool?>(@"Deleted");
                b.Property<string>(@"ErrorsText");
                b.Property<string>(@"Identyfikator")
                    .IsRequired();
                b.Property<string>(@"RequestJson")
                    .IsRequired();
                b.Property<int>(@"RodzajPisma");
                b.Property<string>(@"Status")
                    .IsRequired();
            });

            // Adres and Identyfikator are required. WyslaneAt is nullable, so a row may have no
            // send time.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", b =>
            {
                b.Property<int>(@"Id");
                b.Property<string>(@"Adres")
                    .IsRequired();
                b.Property<string>(@"ErrorsText");
                b.Property<string>(@"Identyfikator")
                    .IsRequired();
                b.Property<DateTime?>(@"WyslaneAt");
            });

            // debtorIdentyfikator starts lower-case and is matched as written; it is nullable.
            // Identyfikator, Nazwa and Tresc are required.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoTresc", b =>
            {
                b.Property<int>(@"Id");
                b.Property<string>(@"debtorIdentyfikator");
                b.Property<string>(@"Identyfikator")
                    .IsRequired();
                b.Property<string>(@"Nazwa")
                    .IsRequired();
                b.Property<string>(@"Tresc")
                    .IsRequired();
            });

            // RodzajRachunkuMaskaBitowa and WartoscZajetegoSrodka are non-null, while Kod,
            // NazwaBanku and NumerKonta may be null.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoZajetyRachunek", b =>
            {
                b.Property<int>(@"Id");
                b.Property<string>(@"Kod");
                b.Property<string>(@"NazwaBanku");
                b.Property<string>(@"NumerKonta");
                b.Property<int>(@"RodzajRachunkuMaskaBitowa");
                b.Property<decimal>(@"WartoscZajetegoSrodka");
            });

            // Przesylka has non-null flags, PrzesylkaId and TypPrzesylki. Error, PisId, PisNazwa
            // and Status are nullable text.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.Przesylka", b =>
            {
                b.Property<int>(@"Id");
                b.Property<bool>(@"BiezacePowiadomienie");
                b.Property<DateTime>(@"DataCheckPP");
                b.Property<string>(@"Error");
                b.Property<bool>(@"Kontynuacja");
                b.Property<bool>(@"Pilny");
                b.Property<string>(@"PisId");
                b.Property<string>(@"PisNazwa");
                b.Property<int>(@"PrzesylkaId");
                b.Property<string>(@"Status");
                b.Property<int>(@"TypPrzesylki");
            });

            // Typ and Zewnetrzne are non-null ints.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.PrzesylkaPismo", b =>
            {
                b.Property<int>(@"Id");
                b.Property<int>(@"Typ");
                b.Property<int>(@"Zewnetrzne");
            });

            // IdViaBin, ModmanId and Typ are required strings, and IdViaSQL is a non-null int.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.PrzesylkaZdarzenia", b =>
            {
                b.Property<int>(@"Id");
                b.Property<string>(@"IdViaBin")
                    .IsRequired();
                b.Property<int>(@"IdViaSQL");
                b.Property<string>(@"ModmanId")
                    .IsRequired();
                b.Property<string>(@"Typ")
                    .IsRequired();
            });

            // Nazwa and Symbol are required. UstawPrzesylkeJakoZwrocona and ZakonczPrzesylke are
            // non-null flags.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.RodzajeZdarzenPrzesylki", b =>
            {
                b.Property<int>(@"Id");
                b.Property<string>(@"Nazwa")
                    .IsRequired();
                b.Property<string>(@"Symbol")
                    .IsRequired();
                b.Property<int>(@"TypPrzesylki");
                b.Property<bool>(@"UstawPrzesylkeJakoZwrocona");
                b.Property<bool>(@"ZakonczPrzesylke");
            });

            // Configuration, CustomData and ThirdPartyIdentifier each hold only nullable strings
            // beside Id.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Shared.Configuration", b =>
            {
                b.Property<int>(@"Id");
                b.Property<string>(@"Value1");
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Shared.CustomData", b =>
            {
                b.Property<int>(@"Id");
                b.Property<string>(@"StringData1");
                b.Property<string>(@"StringData2");
                b.Property<string>(@"StringData3");
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Shared.ThirdPartyIdentifier", b =>
            {
                b.Property<int>(@"Id");
                b.Property<string>(@"Value");
            });

            // IdWiadomosci and LoginWyslajacego are required strings and RezultatWyslania is a
            // non-null int. Each *Id reference is a nullable int.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.HistoriaWiadomosci", b =>
            {
                b.Property<int>(@"Id");
                b.Property<string>(@"DataBledu");
                b.Property<DateTime?>(@"DataWyslania");
                b.Property<string>(@"IdWiadomosci")
                    .IsRequired();
                b.Property<string>(@"KodBledu");
                b.Property<int?>(@"KtoWyslalId");
                b.Property<string>(@"LoginWyslajacego")
                    .IsRequired();
                b.Property<string>(@"OpisBledu");
                b.Property<int>(@"RezultatWyslania");
                b.Property<int?>(@"RodzajId");
                b.Property<int?>(@"SpozaMonitoringuId");
                b.Property<int?>(@"SprawaId");
                b.Property<int?>(@"StatusId");
                b.Property<int?>(@"TypWiadomosciId");
                b.Property<int?>(@"UczestnikId");
                b.Property<int?>(@"WysylajacyId");
            });

            // Telefon is required and at most 15 characters: a 15-character number fits, and a
            // 16-character one is rejected by the column.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", b =>
            {
                b.Property<int>(@"Id");
                b.Property<int?>(@"DataAktualizacji");
                b.Property<bool>(@"Empty");
                b.Property<bool>(@"Portal_Was_Checked");
                b.Property<int?>(@"SprawaId");
                b.Property<int>(@"StatusSprawdzania");
                b.Property<int?>(@"StatusWezwaniaId");
                b.Property<string>(@"Telefon")
                    .IsRequired()
                    .HasMaxLength(15);
                b.Property<int?>(@"WeryfikacjaId");
            });

            // Roczniki and Dzien are non-null ints.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.ObsluzonyDzien", b =>
            {
                b.Property<int>(@"Id");
                b.Property<int>(@"Roczniki");
                b.Property<int>(@"Dzien");
            });

            // Both monitoring dates and the three state ints are non-null.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresMonitorowania", b =>
            {
                b.Property<int>(@"Id");
                b.Property<DateTime>(@"DataKoncaMonitoringu");
                b.Property<DateTime>(@"DataPoczatkuMonitoringu");
                b.Property<int>(@"SkladanieWnioskowCzasPrzyszly");
                b.Property<int>(@"SkladanieWnioskowStan");
                b.Property<int>(@"StanMonitoringu");
            });

            // Both dates are non-null.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresPozaMonitorowaniem", b =>
            {
                b.Property<int>(@"Id");
                b.Property<DateTime>(@"DataKoncaMonitoringu");
                b.Property<DateTime>(@"DataPoczatkuMonitoringu");
            });

            // TerminWplaty is typed DateTime? yet marked IsRequired, so its column is NOT NULL and
            // every row needs a date.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Rata", b =>
            {
                b.Property<int>(@"Id");
                b.Property<decimal>(@"Kwota");
                b.Property<DateTime?>(@"TerminWplaty")
                    .IsRequired();
            });

            // KontoId is required and limited to 50 characters. The Portal_* names keep their
            // underscores as written.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", b =>
            {
                b.Property<int>(@"Id");
                b.Property<int?>(@"DataAktualizacji");
                b.Property<string>(@"IdAnkiety");
                b.Property<bool>(@"IsUnmanaged");
                b.Property<string>(@"KontoId")
                    .IsRequired()
                    .HasMaxLength(50);
                b.Property<string>(@"KsiegowaId");
                b.Property<int?>(@"KtoZatwierdzilId");
                b.Property<int?>(@"KtoZawiesilId");
                b.Property<DateTime?>(@"Portal_Creation_Date");
                b.Property<bool>(@"Portal_Was_Checked");
                b.Property<DateTime?>(@"Portal_Wednesday_Wait_End_Date");
                b.Property<DateTime?>(@"Portal_Wednesday_Wait_Start_Date");
                b.Property<int?>(@"SprawaObslugujacaId");
                b.Property<int?>(@"StatusId");
                b.Property<int?>(@"WystapilId");
                b.Property<int?>(@"ZobowiazanieSiecioweId");
            });

            // Uczestnik also requires KontoId with the 50-character limit. Apart from the
            // Anonimowe and Bddn flags, the rest is nullable.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", b =>
            {
                b.Property<int>(@"Id");
                b.Property<string>(@"Adres");
                b.Property<bool>(@"Anonimowe");
                b.Property<bool>(@"Bddn");
                b.Property<string>(@"IdBDDN");
                b.Property<string>(@"KodPocztowy");
                b.Property<string>(@"KontoId")
                    .IsRequired()
                    .HasMaxLength(50);
                b.Property<string>(@"Miejscowosc");
                b.Property<string>(@"Nazwa");
                b.Property<string>(@"NumerPesel");
                b.Property<string>(@"NumerRegon");
                b.Property<string>(@"NumerTelefonu");
                b.Property<int?>(@"RodzajId");
                b.Property<int?>(@"SprawaId");
                b.Property<int?>(@"StatusId");
                b.Property<string>(@"Ulica");
            });

            // Case has only nullable columns beside Id, including the bool? Portal_Was_Checked.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.Case", b =>
            {
                b.Property<int>(@"Id");
                b.Property<int?>(@"DailyCheckAllowed");
                b.Property<int?>(@"NewPhoneNumberAddedInLastMonthAllowed");
                b.Property<string>(@"PostalCode");
                b.Property<bool?>(@"Portal_Was_Checked");
                b.Property<string>(@"Province");
                b.Property<string>(@"Sender");
            });

            // This Debtor is a separate entity from KRZ.Debtor because the full type-name strings
            // differ.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.Debtor", b =>
            {
                b.Property<int>(@"Id");
                b.Property<bool?>(@"IsAddressOutdated");
                b.Property<bool?>(@"IsNipBlocked");
                b.Property<bool?>(@"IsPortalChecked");
                b.Property<string>(@"Nip");
                b.Property<int?>(@"NipStatusId");
            });

            // EmailAddress pairs its Id with a nullable Address.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.EmailAddress", b =>
            {
                b.Property<int>(@"Id");
                b.Property<string>(@"Address");
            });

            // The empty body declares HandledDate with no properties at all.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.HandledDate", b =>
            {
            });

            // Amount is a non-null decimal and InstallmentTypeId a non-null int. Currency may be
            // null.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.Installment", b =>
            {
                b.Property<int>(@"Id");
                b.Property<decimal>(@"Amount");
                b.Property<string>(@"Currency");
                b.Property<int>(@"InstallmentTypeId");
            });

            // MessageId and SenderLogin are required, and DispatchResult is a non-null int. The
            // other references are nullable ints.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.Message", b =>
            {
                b.Property<int>(@"Id");
                b.Property<string>(@"ErrorDate");
                b.Property<DateTime?>(@"SendDate");
                b.Property<string>(@"MessageId")
                    .IsRequired();
                b.Property<string>(@"ErrorCode");
                b.Property<int?>(@"WhoSentId");
                b.Property<string>(@"SenderLogin")
                    .IsRequired();
                b.Property<string>(@"ErrorDescription");
                b.Property<int>(@"DispatchResult");
                b.Property<int?>(@"MessageKindId");
                b.Property<int?>(@"OutOfMonitoringId");
                b.Property<int?>(@"MessageTypeId");
                b.Property<int?>(@"MessageStatusId");
            });

            // The start and end dates and the three state ints are non-null. The two day counts
            // are nullable.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.MonitoringPeriod", b =>
            {
                b.Property<int>(@"Id");
                b.Property<int?>(@"DaysOfCaseSettlement");
                b.Property<int?>(@"DaysFromCaseAnnounement");
                b.Property<DateTime>(@"MonitoringEndDate");
                b.Property<DateTime>(@"MonitoringStartDate");
                b.Property<int>(@"DebtSettlementPlanRequestStartAt");
                b.Property<int>(@"DebtSettlementPlanRequestState");
                b.Property<int>(@"MonitoringState");
            });

            // PhoneNumber.Value is a nullable string with no length limit. Status and
            // PhoneNumberType are non-null.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.PhoneNumber", b =>
            {
                b.Property<int>(@"Id");
                b.Property<DateTime?>(@"Date");
                b.Property<string>(@"IdExt");
                b.Property<int>(@"PhoneNumberType");
                b.Property<int>(@"Status");
                b.Property<string>(@"Value");
            });

            // Both dates are non-null.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.UnmonitoringPeriod", b =>
            {
                b.Property<int>(@"Id");
                b.Property<DateTime>(@"MonitoringEndDate");
                b.Property<DateTime>(@"MonitoringStartDate");
            });

            // ZusillaNierozpoznanyPlik requires FileName and PlikXml and has a non-null Obsluzony
            // flag.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaNierozpoznanyPlik", b =>
            {
                b.Property<int>(@"Id");
                b.Property<string>(@"FileName")
                    .IsRequired();
                b.Property<bool>(@"Obsluzony");
                b.Property<string>(@"PlikXml")
                    .IsRequired();
            });

            // StatusDecyzji is a required string, while StatusDecyzjiId is a nullable int.
            // ZusillaPlikTypId is non-null.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedz", b =>
            {
                b.Property<int>(@"Id");
                b.Property<int?>(@"DataPrzyjetegoWystapienia");
                b.Property<bool?>(@"Deleted");
                b.Property<string>(@"StatusDecyzji")
                    .IsRequired();
                b.Property<int?>(@"StatusDecyzjiId");
                b.Property<string>(@"ZusNumerReferencyjny");
                b.Property<int>(@"ZusillaPlikTypId");
            });

            // PodawanieNaPiśmie contains a non-ASCII letter and is used exactly as written, so
            // code must match it. All seven properties beyond Id are nullable.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedzOsobaZglaszajaca", b =>
            {
                b.Property<int>(@"Id");
                b.Property<int?>(@"DataZnajomosciKrzW");
                b.Property<DateTime?>(@"DataZnajomosciKrzWDate");
                b.Property<string>(@"DlaElektronicznej");
                b.Property<DateTime?>(@"DlaElektronicznejDate");
                b.Property<bool?>(@"PodawanieFaksu");
                b.Property<bool?>(@"PodawanieListowne");
                b.Property<bool?>(@"PodawanieNaPiśmie");
            });

            // SendDate is int? and SendDateDate is DateTime?, so both may be null.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPlikNiebedacyOdpowiedzia", b =>
            {
                b.Property<int>(@"Id");
                b.Property<int?>(@"DeclarationInformationId");
                b.Property<int?>(@"SendDate");
                b.Property<DateTime?>(@"SendDateDate");
            });

            // FileName and ZUSRecipient are required. DateGeneration and ZusillaPlikTypId are
            // non-null.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", b =>
            {
                b.Property<int>(@"Id");
                b.Property<DateTime>(@"DateGeneration");
                b.Property<bool?>(@"Deleted");
                b.Property<string>(@"FileName")
                    .IsRequired();
                b.Property<string>(@"ZUSRecipient")
                    .IsRequired();
                b.Property<int>(@"ZusillaPlikTypId");
            });

            // KodBankuAmount is a non-null int. NazwaBanku and NumerKonta are required.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaRachunek", b =>
            {
                b.Property<int>(@"Id");
                b.Property<int>(@"KodBankuAmount");
                b.Property<string>(@"NazwaBanku")
                    .IsRequired();
                b.Property<string>(@"NumerKonta")
                    .IsRequired();
            });

            // Both Nazwa and NumerIBAN are required.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaRachunekDluznik", b =>
            {
                b.Property<int>(@"Id");
                b.Property<string>(@"Nazwa")
                    .IsRequired();
                b.Property<string>(@"NumerIBAN")
                    .IsRequired();
            });

            // Each call from here on repeats a name already declared above, with an empty body.
            // Entity returns the existing builder for a known name, so these calls add nothing and
            // the model stays the same with or without them.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.CommonData.AverageSalary", b =>
            {
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumn", b =>
            {
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordInsert", b =>
            {
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordUpdate", b =>
            {
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ValueUpdate", b =>
            {
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.Announcement", b =>
            {
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.AnnouncementSubcategory", b =>
            {
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoNotification", b =>
            {
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoPismoKwota", b =>
            {
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowyDluznika", b =>
            {
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoResponse", b =>
            {
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", b =>
            {
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoTresc", b =>
            {
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoZajetyRachunek", b =>
            {
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.Przesylka", b =>
            {
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.PrzesylkaZdarzenia", b =>
            {
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.HistoriaWiadomosci", b =>
            {
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", b =>
            {
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresMonitorowania", b =>
            {
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresPozaMonitorowaniem", b =>
            {
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Rata", b =>
            {
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", b =>
            {
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.Debtor", b =>
            {
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.EmailAddress", b =>
            {
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.Installment", b =>
            {
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.Message", b =>
            {
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.MonitoringPeriod", b =>
            {
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.PhoneNumber", b =>
            {
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.UnmonitoringPeriod", b =>
            {
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaNierozpoznanyPlik", b =>
            {
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedz", b =>
            {
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedzOsobaZglaszajaca", b =>
            {
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPlikNiebedacyOdpowiedzia", b =>
            {
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaRachunek", b =>
            {
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaRachunekDluznik", b =>
            {
            });

#pragma warning restore 612, 618
        }
    }
}

#pragma warning restore 1591
