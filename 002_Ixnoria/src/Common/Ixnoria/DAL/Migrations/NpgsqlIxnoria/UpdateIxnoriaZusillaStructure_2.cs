/*
 * Adds two nullable character varying columns, nazwa_rachunku_bankowego and
 * numer_rachunku_bankowego, to the rachunek_zusilla table of the PostgreSQL database behind
 * NpgsqlIxnoriaContext, and removes them again when the migration is reverted. The EF Core
 * migrator calls Up when applying this migration and Down when rolling it back, placing it among
 * the other migrations by the ID in the Migration attribute. Down has to name exactly the columns
 * Up creates. BuildTargetModel sends nothing to the database. It rebuilds, from entity and
 * property names given as strings, the model the context is expected to have after this step:
 * model-wide annotations plus column types for many nullable timestamp, boolean, bigint and text
 * properties.
 */
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

using System;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    [DbContext(typeof(NpgsqlIxnoriaContext))]
    [Migration("20230413105447_UpdateIxnoriaZusillaStructure_2")]
    public partial class UpdateIxnoriaZusillaStructure_2 : Migration
    {
        /// <summary>
        /// Runs when this migration is applied, after every migration whose ID sorts earlier, and
        /// only if its ID is not yet in the migrations history table. The two calls become two
        /// ALTER TABLE ... ADD COLUMN statements, run in the order written. EF Core normally wraps
        /// a migration in a transaction, and PostgreSQL runs column changes inside one, so a
        /// failure on the second column also undoes the first.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Because the column is nullable and has no default, every existing row of
            // rachunek_zusilla simply gets NULL. Making it non-nullable without a defaultValue
            // would fail on a table that already holds rows. The type string reaches PostgreSQL as
            // written, and character varying with no length accepts text of any length, so the
            // database enforces no limit.
            migrationBuilder.AddColumn<string>(
                name: "nazwa_rachunku_bankowego",
                table: "rachunek_zusilla",
                type: "character varying",
                nullable: true);

            // Added on its own, with nothing in the schema tying it to the column above. A row can
            // hold a value in one and NULL in the other, so code reading them must handle each
            // NULL separately. It has the same type and nullability as its sibling, so the same
            // reasoning about existing rows applies.
            migrationBuilder.AddColumn<string>(
                name: "numer_rachunku_bankowego",
                table: "rachunek_zusilla",
                type: "character varying",
                nullable: true);
        }

        /// <summary>
        /// Runs when the database is moved back to a migration earlier than this one, and must undo
        /// exactly what Up did. Dropping a column removes its data, so values stored in these two
        /// columns are lost for good. Applying Up again afterwards brings the columns back only
        /// empty, with NULL in every row.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The name must match the one used in Up character for character. The Npgsql provider
            // quotes identifiers, so even a difference in case would target a column that does not
            // exist, and the drop would fail.
            migrationBuilder.DropColumn(
                name: "nazwa_rachunku_bankowego",
                table: "rachunek_zusilla");

            // The two drops do not depend on each other, so their order does not matter. When EF
            // Core's usual per-migration transaction is in effect, a failure in the first drop
            // keeps the second from being committed alone.
            migrationBuilder.DropColumn(
                name: "numer_rachunku_bankowego",
                table: "rachunek_zusilla");
        }

        /// <summary>
        /// Builds the model the context is expected to have once this migration is applied; EF Core
        /// reads it through the migration's TargetModel. It does not produce the SQL of this step,
        /// so editing it changes nothing that Up or Down execute. Entities are named by full
        /// type-name strings, and only the properties listed below are described for each.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // SerialColumn makes the Npgsql provider map value-generated integer keys to
            // serial-type columns rather than identity columns. MaxIdentifierLength 63 matches
            // PostgreSQL's limit on identifier length, so names EF builds for keys, indexes and
            // constraints are kept within 63 characters. ProductVersion records the EF Core
            // version that produced the model.
            modelBuilder
                .HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.SerialColumn)
                .HasAnnotation("ProductVersion", "7.0.1")
                .HasAnnotation("Relational:MaxIdentifierLength", 63);

            // Entity takes the type name as a string, so building this model does not depend on
            // the current shape of the CLR class. Calling Entity again with a name already used
            // returns the same entity builder instead of creating a second entity.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Diagnostic.DiagnosticData", b =>
                {
                    // A nullable long maps to bigint, whose range of -9223372036854775808 to
                    // 9223372036854775807 equals that of C# long, so every value survives a round
                    // trip. NULL stays distinct from 0, so an absent value can be told apart from
                    // a zero.
                    b.Property<long?>("est_css_kod_wedlug_vat_van")
                        .HasColumnType("bigint");

                    b.Property<long?>("est_ksp_wartosc_otwarte_rosnace")
                        .HasColumnType("bigint");

                    b.Property<long?>("est_ksp_wartosc_uproszczone_rosnace")
                        .HasColumnType("bigint");

                    b.Property<long?>("est_ksp_wartosc_zakonczone_malejace")
                        .HasColumnType("bigint");

                    b.Property<long?>("est_liczba_spraw_otwarto_ostatnie_7_dni")
                        .HasColumnType("bigint");

                    b.Property<long?>("est_liczba_spraw_z_bledami")
                        .HasColumnType("bigint");

                    b.Property<long?>("est_liczba_wierzycieli_z_bledami")
                        .HasColumnType("bigint");

                    // All eight properties of this entity share the nullable bigint shape, so a
                    // reader can treat any of them as either NULL or a 64-bit integer, with no
                    // special cases.
                    b.Property<long?>("est_liczba_wierzytelnosci_z_bledami")
                        .HasColumnType("bigint");
                });

            // The flag and its timestamp are separate nullable columns with no constraint between
            // them. The model therefore allows a true flag with a NULL time, or a time with a NULL
            // flag.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.Adnotacje", b =>
                {
                    // timestamp without time zone stores date and time to the microsecond with no
                    // offset, while DateTime counts 100-nanosecond ticks. A value such as
                    // 12:00:00.1234567 keeps only six fractional digits after a round trip, and
                    // the DateTime Kind is not stored at all.
                    b.Property<DateTime?>("odczytano_dt")
                        .HasColumnType("timestamp without time zone");

                    // A bool? mapped to boolean has three states: true, false and NULL. The model
                    // gives the column no default, so code that treats NULL as false must do so
                    // itself.
                    b.Property<bool?>("odczytano")
                        .HasColumnType("boolean");
                });

            // This entity lists a single nullable boolean, with the same three-state rule as the
            // flag above.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.KodyKlauzul", b =>
                {
                    b.Property<bool?>("przypomnienie_bez_pozdrowien")
                        .HasColumnType("boolean");
                });

            // Two nullable timestamps, a nullable flag and a nullable text column, none of them
            // required, so a row may carry any mix of set and NULL values.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.SprawyBlokowane", b =>
                {
                    b.Property<DateTime?>("zablokuj_do_dt")
                        .HasColumnType("timestamp without time zone");

                    b.Property<DateTime?>("zablokuj_do_ile_dt")
                        .HasColumnType("timestamp without time zone");

                    b.Property<bool?>("zablokuj_zawsze")
                        .HasColumnType("boolean");

                    // character varying without a length lets this text be any length. No
                    // HasMaxLength is configured, so the model carries no length facet for it
                    // either.
                    b.Property<string>("zablokuj_zawsze_login")
                        .HasColumnType("character varying");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.Wierzyciele", b =>
                {
                    b.Property<bool?>("wiodaca")
                        .HasColumnType("boolean");
                });

            // The seven entities from here on share one shape: a nullable modification_time stored
            // as timestamp without time zone. The microsecond resolution and the missing Kind
            // apply to each of them.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.DataType", b =>
                {
                    b.Property<DateTime?>("modification_time")
                        .HasColumnType("timestamp without time zone");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumn", b =>
                {
                    b.Property<DateTime?>("modification_time")
                        .HasColumnType("timestamp without time zone");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtDbVersion", b =>
                {
                    b.Property<DateTime?>("modification_time")
                        .HasColumnType("timestamp without time zone");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtTable", b =>
                {
                    b.Property<DateTime?>("modification_time")
                        .HasColumnType("timestamp without time zone");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordInsert", b =>
                {
                    b.Property<DateTime?>("modification_time")
                        .HasColumnType("timestamp without time zone");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordUpdate", b =>
                {
                    b.Property<DateTime?>("modification_time")
                        .HasColumnType("timestamp without time zone");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ValueUpdate", b =>
                {
                    b.Property<DateTime?>("modification_time")
                        .HasColumnType("timestamp without time zone");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.ConfigurationState", b =>
                {
                    b.Property<DateTime?>("laterCheckTipsDt")
                        .HasColumnType("timestamp without time zone");

                    b.Property<DateTime?>("notificationDt")
                        .HasColumnType("timestamp without time zone");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Icon", b =>
                {
                    b.Property<DateTime?>("fileModificationDt")
                        .HasColumnType("timestamp without time zone");
                });

            // Because endDt is nullable, a row can exist with no end time. SQL comparisons with
            // NULL yield unknown, so a filter such as "endDt" < now() skips those rows unless it
            // tests IS NULL explicitly.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Process", b =>
                {
                    b.Property<DateTime?>("endDt")
                        .HasColumnType("timestamp without time zone");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Token", b =>
                {
                    // The name ends in utc, but the column type keeps no offset, so the column
                    // cannot tell UTC from local time. Comparisons against a UTC clock hold only
                    // if every writer stores UTC values. Npgsql reads values from this column type
                    // back with DateTime Kind Unspecified.
                    b.Property<DateTime?>("token_expiration_date_utc")
                        .HasColumnType("timestamp without time zone");
                });

            // Five nullable timestamps, each of which can be NULL on its own. Sorting or filtering
            // on any of them must decide where NULL rows fall; PostgreSQL puts NULLs last in
            // ascending order by default.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoNotification", b =>
                {
                    b.Property<DateTime?>("data_modyfikacji")
                        .HasColumnType("timestamp without time zone");

                    b.Property<DateTime?>("data_obowiazywania")
                        .HasColumnType("timestamp without time zone");

                    b.Property<DateTime?>("data_odczytania")
                        .HasColumnType("timestamp without time zone");

                    b.Property<DateTime?>("data_wygasniecia")
                        .HasColumnType("timestamp without time zone");

                    b.Property<DateTime?>("data_zlozenia")
                        .HasColumnType("timestamp without time zone");
                });

            // Several entities from here repeat the same pair, data_modyfikacji and
            // data_odczytania, each a nullable timestamp without time zone. No constraint links
            // the two values, so neither date has to precede the other.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", b =>
                {
                    b.Property<DateTime?>("data_modyfikacji")
                        .HasColumnType("timestamp without time zone");

                    b.Property<DateTime?>("data_odczytania")
                        .HasColumnType("timestamp without time zone");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowyDluznika", b =>
                {
                    b.Property<DateTime?>("data_modyfikacji")
                        .HasColumnType("timestamp without time zone");

                    b.Property<DateTime?>("data_odczytania")
                        .HasColumnType("timestamp without time zone");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoResponse", b =>
                {
                    b.Property<DateTime?>("data_modyfikacji")
                        .HasColumnType("timestamp without time zone");

                    b.Property<DateTime?>("data_odczytania")
                        .HasColumnType("timestamp without time zone");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoSprawdzoneOdpowiedzi", b =>
                {
                    b.Property<DateTime?>("data_modyfikacji")
                        .HasColumnType("timestamp without time zone");

                    b.Property<DateTime?>("data_odczytania")
                        .HasColumnType("timestamp without time zone");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", b =>
                {
                    b.Property<DateTime?>("data_modyfikacji")
                        .HasColumnType("timestamp without time zone");

                    b.Property<DateTime?>("data_odczytania")
                        .HasColumnType("timestamp without time zone");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", b =>
                {
                    b.Property<DateTime?>("data_modyfikacji")
                        .HasColumnType("timestamp without time zone");

                    b.Property<DateTime?>("data_odczytania")
                        .HasColumnType("timestamp without time zone");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoTresc", b =>
                {
                    b.Property<DateTime?>("data_modyfikacji")
                        .HasColumnType("timestamp without time zone");

                    b.Property<DateTime?>("data_odczytania")
                        .HasColumnType("timestamp without time zone");
                });

            // Unlike its neighbours, this entity lists only data_odczytania, so the model
            // describes no data_modyfikacji column for it.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoZajetyRachunek", b =>
                {
                    b.Property<DateTime?>("data_odczytania")
                        .HasColumnType("timestamp without time zone");
                });

            // Each of the next four entities lists one nullable data_odczytania timestamp and
            // nothing else.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.Przesylka", b =>
                {
                    b.Property<DateTime?>("data_odczytania")
                        .HasColumnType("timestamp without time zone");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.PrzesylkaPismo", b =>
                {
                    b.Property<DateTime?>("data_odczytania")
                        .HasColumnType("timestamp without time zone");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.PrzesylkaZdarzenia", b =>
                {
                    b.Property<DateTime?>("data_odczytania")
                        .HasColumnType("timestamp without time zone");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.RodzajeZdarzenPrzesylki", b =>
                {
                    b.Property<DateTime?>("data_odczytania")
                        .HasColumnType("timestamp without time zone");
                });

            // Every property here is a nullable boolean whose column name is the property name as
            // written, mixed case included. PostgreSQL folds unquoted identifiers to lower case,
            // so raw SQL must quote them: "AllowCommentCopy" finds the column, while unquoted
            // AllowCommentCopy looks for allowcommentcopy and fails.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Shared.Configuration", b =>
                {
                    b.Property<bool?>("AllowCommentCopy")
                        .HasColumnType("boolean");

                    // Properties are listed by name compared without regard to case. That is why
                    // allwaysHideNotifyModal follows AllowCommentCopy and betaProgramActive comes
                    // before CategoryColorLabeling. The order has no effect on the database.
                    b.Property<bool?>("allwaysHideNotifyModal")
                        .HasColumnType("boolean");

                    // No setting in this entity has a default in this model, so a row can leave
                    // any of them unset. Readers must choose their own fallback for NULL, since
                    // the column provides none.
                    b.Property<bool?>("betaProgramActive")
                        .HasColumnType("boolean");

                    b.Property<bool?>("CategoryColorLabeling")
                        .HasColumnType("boolean");

                    b.Property<bool?>("clearSearchHistory")
                        .HasColumnType("boolean");

                    b.Property<bool?>("CollapseCategoriesEnabled")
                        .HasColumnType("boolean");

                    b.Property<bool?>("collapseMenu")
                        .HasColumnType("boolean");

                    b.Property<bool?>("CollapseRightMenu")
                        .HasColumnType("boolean");

                    b.Property<bool?>("colorvalue")
                        .HasColumnType("boolean");

                    b.Property<bool?>("CommentOnAdd")
                        .HasColumnType("boolean");

                    b.Property<bool?>("comprassmessages")
                        .HasColumnType("boolean");

                    b.Property<bool?>("confirmClearSearchHistory")
                        .HasColumnType("boolean");

                    b.Property<bool?>("confirmDeleteSearch")
                        .HasColumnType("boolean");

                    b.Property<bool?>("confirmOnBack")
                        .HasColumnType("boolean");

                    b.Property<bool?>("confirmOnBulkDeleteSearch")
                        .HasColumnType("boolean");

                    b.Property<bool?>("confirmOnClose")
                        .HasColumnType("boolean");

                    b.Property<bool?>("confirmOnDeleteBulkUsers")
                        .HasColumnType("boolean");

                    b.Property<bool?>("confirmOnDeleteUser")
                        .HasColumnType("boolean");

                    b.Property<bool?>("confirmOnNewWebLogin")
                        .HasColumnType("boolean");

                    b.Property<bool?>("confirmOnRemoveMaintenanceReport")
                        .HasColumnType("boolean");

                    b.Property<bool?>("confirmOnRestorePackage")
                        .HasColumnType("boolean");

                    b.Property<bool?>("confirmOnUnlockCase")
                        .HasColumnType("boolean");

                    b.Property<bool?>("copyAddress")
                        .HasColumnType("boolean");

                    b.Property<bool?>("copyRachunekbankowy")
                        .HasColumnType("boolean");

                    b.Property<bool?>("copysignature")
                        .HasColumnType("boolean");

                    b.Property<bool?>("createWormInZip")
                        .HasColumnType("boolean");

                    b.Property<bool?>("dekretyAssistant")
                        .HasColumnType("boolean");

                    b.Property<bool?>("enableBetaMotive")
                        .HasColumnType("boolean");

                    b.Property<bool?>("enableSessionTimeout")
                        .HasColumnType("boolean");

                    b.Property<bool?>("enableWindowsAccountLogin")
                        .HasColumnType("boolean");

                    b.Property<bool?>("errorReportingAgreement")
                        .HasColumnType("boolean");

                    b.Property<bool?>("escCloseAdminWindow")
                        .HasColumnType("boolean");

                    b.Property<bool?>("escCloseDetailsWindow")
                        .HasColumnType("boolean");

                    b.Property<bool?>("eventLineWrapText")
                        .HasColumnType("boolean");

                    b.Property<bool?>("exceedValueDenyHandlingCase")
                        .HasColumnType("boolean");

                    b.Property<bool?>("exceedValueDenyQueue")
                        .HasColumnType("boolean");

                    b.Property<bool?>("eyeIcon")
                        .HasColumnType("boolean");

                    b.Property<bool?>("fastExecution")
                        .HasColumnType("boolean");

                    b.Property<bool?>("FastForwardReturnsByCtrlDown")
                        .HasColumnType("boolean");

                    b.Property<bool?>("FastForwardReturnsMonthsByShift")
                        .HasColumnType("boolean");

                    b.Property<bool?>("FastForwardReturnsWeeksByAlt")
                        .HasColumnType("boolean");

                    b.Property<bool?>("FavoritesRightMenu")
                        .HasColumnType("boolean");

                    b.Property<bool?>("giveMeBestCaseToDefault")
                        .HasColumnType("boolean");

                    b.Property<bool?>("gotoNextGroupIfNoWork")
                        .HasColumnType("boolean");

                    b.Property<bool?>("hideCloseCaseInOutbox")
                        .HasColumnType("boolean");

                    b.Property<bool?>("hideEventsListInWorkspace")
                        .HasColumnType("boolean");

                    b.Property<bool?>("hideGeneratorMotyw")
                        .HasColumnType("boolean");

                    b.Property<bool?>("hideInactiveMotives")
                        .HasColumnType("boolean");

                    b.Property<bool?>("HideNotificationOnDeleteUserWithCase")
                        .HasColumnType("boolean");

                    b.Property<bool?>("hideOtherAppButton")
                        .HasColumnType("boolean");

                    b.Property<bool?>("hideOtherHistoryCases")
                        .HasColumnType("boolean");

                    b.Property<bool?>("HideWorkPlaceForSelf")
                        .HasColumnType("boolean");

                    b.Property<bool?>("highContrast")
                        .HasColumnType("boolean");

                    b.Property<bool?>("highlightErrors")
                        .HasColumnType("boolean");

                    b.Property<bool?>("highlightMail")
                        .HasColumnType("boolean");

                    b.Property<bool?>("historyAsList")
                        .HasColumnType("boolean");

                    // Column names in this entity mix camelCase, PascalCase and snake_case, and
                    // each is stored as spelled. This all-lower-case name works in raw SQL with or
                    // without quotes, while its mixed-case neighbours need quotes.
                    b.Property<bool?>("index_per_job")
                        .HasColumnType("boolean");

                    b.Property<bool?>("mailIcon")
                        .HasColumnType("boolean");

                    b.Property<bool?>("mailsAttachedRemoveOutbox")
                        .HasColumnType("boolean");

                    b.Property<bool?>("newFasterBiuro")
                        .HasColumnType("boolean");

                    b.Property<bool?>("operationErrorsToLog")
                        .HasColumnType("boolean");

                    b.Property<bool?>("orderKryteriaAlphabetically")
                        .HasColumnType("boolean");

                    b.Property<bool?>("otherAppExternalInterceptornaszekancelarie")
                        .HasColumnType("boolean");

                    b.Property<bool?>("outlookDekretyOnStart")
                        .HasColumnType("boolean");

                    b.Property<bool?>("outlookWaitPeriod")
                        .HasColumnType("boolean");

                    b.Property<bool?>("pdfEdit")
                        .HasColumnType("boolean");

                    b.Property<bool?>("pdfPrint")
                        .HasColumnType("boolean");

                    b.Property<bool?>("preferOtherAppForSprawa")
                        .HasColumnType("boolean");

                    b.Property<bool?>("preview_kancelaria_detail_collapsed")
                        .HasColumnType("boolean");

                    b.Property<bool?>("preview_kancelaria_dialog_collapsed")
                        .HasColumnType("boolean");

                    b.Property<bool?>("pullRefreshEnabled")
                        .HasColumnType("boolean");

                    b.Property<bool?>("pullRefreshViaGong")
                        .HasColumnType("boolean");

                    b.Property<bool?>("quickCheckLoginEnabled")
                        .HasColumnType("boolean");

                    b.Property<bool?>("remainingOnlySprawaSemafor")
                        .HasColumnType("boolean");

                    b.Property<bool?>("rememberFilter")
                        .HasColumnType("boolean");

                    b.Property<bool?>("rightClickRefreshToast")
                        .HasColumnType("boolean");

                    b.Property<bool?>("rightMenuItem_1_active")
                        .HasColumnType("boolean");

                    b.Property<bool?>("rightMenuItem_2_active")
                        .HasColumnType("boolean");

                    b.Property<bool?>("rightMenuItem_3_active")
                        .HasColumnType("boolean");

                    b.Property<bool?>("rightMenuItem_4_active")
                        .HasColumnType("boolean");

                    b.Property<bool?>("rightMenuItem_5_active")
                        .HasColumnType("boolean");

                    b.Property<bool?>("rightMenuItem_6_active")
                        .HasColumnType("boolean");

                    b.Property<bool?>("rightMenuItem_7_active")
                        .HasColumnType("boolean");

                    b.Property<bool?>("rightMenuItem_8_active")
                        .HasColumnType("boolean");

                    // Within this ordering a digit sorts before the underscore, so
                    // rightMenuItem_91_active and rightMenuItem_92_active come ahead of
                    // rightMenuItem_9_active, not after it.
                    b.Property<bool?>("rightMenuItem_91_active")
                        .HasColumnType("boolean");

                    b.Property<bool?>("rightMenuItem_92_active")
                        .HasColumnType("boolean");

                    b.Property<bool?>("rightMenuItem_9_active")
                        .HasColumnType("boolean");

                    b.Property<bool?>("rightMenuItem_AllCaseCategories")
                        .HasColumnType("boolean");

                    b.Property<bool?>("RightMenuShowDescention")
                        .HasColumnType("boolean");

                    b.Property<bool?>("rightMenuShowFavoritesCuras")
                        .HasColumnType("boolean");

                    b.Property<bool?>("rightMenuShowKP")
                        .HasColumnType("boolean");

                    b.Property<bool?>("rightMenuShowKW")
                        .HasColumnType("boolean");

                    b.Property<bool?>("rightMenuShowOshbory")
                        .HasColumnType("boolean");

                    b.Property<bool?>("rightMenuShowPKD")
                        .HasColumnType("boolean");

                    b.Property<bool?>("runReportsFromThisPc")
                        .HasColumnType("boolean");

                    b.Property<bool?>("sciezkaPisemOutbox")
                        .HasColumnType("boolean");

                    b.Property<bool?>("sciezkaPisemSaved")
                        .HasColumnType("boolean");

                    b.Property<bool?>("searchAutoShow")
                        .HasColumnType("boolean");

                    b.Property<bool?>("searchEnabled")
                        .HasColumnType("boolean");

                    b.Property<bool?>("searchVisibleAlert")
                        .HasColumnType("boolean");

                    b.Property<bool?>("sendReturnOnMail")
                        .HasColumnType("boolean");

                    b.Property<bool?>("sessionTimeoutRemember")
                        .HasColumnType("boolean");

                    b.Property<bool?>("showAnyOtherCasesColumns")
                        .HasColumnType("boolean");

                    b.Property<bool?>("ShowCaseDetailHyperLinksInCaseInfo")
                        .HasColumnType("boolean");

                    b.Property<bool?>("ShowCauseBlockedColumnOutbox")
                        .HasColumnType("boolean");

                    b.Property<bool?>("showClosingReasonInCaseDetailedInfo")
                        .HasColumnType("boolean");

                    b.Property<bool?>("showClosingReasonInCaseListInfo")
                        .HasColumnType("boolean");

                    b.Property<bool?>("ShowColumnActionID")
                        .HasColumnType("boolean");

                    b.Property<bool?>("ShowColumnAttachmentIco")
                        .HasColumnType("boolean");

                    b.Property<bool?>("ShowColumnAttachments")
                        .HasColumnType("boolean");

                    b.Property<bool?>("ShowColumnBailiffOrMessanger")
                        .HasColumnType("boolean");

                    b.Property<bool?>("ShowColumnCaseCategory")
                        .HasColumnType("boolean");

                    b.Property<bool?>("ShowColumnCaseStatus")
                        .HasColumnType("boolean");

                    b.Property<bool?>("ShowColumnClosedInStatusCodeStr")
                        .HasColumnType("boolean");

                    b.Property<bool?>("ShowColumnCloseCauseName")
                        .HasColumnType("boolean");

                    b.Property<bool?>("ShowColumnFacilitations")
                        .HasColumnType("boolean");

                    b.Property<bool?>("ShowColumnFinanceAction")
                        .HasColumnType("boolean");

                    b.Property<bool?>("ShowColumnFinanceActionOrError")
                        .HasColumnType("boolean");

                    b.Property<bool?>("ShowColumnFinanceBank")
                        .HasColumnType("boolean");

                    b.Property<bool?>("ShowColumnFinanceEnsure")
                        .HasColumnType("boolean");

                    b.Property<bool?>("ShowColumnFinanceInsufficiency")
                        .HasColumnType("boolean");

                    b.Property<bool?>("ShowColumnFinanceLiabilitiesGoodsCurrency")
                        .HasColumnType("boolean");

                    b.Property<bool?>("ShowColumnFinancePaymentPossibility")
                        .HasColumnType("boolean");

                    b.Property<bool?>("ShowColumnFinanceWage")
                        .HasColumnType("boolean");

                    b.Property<bool?>("ShowColumnHandlingCaseMan")
                        .HasColumnType("boolean");

                    b.Property<bool?>("ShowColumnHandlingCaseSession")
                        .HasColumnType("boolean");

                    b.Property<bool?>("ShowColumnHighPrior")
                        .HasColumnType("boolean");

                    b.Property<bool?>("ShowColumnIncomingPostLetterRequest")
                        .HasColumnType("boolean");

                    b.Property<bool?>("ShowColumnIsBlocked")
                        .HasColumnType("boolean");

                    b.Property<bool?>("ShowColumnIsSending")
                        .HasColumnType("boolean");

                    b.Property<bool?>("ShowColumnJobPrior")
                        .HasColumnType("boolean");

                    b.Property<bool?>("ShowColumnJudgeName")
                        .HasColumnType("boolean");

                    b.Property<bool?>("ShowColumnKRSAction")
                        .HasColumnType("boolean");

                    b.Property<bool?>("ShowColumnKRSActionInfo")
                        .HasColumnType("boolean");

                    b.Property<bool?>("ShowColumnKRSCourtOrCaseInfo")
                        .HasColumnType("boolean");

                    b.Property<bool?>("ShowColumnKRSMonitor")
                        .HasColumnType("boolean");

                    b.Property<bool?>("ShowColumnKRSResultAction")
                        .HasColumnType("boolean");

                    b.Property<bool?>("ShowColumnKRSResultActionInfo")
                        .HasColumnType("boolean");

                    b.Property<bool?>("ShowColumnKRSResultCourtOrCaseInfo")
                        .HasColumnType("boolean");

                    b.Property<bool?>("ShowColumnKRSUrlLogo")
                        .HasColumnType("boolean");

                    b.Property<bool?>("ShowColumnLast7Days")
                        .HasColumnType("boolean");

                    b.Property<bool?>("ShowColumnLashedDoc")
                        .HasColumnType("boolean");

                    b.Property<bool?>("ShowColumnLatePayments")
                        .HasColumnType("boolean");

                    b.Property<bool?>("ShowColumnLegalAction")
                        .HasColumnType("boolean");

                    b.Property<bool?>("ShowColumnLegalActionInfo")
                        .HasColumnType("boolean");

                    b.Property<bool?>("ShowColumnLegalCourtOrCaseInfo")
                        .HasColumnType("boolean");

                    b.Property<bool?>("ShowColumnLegalOK")
                        .HasColumnType("boolean");

                    b.Property<bool?>("ShowColumnLegalUrlLogo")
                        .HasColumnType("boolean");

                    b.Property<bool?>("ShowColumnLineId")
                        .HasColumnType("boolean");

                    b.Property<bool?>("ShowColumnMajorClaimant")
                        .HasColumnType("boolean");

                    b.Property<bool?>("ShowColumnMajorObligee")
                        .HasColumnType("boolean");

                    b.Property<bool?>("ShowColumnMandate")
                        .HasColumnType("boolean");

                    b.Property<bool?>("ShowColumnMessenger")
                        .HasColumnType("boolean");

                    b.Property<bool?>("ShowColumnNextActionDt")
                        .HasColumnType("boolean");

                    b.Property<bool?>("ShowColumnNextBriefDt")
                        .HasColumnType("boolean");

                    b.Property<bool?>("ShowColumnNextCommentDt")
                        .HasColumnType("boolean");

                    b.Property<bool?>("ShowColumnNextSessionDt")
                        .HasColumnType("boolean");

                    b.Property<bool?>("ShowColumnOwner")
                        .HasColumnType("boolean");

                    b.Property<bool?>("ShowColumnPenaltyDT")
                        .HasColumnType("boolean");

                    b.Property<bool?>("ShowColumnPhoneIcoWin")
                        .HasColumnType("boolean");

                    b.Property<bool?>("ShowColumnPhysicalAction")
                        .HasColumnType("boolean");

                    b.Property<bool?>("ShowColumnPhysicalActionInfo")
                        .HasColumnType("boolean");

                    b.Property<bool?>("ShowColumnPhysicalCourtOrCaseInfo")
                        .HasColumnType("boolean");

                    b.Property<bool?>("ShowColumnPierwotny")
                        .HasColumnType("boolean");

                    b.Property<bool?>("ShowColumnReceiverName")
                        .HasColumnType("boolean");

                    b.Property<bool?>("ShowColumnRegDt")
                        .HasColumnType("boolean");

                    b.Property<bool?>("ShowColumnScanningExternalAction")
                        .HasColumnType("boolean");

                    b.Property<bool?>("ShowColumnScanningExternalActionInfo")
                        .HasColumnType("boolean");

                    b.Property<bool?>("ShowColumnScanningExternalCourtOrCaseInfo")
                        .HasColumnType("boolean");

                    b.Property<bool?>("ShowColumnScanningInternalDescription")
                        .HasColumnType("boolean");

                    b.Property<bool?>("ShowColumnScanningInternalName")
                        .HasColumnType("boolean");

                    b.Property<bool?>("ShowColumnSignature")
                        .HasColumnType("boolean");

                    b.Property<bool?>("ShowColumnSpecialActionAnonymizationOrTranscript")
                        .HasColumnType("boolean");

                    b.Property<bool?>("ShowColumnSpecialActionText")
                        .HasColumnType("boolean");

                    b.Property<bool?>("ShowColumnSPMObligee")
                        .HasColumnType("boolean");

                    b.Property<bool?>("ShowColumnStSign")
                        .HasColumnType("boolean");

                    b.Property<bool?>("ShowColumnSuccesorName")
                        .HasColumnType("boolean");

                    b.Property<bool?>("ShowColumnTag")
                        .HasColumnType("boolean");

                    b.Property<bool?>("showColumnTelephone")
                        .HasColumnType("boolean");

                    b.Property<bool?>("showColumnThreads")
                        .HasColumnType("boolean");

                    b.Property<bool?>("ShowColumnToDo")
                        .HasColumnType("boolean");

                    b.Property<bool?>("showColumnToDoName")
                        .HasColumnType("boolean");

                    b.Property<bool?>("showColumnUlica")
                        .HasColumnType("boolean");

                    b.Property<bool?>("ShowColumnUpdateDt")
                        .HasColumnType("boolean");

                    b.Property<bool?>("ShowColumnWaitPayment")
                        .HasColumnType("boolean");

                    b.Property<bool?>("showCourierAndRecept")
                        .HasColumnType("boolean");

                    b.Property<bool?>("showCurasPreviewMasterVersion")
                        .HasColumnType("boolean");

                    b.Property<bool?>("showDateTimeInFeedback")
                        .HasColumnType("boolean");

                    b.Property<bool?>("showDayAndWeeksToStartOfRestructuring")
                        .HasColumnType("boolean");

                    b.Property<bool?>("showEmailInWorkspace")
                        .HasColumnType("boolean");

                    b.Property<bool?>("showEyeOnCategoryColumn")
                        .HasColumnType("boolean");

                    b.Property<bool?>("showFavoriteCasesinWorkspace")
                        .HasColumnType("boolean");

                    b.Property<bool?>("showOsobaOtwierajacaColumn")
                        .HasColumnType("boolean");

                    b.Property<bool?>("showSPMStats")
                        .HasColumnType("boolean");

                    b.Property<bool?>("showSQLInWorkspace")
                        .HasColumnType("boolean");

                    b.Property<bool?>("showStatusAsTextWhenCasesAreClosed")
                        .HasColumnType("boolean");

                    b.Property<bool?>("slowerEmail")
                        .HasColumnType("boolean");

                    b.Property<bool?>("SMTPsecured")
                        .HasColumnType("boolean");

                    b.Property<bool?>("SMTPuseAuth")
                        .HasColumnType("boolean");

                    b.Property<bool?>("useOtherApp")
                        .HasColumnType("boolean");

                    b.Property<bool?>("userManageModule")
                        .HasColumnType("boolean");

                    b.Property<bool?>("validityDate")
                        .HasColumnType("boolean");

                    b.Property<bool?>("website_use_stronger_token")
                        .HasColumnType("boolean");

                    b.Property<bool?>("xtraSessionConfig")
                        .HasColumnType("boolean");
                });

            // One nullable timestamp with no offset stored, so values are read back exactly as
            // written. Any time zone conversion is left to the code that writes and reads it.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.HistoriaWiadomosci", b =>
                {
                    b.Property<DateTime?>("data_wyslania_sms")
                        .HasColumnType("timestamp without time zone");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", b =>
                {
                    b.Property<DateTime?>("data_modyfikacji")
                        .HasColumnType("timestamp without time zone");

                    b.Property<DateTime?>("data_odczytania")
                        .HasColumnType("timestamp without time zone");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.ObsluzonyDzien", b =>
                {
                    b.Property<DateTime?>("data_odczytania")
                        .HasColumnType("timestamp without time zone");
                });

            // This entity and the next are configured alike, each with one nullable
            // data_modyfikacji timestamp.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresMonitorowania", b =>
                {
                    b.Property<DateTime?>("data_modyfikacji")
                        .HasColumnType("timestamp without time zone");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresPozaMonitorowaniem", b =>
                {
                    b.Property<DateTime?>("data_modyfikacji")
                        .HasColumnType("timestamp without time zone");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Rata", b =>
                {
                    b.Property<DateTime?>("data_odczytania")
                        .HasColumnType("timestamp without time zone");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", b =>
                {
                    b.Property<DateTime?>("data_modyfikacji")
                        .HasColumnType("timestamp without time zone");

                    b.Property<DateTime?>("data_odczytania")
                        .HasColumnType("timestamp without time zone");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", b =>
                {
                    b.Property<DateTime?>("data_odczytania")
                        .HasColumnType("timestamp without time zone");
                });

            // The Npgsql provider quotes identifiers in the SQL it generates, so a column named
            // count never clashes with the count aggregate. bigint matches C# long, so values up
            // to 9223372036854775807 fit without overflow.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.WorkloadChart.WorkloadChartData", b =>
                {
                    b.Property<long?>("count")
                        .HasColumnType("bigint");
                });

            // Data_Dt contains upper-case letters, so raw SQL has to write "Data_Dt" in double
            // quotes. Unquoted, PostgreSQL looks for data_dt and reports a missing column.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaNierozpoznanyPlik", b =>
                {
                    b.Property<DateTime?>("Data_Dt")
                        .HasColumnType("timestamp without time zone");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedz", b =>
                {
                    b.Property<DateTime?>("Data_Dt")
                        .HasColumnType("timestamp without time zone");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedzOsobaZglaszajaca", b =>
                {
                    // Unlike its neighbours, this entity uses the all-lower-case data_urodzin_dt,
                    // which works quoted or unquoted in raw SQL.
                    b.Property<DateTime?>("data_urodzin_dt")
                        .HasColumnType("timestamp without time zone");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPlikNiebedacyOdpowiedzia", b =>
                {
                    b.Property<DateTime?>("Data_Dt")
                        .HasColumnType("timestamp without time zone");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaRachunek", b =>
                {
                    b.Property<DateTime?>("Data_Dt")
                        .HasColumnType("timestamp without time zone");
                });

            // Entity with a name configured earlier returns that same builder, so this block adds
            // to the ExtColumn entity defined above rather than creating another. Property with
            // the same name and CLR type finds the existing property, and the column type matches,
            // so the result is still one nullable timestamp column.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumn", b =>
                {
                    b.Property<DateTime?>("modification_time")
                        .HasColumnType("timestamp without time zone");
                });

            // Reopens an entity configured above, with settings matching the earlier block, so
            // both blocks end in the same column type.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordInsert", b =>
                {
                    b.Property<DateTime?>("modification_time")
                        .HasColumnType("timestamp without time zone");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordUpdate", b =>
                {
                    b.Property<DateTime?>("modification_time")
                        .HasColumnType("timestamp without time zone");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ValueUpdate", b =>
                {
                    b.Property<DateTime?>("modification_time")
                        .HasColumnType("timestamp without time zone");
                });

            // Reopens the entity configured earlier with the same five timestamps. If a column
            // type here ever differed from the earlier block, this later call would win, since it
            // runs last; the two blocks must be kept in step.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoNotification", b =>
                {
                    b.Property<DateTime?>("data_modyfikacji")
                        .HasColumnType("timestamp without time zone");

                    b.Property<DateTime?>("data_obowiazywania")
                        .HasColumnType("timestamp without time zone");

                    b.Property<DateTime?>("data_odczytania")
                        .HasColumnType("timestamp without time zone");

                    b.Property<DateTime?>("data_wygasniecia")
                        .HasColumnType("timestamp without time zone");

                    b.Property<DateTime?>("data_zlozenia")
                        .HasColumnType("timestamp without time zone");
                });

            // Another reopened entity. Both places that configure it must be changed together, or
            // the later one decides the column type.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowyDluznika", b =>
                {
                    b.Property<DateTime?>("data_modyfikacji")
                        .HasColumnType("timestamp without time zone");

                    b.Property<DateTime?>("data_odczytania")
                        .HasColumnType("timestamp without time zone");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoResponse", b =>
                {
                    b.Property<DateTime?>("data_modyfikacji")
                        .HasColumnType("timestamp without time zone");

                    b.Property<DateTime?>("data_odczytania")
                        .HasColumnType("timestamp without time zone");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", b =>
                {
                    b.Property<DateTime?>("data_modyfikacji")
                        .HasColumnType("timestamp without time zone");

                    b.Property<DateTime?>("data_odczytania")
                        .HasColumnType("timestamp without time zone");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoTresc", b =>
                {
                    b.Property<DateTime?>("data_modyfikacji")
                        .HasColumnType("timestamp without time zone");

                    b.Property<DateTime?>("data_odczytania")
                        .HasColumnType("timestamp without time zone");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoZajetyRachunek", b =>
                {
                    b.Property<DateTime?>("data_odczytania")
                        .HasColumnType("timestamp without time zone");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.Przesylka", b =>
                {
                    b.Property<DateTime?>("data_odczytania")
                        .HasColumnType("timestamp without time zone");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.PrzesylkaZdarzenia", b =>
                {
                    b.Property<DateTime?>("data_odczytania")
                        .HasColumnType("timestamp without time zone");
                });

            // Reopens the entity with the send timestamp, keeping the same nullable timestamp
            // without time zone as before.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.HistoriaWiadomosci", b =>
                {
                    b.Property<DateTime?>("data_wyslania_sms")
                        .HasColumnType("timestamp without time zone");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", b =>
                {
                    b.Property<DateTime?>("data_modyfikacji")
                        .HasColumnType("timestamp without time zone");

                    b.Property<DateTime?>("data_odczytania")
                        .HasColumnType("timestamp without time zone");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresMonitorowania", b =>
                {
                    b.Property<DateTime?>("data_modyfikacji")
                        .HasColumnType("timestamp without time zone");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresPozaMonitorowaniem", b =>
                {
                    b.Property<DateTime?>("data_modyfikacji")
                        .HasColumnType("timestamp without time zone");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Rata", b =>
                {
                    b.Property<DateTime?>("data_odczytania")
                        .HasColumnType("timestamp without time zone");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", b =>
                {
                    b.Property<DateTime?>("data_odczytania")
                        .HasColumnType("timestamp without time zone");
                });

            // The Zusilla entities are reopened from here with the same mixed-case Data_Dt, so the
            // quoting rule for raw SQL still applies.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaNierozpoznanyPlik", b =>
                {
                    b.Property<DateTime?>("Data_Dt")
                        .HasColumnType("timestamp without time zone");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedz", b =>
                {
                    b.Property<DateTime?>("Data_Dt")
                        .HasColumnType("timestamp without time zone");
                });

            // Reopens the entity with the lower-case data_urodzin_dt, unchanged in type and
            // nullability.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedzOsobaZglaszajaca", b =>
                {
                    b.Property<DateTime?>("data_urodzin_dt")
                        .HasColumnType("timestamp without time zone");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPlikNiebedacyOdpowiedzia", b =>
                {
                    b.Property<DateTime?>("Data_Dt")
                        .HasColumnType("timestamp without time zone");
                });

            // Last entity configured; the method ends after this block, and nothing later adds to
            // the model.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaRachunek", b =>
                {
                    b.Property<DateTime?>("Data_Dt")
                        .HasColumnType("timestamp without time zone");
                });
#pragma warning restore 612, 618
        }
    }
}
