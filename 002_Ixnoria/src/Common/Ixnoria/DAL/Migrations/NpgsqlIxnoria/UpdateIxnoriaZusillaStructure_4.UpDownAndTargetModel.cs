/*
 * Reshapes the client-info part of the PostgreSQL schema in one migration step. Up drops the audit
 * and history tables, deletes listed seed rows from the client and parameter tables, then creates
 * the client info, audit and history tables plus an index on the audit table's client id. Down
 * drops the three tables that Up creates and inserts the deleted seed rows again with their
 * original values. BuildTargetModel records the model snapshot that the tooling compares against
 * when it works out the next migration. The attributes bind the class to the Npgsql context and
 * give the migration id that orders it among the others.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    [DbContext(typeof(global::Ixnoria.Common.Ixnoria.DAL.Contexts.NpgsqlIxnoriaContext))]
    [Migration("20230710104110_UpdateIxnoriaZusillaStructure_4")]
    public partial class UpdateIxnoriaZusillaStructure_4 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Drops the existing audit table so it can be recreated further down with the column
            // set shown there. Nothing copies its rows first, so whatever it held is gone once Up
            // runs.
            migrationBuilder.DropTable(
                name: "tak_clients_info_at"
            );

            // The history table is dropped as well and recreated empty below. Any rows in it are
            // discarded in the same way as the audit table's.
            migrationBuilder.DropTable(
                name: "tak_clients_info_new_history"
            );

            // Removes seed rows by primary key. Ids absent from the table are skipped without
            // error, so running this on a database that never had them still succeeds.
            migrationBuilder.DeleteData(
                table: "tak_clientsf",
                keyColumn: "id",
                keyValues: new object[] { 220004, 220005, 220007, 220010, 220012, 220013, 220014, 220017, 220018, 220021, 220022, 220032, 220033, 220034 }
            );

            // Removes the seed parameter rows 202 to 208, except 205, which this migration leaves
            // in place.
            migrationBuilder.DeleteData(
                table: "zusilla_first_run_script_parameters",
                keyColumn: "id",
                keyValues: new object[] { 202, 203, 204, 206, 207, 208 }
            );

            // Recreates the client information table; id is a PostgreSQL identity column generated
            // by default, so inserts may leave it out and the database assigns the next value,
            // while an explicit id is still accepted.
            migrationBuilder.CreateTable(
                name: "tak_clients_info",
                columns: b => new
                {
                    id = b.Column<int>(nullable: false)
    .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    komornik_seized_money = b.Column<int>(nullable: false),
                    is_program_started = b.Column<bool>(nullable: false),
                    is_program_idling = b.Column<bool>(nullable: false),
                    is_active_program = b.Column<bool>(nullable: false),
                    invoice_for_program_service = b.Column<bool>(nullable: false),
                    program_running_hours_for_invoice = b.Column<int>(nullable: false),
                    program_run_datetime = b.Column<DateTime>(nullable: false),
                    program_end_tam_datetime = b.Column<DateTime>(nullable: false),
                    program_finished_successfully = b.Column<bool>(nullable: false),
                    accounting_program_type = b.Column<string>(type: "character varying(50)", maxLength: 50, nullable: true),
                    accounting_software_detected_version = b.Column<string>(type: "character varying(30)", maxLength: 30, nullable: true),
                    client_accounting_office_tam_computer_name = b.Column<string>(type: "character varying(50)", maxLength: 50, nullable: true),
                    hours_not_used_in_this_month = b.Column<string>(type: "character varying(100)", maxLength: 100, nullable: true),
                    remote_connection_program_install_date = b.Column<DateTime>(type: "timestamp without time zone", nullable: false),
                    remote_connection_monthly_service_end_date = b.Column<DateTime>(type: "timestamp without time zone", nullable: false),
                    remote_connection_monthly_invoice_date = b.Column<DateTime>(type: "timestamp without time zone", nullable: false),
                    program_run_last_invoice_date = b.Column<DateTime?>(type: "timestamp without time zone", nullable: true),
                    last_failed_program_run_datetime = b.Column<DateTime?>(type: "timestamp without time zone", nullable: true),
                    remote_connection_monthly_service_type = b.Column<int>(type: "integer", nullable: false)
},
                constraints: table =>
                {
                    // The key constraint gets an explicit name here. Down drops the whole table,
                    // which removes this constraint along with it.
                    table.PrimaryKey("tak_clients_info_pkey", x => x.id);
                });

            // Recreates the audit table. Its key is a uuid with no value generation in the create
            // statement, so every insert must supply the id itself.
            migrationBuilder.CreateTable(
                name: "tak_clients_info_at",
                columns: b => new
                {
                    id = b.Column<Guid>(nullable: false),
                    tak_client_id = b.Column<int>(nullable: false)
    .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    client_service_kind = b.Column<string>(nullable: false),
                    operation_type = b.Column<string>(nullable: true),
                    ad_user = b.Column<string>(nullable: true),
                    change_date = b.Column<DateTime>(nullable: false),
                    service_scope = b.Column<string>(nullable: true),
                    info_type = b.Column<int>(nullable: false),
                    info_content_as_text = b.Column<string>(type: "character varying(100)", maxLength: 100, nullable: false),
                    client_computer_name = b.Column<string>(nullable: true),
                    column_modified = b.Column<string>(nullable: true),
                    value_field_modified = b.Column<string>(nullable: true),
                    row_changed = b.Column<string>(nullable: true)
},
                constraints: table =>
                {
                    // PostgreSQL requires a referenced column to carry a unique or primary key
                    // constraint. This key therefore has to exist before the history table's
                    // foreign key on id is added below.
                    table.PrimaryKey("tak_clients_info_at_pkey", x => x.id);
                });

            // Recreates the history table after the audit table, because its foreign key names
            // tak_clients_info_at as principal, and that table must exist when the constraint is
            // added.
            migrationBuilder.CreateTable(
                name: "tak_clients_info_new_history",
                columns: b => new
                {
                    id = b.Column<Guid>(nullable: false),
                    program_run_last_invoice_date = b.Column<DateTime?>(type: "timestamp without time zone", nullable: true),
                    last_failed_program_run_datetime = b.Column<DateTime?>(type: "timestamp without time zone", nullable: true),
                    zusilla_exe_mode_version = b.Column<string>(type: "character varying(50)", maxLength: 50, nullable: true),
                    program_run_datetime = b.Column<DateTime>(type: "timestamp without time zone", nullable: false),
                    komornik_seized_money = b.Column<decimal>(type: "numeric", nullable: false),
                    hours_not_used_in_this_month = b.Column<int>(type: "integer", nullable: false)
},
                constraints: table =>
                {
                    // The primary key allows at most one history row per uuid.
                    table.PrimaryKey("tak_clients_info_new_history_pkey", x => x.id);
                    // The history row's own primary key is also the foreign key, so each history
                    // row shares its uuid with exactly one audit row, and a history row can only
                    // be inserted once an audit row with the same id exists.
                    table.ForeignKey(
                        name: "fk_tak_clients_info_new_history_tak_clients_info_at_id",
                        column: x => x.id,
                        principalTable: "tak_clients_info_at",
                        principalColumn: "id");
                });

            // Indexes tak_client_id so lookups of audit rows for one client use the index instead
            // of scanning the whole table.
            migrationBuilder.CreateIndex(
                name: "ix_tak_clients_info_at_tak_client_id",
                table: "tak_clients_info_at",
                column: "tak_client_id"
            );
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Rollback drops each table that Up created, so the restored seed rows below go back
            // into the schema as it was before this migration.
            migrationBuilder.DropTable(
                name: "tak_clients_info"
            );

            // Dropped before the audit table because its foreign key references
            // tak_clients_info_at. PostgreSQL refuses to drop a table that another table's
            // constraint still depends on unless the drop cascades.
            migrationBuilder.DropTable(
                name: "tak_clients_info_new_history"
            );

            // Dropped last, once nothing references it. The index on tak_client_id created in Up
            // goes with the table.
            migrationBuilder.DropTable(
                name: "tak_clients_info_at"
            );

            // Puts back the client rows that Up deleted. Ids are long literals to match the
            // column's key type; the nip values here must be no more than 10 characters and
            // nip_client_version no more than 11, or the insert fails.
            migrationBuilder.InsertData(
                table: "tak_clientsf",
                columns: new[] { "id", "active", "nip", "nip_client_version", "tak_agreement_id", "tak_connection_id", "tak_continuance_id", "tak_id", "tak_jpk_id", "tak_subject_id", "tak_tax_subject_id", "tax_subject_nip_exchange_id" },
                values: new object[,]
                {
                    { 220004L, true, "1000000001", "1000000001", 44, null, null, 120852, null, null, 220004L, 220004L },
                    { 220005L, false, "1000000002", "", 58, null, null, 127932, null, null, 220045L, 220045L },
                    { 220007L, false, "1000000003", "1000000004", 50, null, null, 110194, null, null, 220008L, 220008L },
                    { 220010L, true, "1000000005", "1000000005", 9, null, null, 110199, null, null, 220010L, 220010L },
                    { 220012L, false, "1000000006", "", 7, null, null, 100120, null, null, 220012L, 220012L },
                    { 220013L, true, "1000000007", "1000000007", 20, null, null, 120797, null, null, 220013L, 220013L },
                    { 220014L, true, "1000000008", "1000000008", 6, null, null, 110224, null, null, 220014L, 220014L },
                    { 220017L, false, "1000000009", "1000000010", 56, null, null, 115664, null, null, 220046L, 220046L },
                    { 220018L, true, "1000000011", "1000000011", 41, null, null, 128320, null, null, 220018L, 220018L },
                    { 220021L, false, "1000000012", "", 11, null, null, 110246, null, null, 220021L, 220021L },
                    { 220022L, true, "1000000013", "1000000013", 12, null, null, 100145, null, null, 220022L, 220022L },
                    { 220032L, false, "1000000014", "", 51, null, null, 126807, null, null, 220032L, 220032L },
                    { 220033L, true, "1000000015", "1000000015", 10, null, null, 110539, null, null, 220047L, 220047L },
                    { 220034L, false, "1000000016", "", 19, null, null, 110538, null, null, 220034L, 220034L }
                }
            );

            // Puts back the parameter rows that Up deleted, with their switch values. A null here
            // leaves that switch unset rather than false.
            migrationBuilder.InsertData(
                table: "zusilla_first_run_script_parameters",
                columns: new[] { "id", "report_all_failed_zusilla_after_msg_send", "report_total_hours_after_msg_send", "tak_send_mail_msg_switch", "zusilla_for_all", "zusilla_get_read_communicates_from_desktop", "zusilla_hours_montly_check_limit_switch", "zusilla_invoice_get_program_run_time_switch", "zusilla_invoice_save_database_switch", "zusilla_match_online_accounting_bot_clients", "zusilla_montly_not_seized_hours_switch", "zusilla_prev_month_seized_hours_notification", "zusilla_rdp_client_beyond_nip_list", "zusilla_read_communicate_from_desktop", "zusilla_reset_read_from_desktop", "zusilla_send_pre_or_post_run_data_to_api_asseco_ixnoria_online_server", "zusilla_send_unread_messages", "zusilla_server_update", "zusilla_tax_gpt_open_ai_footnote_switch" },
                values: new object[,]
                {
                    { 202, false, true, true, false, null, false, false, false, null, true, false, null, null, null, true, null, null, null },
                    { 203, false, true, true, false, null, false, false, false, null, true, false, null, null, null, true, null, null, null },
                    { 204, false, true, true, false, null, false, false, false, null, true, false, null, null, null, true, null, null, null },
                    { 206, false, true, true, false, null, false, false, false, null, true, false, null, null, null, true, null, null, null },
                    { 207, false, true, true, false, null, false, false, false, null, true, false, null, null, null, true, null, null, null },
                    { 208, false, true, true, false, null, false, false, false, null, true, false, null, null, null, true, null, null, null }
                }
            );
        }

        /// <summary>
        /// Describes the model as it stands after this migration; the tooling compares it with the
        /// next model change to work out the following migration, so it has to match the schema
        /// that Up produces.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // The 63 limit matches PostgreSQL's longest identifier; longer table, key or index
            // names would be truncated by the server.
            modelBuilder
                .HasAnnotation("ProductVersion", "6.0.3")
                .HasAnnotation("Relational:MaxIdentifierLength", 63);

            // Makes identity-by-default the value generation for every key that does not name
            // another strategy.
            NpgsqlModelBuilderExtensions.UseIdentityByDefaultColumns(modelBuilder);

            // Describes the client info entity, mapped to tak_clients_info. The name is a string
            // rather than a CLR type, so the snapshot does not need the entity class to compile.
            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Entities.TakClientsInfo", b =>
                {
                    // Integer key with identity-by-default generation, matching the id column that
                    // Up creates for tak_clients_info.
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn);

                    // Rows inserted without this value get 0 from the column default.
                    b.Property<int>("ProgramRunningHoursForInvoice")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasDefaultValue(0);

                    // The CLR type is nullable but IsRequired makes the column NOT NULL. This
                    // matches the non-nullable remote_connection_monthly_invoice_date column in
                    // Up.
                    b.Property<DateTime?>("RemoteConnectionMonthlyInvoiceDate")
                        .IsRequired()
                        .HasColumnType("timestamp without time zone");

                    // Same pattern as the property above: a nullable CLR type with a required,
                    // non-null column.
                    b.Property<DateTime?>("RemoteConnectionMonthlyServiceEndDate")
                        .IsRequired()
                        .HasColumnType("timestamp without time zone");

                    // Marked as generated on add, so a value left at the CLR default is not sent
                    // and the database fills it in.
                    b.Property<DateTime>("RemoteConnectionProgramInstallDate")
                        .IsRequired()
                        .ValueGeneratedOnAdd()
                        .HasColumnType("timestamp without time zone");

                    // Stored as integer with a default of 0, so any value written here must be a
                    // whole number.
                    b.Property<decimal>("RemoteConnectionMonthlyServiceType")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasDefaultValue(0);

                    // Non-nullable timestamp with no default. The entity's value is sent on every
                    // insert, so an unset DateTime is stored as its minimum value.
                    b.Property<DateTime>("ProgramRunDateTime")
                        .HasColumnType("timestamp without time zone");

                    // Also non-nullable with no default, so it follows the same rule as
                    // ProgramRunDateTime above.
                    b.Property<DateTime>("ProgramEndTamDateTime")
                        .HasColumnType("timestamp without time zone");

                    // Defaults to false, so a run counts as unsuccessful until it is set
                    // explicitly.
                    b.Property<bool>("ProgramFinishedSuccessfully")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("boolean")
                        .HasDefaultValue(false);

                    // String properties without IsRequired map to nullable columns. The length in
                    // the column type caps the stored text at 50 characters here.
                    b.Property<string>("AccountingProgramType")
                        .HasColumnType("character varying(50)");

                    // Nullable and capped at 30 characters, like
                    // accounting_software_detected_version in Up.
                    b.Property<string>("AccountingSoftwareDetectedVersion")
                        .HasColumnType("character varying(30)");

                    // Nullable and capped at 50 characters.
                    b.Property<string>("ClientAccountingOfficeTamComputerName")
                        .HasColumnType("character varying(50)");

                    // Kept as text up to 100 characters in this entity. The history entity further
                    // down declares a property of the same name with an integer column instead.
                    b.Property<string>("HoursNotUsedInThisMonth")
                        .HasColumnType("character varying(100)");

                    // Nullable timestamp, so rows may leave it empty.
                    b.Property<DateTime?>("LastFaileProgramRunDateTime")
                        .HasColumnType("timestamp without time zone");

                    // Nullable as well, matching program_run_last_invoice_date in Up.
                    b.Property<DateTime?>("ProgramRunLastInvoiceDate")
                        .HasColumnType("timestamp without time zone");

                    // Id is the primary key, which Up creates as tak_clients_info_pkey.
                    b.HasKey("Id");

                    // The null schema argument leaves the table in the database's default schema.
                    // The later registrations below name the public schema explicitly.
                    b.ToTable("tak_clients_info", (string)null);
                });

            // Describes the audit entity for tak_clients_info_at. Its key is a caller-supplied
            // uuid, and TakClientId links it to a principal through the relationship configured
            // further down.
            modelBuilder.Entity("zusilla.KsiegaBot.DAL.Entities.TakClientsInfo.TakClientsInfoAt", b =>
                {
                    // The uuid key has no value generation, so the caller creates the Guid before
                    // saving.
                    b.Property<Guid>("Id")
                        .HasColumnType("uuid");

                    // Unbounded text columns without IsRequired are nullable, so audit rows may
                    // leave the user and computer names empty.
                    b.Property<string>("AdUser")
                        .HasColumnType("text");

                    // Nullable text, like AdUser above.
                    b.Property<string>("ClientComputerName")
                        .HasColumnType("text");

                    // Required, so the column is NOT NULL and saving a row with a null value here
                    // fails at the database.
                    b.Property<string>("ClientServiceKind")
                        .IsRequired()
                        .HasColumnType("text");

                    // The ColumnModified, ValueFieldModified and RowChanged properties are all
                    // optional unbounded text.
                    b.Property<string>("ColumnModified")
                        .HasColumnType("text");

                    // Non-nullable, so each audit row carries a change time; no database default
                    // fills it in.
                    b.Property<DateTime>("ChangeDate")
                        .HasColumnType("timestamp without time zone");

                    // Required and capped at 100 characters; longer text is rejected by the
                    // database on save.
                    b.Property<string>("InfoContentAsText")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("character varying(100)");

                    // Plain integer with no default, so a row saved without setting it stores the
                    // CLR default of 0.
                    b.Property<int>("InfoType")
                        .HasColumnType("integer");

                    // Optional text, nullable like operation_type in Up.
                    b.Property<string>("OperationType")
                        .HasColumnType("text");

                    // Nullable unbounded text.
                    b.Property<string>("RowChanged")
                        .HasColumnType("text");

                    // Nullable text, matching service_scope in Up.
                    b.Property<string>("ServiceScope")
                        .HasColumnType("text");

                    // Indexed, and also the foreign key named further down; deleting the principal
                    // row cascades to these rows.
                    b.Property<int>("TakClientId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn);

                    // Optional unbounded text, like ColumnModified.
                    b.Property<string>("ValueFieldModified")
                        .HasColumnType("text");

                    // The uuid Id is the primary key, and the history entity's foreign key refers
                    // to it.
                    b.HasKey("Id");

                    // The index matches ix_tak_clients_info_at_tak_client_id, which Up creates, so
                    // lookups by client id use it.
                    b.HasIndex("TakClientId");

                    // Mapped without a schema, so the table lands in the default schema.
                    b.ToTable("tak_clients_info_at", (string)null);
                });

            // Describes the history entity, keyed by a uuid with no value generation. The key is
            // also the foreign key to the audit entity set up further down, so its value has to
            // come from an existing audit row.
            modelBuilder.Entity("zusilla.KsiegaBot.DAL.Entities.TakClientsInfo.TakClientsInfoNewHistory", b =>
                {
                    // No ValueGeneratedOnAdd here, so EF sends whatever Guid the entity holds. An
                    // unset key is written as the all-zero Guid.
                    b.Property<Guid>("Id")
                        .HasColumnType("uuid");

                    // Non-nullable timestamp, matching the program_run_datetime column in the
                    // history table.
                    b.Property<DateTime>("ProgramRunDateTime")
                        .HasColumnType("timestamp without time zone");

                    // Mapped to the PostgreSQL numeric type, so the stored value is a single
                    // number.
                    b.Property<decimal>("KomornikSeizedMoney")
                        .HasColumnType("numeric");

                    // Stored in an integer column, as the history table in Up creates it.
                    b.Property<decimal>("HoursNotUsedInThisMonth")
                        .HasColumnType("integer");

                    // Nullable, so a history row may hold no last invoice date.
                    b.Property<DateTime?>("ProgramRunLastInvoiceDate")
                        .HasColumnType("timestamp without time zone");

                    // Nullable timestamp, like its counterpart in the client info entity.
                    b.Property<DateTime?>("LastFaileProgramRunDateTime")
                        .HasColumnType("timestamp without time zone");

                    // Capped at 50 characters and nullable, matching zusilla_exe_mode_version in
                    // Up.
                    b.Property<string>("ZusillaExeModeVersion")
                        .HasMaxLength(50)
                        .HasColumnType("character varying(50)");

                    // The same Id serves as both the primary key and the foreign key.
                    b.HasKey("Id");

                    // Mapped without a schema, like the audit table above.
                    b.ToTable("tak_clients_info_new_history", (string)null);
                });

            // A second Entity call with the same type name configures the same audit entity again.
            // This block adds only its relationship, and the principal it names is the audit
            // entity type itself.
            modelBuilder.Entity("zusilla.KsiegaBot.DAL.Entities.TakClientsInfo.TakClientsInfoAt", b =>
                {
                    // Cascade delete means removing a principal row also removes every row that
                    // points to it through TakClientId.
                    b.HasOne("zusilla.KsiegaBot.DAL.Entities.TakClientsInfo.TakClientsInfoAt", null)
                        .WithMany()
                        .HasForeignKey("TakClientId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Adds a required relationship from the history entity to the audit entity, using the
            // history row's own Id as the foreign key.
            modelBuilder.Entity("zusilla.KsiegaBot.DAL.Entities.TakClientsInfo.TakClientsInfoNewHistory", b =>
                {
                    // Deleting an audit row cascades to the history row that shares its id.
                    b.HasOne("zusilla.KsiegaBot.DAL.Entities.TakClientsInfo.TakClientsInfoAt", null)
                        .WithMany()
                        .HasForeignKey("Id")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Another registration under the client info entity name. Calls made through Entity
            // with the same name add to that entity's configuration, and this block also maps it
            // to tak_clients_info in the public schema.
            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Entities.TakClientsInfo", b =>
                {
                    // Id is configured in this block as a uuid that is generated on add.
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uuid");

                    // Non-nullable change time for the client info entity.
                    b.Property<DateTime>("ChangeDate")
                        .HasColumnType("timestamp without time zone");

                    // Nullable in this block, so a row may have no run time recorded.
                    b.Property<DateTime?>("ProgramRunDateTime")
                        .HasColumnType("timestamp without time zone");

                    // A nullable integer, so InfoType may be left empty.
                    b.Property<int?>("InfoType")
                        .HasColumnType("integer");

                    // Optional text for the user name.
                    b.Property<string>("AdUser")
                        .HasColumnType("text");

                    // Plain boolean with no default here, so an unset value is saved as false.
                    b.Property<bool>("ProgramFinishedSuccessfully")
                        .HasColumnType("boolean");

                    // A uuid referring to a client info row, indexed below.
                    b.Property<Guid>("TakClientsInfoId")
                        .HasColumnType("uuid");

                    // Nullable unbounded text.
                    b.Property<string>("ServiceScope")
                        .HasColumnType("text");

                    // Id is the primary key for this registration.
                    b.HasKey("Id");

                    // Indexes TakClientsInfoId so lookups by that value avoid a full scan.
                    b.HasIndex("TakClientsInfoId");

                    // Names the public schema explicitly, unlike the first registration of this
                    // entity.
                    b.ToTable("tak_clients_info", "public");
                });

            // A further registration of the audit entity name, mapping it to tak_clients_info_at
            // in the public schema with a uuid key that is generated on add.
            modelBuilder.Entity("zusilla.KsiegaBot.DAL.Entities.TakClientsInfo.TakClientsInfoAt", b =>
                {
                    // A uuid key generated on add, so EF creates the value when the entity's Id is
                    // left unset.
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uuid");

                    // Optional in this block, since IsRequired is not called.
                    b.Property<string>("ClientServiceKind")
                        .HasColumnType("text");

                    // The text columns that follow are all nullable, because none of them is
                    // marked required.
                    b.Property<string>("OperationType")
                        .HasColumnType("text");

                    // Nullable text.
                    b.Property<string>("ClientComputerName")
                        .HasColumnType("text");

                    // Non-nullable change time.
                    b.Property<DateTime>("ChangeDate")
                        .HasColumnType("timestamp without time zone");

                    // Non-nullable run time, so each row sends a value.
                    b.Property<DateTime>("ProgramRunDateTime")
                        .HasColumnType("timestamp without time zone");

                    // Nullable timestamp for the last failed run.
                    b.Property<DateTime?>("LastFaileProgramRunDateTime")
                        .HasColumnType("timestamp without time zone");

                    // Nullable, so a run without an end time can be stored.
                    b.Property<DateTime?>("ProgramEndTamDateTime")
                        .HasColumnType("timestamp without time zone");

                    // Optional user name text.
                    b.Property<string>("AdUser")
                        .HasColumnType("text");

                    // Boolean with no default; an unset value is saved as false.
                    b.Property<bool>("ProgramFinishedSuccessfully")
                        .HasColumnType("boolean");

                    // Boolean with no default, saved as false when unset.
                    b.Property<bool>("IsProgramStarted")
                        .HasColumnType("boolean");

                    // Nullable text.
                    b.Property<string>("ColumnModified")
                        .HasColumnType("text");

                    // Unbounded text in this block, unlike the 50-character column in the client
                    // info entity.
                    b.Property<string>("AccountingProgramType")
                        .HasColumnType("text");

                    // Nullable text.
                    b.Property<string>("ValueFieldModified")
                        .HasColumnType("text");

                    // A uuid referring to a client info row, indexed below.
                    b.Property<Guid>("TakClientsInfoId")
                        .HasColumnType("uuid");

                    // Nullable text.
                    b.Property<string>("RowChanged")
                        .HasColumnType("text");

                    // Unbounded text here.
                    b.Property<string>("ClientAccountingOfficeTamComputerName")
                        .HasColumnType("text");

                    // Nullable text.
                    b.Property<string>("ServiceScope")
                        .HasColumnType("text");

                    // Unbounded nullable text.
                    b.Property<string>("AccountingSoftwareDetectedVersion")
                        .HasColumnType("text");

                    // Id is the primary key.
                    b.HasKey("Id");

                    // Index on TakClientsInfoId for lookups of audit rows by client info id.
                    b.HasIndex("TakClientsInfoId");

                    // Explicitly in the public schema.
                    b.ToTable("tak_clients_info_at", "public");
                });

            // Registers the history entity again, this time with an integer identity key,
            // invoice-related dates and a client id index, in the public schema.
            modelBuilder.Entity("zusilla.KsiegaBot.DAL.Entities.TakClientsInfo.TakClientsInfoNewHistory", b =>
                {
                    // Integer identity key generated by default, so inserts may omit it and the
                    // database assigns the next value.
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn);

                    // The database fills in 0 when no value is sent.
                    b.Property<int>("ProgramRunningHoursForInvoice")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasDefaultValue(0);

                    // Non-nullable timestamps with no default, so each insert carries the entity's
                    // value.
                    b.Property<DateTime>("RemoteConnectionProgramInstallDate")
                        .HasColumnType("timestamp without time zone");

                    // Non-nullable, like the install date above.
                    b.Property<DateTime>("RemoteConnectionMonthlyServiceEndDate")
                        .HasColumnType("timestamp without time zone");

                    // Non-nullable invoice date.
                    b.Property<DateTime>("RemoteConnectionMonthlyInvoiceDate")
                        .HasColumnType("timestamp without time zone");

                    // Nullable, so a row may hold no last invoice date.
                    b.Property<DateTime?>("ProgramRunLastInvoiceDate")
                        .HasColumnType("timestamp without time zone");

                    // Integer client id, indexed below.
                    b.Property<int>("TakClientId")
                        .HasColumnType("integer");

                    // Defaults to 0 in the database when the entity leaves it unset.
                    b.Property<int>("RemoteConnectionMonthlyServiceType")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasDefaultValue(0);

                    // Unbounded text in this block.
                    b.Property<string>("ZusillaExeModeVersion")
                        .HasColumnType("text");

                    // Stored as numeric, so fractional amounts keep their decimals.
                    b.Property<decimal>("KomornikSeizedMoney")
                        .HasColumnType("numeric");

                    // Id is the primary key.
                    b.HasKey("Id");

                    // Indexes TakClientId for per-client lookups.
                    b.HasIndex("TakClientId");

                    // Explicitly in the public schema.
                    b.ToTable("tak_clients_info_new_history", "public");
                });

            // Registers the audit entity name once more, adding integer hour counters and a
            // notification day under an integer identity key.
            modelBuilder.Entity("zusilla.KsiegaBot.DAL.Entities.TakClientsInfo.TakClientsInfoAt", b =>
                {
                    // Integer identity key generated by default.
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn);

                    // Non-nullable integer hour counters; a row saved without them stores 0 from
                    // the CLR default.
                    b.Property<int>("MonthlyHoursLimit")
                        .HasColumnType("integer");

                    // Non-nullable integer, stored as 0 when unset.
                    b.Property<int>("HoursUsedInThisMonth")
                        .HasColumnType("integer");

                    // An integer here, while the client info entity keeps a text property of the
                    // same name.
                    b.Property<int>("HoursNotUsedInThisMonth")
                        .HasColumnType("integer");

                    // Non-nullable integer.
                    b.Property<int>("ProgramRunningHours")
                        .HasColumnType("integer");

                    // HasMaxLength on an integer column has no effect on the integer type that is
                    // created.
                    b.Property<int>("NotificationDay")
                        .HasColumnType("integer")
                        .HasMaxLength(5);

                    // Id is the primary key.
                    b.HasKey("Id");

                    // Explicitly in the public schema.
                    b.ToTable("tak_clients_info_at", "public");
                });

            // A final registration of the history entity name, adding client reference ids, nip
            // strings and a required text column.
            modelBuilder.Entity("zusilla.KsiegaBot.DAL.Entities.TakClientsInfo.TakClientsInfoNewHistory", b =>
                {
                    // Integer identity key generated by default.
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn);

                    // Non-nullable integer ids; an unset value is stored as 0.
                    b.Property<int>("TakSubjectId")
                        .HasColumnType("integer");

                    // Non-nullable integer.
                    b.Property<int>("TakAgreementId")
                        .HasColumnType("integer");

                    // At most 10 characters; the seed rows in Down hold exactly 10 digits.
                    b.Property<string>("Nip")
                        .HasColumnType("character varying(10)")
                        .HasMaxLength(10);

                    // Required and capped at 100 characters, so saving a null value or longer text
                    // fails at the database.
                    b.Property<string>("InfoContentAsText")
                        .IsRequired()
                        .HasColumnType("character varying(100)")
                        .HasMaxLength(100);

                    // At most 11 characters; the seed rows in Down store an empty string here when
                    // no client version is known.
                    b.Property<string>("NipClientVersion")
                        .HasColumnType("character varying(11)")
                        .HasMaxLength(11);

                    // Integer tax subject id, indexed below.
                    b.Property<int>("TakTaxSubjectId")
                        .HasColumnType("integer");

                    // Id is the primary key.
                    b.HasKey("Id");

                    // Indexes TakTaxSubjectId for lookups by tax subject.
                    b.HasIndex("TakTaxSubjectId");

                    // Explicitly in the public schema, and the last entity configuration before
                    // the warnings are restored.
                    b.ToTable("tak_clients_info_new_history", "public");
                });
#pragma warning restore 612, 618
        }
    }
}
