/*
 * Adds a nullable timestamp column KomunikatCzas to the Odpowiedz table in the ZUSSilla schema,
 * and removes it again on rollback. Up and Down are the only parts that change the database, and
 * each is the exact inverse of the other. BuildTargetModel does not touch the database. It
 * describes the whole entity model as it stands once this migration is applied: every foreign key,
 * its delete behaviour, its constraint name and its navigations. EF Core tooling compares against
 * that model when scaffolding the next migration. Several entities are configured through named
 * helper methods, and some entity types are configured twice, which adds to the same type each
 * time.
 */
using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;
#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    [Migration("20230421100431_UpdateIxnoriaZusillaStructure_3")]
    [DbContext(typeof(NpgsqlIxnoriaContext))]
    public partial class UpdateIxnoriaZusillaStructure_3 : Migration
    {
        /// <summary>
        /// Applied when the database moves forward past this migration. It is a single schema
        /// change with no data migration.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Because the column is nullable, PostgreSQL adds it with NULL in every existing row,
            // so no default value is needed and existing rows stay valid. Code reading this column
            // must therefore handle null for any row written before the column existed.
            migrationBuilder.AddColumn<DateTime>(
                name: "KomunikatCzas",
                schema: "ZUSSilla",
                table: "Odpowiedz",
                nullable: true);
        }

        /// <summary>
        /// Applied when rolling back to the previous migration, restoring the table to its earlier
        /// shape.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column permanently discards every KomunikatCzas value stored since Up
            // ran. A rollback followed by a re-apply brings the column back empty, not with its
            // old data.
            migrationBuilder.DropColumn(
                name: "KomunikatCzas",
                schema: "ZUSSilla",
                table: "Odpowiedz");
        }

        /// <summary>
        /// Builds the target model snapshot that EF Core compares against when generating the next
        /// migration. Every call only records metadata, and nothing here runs against the database.
        /// If this model disagrees with the real entity classes, the next scaffolded migration will
        /// include changes to reconcile them.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // SerialColumn makes integer keys generated by PostgreSQL serial columns. The value 63
            // matches PostgreSQL's identifier length limit, which every table, column and
            // constraint name in this model must fit within. The ProductVersion annotation records
            // which EF Core release produced the model.
            modelBuilder
                .HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.SerialColumn)
                .HasAnnotation("ProductVersion", "6.0.0")
                .HasAnnotation("Relational:MaxIdentifierLength", 63);

            // No OnDelete is given here, so EF Core's convention decides delete behaviour. That
            // behaviour depends on whether ResultId is required, which this block does not state.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Diagnostic.DiagnosticData", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Diagnostic.DiagnosticDataResult", "Result")
                        .WithMany("Data")
                        .HasForeignKey("ResultId")
                        .HasConstraintName("Data_Result_FK");

                    b.Navigation("Result");
                });

            // Together with the next two blocks this forms a chain: Wierzyciele owns
            // SprawyBlokowane, which owns KodyKlauzul, which owns Adnotacje. Every link is
            // Restrict, so a creditor row can only be deleted after its blocked cases, their
            // clause codes and their annotations are gone, in that order from the bottom up.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.Adnotacje", b =>
                {
                    // The foreign key Kod points at KodyKlauzul. The explicit constraint name must
                    // match the name of the constraint in the database.
                    b.HasOne("Ixnoria.Common.DAL.Models.EPU.KodyKlauzul", "KodyKlauzulNavigation")
                        .WithMany("Adnotacje")
                        .HasForeignKey("Kod")
                        .OnDelete(DeleteBehavior.Restrict)
                        .HasConstraintName("Adnotacje_KodyKlauzul_Kod_FK");

                    b.Navigation("KodyKlauzulNavigation");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.KodyKlauzul", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.EPU.SprawyBlokowane", "Sprawa")
                        .WithMany("KodyKlauzul")
                        .HasForeignKey("Signature")
                        .OnDelete(DeleteBehavior.Restrict)
                        .HasConstraintName("KodyKlauzul_SprawyBlokowane_Signature_FK");

                    b.Navigation("Sprawa");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.SprawyBlokowane", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.EPU.Wierzyciele", "Wierzyciel")
                        .WithMany("SprawyBlokowane")
                        .HasForeignKey("WierzycielId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .HasConstraintName("SprawyBlokowane_Wierzyciele_Id_FK");

                    b.Navigation("Wierzyciel");
                });

            // Configuration for Wierzyciele is delegated to ConfigureWierzyciele. It receives this
            // entity's builder and runs at this point in the model build.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.Wierzyciele", ConfigureWierzyciele);

            // The History blocks form a Restrict chain: ExtDatabase to ExtDbVersion to ExtTable to
            // ExtColumn to DataType to ValueUpdate to RecordInsert and RecordUpdate. For example,
            // removing one ExtColumn first requires removing every RecordInsert and RecordUpdate
            // under its DataTypes' ValueUpdates, then those ValueUpdates, then the DataTypes.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.DataType", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtColumn", "ExtColumn")
                        .WithMany("DataTypesList")
                        .HasForeignKey("ColumnId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .HasConstraintName("DataTypes_Column_FK");

                    b.Navigation("ExtColumn");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumn", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "ExtTable")
                        .WithMany("ColumnsList")
                        .HasForeignKey("TableId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .HasConstraintName("Columns_Table_FK");

                    b.Navigation("ExtTable");
                });

            // Versions hang off a database through DbId. Restrict blocks deleting an ExtDatabase
            // while any version still points at it.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtDbVersion", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDatabase", "ExtDatabase")
                        .WithMany("DbVersionsList")
                        .HasForeignKey("DbId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .HasConstraintName("Versions_Database_FK");

                    b.Navigation("ExtDatabase");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtTable", b =>
                {
                    // The link to an interpretation has no OnDelete, so convention applies. The
                    // version link below is explicitly Restrict, so the two foreign keys on
                    // ExtTable can behave differently when their principals are deleted.
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTableInterpretation", "ExtTableInter")
                        .WithMany("ExtTablesList")
                        .HasForeignKey("InterpretationId")
                        .HasConstraintName("Tables_Interpretation_FK");

                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", "ExtDbVersion")
                        .WithMany("TablesList")
                        .HasForeignKey("VersionId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .HasConstraintName("Tables_Version_FK");

                    b.Navigation("ExtDbVersion");

                    b.Navigation("ExtTableInter");
                });

            // RecordInsert and RecordUpdate both point at ValueUpdate through a column named
            // ValueId. They are separate relationships with separate constraints and separate
            // inverse collections, InsertsList and UpdatesList.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordInsert", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ValueUpdate", "ValueInsert")
                        .WithMany("InsertsList")
                        .HasForeignKey("ValueId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .HasConstraintName("Inserts_Value_FK");

                    b.Navigation("ValueInsert");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordUpdate", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ValueUpdate", "ValueUpdate")
                        .WithMany("UpdatesList")
                        .HasForeignKey("ValueId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .HasConstraintName("Updates_Value_FK");

                    b.Navigation("ValueUpdate");
                });

            // ValueUpdate depends on both DataType and ExtDbVersion. A version row is therefore
            // referenced both from tables (TablesList) and directly from values
            // (ValueUpdatesList), and both must be empty before it can be deleted.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ValueUpdate", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.History.DataType", "DataType")
                        .WithMany("ValueUpdatesList")
                        .HasForeignKey("DataTypeId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .HasConstraintName("Values_DataType_FK");

                    // ExtDbVersion's inverse collection here is also named ValueUpdatesList, the
                    // same as DataType's. Each belongs to a different principal type, so the two
                    // do not clash.
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", "ExtDbVersion")
                        .WithMany("ValueUpdatesList")
                        .HasForeignKey("VersionId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .HasConstraintName("Values_Version_FK");

                    b.Navigation("DataType");

                    b.Navigation("ExtDbVersion");
                });

            // The configuration state references one property value. Restrict keeps a
            // ConfigurationStateProperty from being deleted while states still use it.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.ConfigurationState", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Launcher.ConfigurationStateProperty", "PropertyValue")
                        .WithMany("ConfigsState")
                        .HasForeignKey("PropertyValueId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .HasConstraintName("ConfigurationState_Property_FK");

                    b.Navigation("PropertyValue");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Icon", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Launcher.Process", "Process")
                        .WithMany("IconsList")
                        .HasForeignKey("ProcessId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .HasConstraintName("Icons_Process_FK");

                    b.Navigation("Process");
                });

            // IsRequired means every Process must belong to a ProcessGroup, so its GroupId cannot
            // be null. Combined with Restrict, a group can only be deleted once it has no
            // processes.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Process", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Launcher.ProcessGroup", "Group")
                        .WithMany("ProcessesList")
                        .HasForeignKey("GroupId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired()
                        .HasConstraintName("Processes_Groups_FK");

                    b.Navigation("Group");
                });

            // Tokens reference Process exactly as Icons do, through ProcessId, but under their own
            // constraint name Icons_Process_FK1. A rename in the database must keep both names in
            // step with this model.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Token", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Launcher.Process", "Process")
                        .WithMany("TokensList")
                        .HasForeignKey("ProcessId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .HasConstraintName("Icons_Process_FK1");

                    b.Navigation("Process");
                });

            // Notifications reference a response by ResponseUid, and the reverse side is
            // NotificationsList, registered again further down.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoNotification", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoResponse", "OgnivoResponse")
                        .WithMany("NotificationsList")
                        .HasForeignKey("ResponseUid")
                        .OnDelete(DeleteBehavior.Restrict)
                        .HasConstraintName("OgnivoNotification_OgnivoResponse");

                    b.Navigation("OgnivoResponse");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "Pozew")
                        .WithMany("RachunkiBankowe")
                        .HasForeignKey("OgPozewIdWyslane")
                        .OnDelete(DeleteBehavior.Restrict)
                        .HasConstraintName("Rb_OgWyslaneId_FK");

                    b.Navigation("Pozew");
                });

            // This is one of the Cascade relationships: deleting an OgnivoResponse makes the
            // database delete every OgnivoRachunekBankowyDluznika row with that ResponseUid. The
            // OgnivoNotification link to the same response is Restrict, so a response that still
            // has notifications cannot be deleted at all.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowyDluznika", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoResponse", "OgnivoResponse")
                        .WithMany("RbDluznika")
                        .HasForeignKey("ResponseUid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("OgnivoRachunekBankowyDluznika_Ognivo_Responses_FK");

                    b.Navigation("OgnivoResponse");
                });

            // The constraint name here is 47 characters, within the 63 limit. Any longer name
            // added to this model must also stay within that limit, or PostgreSQL will truncate
            // it.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoResponse", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoSprawdzoneOdpowiedzi", "Sprawdzone")
                        .WithMany("Responses")
                        .HasForeignKey("SprawdzoneId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .HasConstraintName("OgnivoResponse_OgnivoSprawdzoneOdpowiedzi_Id_FK");

                    b.Navigation("Sprawdzone");
                });

            // Both helpers receive the builder for their entity. OgnivoWyslanePismo is the
            // principal for the bank account, debtor, content and seized account relationships
            // configured nearby.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoSprawdzoneOdpowiedzi", ConfigureOgnivoSprawdzoneOdpowiedzi);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", ConfigureOgnivoWyslanePismo);

            // Debtors are the only link to OgnivoWyslanePismo marked IsRequired. A debtor row
            // always needs a sent letter, while bank accounts, content and seized accounts may
            // carry a null OgPozewIdWyslane as far as this model states.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "Pozew")
                        .WithMany("DluznicyWPozwie")
                        .HasForeignKey("OgPozewIdWyslane")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired()
                        .HasConstraintName("Dluznicy_OgWyslaneId_FK");

                    b.Navigation("Pozew");
                });

            // Content and seized-account rows reuse the foreign key name OgPozewIdWyslane on their
            // own tables. Each relationship has its own constraint name, so dropping one does not
            // affect the others.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoTresc", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "Pozew")
                        .WithMany("TrescPozwu")
                        .HasForeignKey("OgPozewIdWyslane")
                        .OnDelete(DeleteBehavior.Restrict)
                        .HasConstraintName("Tresc_OgWyslaneId_FK");

                    b.Navigation("Pozew");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoZajetyRachunek", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "Pozew")
                        .WithMany("ZajeteRachunki")
                        .HasForeignKey("OgPozewIdWyslane")
                        .OnDelete(DeleteBehavior.Restrict)
                        .HasConstraintName("Zr_OgWyslaneId_FK");

                    b.Navigation("Pozew");
                });

            // Each shipment points at its letter through Puid, and the inverse collection on
            // PrzesylkaPismo is PuslList.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.Przesylka", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.PocztaPolska.PrzesylkaPismo", "Pismo")
                        .WithMany("PuslList")
                        .HasForeignKey("Puid")
                        .OnDelete(DeleteBehavior.Restrict)
                        .HasConstraintName("Przesylka_Pismo_FK");

                    b.Navigation("Pismo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.PrzesylkaPismo", ConfigurePrzesylkaPismo);

            // Shipment events reference both an event type and the shipment itself. The event-type
            // link is Restrict, while the shipment link has no OnDelete, so convention applies and
            // the two differ on delete.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.PrzesylkaZdarzenia", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.PocztaPolska.RodzajeZdarzenPrzesylki", "EventTypeEpoc")
                        .WithMany("PrzesylkaZdarzeniesList")
                        .HasForeignKey("EventTypeEpocId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .HasConstraintName("PrzesylkaZdarzenia_RodzajeZdarzenPrzesylki_FK");

                    // The navigation is named Paul and is keyed by Uid. Both strings must match
                    // the property names on PrzesylkaZdarzenia exactly, because this model refers
                    // to them by string.
                    b.HasOne("Ixnoria.Common.DAL.Models.PocztaPolska.Przesylka", "Paul")
                        .WithMany("PrzesylkaZdarzenias")
                        .HasForeignKey("Uid")
                        .HasConstraintName("PrzesylkaZdarzenia_Przesylka_FK");

                    b.Navigation("EventTypeEpoc");

                    b.Navigation("Paul");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.RodzajeZdarzenPrzesylki", ConfigureRodzajeZdarzenPrzesylki);

            // No delete behaviour is set, so whether a configuration can outlive its
            // ConfigurationFile follows EF Core's convention for this FileId.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Shared.Configuration", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Shared.ConfigurationFile", "File")
                        .WithMany("Configurations")
                        .HasForeignKey("FileId")
                        .HasConstraintName("Configurations_ConfigurationFiles_FK");

                    b.Navigation("File");
                });

            // Cascade runs down the SmartSMS chain: deleting a Sprawa deletes its Raty, and
            // deleting a Rata deletes its HistoriaWiadomosci. So deleting one case with three
            // installments of two messages each removes 1 + 3 + 6 rows.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.HistoriaWiadomosci", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", "Rata")
                        .WithMany("Historie")
                        .HasForeignKey("RataId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("HistoriaWiadomosci_Raty_FK");

                    b.Navigation("Rata");
                });

            // Phone numbers are required children of Uczestnik. With Restrict, a participant
            // cannot be deleted while any number remains.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", "Uczestnik")
                        .WithMany("NumeryTelefonow")
                        .HasForeignKey("UczestnikId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired()
                        .HasConstraintName("NumerTelefonu_Uczestnik_FK");

                    b.Navigation("Uczestnik");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.ObsluzonyDzien", ConfigureObsluzonyDzien);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresMonitorowania", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.OkresPozaMonitorowaniem", "OkresPoza")
                        .WithMany("OkresyMonitorowania")
                        .HasForeignKey("OkresPozaId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .HasConstraintName("OkresMonitorowania_OkresPoza_FK");

                    b.Navigation("OkresPoza");
                });

            // OkresMonitorowania points at OkresPozaMonitorowaniem through OkresPozaId, without
            // IsRequired. Restrict stops a non-monitored period from being deleted while
            // monitoring periods still reference it.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresPozaMonitorowaniem", ConfigureOkresPozaMonitorowaniem);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Rata", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", "Sprawa")
                        .WithMany("Raty")
                        .HasForeignKey("SprawaId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("Raty_Sprawa_FK");

                    b.Navigation("Sprawa");
                });

            // Sprawa is required to have a Uczestnik, and the link is Restrict. The cascade from
            // Sprawa down to messages therefore never reaches up to the participant: the
            // participant's cases must be deleted first.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", "Uczestnik")
                        .WithMany("Sprawy")
                        .HasForeignKey("UczestnikId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired()
                        .HasConstraintName("Sprawa_Uczestnik_FK");

                    b.Navigation("Uczestnik");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", ConfigureUczestnik);

            // Unrecognised files link to ZusillaPliki through PlikId. Restrict keeps a file row
            // from being deleted while such a record exists.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaNierozpoznanyPlik", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", "Plik")
                        .WithMany("PlikNierozpozProcess")
                        .HasForeignKey("PlikId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .HasConstraintName("PlikNierozpoznany_Plik_FK");

                    b.Navigation("Plik");
                });

            // The Zusilla blocks form a chain: ZusillaRachunek to ZusillaPlikNiebedacyOdpowiedzia
            // to ZusillaPliki to ZusillaOdpowiedz, all Restrict. Deleting a ZusillaRachunek means
            // first removing the responses and unrecognised-file rows for its files, then the
            // files, then the non-response entries.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedz", b =>
                {
                    // No constraint name is given, so EF Core uses its conventional FK_ name built
                    // from the table, principal and key names. No OnDelete is given either, so
                    // convention also sets the delete behaviour.
                    b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedzOsobaZglaszajaca", "OsobaZglaszajaca")
                        .WithMany("Odpowiedzis")
                        .HasForeignKey("OsobaZglaszajacaId");

                    // Responses reference their source file by PlikId under constraint
                    // MessageReceived_RcvFile_FK.
                    b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", "Plik")
                        .WithMany("Odpowiedzis")
                        .HasForeignKey("PlikId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .HasConstraintName("MessageReceived_RcvFile_FK");

                    b.Navigation("OsobaZglaszajaca");

                    b.Navigation("Plik");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedzOsobaZglaszajaca", ConfigureZusillaOdpowiedzOsobaZglaszajaca);

            // IsRequired means every non-response file entry belongs to a ZusillaRachunek. The
            // inverse collection keeps the odd name NiebedacyRachunekpzi, which must match the
            // property on ZusillaRachunek.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPlikNiebedacyOdpowiedzia", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaRachunek", "Rachunek")
                        .WithMany("NiebedacyRachunekpzi")
                        .HasForeignKey("RachunekId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired()
                        .HasConstraintName("PlikNiebedacy_Rachunek_FK");

                    b.Navigation("Rachunek");
                });

            // A file may point at a non-response entry through NiebedacyId. This block carries no
            // IsRequired, so the model allows a file without one.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPlikNiebedacyOdpowiedzia", "Niebedacy")
                        .WithMany("Plikis")
                        .HasForeignKey("NiebedacyId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .HasConstraintName("PlikNiebedacyPliki_PlikNiebedacy_FK");

                    b.Navigation("Niebedacy");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaRachunek", ConfigureZusillaRachunek);

            // This second block for ExtColumn only adds the inverse collection DataTypesList.
            // Calling Entity again on a type already configured above extends the same entity type
            // rather than creating a new one.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumn", b =>
                {
                    b.Navigation("DataTypesList");
                });

            // From here on, each helper receives an entity already configured above and adds that
            // entity's navigation registrations to it.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordInsert", ConfigureRecordInsertNavigations);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordUpdate", ConfigureRecordUpdateNavigations);

            // Registers both reverse collections that RecordInsert and RecordUpdate point into.
            // The names must match the WithMany strings used in those relationships.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ValueUpdate", b =>
                {
                    b.Navigation("InsertsList");

                    b.Navigation("UpdatesList");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoNotification", ConfigureOgnivoNotificationNavigations);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowyDluznika", ConfigureOgnivoRachunekBankowyDluznikaNavigations);

            // Only NotificationsList is registered in this block. The RbDluznika collection used
            // by the cascade relationship is named in that relationship's WithMany call.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoResponse", b =>
                {
                    b.Navigation("NotificationsList");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", ConfigureOgnivoWyslanePismoDluznikNavigations);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoTresc", ConfigureOgnivoWyslanePismoTrescNavigations);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoZajetyRachunek", ConfigureOgnivoZajetyRachunekNavigations);

            // Exposes PrzesylkaZdarzenias, the collection filled through the Uid foreign key
            // defined on PrzesylkaZdarzenia.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.Przesylka", b =>
                {
                    b.Navigation("PrzesylkaZdarzenias");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.PrzesylkaZdarzenia", ConfigurePrzesylkaZdarzeniaNavigations);

            // The SmartSMS navigation helpers follow the same pattern, one per entity: each adds
            // navigations to an entity whose relationships were defined earlier in this method.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.HistoriaWiadomosci", ConfigureHistoriaWiadomosciNavigations);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", ConfigureNumerTelefonuNavigations);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresMonitorowania", ConfigureOkresMonitorowaniaNavigations);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresPozaMonitorowaniem", ConfigureOkresPozaMonitorowaniemNavigations);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Rata", ConfigureRataNavigations);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", ConfigureUczestnikNavigations);

            // The Zusilla navigation helpers finish the model, mirroring the relationship blocks
            // defined above.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaNierozpoznanyPlik", ConfigureZusillaNierozpoznanyPlikNavigations);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedz", ConfigureZusillaOdpowiedzNavigations);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedzOsobaZglaszajaca", ConfigureZusillaOdpowiedzOsobaZglaszajacaNavigations);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPlikNiebedacyOdpowiedzia", ConfigureZusillaPlikNiebedacyOdpowiedziaNavigations);

            // ZusillaRachunek is the last entity configured, and it is the principal of
            // NiebedacyRachunekpzi. Once BuildTargetModel returns, this is the complete snapshot
            // the next migration will be compared against.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaRachunek", ConfigureZusillaRachunekNavigations);
        }
    }
}
