/*
 * Builds the SQL Server schema for application diagnostics, and undoes it again, through Entity
 * Framework Core migrations. Up creates ten tables first and then their secondary indexes, because
 * each index needs its table to exist. Down drops the same ten tables. On SQL Server, dropping a
 * table also removes its indexes, so Down needs no DropIndex calls. The DbContext attribute ties
 * the migration to MssqlIxnoriaContext, and the Migration attribute supplies the id under which EF
 * records it as applied.
 */
using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    [DbContext(typeof(MssqlIxnoriaContext))]
    [Migration("20230411132940_UpdateDiagnosticStructure")]
    public partial class UpdateDiagnosticStructure : Migration
    {
        #region Protected methods

        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Creates the history table, where every column is required, including ended_date. The
            // key comes from an identity column that starts at 1 and rises by 1, so inserts must
            // not supply id. diagnostic_guid is nvarchar(450) rather than nvarchar(max) because
            // SQL Server cannot use a max-length column as an index key, and the
            // app_diag_history_guid index below needs it.
            migrationBuilder.CreateTable(
                name: "sn_appdiagnostic_histories",
                columns: table => new
                {
                    id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    created_date = table.Column<DateTime>(type: "datetime2", nullable: false),
                    in_diagnostic_since_date = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ended_date = table.Column<DateTime>(type: "datetime2", nullable: false),
                    total_minutes_in_maintenance = table.Column<int>(type: "int", nullable: false),
                    diagnostic_type = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    diagnostic_guid = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    diagnostic_application_name_alive_in_prod = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    diagnostic_application_id_from_tms = table.Column<int>(type: "int", nullable: false),
                    diagnostic_push_id_from_tms = table.Column<int>(type: "int", nullable: false),
                    diagnostic_task_id_from_tms = table.Column<int>(type: "int", nullable: false),
                    diagnostic_release_branch = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    diagnostic_admin_id = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // The primary key is the identity column alone, so nothing in this table stops
                    // several rows from sharing the same diagnostic_guid.
                    table.PrimaryKey("PK_sn_appdiagnostic_histories", x => x.id);
                });

            // Creates the main diagnostics table. Several columns have database defaults, and a
            // default applies only when an INSERT leaves that column out. For example, omitting
            // in_diagnostic_since_date stores getdate() in the server's local time, while
            // in_diagnostic_since_date_utc gets GETUTCDATE(). Here
            // diagnostic_application_id_from_tms is a nullable nvarchar(450), unlike the int
            // column of the same name in the history table, so copying values between the two
            // needs a conversion.
            migrationBuilder.CreateTable(
                name: "sn_appdiagnostics",
                columns: table => new
                {
                    id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    created_date = table.Column<DateTime>(type: "datetime2", nullable: false),
                    in_diagnostic_since_date = table.Column<DateTime>(type: "datetime2", nullable: false, defaultValueSql: "getdate()"),
                    in_diagnostic_since_date_utc = table.Column<DateTime>(type: "datetime2", nullable: false, defaultValueSql: "GETUTCDATE()"),
                    duration_minutes = table.Column<DateTime>(type: "datetime2", nullable: true),
                    application_disable_date = table.Column<DateTime>(type: "datetime2", nullable: true),
                    machine_name = table.Column<string>(type: "nvarchar(32)", maxLength: 32, nullable: true, defaultValue: "undefined"),
                    current_speed_point = table.Column<int>(type: "int", nullable: false),
                    maintenance_client_name = table.Column<string>(type: "nvarchar(max)", nullable: true, defaultValue: "undifined"),
                    diagnostic_type = table.Column<string>(type: "nvarchar(20)", maxLength: 20, nullable: false),
                    diagnostic_guid = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    diagnostic_application_name_alive_in_prod = table.Column<string>(type: "nvarchar(max)", nullable: true, defaultValue: "undifined"),
                    diagnostic_application_path = table.Column<string>(type: "nvarchar(max)", nullable: true, defaultValue: "undifined"),
                    diagnostic_listening_port = table.Column<string>(type: "nvarchar(20)", maxLength: 20, nullable: true, defaultValue: "undifined"),
                    diagnostic_listening_port_full_data = table.Column<string>(type: "nvarchar(max)", nullable: true, defaultValue: "undifined"),
                    diagnostic_application_id_from_tms = table.Column<string>(type: "nvarchar(450)", nullable: true, defaultValue: "undifined"),
                    diagnostic_push_id_from_tms = table.Column<int>(type: "int", nullable: true, defaultValue: 0),
                    diagnostic_task_id_from_tms = table.Column<int>(type: "int", nullable: false),
                    diagnostic_release_branch = table.Column<string>(type: "nvarchar(max)", nullable: true, defaultValue: "undifined"),
                    diagnostic_admin_id = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // The table-level comment passed below is stored with the table in SQL Server
                    // as descriptive metadata. The primary key stays on the identity id.
                    table.PrimaryKey("PK_sn_appdiagnostics", x => x.id);
                },
                comment: "Таблица со всеми запросами на диагностики");

            // Creates the applications table with an identity key. is_online defaults to false
            // when an insert omits it, but it stays nullable, so an explicit NULL is still
            // accepted. name_short and path_web are the only required text columns.
            migrationBuilder.CreateTable(
                name: "sn_appers",
                columns: table => new
                {
                    id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    created_date = table.Column<DateTime>(type: "datetime2", nullable: false),
                    updated_date = table.Column<DateTime>(type: "datetime2", nullable: true),
                    is_online = table.Column<bool>(type: "bit", nullable: true, defaultValue: false),
                    is_acceptable_appeals = table.Column<bool>(type: "bit", nullable: true),
                    is_read_only_mode = table.Column<bool>(type: "bit", nullable: true),
                    name = table.Column<string>(type: "nvarchar(50)", maxLength: 50, nullable: true),
                    name_short = table.Column<string>(type: "nvarchar(20)", maxLength: 20, nullable: false),
                    current_app_version = table.Column<string>(type: "nvarchar(50)", maxLength: 50, nullable: true),
                    path_web = table.Column<string>(type: "nvarchar(max)", nullable: false)
                },
                constraints: table =>
                {
                    // The key is the identity id only, and no index is declared on name_short, so
                    // duplicate short names are not blocked here.
                    table.PrimaryKey("PK_sn_appers", x => x.id);
                });

            // Creates the constants table, keyed by a smallint identity column. Keys start at 1
            // and rise by 1, so the table can hold at most 32767 generated keys before the
            // identity overflows.
            migrationBuilder.CreateTable(
                name: "sn_consts",
                columns: table => new
                {
                    type_const = table.Column<short>(type: "smallint", nullable: false)
                                .Annotation("SqlServer:Identity", "1, 1"),
                    value_const = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    created_date = table.Column<DateTime>(type: "datetime2", nullable: false)
                },
                constraints: table =>
                {
                    // type_const is both the primary key and the identity column. Because of this,
                    // inserting a chosen type_const value requires IDENTITY_INSERT to be on.
                    table.PrimaryKey("PK_sn_consts", x => x.type_const);
                });

            // Creates the admins table. Its id has no identity annotation, so the caller must
            // supply every key value.
            migrationBuilder.CreateTable(
                name: "sp_admins",
                columns: table => new
                {
                    id = table.Column<int>(type: "int", nullable: false),
                    is_read_all = table.Column<bool>(type: "bit", nullable: false)
                },
                constraints: table =>
                {
                    // The primary key already makes id unique. The IX_sp_admins_id index created
                    // further down adds a second unique index on the same column.
                    table.PrimaryKey("PK_sp_admins", x => x.id);
                });

            // Creates the applications table, whose id is supplied by the caller rather than
            // generated. plan_client_diagnostics_point is a tinyint, so only values from 0 through
            // 255 fit.
            migrationBuilder.CreateTable(
                name: "sp_applications",
                columns: table => new
                {
                    id = table.Column<int>(type: "int", nullable: false),
                    plan_client_diagnostics_point = table.Column<byte>(type: "tinyint", nullable: false)
                },
                constraints: table =>
                {
                    // The primary key is the supplied id, so inserting an id that already exists
                    // fails with a key violation.
                    table.PrimaryKey("PK_sp_applications", x => x.id);
                });

            // Creates the clients table, whose keys are supplied by the caller. When a type string
            // is given explicitly, as for inn and ogrn, SQL Server receives that type (here
            // variable-length nvarchar), and the unicode and fixedLength flags do not change it.
            // The ident_by_advantshop column is varchar(14).
            migrationBuilder.CreateTable(
                name: "sp_clients",
                columns: table => new
                {
                    id = table.Column<int>(type: "int", nullable: false),
                    inn = table.Column<string>(type: "nvarchar(10)", unicode: false, fixedLength: true, maxLength: 10, nullable: true),
                    ogrn = table.Column<string>(type: "nvarchar(11)", unicode: false, fixedLength: true, maxLength: 11, nullable: true),
                    ident_by_advantshop = table.Column<string>(type: "varchar(14)", unicode: false, maxLength: 14, nullable: true)
                },
                constraints: table =>
                {
                    // The primary key is the supplied id. None of the optional identifier columns
                    // is indexed or unique.
                    table.PrimaryKey("PK_sp_clients", x => x.id);
                });

            // Creates the diagnostic actions table with an identity key. Its init, start and end
            // dates are all nullable, so the row can exist before the diagnostic runs. Unlike the
            // other tables, diagnostic_guid is nvarchar(max) here, which means it cannot be
            // indexed as declared. The four mask columns accept at most 20 characters each.
            migrationBuilder.CreateTable(
                name: "sp_diagnostic_actions",
                columns: table => new
                {
                    id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    created_date = table.Column<DateTime>(type: "datetime2", nullable: false),
                    diagnostic_init_date = table.Column<DateTime>(type: "datetime2", nullable: true),
                    diagnostic_start_date = table.Column<DateTime>(type: "datetime2", nullable: true),
                    diagnostic_end_date = table.Column<DateTime>(type: "datetime2", nullable: true),
                    recommended_speed_point = table.Column<int>(type: "int", nullable: false),
                    diagnostic_type = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    diagnostic_guid = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    diagnostic_application_name_alive_in_prod = table.Column<string>(type: "nvarchar(max)", nullable: true, defaultValue: "undifined"),
                    diagnostic_application_path_file = table.Column<string>(type: "nvarchar(max)", nullable: true, defaultValue: "undifined"),
                    diagnostic_application_port_mask = table.Column<string>(type: "nvarchar(max)", nullable: true, defaultValue: "undifined"),
                    diagnostic_listening_port_full_data = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    diagnostic_release_branch = table.Column<string>(type: "nvarchar(max)", nullable: true, defaultValue: "undifined"),
                    maintenance_client_name = table.Column<string>(type: "nvarchar(450)", nullable: true, defaultValue: "undifined"),
                    maintenance_application_id_from = table.Column<string>(type: "nvarchar(450)", nullable: true, defaultValue: "undifined"),
                    maintenance_push_id_from = table.Column<int>(type: "int", nullable: true),
                    maintenance_task_id_from = table.Column<int>(type: "int", nullable: false),
                    maintenance_server_mask = table.Column<string>(type: "nvarchar(20)", maxLength: 20, nullable: true),
                    maintenance_server_id_mask = table.Column<string>(type: "nvarchar(20)", maxLength: 20, nullable: true),
                    maintenance_database_mask = table.Column<string>(type: "nvarchar(20)", maxLength: 20, nullable: true),
                    maintenance_database_id_mask = table.Column<string>(type: "nvarchar(20)", maxLength: 20, nullable: true),
                    diagnostic_admin_id = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // The primary key is the identity id. The three indexes added after the tables
                    // cover lookups by maintenance application, client name and task id.
                    table.PrimaryKey("PK_sp_diagnostic_actions", x => x.id);
                });

            // Creates the action logs table, whose id has no identity and must be supplied by the
            // caller. time_diagnostic is a bigint, and ip_addresses and logs are required
            // nvarchar(max) columns.
            migrationBuilder.CreateTable(
                name: "sp_diagnostic_actions_logs",
                columns: table => new
                {
                    id = table.Column<int>(type: "int", nullable: false),
                    ip_addresses = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    logs = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    time_diagnostic = table.Column<long>(type: "bigint", nullable: false),
                    is_final_report = table.Column<bool>(type: "bit", nullable: false)
                },
                constraints: table =>
                {
                    // Because the primary key is the caller's id, each id can carry only one log
                    // row.
                    table.PrimaryKey("PK_sp_diagnostic_actions_logs", x => x.id);
                });

            // Creates the scheduler settings table with an identity key. key and value are
            // nvarchar(max) and not indexed, so nothing here prevents two rows with the same key.
            migrationBuilder.CreateTable(
                name: "sp_scheduler_consts",
                columns: table => new
                {
                    id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    key = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    value = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    created_by_user = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // The primary key is the identity id only, so uniqueness per key must be
                    // enforced by callers if it is needed.
                    table.PrimaryKey("PK_sp_scheduler_consts", x => x.id);
                });

            // Non-unique index that speeds up lookups of history rows by diagnostic_guid. It
            // allows any number of rows per guid.
            migrationBuilder.CreateIndex(
                name: "app_diag_history_guid",
                table: "sn_appdiagnostic_histories",
                column: "diagnostic_guid");

            // Unique index on the pair of application id and guid. This index has no filter, so
            // SQL Server treats NULLs as equal, and inserts that omit the application id all get
            // the same default text. For example, two rows with guid G that both leave
            // diagnostic_application_id_from_tms out both store the default text, and the second
            // insert fails.
            migrationBuilder.CreateIndex(
                name: "app_diag_app_guid",
                table: "sn_appdiagnostics",
                columns: new[] { "diagnostic_application_id_from_tms", "diagnostic_guid" },
                unique: true);

            // The composite index above starts with the application id, so it cannot serve lookups
            // by guid alone. This separate non-unique index covers those lookups.
            migrationBuilder.CreateIndex(
                name: "diag_guid",
                table: "sn_appdiagnostics",
                column: "diagnostic_guid");

            // Unique index on sp_admins.id. It sits alongside the primary key on the same column.
            migrationBuilder.CreateIndex(
                name: "IX_sp_admins_id",
                table: "sp_admins",
                column: "id",
                unique: true);

            // Indexes maintenance_application_id_from. This works because that column is
            // nvarchar(450), which is short enough to be an index key.
            migrationBuilder.CreateIndex(
                name: "IX_sp_diagnostic_actions_maintenance_application_id_from",
                table: "sp_diagnostic_actions",
                column: "maintenance_application_id_from");

            // Non-unique index on maintenance_client_name, which is also nvarchar(450) for the
            // same reason.
            migrationBuilder.CreateIndex(
                name: "IX_sp_diagnostic_actions_maintenance_client_name",
                table: "sp_diagnostic_actions",
                column: "maintenance_client_name");

            // Non-unique index on the required int task id column of diagnostic actions.
            migrationBuilder.CreateIndex(
                name: "IX_sp_diagnostic_actions_maintenance_task_id_from",
                table: "sp_diagnostic_actions",
                column: "maintenance_task_id_from");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down drops the same ten tables that Up created, and all their data is lost. This
            // migration declares no foreign keys between these tables, so none of its own
            // constraints forces a drop order.
            migrationBuilder.DropTable(
                name: "sn_appdiagnostic_histories");

            // Dropping sn_appdiagnostics also removes its two indexes, app_diag_app_guid and
            // diag_guid.
            migrationBuilder.DropTable(
                name: "sn_appdiagnostics");

            // Removes the applications table that has the is_online default.
            migrationBuilder.DropTable(
                name: "sn_appers");

            // Removes the constants table. If it is created again, its identity starts from 1.
            migrationBuilder.DropTable(
                name: "sn_consts");

            // Removes sp_admins together with its extra unique index.
            migrationBuilder.DropTable(
                name: "sp_admins");

            // Removes the applications table, whose keys were supplied by the caller.
            migrationBuilder.DropTable(
                name: "sp_applications");

            // Removes the clients table.
            migrationBuilder.DropTable(
                name: "sp_clients");

            // Removes sp_diagnostic_actions along with its three secondary indexes.
            migrationBuilder.DropTable(
                name: "sp_diagnostic_actions");

            // Removes the action logs table.
            migrationBuilder.DropTable(
                name: "sp_diagnostic_actions_logs");

            // Removes the scheduler settings table, which is the last of the ten created in Up.
            migrationBuilder.DropTable(
                name: "sp_scheduler_consts");
        }

        #endregion
    }
}
