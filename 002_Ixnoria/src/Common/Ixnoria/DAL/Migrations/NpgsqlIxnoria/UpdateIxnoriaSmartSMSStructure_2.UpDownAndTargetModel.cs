/*
 * Creates five PostgreSQL tables with their keys, foreign keys and indexes through Entity
 * Framework Core migrations, drops them again on rollback, and describes the target entity model
 * in BuildTargetModel. Up creates each referenced table before any table that points at it. Among
 * the linked tables, ixnoria_sms comes first, then ixnoria_servers keyed under an sms row, then
 * ixnoria keyed under a server row. ixnoria_errors and dynamic_ping_settings stand alone. Down
 * drops the tables in reverse dependency order, and BuildTargetModel runs no SQL but declares
 * entities, column types, keys, indexes and relationships for the migrations tooling.
 */
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using System;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    [DbContext(typeof(NpgsqlIxnoriaContext))]
    [Migration("20230727085002_UpdateIxnoriaSmartSMSStructure_2")]
    public partial class UpdateIxnoriaSmartSMSStructure_2 : Migration
    {
        /// <summary>
        /// Each CreateTable emits its foreign keys together with the table, so a principal table
        /// has to exist first. Moving the ixnoria_servers block above ixnoria_sms, or ixnoria above
        /// either of them, makes PostgreSQL reject the statement because the referenced table does
        /// not exist yet. The indexes come last and need only their own tables.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Holds error records under a uuid key with no foreign key, so rows can be inserted
            // independently of the other tables. Columns marked nullable: false must be supplied
            // on every insert, while additional_info, stack_trace and the source location columns
            // may stay null. PostgreSQL enforces the varchar limits, so a message longer than 250
            // characters is rejected with an error rather than cut.
            migrationBuilder.CreateTable(
                name: "ixnoria_errors",
                columns: table => new
                {
                    id = table.Column<Guid>(type: "uuid", nullable: false),
                    timestamp = table.Column<DateTime>(type: "timestamp", nullable: false),
                    severity = table.Column<int>(type: "int4", nullable: false),
                    systemuser_id = table.Column<byte[]>(type: "bytea", nullable: false),
                    computername = table.Column<string>(type: "varchar(50)", nullable: false),
                    additional_info = table.Column<string>(type: "varchar(2000)", nullable: true),
                    message = table.Column<string>(type: "varchar(250)", nullable: false),
                    stack_trace = table.Column<string>(type: "varchar(2000)", nullable: true),
                    inner_message = table.Column<string>(type: "varchar(250)", nullable: true),
                    version = table.Column<string>(type: "varchar(32)", nullable: true),
                    source_file = table.Column<string>(type: "varchar(260)", nullable: true),
                    source_line_number = table.Column<long>(type: "int4", nullable: true),
                    method_name = table.Column<string>(type: "varchar(256)", nullable: true)
                },
                constraints: table =>
                {
                    // This is a single-column key on id. The column has no default here, so every
                    // insert has to carry an id value; the model below marks Id as generated on
                    // add.
                    table.PrimaryKey("PK_ixnoria_errors", x => x.id);
                });

            // Holds one row of ping and timer settings per computer, keyed by a computer_name of
            // up to 50 characters. Every column is non-nullable, so a row cannot be inserted with
            // any setting left out. The int4 counts and timers accept any value from -2147483648
            // to 2147483647, and no check constraint narrows that range.
            migrationBuilder.CreateTable(
                name: "dynamic_ping_settings",
                columns: table => new
                {
                    computer_name = table.Column<string>(type: "varchar(50)", nullable: false),
                    timestamp = table.Column<DateTime>(type: "timestamp", nullable: false),
                    default_offline_behavior = table.Column<bool>(type: "bool", nullable: false),
                    dynamic_ping = table.Column<bool>(type: "bool", nullable: false),
                    ping_attempts = table.Column<int>(type: "int4", nullable: false),
                    ping_timeout = table.Column<int>(type: "int4", nullable: false),
                    starup_loading_attempts = table.Column<int>(type: "int4", nullable: false),
                    timer_fast = table.Column<int>(type: "int4", nullable: false),
                    timer_fastest = table.Column<int>(type: "int4", nullable: false),
                    timer_normal = table.Column<int>(type: "int4", nullable: false),
                    timer_slow = table.Column<int>(type: "int4", nullable: false),
                    timer_slowest = table.Column<int>(type: "int4", nullable: false),
                    version = table.Column<string>(type: "varchar(32)", nullable: false)
                },
                constraints: table =>
                {
                    // With computer_name as the key, a second settings row for the same computer
                    // name fails with a duplicate-key error instead of adding a row.
                    table.PrimaryKey("PK_dynamic_ping_settings", x => x.computer_name);
                });

            // Rows are keyed by the pair (id, customers_id), and group_children can point at
            // another row of the same customers_id through the self-referencing foreign key below.
            // id, version and the other NUMERIC columns have no precision or scale, so PostgreSQL
            // keeps the given digits without rounding them to a fixed scale.
            migrationBuilder.CreateTable(
                name: "ixnoria_sms",
                columns: table => new
                {
                    id = table.Column<decimal>(type: "NUMERIC", nullable: false),
                    customers_id = table.Column<int>(type: "int4", nullable: false),
                    dns_name = table.Column<string>(type: "varchar(250)", nullable: true),
                    group_children = table.Column<decimal>(type: "NUMERIC", nullable: true),
                    group_parent = table.Column<decimal>(type: "NUMERIC", nullable: true),
                    license_type = table.Column<int>(type: "int4", nullable: true),
                    panel_number = table.Column<int>(type: "int4", nullable: true),
                    panel_type = table.Column<int>(type: "int4", nullable: false),
                    timestamp = table.Column<DateTime>(type: "timestamp", nullable: false),
                    version = table.Column<decimal>(type: "NUMERIC", nullable: false),
                    waiting_room_pages = table.Column<decimal>(type: "NUMERIC", nullable: true),
                    monitor_status = table.Column<string>(type: "varchar(250)", nullable: true),
                    monitor_status_online = table.Column<string>(type: "varchar(250)", nullable: true),
                    monitor_status_booting = table.Column<string>(type: "varchar(250)", nullable: true),
                    monitor_status_error = table.Column<string>(type: "varchar(250)", nullable: true),
                    monitor_status_off = table.Column<string>(type: "varchar(250)", nullable: true),
                    monitor_status_unknown = table.Column<string>(type: "varchar(250)", nullable: true),
                    monitor_status_updating = table.Column<string>(type: "varchar(250)", nullable: true),
                    monitor_ip = table.Column<string>(type: "varchar(250)", nullable: true),
                    capture_mode = table.Column<byte[]>(type: "bytea", nullable: true),
                    status_notification = table.Column<int>(type: "int4", nullable: true),
                    camera_id = table.Column<Guid>(type: "uuid", nullable: true),
                    subgroup_name = table.Column<string>(type: "varchar(250)", nullable: true),
                    type = table.Column<string>(type: "varchar(250)", nullable: true),
                    roomname = table.Column<string>(type: "varchar(250)", nullable: true),
                    ticketnumber = table.Column<string>(type: "varchar(250)", nullable: true),
                    monitor_ipv6 = table.Column<string>(type: "varchar(250)", nullable: true)
                },
                constraints: table =>
                {
                    // Because the key pairs id with customers_id, an id can repeat once per
                    // customer. Rows (1, 10) and (1, 20) both insert, while a second (1, 10)
                    // fails.
                    table.PrimaryKey("PK__ixnoria_smart_sms", x => new { x.id, x.customers_id });
                    // Composite self-reference: a row with group_children = 3 and customers_id =
                    // 10 requires row (3, 10) to exist. PostgreSQL's default MATCH SIMPLE skips
                    // the check when any referencing column is null, so a row with null
                    // group_children needs no partner. No onDelete is given, so the EF Core
                    // default of no action applies, and deleting a row that another row still
                    // names in group_children fails.
                    table.ForeignKey(
                        name: "FK__ixnoria_sm__group__07C12930",
                        columns: x => new { x.group_children, x.customers_id },
                        principalTable: "ixnoria_sms",
                        principalColumns: new[] { "id", "customers_id" });
                });

            // Each server row hangs under one sms row of one customer. Its key repeats sms_id and
            // customers_id, so server id 1 can exist once under each (sms_id, customers_id) pair.
            migrationBuilder.CreateTable(
                name: "ixnoria_servers",
                columns: table => new
                {
                    id = table.Column<decimal>(type: "NUMERIC", nullable: false),
                    sms_id = table.Column<decimal>(type: "NUMERIC", nullable: false),
                    customers_id = table.Column<int>(type: "int4", nullable: false),
                    server_type = table.Column<int>(type: "int4", nullable: false),
                    timestamp = table.Column<DateTime>(type: "timestamp", nullable: false),
                    locations_id = table.Column<decimal>(type: "NUMERIC", nullable: false),
                    version = table.Column<decimal>(type: "NUMERIC", nullable: false)
                },
                constraints: table =>
                {
                    // The key order is id, sms_id, customers_id. The foreign key from ixnoria
                    // later lists servers_id, sms_id, customers_id in the same order so the
                    // columns line up.
                    table.PrimaryKey("PK__ixnoria_s__3343BB8096ECB6CE", x => new { x.id, x.sms_id, x.customers_id });
                    // Ties (sms_id, customers_id) to the ixnoria_sms key, so inserting a server
                    // for sms 5 of customer 10 fails unless row (5, 10) exists there. Both columns
                    // are non-nullable, so the check is never skipped. Under the default no-action
                    // rule, that sms row cannot be deleted while servers still reference it.
                    table.ForeignKey(
                        name: "FK_ixnoria_servers_ixnoria_sms",
                        columns: x => new { x.sms_id, x.customers_id },
                        principalTable: "ixnoria_sms",
                        principalColumns: new[] { "id", "customers_id" });
                });

            // Rows here reference both a server and its sms. The key includes version and
            // timestamp, so one server of one customer can hold many rows that differ in either.
            // The three id-like columns use numeric(18,0), which allows up to 18 digits and no
            // fraction: 12.6 is stored as 13, and a 19-digit value raises a numeric overflow
            // error.
            migrationBuilder.CreateTable(
                name: "ixnoria",
                columns: table => new
                {
                    customers_id = table.Column<int>(type: "int4", nullable: false),
                    sms_id = table.Column<decimal>(type: "numeric(18,0)", nullable: false),
                    servers_id = table.Column<decimal>(type: "numeric(18,0)", nullable: false),
                    version = table.Column<decimal>(type: "numeric(18,0)", nullable: false),
                    timestamp = table.Column<DateTime>(type: "timestamp", nullable: false),
                    password = table.Column<string>(type: "varchar(250)", nullable: true),
                    project_path = table.Column<string>(type: "varchar(250)", nullable: true),
                    location_region = table.Column<string>(type: "varchar(250)", nullable: true),
                    cdn_link = table.Column<string>(type: "varchar(250)", nullable: true),
                    application_path = table.Column<string>(type: "varchar(250)", nullable: true),
                    application_link = table.Column<string>(type: "varchar(250)", nullable: true),
                    application_server_path = table.Column<string>(type: "varchar(250)", nullable: true),
                    application_server_link = table.Column<string>(type: "varchar(250)", nullable: true),
                    orientation_mode = table.Column<int>(type: "int4", nullable: true),
                    panel_video_state = table.Column<bool>(type: "bool", nullable: true),
                    panel_video_quality = table.Column<string>(type: "varchar(250)", nullable: true),
                    operating_system = table.Column<int>(type: "int4", nullable: true),
                    archive = table.Column<bool>(type: "bool", nullable: true)
                },
                constraints: table =>
                {
                    // Five-column key: two rows for customer 10, sms 5, server 1 and version 2 are
                    // both accepted when their timestamps differ, and the second is rejected when
                    // the timestamps are equal. The key leads with customers_id, so lookups that
                    // start with servers_id or sms_id rely on the separate indexes created below.
                    table.PrimaryKey("PK__ixnoria__3B82F0E1FA6FEB2A", x => new { x.customers_id, x.sms_id, x.servers_id, x.version, x.timestamp });
                    // Links operating_system to data_type.id. This Up does not create data_type,
                    // so that table must already exist when the migration runs or the CREATE TABLE
                    // fails. The column is nullable, so rows without an operating system skip the
                    // check.
                    table.ForeignKey(
                        name: "FK__ixnoria__operatin__0A9D95DB",
                        column: x => x.operating_system,
                        principalTable: "data_type",
                        principalColumn: "id");
                    // The columns pair by position: servers_id with id, sms_id with sms_id and
                    // customers_id with customers_id. A row can therefore name only a server that
                    // sits under the same sms and customer as the row itself; a server id that
                    // exists only under another sms is rejected.
                    table.ForeignKey(
                        name: "FK_ixnoria_tables_ixnoria_servers",
                        columns: x => new { x.servers_id, x.sms_id, x.customers_id },
                        principalTable: "ixnoria_servers",
                        principalColumns: new[] { "id", "sms_id", "customers_id" });
                    // sms_id pairs with ixnoria_sms "id" and customers_id with "customers_id",
                    // matching the two-column key of that table.
                    table.ForeignKey(
                        name: "FK_ixnoria_tables_ixnoria_sms",
                        columns: x => new { x.sms_id, x.customers_id },
                        principalTable: "ixnoria_sms",
                        principalColumns: new[] { "id", "customers_id" });
                });

            // Together with the key, this unique index makes any insert that repeats an existing
            // computer name fail. The model snapshot declares the same index through HasIndex with
            // IsUnique.
            migrationBuilder.CreateIndex(
                name: "UQ__ixnoria_s__721A066C541A3821",
                table: "dynamic_ping_settings",
                column: "computer_name",
                unique: true);

            // Supports lookups and deletes on the data_type reference without scanning "ixnoria".
            migrationBuilder.CreateIndex(
                name: "IX_ixnoria_operating_system",
                table: "ixnoria",
                column: "operating_system");

            // PostgreSQL does not create indexes for foreign key columns by itself. This index
            // follows the column order of the server foreign key, so a delete or key change in
            // ixnoria_servers can find dependent ixnoria rows without a full scan, and joins from
            // a server to its rows are faster.
            migrationBuilder.CreateIndex(
                name: "IX_ixnoria_servers_id_sms_id_customers_id",
                table: "ixnoria",
                columns: new[] { "servers_id", "sms_id", "customers_id" });

            // Serves the (sms_id, customers_id) foreign key to ixnoria_sms in the same way, so the
            // ixnoria rows of one sms row can be found without reading the whole table.
            migrationBuilder.CreateIndex(
                name: "IX_ixnoria_sms_id_customers_id",
                table: "ixnoria",
                columns: new[] { "sms_id", "customers_id" });

            // Covers group_children, the leading column of the self-referencing foreign key, so
            // rows pointing at a given id are found without scanning ixnoria_sms. customers_id is
            // then filtered from the matched rows.
            migrationBuilder.CreateIndex(
                name: "IX_ixnoria_group_children",
                table: "ixnoria_sms",
                column: "group_children");

            // The ixnoria_servers key starts with id, so it cannot be used to find servers by sms.
            // This index on (sms_id, customers_id) serves that lookup and the foreign key check
            // when an ixnoria_sms row is deleted.
            migrationBuilder.CreateIndex(
                name: "IX_ixnoria_servers_sms_id_customers_id",
                table: "ixnoria_servers",
                columns: new[] { "sms_id", "customers_id" });
        }

        /// <summary>
        /// Rollback drops dependents before the tables they reference. "ixnoria" points at both
        /// "ixnoria_servers" and "ixnoria_sms", and "ixnoria_servers" points at "ixnoria_sms", so
        /// "ixnoria_sms" must go last. Moving it earlier makes PostgreSQL refuse the drop while a
        /// foreign key still depends on it. "ixnoria_errors" and "dynamic_ping_settings" have no
        /// foreign keys, so their position in this list is free.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // data_type is not dropped, because only the five tables this migration created are
            // removed. Dropping ixnoria first also removes its foreign key to data_type, so no
            // table created here still references data_type.
            migrationBuilder.DropTable(
                name: "ixnoria");

            migrationBuilder.DropTable(
                name: "ixnoria_errors");

            migrationBuilder.DropTable(
                name: "ixnoria_servers");

            migrationBuilder.DropTable(
                name: "dynamic_ping_settings");

            migrationBuilder.DropTable(
                name: "ixnoria_sms");
        }

        /// <summary>
        /// EF Core builds this migration's TargetModel from this method, which runs no SQL and
        /// changes no database. Entity types are named by string rather than by CLR type, so the
        /// model can be built without a reference to the entity classes.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // Records the EF Core version whose tooling produced this model description.
            modelBuilder.HasAnnotation("ProductVersion", "3.1.17");

            // Declares the properties, key and indexes of the ixnoria table. SmsId, ServersId and
            // Version have no HasColumnType, so their store type comes from the provider's default
            // mapping for decimal. A second Entity call with the same name further down adds this
            // type's relationships.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.Ixnoria", b =>
            {
                b.Property<int>("CustomersId")
                    .HasColumnType("int4")
                    .HasColumnName("customers_id");

                b.Property<decimal>("SmsId")
                    .HasColumnName("sms_id");

                b.Property<decimal>("ServersId")
                    .HasColumnName("servers_id");

                b.Property<decimal>("Version")
                    .HasColumnName("version");

                // Timestamp is part of the key, so two rows whose other four key values match need
                // distinct DateTime values. A PostgreSQL timestamp column stores no time zone
                // offset.
                b.Property<DateTime>("Timestamp")
                    .HasColumnType("timestamp")
                    .HasColumnName("timestamp");

                // String properties without IsRequired are nullable in the model, as are the
                // password, path and link columns created in Up.
                b.Property<string>("Password")
                    .HasColumnType("varchar(250)")
                    .HasColumnName("password");

                b.Property<string>("ProjectPath")
                    .HasColumnType("varchar(250)")
                    .HasColumnName("project_path");

                b.Property<string>("LocationRegion")
                    .HasColumnType("varchar(250)")
                    .HasColumnName("location_region");

                b.Property<string>("CdnLink")
                    .HasColumnType("varchar(250)")
                    .HasColumnName("cdn_link");

                b.Property<string>("ApplicationPath")
                    .HasColumnType("varchar(250)")
                    .HasColumnName("application_path");

                b.Property<string>("ApplicationLink")
                    .HasColumnType("varchar(250)")
                    .HasColumnName("application_link");

                b.Property<string>("ApplicationServerPath")
                    .HasColumnType("varchar(250)")
                    .HasColumnName("application_server_path");

                b.Property<string>("ApplicationServerLink")
                    .HasColumnType("varchar(250)")
                    .HasColumnName("application_server_link");

                b.Property<byte[]>("OperatingSystem")
                    .HasColumnType("bytea")
                    .HasColumnName("operating_system");

                // The int? and bool? properties map to nullable columns, so null stays distinct
                // from 0 or false.
                b.Property<int?>("OrientationMode")
                    .HasColumnType("int4")
                    .HasColumnName("orientation_mode");

                b.Property<bool?>("PanelVideoState")
                    .HasColumnType("bool")
                    .HasColumnName("panel_video_state");

                b.Property<string>("PanelVideoQuality")
                    .HasColumnType("varchar(250)")
                    .HasColumnName("panel_video_quality");

                b.Property<bool>("Archive")
                    .HasColumnType("bool")
                    .HasColumnName("archive");

                // Declares the same five-part key as the Up primary key. EF Core identifies a
                // tracked entity by all five values, so changing Version or Timestamp on a tracked
                // instance is a key change that EF Core refuses, not an ordinary update.
                b.HasKey("CustomersId", "SmsId", "ServersId", "Version", "Timestamp");

                // Mirrors IX_ixnoria_operating_system from Up.
                b.HasIndex("OperatingSystem");

                // Uses the same column order as the ServersId, SmsId, CustomersId foreign key
                // declared at the end of this method.
                b.HasIndex("ServersId", "SmsId", "CustomersId");

                // Mirrors IX_ixnoria_sms_id_customers_id from Up.
                b.HasIndex("SmsId", "CustomersId");

                // The second argument places the table in the "ixnoria" schema of the model.
                b.ToTable("ixnoria", "ixnoria");
            });

            // Maps four properties, none with HasColumnName, so their column names follow EF
            // Core's convention of using the property name as given.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.IxnoriaError", b =>
            {
                // With ValueGeneratedOnAdd on a Guid key and no database default, EF Core assigns
                // a new Guid on the client when an entity is added with Id left at Guid.Empty.
                b.Property<Guid>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("uuid");

                b.Property<DateTime>("Timestamp")
                    .HasColumnType("timestamp");

                b.Property<int>("Severity")
                    .HasColumnType("int4");

                b.Property<byte[]>("SystemUserId")
                    .HasColumnType("bytea");

                b.HasKey("Id");

                b.ToTable("ixnoria_errors", "ixnoria");
            });

            // All three decimal key parts use numeric(18,0), so only whole numbers of up to 18
            // digits round-trip unchanged. A decimal 7.5 is stored as 8.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.IxnoriaServer", b =>
            {
                b.Property<decimal>("Id")
                    .HasColumnType("numeric(18,0)")
                    .HasColumnName("id");

                b.Property<decimal>("SmsId")
                    .HasColumnType("numeric(18,0)")
                    .HasColumnName("sms_id");

                b.Property<int>("CustomersId")
                    .HasColumnType("int4")
                    .HasColumnName("customers_id");

                b.Property<int>("ServerType")
                    .HasColumnType("int4")
                    .HasColumnName("server_type");

                b.Property<DateTime>("Timestamp")
                    .HasColumnType("timestamp")
                    .HasColumnName("timestamp");

                b.Property<decimal>("LocationsId")
                    .HasColumnType("numeric(18,0)")
                    .HasColumnName("locations_id");

                b.Property<decimal>("Version")
                    .HasColumnType("numeric(18,0)")
                    .HasColumnName("version");

                // The key order is Id, SmsId, CustomersId, and one relationship at the end of the
                // method names these three properties in the same order as its foreign key.
                b.HasKey("Id", "SmsId", "CustomersId");

                // Mirrors IX_ixnoria_servers_sms_id_customers_id and covers the SmsId, CustomersId
                // foreign key declared at the end of this method.
                b.HasIndex("SmsId", "CustomersId");

                b.ToTable("ixnoria_servers", "ixnoria");
            });

            // NUMERIC without precision accepts decimals of any scale. The key pairs Id with
            // CustomersId, so an Id is unique only within one customer.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.IxnoriaSms", b =>
            {
                b.Property<decimal>("Id")
                    .HasColumnType("NUMERIC")
                    .HasColumnName("id");

                b.Property<int>("CustomersId")
                    .HasColumnType("int4")
                    .HasColumnName("customers_id");

                b.Property<string>("DnsName")
                    .HasColumnType("varchar(250)")
                    .HasColumnName("dns_name");

                // GroupChildren and GroupParent are both decimal?, so either may be null, and only
                // GroupChildren gets an index in this model.
                b.Property<decimal?>("GroupChildren")
                    .HasColumnType("NUMERIC")
                    .HasColumnName("group_children");

                b.Property<decimal?>("GroupParent")
                    .HasColumnType("NUMERIC")
                    .HasColumnName("group_parent");

                b.Property<int?>("LicenseType")
                    .HasColumnType("int4")
                    .HasColumnName("license_type");

                b.Property<int?>("PanelNumber")
                    .HasColumnType("int4")
                    .HasColumnName("panel_number");

                // PanelType is a non-nullable int, so an entity always writes a value, which is 0
                // when code never sets it.
                b.Property<int>("PanelType")
                    .HasColumnType("int4")
                    .HasColumnName("panel_type");

                b.Property<DateTime>("Timestamp")
                    .HasColumnType("timestamp")
                    .HasColumnName("timestamp");

                // Version is a non-nullable decimal, so a row gets 0 when code leaves it unset.
                b.Property<decimal>("Version")
                    .HasColumnType("NUMERIC")
                    .HasColumnName("version");

                b.Property<decimal?>("WaitingRoomPages")
                    .HasColumnType("NUMERIC")
                    .HasColumnName("waiting_room_pages");

                b.Property<string>("MonitorStatus")
                    .HasColumnType("varchar(250)")
                    .HasColumnName("monitor_status");

                b.Property<string>("MonitorStatusOnline")
                    .HasColumnType("varchar(250)")
                    .HasColumnName("monitor_status_online");

                b.Property<string>("MonitorStatusBooting")
                    .HasColumnType("varchar(250)")
                    .HasColumnName("monitor_status_booting");

                b.Property<string>("MonitorStatusError")
                    .HasColumnType("varchar(250)")
                    .HasColumnName("monitor_status_error");

                b.Property<string>("MonitorStatusOff")
                    .HasColumnType("varchar(250)")
                    .HasColumnName("monitor_status_off");

                b.Property<string>("MonitorStatusUnknown")
                    .HasColumnType("varchar(250)")
                    .HasColumnName("monitor_status_unknown");

                b.Property<string>("MonitorStatusUpdating")
                    .HasColumnType("varchar(250)")
                    .HasColumnName("monitor_status_updating");

                b.Property<string>("MonitorIp")
                    .HasColumnType("varchar(250)")
                    .HasColumnName("monitor_ip");

                // CaptureMode is a raw byte[] stored as bytea, and this layer does not interpret
                // its contents.
                b.Property<byte[]>("CaptureMode")
                    .HasColumnType("bytea")
                    .HasColumnName("capture_mode");

                b.Property<int?>("StatusNotification")
                    .HasColumnType("int4")
                    .HasColumnName("status_notification");

                // CameraId is Guid? stored as uuid, so rows may leave it null.
                b.Property<Guid?>("CameraId")
                    .HasColumnType("uuid")
                    .HasColumnName("camera_id");

                b.Property<string>("SubgroupName")
                    .HasColumnType("varchar(250)")
                    .HasColumnName("subgroup_name");

                b.Property<string>("Type")
                    .HasColumnType("varchar(250)")
                    .HasColumnName("type");

                b.Property<string>("Roomname")
                    .HasColumnType("varchar(250)")
                    .HasColumnName("roomname");

                b.Property<string>("Ticketnumber")
                    .HasColumnType("varchar(250)")
                    .HasColumnName("ticketnumber");

                b.Property<string>("MonitorIpv6")
                    .HasColumnType("varchar(250)")
                    .HasColumnName("monitor_ipv6");

                // The composite key Id, CustomersId matches the key pair created in Up.
                b.HasKey("Id", "CustomersId");

                // Mirrors IX_ixnoria_group_children from Up.
                b.HasIndex("GroupChildren");

                b.ToTable("ixnoria_smart_sms", "ixnoria");
            });

            // Keyed by the string ComputerName. EF Core treats key properties as required, so an
            // entity with a null computer name cannot be saved.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.DynamicPingSettings", b =>
            {
                b.Property<string>("ComputerName")
                    .HasColumnType("varchar(50)")
                    .HasColumnName("computer_name");

                b.Property<DateTime>("Timestamp")
                    .HasColumnType("timestamp")
                    .HasColumnName("timestamp");

                b.Property<bool>("DefaultOfflineBehavior")
                    .HasColumnType("bool")
                    .HasColumnName("default_offline_behavior");

                b.Property<bool>("DynamicPing")
                    .HasColumnType("bool")
                    .HasColumnName("dynamic_ping");

                // PingAttempts and PingTimeout are plain ints with no range rule here, so zero or
                // negative values are stored as given.
                b.Property<int>("PingAttempts")
                    .HasColumnType("int4")
                    .HasColumnName("ping_attempts");

                b.Property<int>("PingTimeout")
                    .HasColumnType("int4")
                    .HasColumnName("ping_timeout");

                b.Property<int>("StarupLoadingAttempts")
                    .HasColumnType("int4")
                    .HasColumnName("starup_loading_attempts");

                // These are five timer values, each a non-nullable int that defaults to 0 when
                // unset. Nothing here orders them, so a TimerFastest larger than TimerSlowest is
                // not rejected.
                b.Property<int>("TimerFast")
                    .HasColumnType("int4")
                    .HasColumnName("timer_fast");

                b.Property<int>("TimerFastest")
                    .HasColumnType("int4")
                    .HasColumnName("timer_fastest");

                b.Property<int>("TimerNormal")
                    .HasColumnType("int4")
                    .HasColumnName("timer_normal");

                b.Property<int>("TimerSlow")
                    .HasColumnType("int4")
                    .HasColumnName("timer_slow");

                b.Property<int>("TimerSlowest")
                    .HasColumnType("int4")
                    .HasColumnName("timer_slowest");

                // Version here is a string of up to 32 characters, unlike the decimal Version of
                // the other entities.
                b.Property<string>("Version")
                    .HasColumnType("varchar(32)")
                    .HasColumnName("version");

                b.HasKey("ComputerName");

                // A unique index on the key column, mirroring UQ__ixnoria_s__721A066C541A3821 from
                // Up.
                b.HasIndex("ComputerName")
                    .IsUnique();

                b.ToTable("dynamic_ping_settings", "ixnoria");
            });

            // A second Entity call with the same name returns the same entity type, so these
            // relationships are added after every entity and its key has been declared above.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.Ixnoria", b =>
            {
                // A required one-to-many from DataType, reached through the
                // OperatingSystemNavigation navigation. WithMany() without an argument means
                // DataType has no collection navigation back.
                b.HasOne("Ixnoria.Common.DAL.Models.History.DataType", "OperatingSystemNavigation")
                    .WithMany()
                    .HasForeignKey("OperatingSystem")
                    .IsRequired();

                // Points at ExtTable through a navigation named IxnoriaServer. The three foreign
                // key properties are matched to that principal's key by position, so their order
                // here matters.
                b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "IxnoriaServer")
                    .WithMany()
                    .HasForeignKey("ServersId", "SmsId", "CustomersId")
                    .IsRequired();
            });

            // Both relationships of IxnoriaServer pass null as the navigation name, so neither
            // side gets a navigation property and the links exist only as foreign keys in the
            // model.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.IxnoriaServer", b =>
            {
                // The entity's full key Id, SmsId, CustomersId also serves as this foreign key, so
                // each server entity needs an ExtDbVersion principal whose key values equal these
                // three.
                b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", null)
                    .WithMany()
                    .HasForeignKey("Id", "SmsId", "CustomersId")
                    .IsRequired();

                // SmsId and CustomersId form a second required foreign key, to ExtTable. With
                // IsRequired, EF Core does not treat a server without that principal as valid.
                b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", null)
                    .WithMany()
                    .HasForeignKey("SmsId", "CustomersId")
                    .IsRequired();
            });
        }
    }
}
