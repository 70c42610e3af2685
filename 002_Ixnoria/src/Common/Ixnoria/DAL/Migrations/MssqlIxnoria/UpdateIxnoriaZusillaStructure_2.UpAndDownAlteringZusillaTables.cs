/*
 * Entity Framework Core migration that reshapes part of the Ixnoria schema and can be rolled back.
 * Up drops ten foreign keys, deletes the ixnoria_mass_package table, and issues name-only
 * AlterTable calls for many tables. It then creates ixnoria_synchronization_history and adds
 * eleven foreign keys, several aimed at new principal tables and several with cascade delete. Down
 * undoes this in the same order: it drops those eleven keys, swaps the tables back, and restores
 * the earlier keys without cascade. In both directions every key is dropped before any is added,
 * because most keys come back under the same constraint name.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Ixnoria.Common.DAL.Models.History;
using Ixnoria.Common.DAL.Models.Ognivo;
using Ixnoria.Common.DAL.Models.PocztaPolska;
using Ixnoria.Common.DAL.Models.SmartSMS;
using Ixnoria.Common.DAL.Models.Zusilla;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    /// <summary>
    /// The DbContext attribute ties this migration to MssqlIxnoriaContext, so only migrations run
    /// for that context pick it up. The Migration string is the ID that EF Core writes to its
    /// history table and uses to sort migrations. Changing it makes EF treat this as a new
    /// migration that has not yet been applied.
    /// </summary>
    [DbContext(typeof(MssqlIxnoriaContext))]
    [Migration("20230413104826_UpdateIxnoriaZusillaStructure_2")]
    public class UpdateIxnoriaZusillaStructure_2 : Migration
    {
        /// <summary>
        /// Runs when the database is migrated forward past this migration's ID. Nine of the ten key
        /// names dropped at the start are added again at the end with other principals or delete
        /// rules. Because of that, the drops must come first, since a constraint name cannot be
        /// created while a constraint with that name still exists. Between the drops and the adds,
        /// the affected columns are not checked against any other table.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Up does not add this key back, and no step here drops the pytanie_id_dokumentu
            // column. After Up, values in that column are no longer checked against
            // ixnoria_data_type.
            migrationBuilder.DropForeignKey(
                name: "ixnoria_zusilla_pismo_pytanie_id_dokumentu_fkey",
                table: "ixnoria_zusilla_pismo");

            migrationBuilder.DropForeignKey(
                name: "ixnoria_zusilla_odpowiedz_pismo_pismo_id_fkey",
                table: "ixnoria_zusilla_odpowiedz_pismo");

            // This and the following ext drops clear the way for the same names to be recreated
            // further down. They come back with new principals or a cascade delete rule.
            migrationBuilder.DropForeignKey(
                name: "ixnoria_ext_table_value_id_version_fkey",
                table: "ixnoria_ext_table_value");

            migrationBuilder.DropForeignKey(
                name: "ixnoria_ext_table_item_id_version_fkey",
                table: "ixnoria_ext_table_item");

            migrationBuilder.DropForeignKey(
                name: "ixnoria_ext_column_value_id_item_fkey",
                table: "ixnoria_ext_column_value");

            migrationBuilder.DropForeignKey(
                name: "ixnoria_ext_column_value_id_item_value_fkey",
                table: "ixnoria_ext_column_value");

            migrationBuilder.DropForeignKey(
                name: "ixnoria_ext_column_id_data_type_fkey",
                table: "ixnoria_ext_column");

            migrationBuilder.DropForeignKey(
                name: "ixnoria_ext_column_id_ext_type_table_fkey",
                table: "ixnoria_ext_column");

            // Dropped so the key can be re-added later in Up against a different principal table
            // under the same name.
            migrationBuilder.DropForeignKey(
                name: "ixnoria_undelivered_id_record_update_fkey",
                table: "ixnoria_undelivered");

            migrationBuilder.DropForeignKey(
                name: "ixnoria_ext_db_version_id_ext_table_fkey",
                table: "ixnoria_ext_db_version");

            // Dropping the table also deletes all of its rows. Down recreates ixnoria_mass_package
            // with no rows, so an Up followed by a Down loses this data.
            migrationBuilder.DropTable(
                name: "ixnoria_mass_package");

            // This AlterTable and the ones after it pass only a table name, with no columns, keys
            // or comment. They add no column or constraint changes of their own.
            migrationBuilder.AlterTable(
                name: "ixnoria_zusilla_pismo");

            migrationBuilder.AlterTable(
                name: "ixnoria_wyslane_pismo_ko_statusy");

            migrationBuilder.AlterTable(
                name: "ixnoria_zusilla_odpowiedz_pismo");

            migrationBuilder.AlterTable(
                name: "ixnoria_sys_event_log");

            migrationBuilder.AlterTable(
                name: "ixnoria_version");

            migrationBuilder.AlterTable(
                name: "ixnoria_undelivered");

            migrationBuilder.AlterTable(
                name: "ixnoria_updates_version");

            migrationBuilder.AlterTable(
                name: "ixnoria_ext_table_value");

            migrationBuilder.AlterTable(
                name: "ixnoria_ext_table_item");

            migrationBuilder.AlterTable(
                name: "ixnoria_ext_table");

            migrationBuilder.AlterTable(
                name: "ixnoria_ext_db_version");

            migrationBuilder.AlterTable(
                name: "ixnoria_ext_column_value");

            migrationBuilder.AlterTable(
                name: "ixnoria_ext_column");

            migrationBuilder.AlterTable(
                name: "ixnoria_data_type");

            migrationBuilder.AlterTable(
                name: "ixnoria_ognivo_wyslane_pismo_tasks");

            migrationBuilder.AlterTable(
                name: "ixnoria_ognivo_wyslane_pismo_o_data");

            migrationBuilder.AlterTable(
                name: "ixnoria_ognivo_wyslane_pismo");

            migrationBuilder.AlterTable(
                name: "ixnoria_ognivo_wyslane_pismo_d_data");

            migrationBuilder.AlterTable(
                name: "ixnoria_ognivo_wyslane_pismo_c_data");

            migrationBuilder.AlterTable(
                name: "ixnoria_ognivo_wyslane_pismo_b_data");

            migrationBuilder.AlterTable(
                name: "ixnoria_ognivo_rachunek");

            migrationBuilder.AlterTable(
                name: "ixnoria_ognivo_rachunek_list");

            migrationBuilder.AlterTable(
                name: "ixnoria_celtronic_pismo");

            migrationBuilder.AlterTable(
                name: "ixnoria_celtronic_odpowiedz_pismo");

            migrationBuilder.AlterTable(
                name: "ixnoria_poczta_polska_przesylka_pismo");

            migrationBuilder.AlterTable(
                name: "ixnoria_poczta_polska_przesylka");

            migrationBuilder.AlterTable(
                name: "ixnoria_smartsms_nr_telefonow");

            migrationBuilder.AlterTable(
                name: "ixnoria_smartsms_przeslane_sms_send");

            migrationBuilder.AlterTable(
                name: "ixnoria_smartsms_uczestnicy");

            migrationBuilder.AlterTable(
                name: "ixnoria_smartsms_sprawy");

            migrationBuilder.AlterTable(
                name: "ixnoria_zusilla_odpowiedz");

            migrationBuilder.AlterTable(
                name: "ixnoria_zusilla_wyciagi_historia");

            migrationBuilder.AlterTable(
                name: "ixnoria_zusilla_wyciagi");

            migrationBuilder.AlterTable(
                name: "ixnoria_uczestnikwk");

            // This table takes the place of ixnoria_mass_package. It exists only between this Up
            // and the matching Down, and Down drops it along with its rows.
            migrationBuilder.CreateTable(
                name: "ixnoria_synchronization_history",
                columns: table => new
                {
                    id_sync_history = table.Column<Guid>(type: "uuid", nullable: false),
                    log_date_time = table.Column<decimal>(type: "numeric(18,0)", nullable: false),
                    date_start = table.Column<DateTime>(type: "timestamp with time zone", nullable: false),
                    date_end = table.Column<DateTime>(type: "timestamp with time zone", nullable: true),
                    notyfication = table.Column<string>(type: "character varying(1024)", maxLength: 1024, nullable: true),
                    server = table.Column<string>(type: "character varying(255)", maxLength: 255, nullable: true),
                    dest_path = table.Column<string>(type: "character varying(255)", maxLength: 255, nullable: true),
                    sync_version = table.Column<int>(type: "integer", nullable: false),
                    error = table.Column<string>(type: "character varying(4096)", maxLength: 4096, nullable: true),
                    ready = table.Column<bool>(type: "boolean", nullable: false),
                    type_synchronization = table.Column<string>(type: "text", nullable: true),
                    client_id = table.Column<Guid>(type: "uuid", nullable: false),
                    file_name = table.Column<string>(type: "text", nullable: true),
                    deleted = table.Column<DateTime>(type: "timestamp with time zone", nullable: true),
                    deleted_by = table.Column<string>(type: "text", nullable: true),
                    database_id = table.Column<Guid>(type: "uuid", nullable: false),
                    version = table.Column<decimal>(type: "numeric(18,0)", nullable: true),
                    last_edited = table.Column<decimal>(type: "numeric(18,0)", nullable: true),
                    last_edited_by = table.Column<string>(type: "text", nullable: true)
                },
                constraints: table =>
                {
                    // The primary key is a single uuid column with no default value. Each inserted
                    // row must therefore supply its own id_sync_history.
                    table.PrimaryKey("PK_ixnoria_synchronization_history", x => x.id_sync_history);
                });

            // This creates a second unique index, under its own name, on the column the primary
            // key already covers. Both must hold, so a duplicate id fails on either.
            migrationBuilder.CreateIndex(
                name: "id_sync_history_pkey",
                table: "ixnoria_synchronization_history",
                column: "id_sync_history",
                unique: true);

            // This key uses the id_data_type column, while the key dropped above used
            // pytanie_id_dokumentu. Existing rows must hold a value in id_data_type that exists in
            // ixnoria_data_type, or null, for this step to succeed.
            migrationBuilder.AddForeignKey(
                name: "ixnoria_zusilla_pismo_dok_id_data_type_fkey",
                table: "ixnoria_zusilla_pismo",
                column: "id_data_type",
                principalTable: "ixnoria_data_type",
                principalColumn: "id_data_type");

            // The key keeps its old name but now points at ixnoria_zusilla_pismo instead of
            // ixnoria_zusilla_odpowiedz. Every existing non-null pismo_id must already appear in
            // ixnoria_zusilla_pismo, or adding the constraint fails.
            migrationBuilder.AddForeignKey(
                name: "ixnoria_zusilla_odpowiedz_pismo_pismo_id_fkey",
                table: "ixnoria_zusilla_odpowiedz_pismo",
                column: "pismo_id",
                principalTable: "ixnoria_zusilla_pismo",
                principalColumn: "pismo_id");

            // Deleting a row in ixnoria_ext_db_version now also deletes its rows in
            // ixnoria_ext_table_value. Before this migration the key referenced
            // ixnoria_ext_table_item.
            migrationBuilder.AddForeignKey(
                name: "ixnoria_ext_table_value_id_version_fkey",
                table: "ixnoria_ext_table_value",
                column: "id_version",
                principalTable: "ixnoria_ext_db_version",
                principalColumn: "id_version",
                onDelete: ReferentialAction.Cascade);

            // No onDelete is given, so EF Core uses NoAction here. For example, deleting an
            // ixnoria_ext_db_version row cascades to its ixnoria_ext_table_value rows. The same
            // delete is refused while any ixnoria_ext_table_item row still holds that id_version.
            migrationBuilder.AddForeignKey(
                name: "ixnoria_ext_table_item_id_version_fkey",
                table: "ixnoria_ext_table_item",
                column: "id_version",
                principalTable: "ixnoria_ext_db_version",
                principalColumn: "id_version");

            // This key name is new and was not dropped above. Every existing non-null id_ext_table
            // in ixnoria_ext_table_item must already exist in ixnoria_ext_table, or this step
            // fails. Deletes from ixnoria_ext_table are refused while items still point at a row.
            migrationBuilder.AddForeignKey(
                name: "ixnoria_ext_table_item_id_ext_table_fkey",
                table: "ixnoria_ext_table_item",
                column: "id_ext_table",
                principalTable: "ixnoria_ext_table",
                principalColumn: "id_ext_table");

            // Deleting a column in ixnoria_ext_column cascades to its values in
            // ixnoria_ext_column_value.
            migrationBuilder.AddForeignKey(
                name: "ixnoria_ext_column_value_id_item_fkey",
                table: "ixnoria_ext_column_value",
                column: "id_item",
                principalTable: "ixnoria_ext_column",
                principalColumn: "id_column",
                onDelete: ReferentialAction.Cascade);

            // Deleting an ixnoria_ext_table_item row cascades to the ixnoria_ext_column_value rows
            // that point at it through id_item_value. Together with the id_item key above, a value
            // row is removed when either its column or its item is deleted.
            migrationBuilder.AddForeignKey(
                name: "ixnoria_ext_column_value_id_item_value_fkey",
                table: "ixnoria_ext_column_value",
                column: "id_item_value",
                principalTable: "ixnoria_ext_table_item",
                principalColumn: "id_item",
                onDelete: ReferentialAction.Cascade);

            // With this cascade, deleting a row from ixnoria_data_type deletes every
            // ixnoria_ext_column of that type, and through the key above, their values as well.
            migrationBuilder.AddForeignKey(
                name: "ixnoria_ext_column_id_data_type_fkey",
                table: "ixnoria_ext_column",
                column: "id_data_type",
                principalTable: "ixnoria_data_type",
                principalColumn: "id_data_type",
                onDelete: ReferentialAction.Cascade);

            // Deleting an ixnoria_ext_table row cascades to its ixnoria_ext_column rows and onward
            // to their values. Through the ext_db_version key below, it also cascades to its
            // versions and their table values. The whole delete is still refused if any
            // ixnoria_ext_table_item row references that table or one of those versions, because
            // both item keys use NoAction.
            migrationBuilder.AddForeignKey(
                name: "ixnoria_ext_column_id_ext_type_table_fkey",
                table: "ixnoria_ext_column",
                column: "id_ext_type_table",
                principalTable: "ixnoria_ext_table",
                principalColumn: "id_ext_table",
                onDelete: ReferentialAction.Cascade);

            // The principal changes from ixnoria_updates_version to ixnoria_updates. Existing
            // id_record_update values must exist in ixnoria_updates.id, or null, for this key to
            // be added.
            migrationBuilder.AddForeignKey(
                name: "ixnoria_undelivered_id_record_update_fkey",
                table: "ixnoria_undelivered",
                column: "id_record_update",
                principalTable: "ixnoria_updates",
                principalColumn: "id",
                onDelete: ReferentialAction.Cascade);

            // Before this migration the key pointed at ixnoria_version.id_version. It now
            // references ixnoria_ext_table.id_ext_table with cascade.
            migrationBuilder.AddForeignKey(
                name: "ixnoria_ext_db_version_id_ext_table_fkey",
                table: "ixnoria_ext_db_version",
                column: "id_ext_table",
                principalTable: "ixnoria_ext_table",
                principalColumn: "id_ext_table",
                onDelete: ReferentialAction.Cascade);
        }

        /// <summary>
        /// Runs when the database is rolled back to a migration before this one. It drops all
        /// eleven keys Up added, including the two names Up introduced. Only then does it swap the
        /// tables and add the earlier keys, so that reused names are free again. As with Up, every
        /// restored key is checked against the rows present at that point, so data written after Up
        /// can make a step fail.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The id_data_type key exists only after Up, so dropping it here leaves id_data_type
            // unchecked again.
            migrationBuilder.DropForeignKey(
                name: "ixnoria_zusilla_pismo_dok_id_data_type_fkey",
                table: "ixnoria_zusilla_pismo");

            migrationBuilder.DropForeignKey(
                name: "ixnoria_zusilla_odpowiedz_pismo_pismo_id_fkey",
                table: "ixnoria_zusilla_odpowiedz_pismo");

            migrationBuilder.DropForeignKey(
                name: "ixnoria_ext_table_value_id_version_fkey",
                table: "ixnoria_ext_table_value");

            migrationBuilder.DropForeignKey(
                name: "ixnoria_ext_table_item_id_version_fkey",
                table: "ixnoria_ext_table_item");

            migrationBuilder.DropForeignKey(
                name: "ixnoria_ext_table_item_id_ext_table_fkey",
                table: "ixnoria_ext_table_item");

            migrationBuilder.DropForeignKey(
                name: "ixnoria_ext_column_value_id_item_fkey",
                table: "ixnoria_ext_column_value");

            migrationBuilder.DropForeignKey(
                name: "ixnoria_ext_column_value_id_item_value_fkey",
                table: "ixnoria_ext_column_value");

            migrationBuilder.DropForeignKey(
                name: "ixnoria_ext_column_id_data_type_fkey",
                table: "ixnoria_ext_column");

            migrationBuilder.DropForeignKey(
                name: "ixnoria_ext_column_id_ext_type_table_fkey",
                table: "ixnoria_ext_column");

            migrationBuilder.DropForeignKey(
                name: "ixnoria_undelivered_id_record_update_fkey",
                table: "ixnoria_undelivered");

            migrationBuilder.DropForeignKey(
                name: "ixnoria_ext_db_version_id_ext_table_fkey",
                table: "ixnoria_ext_db_version");

            // The synchronization history rows are discarded here and are not carried over into
            // ixnoria_mass_package.
            migrationBuilder.DropTable(
                name: "ixnoria_synchronization_history");

            // The table comes back empty, and nothing from ixnoria_synchronization_history is
            // copied into it. The non-null columns database_id, id_mass_package, id_user,
            // log_date_time, quantity and ready have no defaults, so any insert must supply them.
            migrationBuilder.CreateTable(
                name: "ixnoria_mass_package",
                columns: table => new
                {
                    database_id = table.Column<Guid>(type: "uuid", nullable: false),
                    id_mass_package = table.Column<Guid>(type: "uuid", nullable: false),
                    barcode = table.Column<string>(type: "character varying(50)", maxLength: 50, nullable: true),
                    description = table.Column<string>(type: "text", nullable: true),
                    deleted = table.Column<DateTime>(type: "timestamp with time zone", nullable: true),
                    deleted_by = table.Column<string>(type: "text", nullable: true),
                    dispatched = table.Column<string>(type: "text", nullable: true),
                    id_user = table.Column<Guid>(type: "uuid", nullable: false),
                    last_edited = table.Column<decimal>(type: "numeric", nullable: true),
                    last_edited_by = table.Column<string>(type: "text", nullable: true),
                    log_date_time = table.Column<decimal>(type: "numeric", nullable: false),
                    mass_package_date = table.Column<DateTime>(type: "timestamp with time zone", nullable: true),
                    quantity = table.Column<int>(type: "integer", nullable: false),
                    ready = table.Column<bool>(type: "boolean", nullable: false),
                    registration_number = table.Column<string>(type: "text", nullable: true),
                    tp_operate_message = table.Column<string>(type: "text", nullable: true),
                    tp_operate_result = table.Column<string>(type: "text", nullable: true),
                    type = table.Column<string>(type: "text", nullable: true)
                },
                constraints: table =>
                {
                    // The primary key has its own name, separate from the index created just below.
                    table.PrimaryKey("PK_ixnoria_mass_package", x => x.id_mass_package);
                });

            // Like the index in Up, this adds a unique index on the primary-key column under a
            // separate name.
            migrationBuilder.CreateIndex(
                name: "ixnoria_mass_package_pkey",
                table: "ixnoria_mass_package",
                column: "id_mass_package",
                unique: true);

            // Restores the check of pytanie_id_dokumentu against ixnoria_data_type. Any non-null
            // value written to that column while the key was absent must exist in
            // ixnoria_data_type.id_data_type.
            migrationBuilder.AddForeignKey(
                name: "ixnoria_zusilla_pismo_pytanie_id_dokumentu_fkey",
                table: "ixnoria_zusilla_pismo",
                column: "pytanie_id_dokumentu",
                principalTable: "ixnoria_data_type",
                principalColumn: "id_data_type");

            // Same name as the key Up created, but the principal is ixnoria_zusilla_odpowiedz
            // again. Each non-null pismo_id must therefore exist in that table's pismo_id column.
            migrationBuilder.AddForeignKey(
                name: "ixnoria_zusilla_odpowiedz_pismo_pismo_id_fkey",
                table: "ixnoria_zusilla_odpowiedz_pismo",
                column: "pismo_id",
                principalTable: "ixnoria_zusilla_odpowiedz",
                principalColumn: "pismo_id");

            // The principal is ixnoria_ext_table_item.id_version again, and the delete rule is
            // NoAction. Deleting an ixnoria_ext_db_version row no longer removes its
            // ixnoria_ext_table_value rows.
            migrationBuilder.AddForeignKey(
                name: "ixnoria_ext_table_value_id_version_fkey",
                table: "ixnoria_ext_table_value",
                column: "id_version",
                principalTable: "ixnoria_ext_table_item",
                principalColumn: "id_version",
                onDelete: ReferentialAction.NoAction);

            // The id_version column is checked against ixnoria_ext_table.id_ext_table again, and
            // no delete rule is given. Any item row whose id_version matches an
            // ixnoria_ext_db_version id but no ixnoria_ext_table id makes this step fail.
            migrationBuilder.AddForeignKey(
                name: "ixnoria_ext_table_item_id_version_fkey",
                table: "ixnoria_ext_table_item",
                column: "id_version",
                principalTable: "ixnoria_ext_table",
                principalColumn: "id_ext_table");

            // This key did not exist before Up. Adding it here leaves ixnoria_ext_table_item with
            // the same key name and principal that Up created, now with an explicit NoAction
            // delete rule.
            migrationBuilder.AddForeignKey(
                name: "ixnoria_ext_table_item_id_ext_table_fkey",
                table: "ixnoria_ext_table_item",
                column: "id_ext_table",
                principalTable: "ixnoria_ext_table",
                principalColumn: "id_ext_table",
                onDelete: ReferentialAction.NoAction);

            // No cascade here, so NoAction applies. After Down, deleting an ixnoria_ext_column row
            // is refused while any ixnoria_ext_column_value row still references it.
            migrationBuilder.AddForeignKey(
                name: "ixnoria_ext_column_value_id_item_fkey",
                table: "ixnoria_ext_column_value",
                column: "id_item",
                principalTable: "ixnoria_ext_column",
                principalColumn: "id_column");

            // Also NoAction: items with value rows attached can no longer be deleted without
            // removing those values first.
            migrationBuilder.AddForeignKey(
                name: "ixnoria_ext_column_value_id_item_value_fkey",
                table: "ixnoria_ext_column_value",
                column: "id_item_value",
                principalTable: "ixnoria_ext_table_item",
                principalColumn: "id_item");

            // Removing the cascade means deleting an ixnoria_data_type row is refused while any
            // ixnoria_ext_column row still uses that type, rather than deleting those columns.
            migrationBuilder.AddForeignKey(
                name: "ixnoria_ext_column_id_data_type_fkey",
                table: "ixnoria_ext_column",
                column: "id_data_type",
                principalTable: "ixnoria_data_type",
                principalColumn: "id_data_type");

            // Without cascade, deleting an ixnoria_ext_table row is refused while any
            // ixnoria_ext_column row references it through id_ext_type_table.
            migrationBuilder.AddForeignKey(
                name: "ixnoria_ext_column_id_ext_type_table_fkey",
                table: "ixnoria_ext_column",
                column: "id_ext_type_table",
                principalTable: "ixnoria_ext_table",
                principalColumn: "id_ext_table");

            // The restored key uses the same name but references ixnoria_updates_version.id again.
            // Rows added after Up must have ids that also exist there.
            migrationBuilder.AddForeignKey(
                name: "ixnoria_undelivered_id_record_update_fkey",
                table: "ixnoria_undelivered",
                column: "id_record_update",
                principalTable: "ixnoria_updates_version",
                principalColumn: "id",
                onDelete: ReferentialAction.NoAction);

            // The restored key again references ixnoria_version.id_version. Existing id_ext_table
            // values must exist in that column for this step to succeed.
            migrationBuilder.AddForeignKey(
                name: "ixnoria_ext_db_version_id_ext_table_fkey",
                table: "ixnoria_ext_db_version",
                column: "id_ext_table",
                principalTable: "ixnoria_version",
                principalColumn: "id_version");
        }
    }
}
