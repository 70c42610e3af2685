/*
 * Applies one schema step to the PostgreSQL database of the context named in the attribute: it
 * creates a key/value settings table, seeds it with 47 rows at fixed ids, and then moves the
 * table's identity sequence past those rows so later inserts do not collide with them. It then
 * creates three CRM tables (cycles, project folders and users), each keyed by a database-generated
 * integer, and puts unique indexes on two columns of the users table. The operations run in the
 * order they are added, and the sequence reset only works because it comes after the seed insert.
 */
using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    [DbContext(typeof(NpgsqlIxnoriaContext))]
    [Migration("20230421100431_UpdateIxnoriaZusillaStructure_3")]
    public partial class UpdateIxnoriaZusillaStructure_3 : Migration
    {
        /// <summary>
        /// EF Core calls Up when this migration is applied. Each builder call below only queues an
        /// operation, and the queued operations are executed against the database in the order they
        /// appear here, so a later step can rely on the tables and rows made by an earlier one.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Every column is non-null, so a setting with no value must be stored as an empty
            // string, as several seeded rows are. id is a smallint, which caps generated ids at
            // 32767. key holds at most 50 characters and value at most 200, and every value is
            // text whatever it represents.
            migrationBuilder.CreateTable(
                name: "settings",
                columns: table => new
                {
                    id = table.Column<short>(type: "smallint", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    last_update = table.Column<DateTime>(type: "timestamp with time zone", nullable: false),
                    key = table.Column<string>(type: "character varying(50)", maxLength: 50, nullable: false),
                    value = table.Column<string>(type: "character varying(200)", maxLength: 200, nullable: false),
                    is_env_stage_substitute_enabled = table.Column<bool>(type: "boolean", nullable: false)
                },
                constraints: table =>
                {
                    // id is the only constrained column of settings, and nothing in this migration
                    // indexes or makes key unique.
                    table.PrimaryKey("PK_settings", x => x.id);
                });

            // Rows are inserted with explicit ids 1 through 47. An identity column created "by
            // default" accepts supplied values but does not advance its sequence for them, which
            // is why the setval step follows. Flags are stored as text in mixed casing, such as
            // "True" and "false", and numbers as digit strings, such as "360". Every row gets the
            // same UTC last_update, matching the timestamp with time zone column.
            migrationBuilder.InsertData(
                table: "settings",
                columns: new[] { "id", "is_env_stage_substitute_enabled", "key", "last_update", "value" },
                values: new object[,]
                {
                    { (short)1, true, "update_interval", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "360" },
                    { (short)2, false, "debug_create_report_on_startup", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "false" },
                    { (short)3, false, "debug_create_backup_on_startup", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "false" },
                    { (short)4, false, "backup_delta", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "1" },
                    { (short)5, false, "local_deadline", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "1503-04-23" },
                    { (short)6, false, "periodic_mode_enabled", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "True" },
                    { (short)7, false, "report_subscriber_email", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "report-subscriber@mail.example" },
                    { (short)8, false, "imie_i_nazwisko_w_premii", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "" },
                    { (short)9, false, "scheduled_task_rollout_delta_count", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "5" },
                    { (short)10, false, "wfirma_api_ixnoria_url", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "https://api2.wfirma.pl/bank_accounts/find?" },
                    { (short)11, false, "moduły_polskie_api_url", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "https://ms.certum.pl/" },
                    { (short)12, true, "debug_instance_suffix", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "" },
                    { (short)13, true, "ixnoria_api_url", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "http://192.168.130.9/api" },
                    { (short)14, true, "ixnoria_home_api_url", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "https://home-api.example" },
                    { (short)15, true, "ixnoria_wfirma_api_url", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "http://192.168.130.9/wFirma/api" },
                    { (short)16, false, "environment_stage", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "PROD" },
                    { (short)17, false, "API_signature_salt", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "<API_SIGNATURE_SALT>" },
                    { (short)18, false, "backup_expiry_later_enabled", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "True" },
                    { (short)19, true, "debug_zusilla_api_url", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "https://203.0.113.8/zilla_api" },
                    { (short)20, true, "update_ixnoria_manager_url", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "https://update.example" },
                    { (short)21, false, "allowed_ssid_list", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "<ALLOWED_SSID_LIST>" },
                    { (short)22, false, "finance_overview_support_enabled", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "False" },
                    { (short)23, true, "mailbox_service_url", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "http://192.168.130.9/icb-test/crmMailBoxService.php" },
                    { (short)24, false, "moduły_polskie_api_limit", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "100" },
                    { (short)25, false, "anydesk_password_seed", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "<ANYDESK_PASSWORD_SEED>" },
                    { (short)26, true, "report_update_enabled", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "False" },
                    { (short)27, true, "price_override_enabled", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "True" },
                    { (short)28, true, "report_validation_enabled", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "True" },
                    { (short)29, true, "API_signature_role_salt", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "<API_SIGNATURE_ROLE_SALT>" },
                    { (short)30, true, "ms_otp_service_url", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "https://www.twilio.com/blog/add-two-factor-authentication-app-dotnet-core" },
                    { (short)31, true, "anydesk_username_seed", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "<ANYDESK_USERNAME_SEED>" },
                    { (short)32, false, "cielo_source_path", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "" },
                    { (short)33, false, "debug_run_api_calls_in_memory", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "False" },
                    { (short)34, true, "schedule_service_url", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "https://www.twilio.com/blog/add-two-factor-authentication-app-dotnet-core" },
                    { (short)35, true, "ixnoria_api_signature_salt", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "<API_SIGNATURE_SALT_2>" },
                    { (short)36, true, "debug_temp_path", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "" },
                    { (short)37, false, "imap_incoming_messages_max_count", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "200" },
                    { (short)38, false, "imap_synchronizing_started", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "" },
                    { (short)39, true, "anydesk_password_obfuscated", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "<ANYDESK_PASSWORD_OBFUSCATED>" },
                    { (short)40, true, "anydesk_password_obfuscated_v2", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "<ANYDESK_PASSWORD_OBFUSCATED_V2>" },
                    { (short)41, true, "backup_base_directory", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "<BACKUP_BASE_DIRECTORY>" },
                    { (short)42, false, "report_smtp_enabled", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "False" },
                    { (short)43, true, "maintenance_tasks_interval_min", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "360" },
                    { (short)44, false, "API_signature_token_salt", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "<API_SIGNATURE_TOKEN_SALT>" },
                    { (short)45, true, "schedule_public_access_enabled", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "<SCHEDULE_PUBLIC_ACCESS_VALUE>" },
                    { (short)46, false, "ixnoria_manager_api_path", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "%PROGRAMDATA%\\QUANEMEX\\MANAGER2\\ixnoria-manager.api" },
                    { (short)47, true, "report_include_payroll_report_in_email", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "" }
                });

            // This moves the identity sequence to the highest seeded id. With 47 rows, MAX(id) is
            // 47, so the next generated id is 48. Without this step the sequence would still hand
            // out 1 first, and the first insert that lets the database pick the id would fail on
            // PK_settings. It must stay after InsertData. On an empty table MAX returns NULL, and
            // setval, being strict, then leaves the sequence untouched.
            migrationBuilder.Sql(
                "SELECT setval(pg_get_serial_sequence('settings', 'id'), (SELECT MAX(id) FROM settings));");

            // guid is kept as character text of up to 40 characters rather than a uuid column, so
            // the database accepts any string of that length. A canonical 36-character GUID fits.
            migrationBuilder.CreateTable(
                name: "crm_cycles",
                columns: table => new
                {
                    id = table.Column<int>(type: "integer", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    guid = table.Column<string>(type: "character varying(40)", maxLength: 40, nullable: false),
                    parent_name = table.Column<string>(type: "character varying(255)", maxLength: 255, nullable: false)
                },
                constraints: table =>
                {
                    // id, generated by identity by default, is the only key. Neither guid nor
                    // parent_name is indexed or unique in this migration.
                    table.PrimaryKey("PK_crm_cycles", x => x.id);
                });

            // deleted_by_user_id is a required integer, and this migration declares no foreign key
            // for it, so the database does not check it against crm_users. The guid column gets
            // its 40-character limit only through the type string. cycle_number is also a plain
            // integer with no link to crm_cycles declared here.
            migrationBuilder.CreateTable(
                name: "crm_project_folders",
                columns: table => new
                {
                    id = table.Column<int>(type: "integer", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    last_update = table.Column<DateTime>(type: "timestamp with time zone", nullable: false),
                    deleted_by_user_id = table.Column<int>(type: "integer", nullable: false),
                    cycle_number = table.Column<int>(type: "integer", maxLength: 20, nullable: false),
                    guid = table.Column<string>(type: "character varying(40)", nullable: false)
                },
                constraints: table =>
                {
                    // The primary key on id is the table's only constraint, so several folder rows
                    // may share the same guid or cycle_number.
                    table.PrimaryKey("PK_crm_project_folders", x => x.id);
                });

            // name is limited to 20 characters, so a longer name is rejected by PostgreSQL on
            // insert rather than truncated. is_admin and the external user id are both required,
            // so every row must supply them.
            migrationBuilder.CreateTable(
                name: "crm_users",
                columns: table => new
                {
                    id = table.Column<int>(type: "integer", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    last_update = table.Column<DateTime>(type: "timestamp with time zone", nullable: false),
                    is_admin = table.Column<bool>(type: "boolean", nullable: false),
                    bitrix_user_id = table.Column<int>(type: "integer", nullable: false),
                    name = table.Column<string>(type: "character varying(20)", maxLength: 20, nullable: false)
                },
                constraints: table =>
                {
                    // The two unique indexes below are created only after this table, because an
                    // index needs its table to exist first.
                    table.PrimaryKey("PK_crm_users", x => x.id);
                });

            // Because this index is unique and the column is non-null, each external user id maps
            // to exactly one row. A second insert with the same id, for example 42, fails with a
            // unique violation instead of creating a duplicate user.
            migrationBuilder.CreateIndex(
                name: "IX_crm_users_bitrix_user_id",
                table: "crm_users",
                column: "bitrix_user_id",
                unique: true);

            // Uniqueness on name uses PostgreSQL's ordinary varchar equality, which is
            // case-sensitive. For example, "Ann" and "ann" can both be stored, but a second "Ann"
            // is rejected.
            migrationBuilder.CreateIndex(
                name: "IX_crm_users_name",
                table: "crm_users",
                column: "name",
                unique: true);
        }
    }
}
