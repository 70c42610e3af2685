/*
 * Records, for EF Core migrations run through the PostgreSQL Npgsql context, the model as it
 * stands once this migration is applied: two model-wide annotations, then the indexes of each
 * entity in the diagnostic, EPU, history, KRZ, launcher, Ognivo, postal, shared, SmartSMS and
 * Zusilla model groups. BuildTargetModel configures the ModelBuilder it is given in place and
 * emits no schema operations itself, so editing it alone changes nothing in the database. Entities
 * are addressed by fully qualified type-name strings, so each string must match a mapped type
 * exactly. The trailing run of empty Entity calls revisits entities already configured above and
 * adds nothing to them.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    [DbContext(typeof(Contexts.NpgsqlIxnoriaContext))]
    [Migration("20230717174204_UpdateIxnoriaKRZStructure_2")]
    public partial class UpdateIxnoriaKRZStructure_2 : Migration
    {
        /// <summary>
        /// EF Core calls this override to obtain the migration's target model. It returns nothing
        /// and works only by side effects on modelBuilder. Calling Entity again with a name already
        /// registered returns the builder for that same entity, so the result does not depend on
        /// how the calls below are ordered.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // 63 matches PostgreSQL's default limit on identifier length in bytes, and EF Core
            // shortens generated names, such as index names, that would run past it.
            // IdentityByDefaultColumn makes integer keys with no other configuration use identity
            // columns of the BY DEFAULT kind, which still accept an explicitly supplied value on
            // insert.
            modelBuilder
                .HasAnnotation("Relational:MaxIdentifierLength", 63)
                .HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn);

            // Each HasIndex call names model properties as strings. When no name is given, EF Core
            // derives the index name from the table and column names in the IX_<table>_<column>
            // pattern. An index is non-unique unless IsUnique follows it.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Diagnostic.DiagnosticData", b =>
                {
                    b.HasIndex("CustomDataId");

                    b.HasIndex("DataChecksum");

                    b.HasIndex("Devicename");

                    b.HasIndex("ProcessCreatorId");

                    b.HasIndex("ProcessDescription");

                    b.HasIndex("ProcessHash");

                    b.HasIndex("SpecificIdentificationNumber");

                    b.HasIndex("UserOsVersion");

                    b.HasIndex("UserOsWindowsGeneration");

                    // Column order matters in this composite index. Because TimeStamp leads, it
                    // can serve lookups on TimeStamp alone or on TimeStamp together with
                    // ProcessHash. A lookup on ProcessHash alone relies on the single-column index
                    // declared above.
                    b.HasIndex("TimeStamp", "ProcessHash");
                });

            // Each of the four EPU entities gets one non-unique index on a property of the same
            // name. Since the derived name includes the table, every table still gets its own
            // distinct index.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.Adnotacje", b =>
                {
                    b.HasIndex("SadadnotatorId");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.KodyKlauzul", b =>
                {
                    b.HasIndex("SadadnotatorId");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.SprawyBlokowane", b =>
                {
                    b.HasIndex("SadadnotatorId");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.Wierzyciele", b =>
                {
                    b.HasIndex("SadadnotatorId");
                });

            // History entities: tables, columns and record changes are indexed by their
            // foreign-key-like Id properties and by Name or Key for lookups.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.DataType", b =>
                {
                    b.HasIndex("Name");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumn", b =>
                {
                    b.HasIndex("Key");

                    b.HasIndex("TableId");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtDbVersion", b =>
                {
                    // Uniqueness applies to the pair. The same ServerName may repeat with a
                    // different DbName, but a second row with an identical pair is rejected. Under
                    // PostgreSQL rules, rows where either column is NULL do not conflict with each
                    // other.
                    b.HasIndex("ServerName", "DbName")
                        .IsUnique();
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtTable", b =>
                {
                    b.HasIndex("CausingRecordId");

                    // Key is unique, while Name, indexed below, may repeat across tables.
                    b.HasIndex("Key")
                        .IsUnique();

                    b.HasIndex("Name");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordInsert", b =>
                {
                    b.HasIndex("TableId");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordUpdate", b =>
                {
                    b.HasIndex("TableId");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ValueUpdate", b =>
                {
                    b.HasIndex("ColumnId");

                    b.HasIndex("RecordId");
                });

            // KRZ announcements are indexed for lookup by global number, by the linked regulation
            // Id and by publication date.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.Announcement", b =>
                {
                    b.HasIndex("GlobalNumber");

                    b.HasIndex("KrzRozporzadzenieId");

                    b.HasIndex("PublicationLocalDate");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.AnnouncementCategory", b =>
                {
                    // Both Name and Symbol are unique independently. A new category must therefore
                    // differ from every existing one in each of them, not just in one.
                    b.HasIndex("Name")
                        .IsUnique();

                    b.HasIndex("Symbol")
                        .IsUnique();
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.AnnouncementSubcategory", b =>
                {
                    b.HasIndex("AnnouncementCategoryId");

                    // AnnouncementTypeString is unique across all subcategories, not only within
                    // one category. Name stays non-unique.
                    b.HasIndex("AnnouncementTypeString")
                        .IsUnique();

                    b.HasIndex("Name");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.Debtor", b =>
                {
                    b.HasIndex("AnnouncementId");

                    b.HasIndex("DebtorStatusId");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.DebtorLastCheckStatus", b =>
                {
                    b.HasIndex("AnnouncementSubcategoryId");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.DebtorStatus", b =>
                {
                    b.HasIndex("DecisionTypeId");

                    b.HasIndex("Name");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.DecisionType", b =>
                {
                    b.HasIndex("Symbol");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.Report", b =>
                {
                    b.HasIndex("ReportExecutionId");

                    b.HasIndex("ReportId");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.ConfigurationState", b =>
                {
                    b.HasIndex("Deleted");

                    // Unique here, so at most one ConfigurationState row can hold a given non-null
                    // EncryptionSuiteId. Process, further down, indexes the same property name
                    // without IsUnique, which allows many processes per suite.
                    b.HasIndex("EncryptionSuiteId")
                        .IsUnique();

                    b.HasIndex("Hash");

                    b.HasIndex("IsActiveState");

                    b.HasIndex("UpdatePolicy");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.EncryptionKey", b =>
                {
                    b.HasIndex("ThirdPartyId");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Icon", b =>
                {
                    b.HasIndex("Name");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Process", b =>
                {
                    b.HasIndex("EncryptionSuiteId");

                    // Guid and HashOfData are each unique on their own. An insert that repeats
                    // either value fails even if the other differs.
                    b.HasIndex("Guid")
                        .IsUnique();

                    b.HasIndex("HashOfData")
                        .IsUnique();

                    b.HasIndex("LogId");

                    b.HasIndex("ProcessLocalStart");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Token", b =>
                {
                    // TokenString is unique, so storing the same token text twice fails at the
                    // database level.
                    b.HasIndex("TokenString")
                        .IsUnique();
                });

            // Ognivo entities are mostly indexed on the Id properties that link them to their
            // parent response, check or letter rows.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoNotification", b =>
                {
                    b.HasIndex("KrzDescriptionId");

                    b.HasIndex("KrzId");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", b =>
                {
                    b.HasIndex("NumerRachunku");

                    b.HasIndex("OgnivoSprawdzoneOdpowiedziId");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowyDluznika", b =>
                {
                    b.HasIndex("NumerRachunku");

                    b.HasIndex("OgnivoSprawdzoneOdpowiedziId");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoResponse", b =>
                {
                    b.HasIndex("BatchId");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoSprawdzoneOdpowiedzi", b =>
                {
                    // Property names such as IDDLUZNIKA must be written here exactly as on the
                    // model. EF Core quotes identifiers for PostgreSQL, so the column keeps its
                    // upper-case spelling, and hand-written SQL must quote it too.
                    b.HasIndex("IDDLUZNIKA");

                    b.HasIndex("OgnivoRichiestaSprawdzeniaId");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", b =>
                {
                    b.HasIndex("OgnivoResponseId");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", b =>
                {
                    b.HasIndex("OgnivoWyslanePismoId");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoTresc", b =>
                {
                    b.HasIndex("OgnivoWyslanePismoId");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoZajetyRachunek", b =>
                {
                    b.HasIndex("OgnivoIdreg");

                    b.HasIndex("OgnivoSprawdzoneOdpowiedziId");
                });

            // Postal shipments are indexed by sender, recipient, EPO number and linked letter,
            // which supports searches from either party or by tracking number.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.Przesylka", b =>
                {
                    b.HasIndex("Nadawca");

                    b.HasIndex("NumerEpo");

                    b.HasIndex("OgnivoWyslanePismoId");

                    b.HasIndex("Odbiorca");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.PrzesylkaPismo", b =>
                {
                    b.HasIndex("KRZId");

                    b.HasIndex("PrzesylkaId");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.PrzesylkaZdarzenia", b =>
                {
                    b.HasIndex("PrzesylkaId");

                    b.HasIndex("RodzajeZdarzenPrzesylkiId");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.RodzajeZdarzenPrzesylki", b =>
                {
                    b.HasIndex("KodPocztaPolska");

                    // The string contains a non-ASCII letter, and both it and the resulting column
                    // and index names must match the model property byte for byte.
                    b.HasIndex("ZdarzeniaWażne");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Shared.Configuration", b =>
                {
                    b.HasIndex("Username");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Shared.CustomData", b =>
                {
                    b.HasIndex("KeyOne");

                    b.HasIndex("KeyTwo");

                    b.HasIndex("KeyThree");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Shared.ThirdPartyIdentifier", b =>
                {
                    // Only GKonto2500 is unique among the ThirdPartyIdentifier indexes. The
                    // provider, code and webservice columns may repeat across rows.
                    b.HasIndex("GKonto2500")
                        .IsUnique();

                    b.HasIndex("SoProviderName");

                    b.HasIndex("SoTrakCode");

                    b.HasIndex("WebserviceLogin");

                    b.HasIndex("WebserviceMethod");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.HistoriaWiadomosci", b =>
                {
                    b.HasIndex("DnsStatusId");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", b =>
                {
                    b.HasIndex("HistoriaWiadomosciId");

                    b.HasIndex("UczestnikId");
                });

            // An empty configuration still registers the entity in the target model, just with no
            // indexes of its own.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.ObsluzonyDzien", b =>
                {
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresMonitorowania", b =>
                {
                    b.HasIndex("OkresPozaMonitorowaniemId");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresPozaMonitorowaniem", b =>
                {
                    b.HasIndex("NumerTelefonuId");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Rata", b =>
                {
                    b.HasIndex("SprawaId");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", b =>
                {
                    b.HasIndex("DataZakonczenia");

                    b.HasIndex("DnsKonto");

                    b.HasIndex("DnsNrSprawy");

                    // This declares a separate non-unique index on Id, alongside whatever key the
                    // entity has. Nothing here marks it unique.
                    b.HasIndex("Id");

                    b.HasIndex("NumerTelefonu");

                    // An index on ZaokraglijKwoteDoSetek is declared like the others, whatever the
                    // column's type or selectivity.
                    b.HasIndex("ZaokraglijKwoteDoSetek");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", b =>
                {
                    b.HasIndex("SprawaId");

                    b.HasIndex("TelefonPrywatny");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaNierozpoznanyPlik", b =>
                {
                    b.HasIndex("ExtDatabase");

                    b.HasIndex("IdFromFileName");

                    b.HasIndex("Key");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedz", b =>
                {
                    b.HasIndex("IdBledow");

                    b.HasIndex("InternalIdV2");

                    b.HasIndex("IsDeleted");

                    b.HasIndex("ZPId");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedzOsobaZglaszajaca", b =>
                {
                    b.HasIndex("ZusillaOdpowiedzId");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPlikNiebedacyOdpowiedzia", b =>
                {
                    b.HasIndex("ZusillaOdpowiedzId");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", b =>
                {
                    b.HasIndex("ZusillaOdpowiedzId");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaRachunek", b =>
                {
                    b.HasIndex("DataZajecia");

                    b.HasIndex("IdRach");

                    b.HasIndex("NrRachunku");

                    b.HasIndex("ZusillaPlikiId");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaRachunekDluznik", b =>
                {
                    b.HasIndex("IdDluz");

                    b.HasIndex("Nazwisko");

                    // The composite index leads with Nazwisko, followed by Imie, so it can serve
                    // surname-plus-first-name lookups. The single-column Nazwisko index above is
                    // declared independently of it.
                    b.HasIndex("Nazwisko", "Imie");

                    b.HasIndex("Pesel");

                    b.HasIndex("ZusillaRachunekId");
                });

            // From here on each Entity call names a type already configured above and passes an
            // empty body. Each call returns the existing builder and changes nothing.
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

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaNierozpoznanyPlik", b =>
                {
                });

            // Like the other empty revisits, this leaves the indexes declared earlier for
            // ZusillaOdpowiedz exactly as they were.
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

            // This is the last empty revisit. Removing these trailing blocks would produce the
            // same model, since every entity they name is already registered above with its
            // indexes.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaRachunekDluznik", b =>
                {
                });
        }
    }
}
