/*
 * Defines an Entity Framework Core migration for PostgreSQL, through Npgsql, that creates five
 * tables and six secondary indexes in Up and removes the same five tables in Down. Up gives each
 * table explicit store types and a single identity primary key. It then indexes the organization,
 * zusid, gazstation_id and maintid columns. The migration runner calls Up when applying the
 * migration and Down when reverting it.
 */
using System;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    /// <inheritdoc />
    public partial class UpdateIxnoriaZusillaStructure_1 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Creates esor_rcp_drivers, keyed by fingerid. surname, name and drivinglicence are
            // fixed-width char(n) columns. PostgreSQL pads shorter values with spaces to exactly n
            // characters, so a 4-character surname reads back as 10 characters. It rejects longer
            // values unless the extra characters are spaces. patronymic is the only nullable
            // column.
            migrationBuilder.CreateTable(
                name: "esor_rcp_drivers",
                columns: table => new
                {
                    fingerid = table.Column<int>(type: "integer", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    state = table.Column<int>(type: "integer", nullable: false),
                    year = table.Column<short>(type: "smallint", nullable: false),
                    surname = table.Column<string>(type: "char(10)", fixedLength: true, maxLength: 10, nullable: false),
                    name = table.Column<string>(type: "char(10)", fixedLength: true, maxLength: 10, nullable: false),
                    org_Id = table.Column<int>(type: "integer", nullable: false),
                    drivinglicence = table.Column<string>(type: "char(11)", fixedLength: true, maxLength: 11, nullable: false),
                    patronymic = table.Column<string>(type: "char(14)", maxLength: 14, nullable: true),
                    isfired = table.Column<bool>(type: "boolean", nullable: false),
                    zusid = table.Column<int>(type: "integer", nullable: false)
                },
                constraints: table =>
                {
                    // fingerid is an identity generated by default. Inserts that omit it get the
                    // next sequence value, while inserts that supply it keep the given value. A
                    // supplied value does not advance the sequence, so it can later collide with a
                    // generated one.
                    table.PrimaryKey("PK_esor_rcp_drivers", x => x.fingerid);
                });

            // Creates esor_rcp_points. Its id is a smallint identity, so at most 32767 positive
            // ids can be generated before the sequence reaches the smallint ceiling and further
            // inserts fail. name is variable-length up to 20 characters, while oilercode and
            // address are space-padded char(20) and char(100). doubleub_Org is the only nullable
            // column, and credo_subdiv_id is bigint.
            migrationBuilder.CreateTable(
                name: "esor_rcp_points",
                columns: table => new
                {
                    id = table.Column<short>(type: "smallint", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    oilercode = table.Column<string>(type: "char(20)", fixedLength: true, maxLength: 20, nullable: false),
                    address = table.Column<string>(type: "char(100)", fixedLength: true, maxLength: 100, nullable: false),
                    year = table.Column<short>(type: "smallint", nullable: false),
                    type = table.Column<int>(type: "integer", nullable: false),
                    code = table.Column<short>(type: "smallint", nullable: false),
                    name = table.Column<string>(type: "character varying(20)", maxLength: 20, nullable: false),
                    lead_Org_Id = table.Column<int>(type: "integer", nullable: false),
                    netting = table.Column<short>(type: "smallint", nullable: false),
                    doubleub_Org = table.Column<int>(type: "integer", nullable: true),
                    submits_zarplata = table.Column<bool>(type: "boolean", nullable: false),
                    zusid = table.Column<int>(type: "integer", nullable: false),
                    credo_subdiv_id = table.Column<long>(type: "bigint", nullable: false)
                },
                constraints: table =>
                {
                    // Like every table in this migration, only a primary key is declared, with no
                    // foreign keys. The database therefore does not enforce links held in columns
                    // such as lead_Org_Id or zusid.
                    table.PrimaryKey("PK_esor_rcp_points", x => x.id);
                });

            // Creates ls_racot_cars with an integer identity id. plan and kolontit1 through
            // kolontit4 are unbounded text but NOT NULL, so inserts must supply at least an empty
            // string. The seven DateTime columns use timestamp with time zone, which PostgreSQL
            // stores as an absolute instant. Of these, datech and TTDATA are required and the rest
            // are nullable.
            migrationBuilder.CreateTable(
                name: "ls_racot_cars",
                columns: table => new
                {
                    id = table.Column<int>(type: "integer", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    year = table.Column<short>(type: "smallint", nullable: false),
                    code = table.Column<short>(type: "smallint", nullable: false),
                    num = table.Column<int>(type: "integer", nullable: false),
                    snum = table.Column<string>(type: "character varying(10)", maxLength: 10, nullable: false),
                    type = table.Column<short>(type: "smallint", nullable: false),
                    markanum = table.Column<int>(type: "integer", nullable: true),
                    model = table.Column<string>(type: "character varying(30)", maxLength: 30, nullable: true),
                    tarecode = table.Column<int>(type: "integer", nullable: true),
                    tonnage = table.Column<string>(type: "character varying(100)", maxLength: 100, nullable: true),
                    drivercode = table.Column<int>(type: "integer", nullable: true),
                    otdel_num = table.Column<int>(type: "integer", nullable: false),
                    hoze_num = table.Column<short>(type: "smallint", nullable: false),
                    plan = table.Column<string>(type: "text", nullable: false),
                    kolontit1 = table.Column<string>(type: "text", nullable: false),
                    kolontit2 = table.Column<string>(type: "text", nullable: false),
                    kolontit3 = table.Column<string>(type: "text", nullable: false),
                    kolontit4 = table.Column<string>(type: "text", nullable: false),
                    datech = table.Column<DateTime>(type: "timestamp with time zone", nullable: false),
                    manufacturedate = table.Column<DateTime>(type: "timestamp with time zone", nullable: true),
                    purchasedate = table.Column<DateTime>(type: "timestamp with time zone", nullable: true),
                    TTDATA = table.Column<DateTime>(type: "timestamp with time zone", nullable: false),
                    ActionDate = table.Column<DateTime>(type: "timestamp with time zone", nullable: true),
                    StopWorkDate = table.Column<DateTime>(type: "timestamp with time zone", nullable: true),
                    ComingWorkDate = table.Column<DateTime>(type: "timestamp with time zone", nullable: true),
                    mockCount = table.Column<int>(type: "integer", nullable: false),
                    oc = table.Column<int>(type: "integer", nullable: true),
                    ognumber = table.Column<int>(type: "integer", nullable: false)
                },
                constraints: table =>
                {
                    // Column names such as TTDATA, ActionDate and mockCount keep their case
                    // because Npgsql quotes identifiers. Hand-written SQL must quote them too,
                    // since an unquoted ActionDate is folded to actiondate and will not be found.
                    table.PrimaryKey("PK_ls_racot_cars", x => x.id);
                });

            // Creates the racottype lookup table. type is varchar(20) with no maxLength, so the
            // 20-character limit exists in the database but not in the EF column metadata. oid
            // maps a .NET byte to smallint because PostgreSQL has no one-byte integer type. The
            // column accepts values up to 32767, but only 0 to 255 fit back into a byte.
            migrationBuilder.CreateTable(
                name: "racottype",
                columns: table => new
                {
                    id = table.Column<short>(type: "smallint", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    type = table.Column<string>(type: "varchar(20)", nullable: false),
                    oid = table.Column<byte>(type: "smallint", nullable: false)
                },
                constraints: table =>
                {
                    // The smallint identity id caps generated keys at 32767, as it does for
                    // esor_rcp_points.
                    table.PrimaryKey("PK_racottype", x => x.id);
                });

            // Creates zapravkazusilla, the widest table. gazstation_id is smallint, while zusid
            // and maintid are bigint. The *_norm columns and most duration and counter columns are
            // nullable integers, but start_fuel_dose, denied_fuel_bunker_total and bunkerted_fuel
            // are required. datetime_of_creation and datetime_of_first_transmission must be set on
            // insert, and the other timestamps may stay null.
            migrationBuilder.CreateTable(
                name: "zapravkazusilla",
                columns: table => new
                {
                    id = table.Column<int>(type: "integer", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    gazstation_id = table.Column<short>(type: "smallint", nullable: false),
                    generaljourneynum = table.Column<string>(type: "character varying(20)", maxLength: 20, nullable: false),
                    probeg = table.Column<int>(type: "integer", nullable: false),
                    probego = table.Column<int>(type: "integer", nullable: true),
                    denied = table.Column<int>(type: "integer", nullable: false),
                    code_driver_id = table.Column<int>(type: "integer", nullable: true),
                    codering_car_id = table.Column<int>(type: "integer", nullable: false),
                    report_status = table.Column<int>(type: "integer", nullable: false),
                    fuel_wistle = table.Column<bool>(type: "boolean", nullable: true),
                    range_sensor_status = table.Column<bool>(type: "boolean", nullable: true),
                    no_sort = table.Column<bool>(type: "boolean", nullable: true),
                    probeg_from_sensor = table.Column<int>(type: "integer", nullable: true),
                    probeg_to_sensor = table.Column<int>(type: "integer", nullable: true),
                    mockcount = table.Column<int>(type: "integer", nullable: false),
                    signed_at_zusilla = table.Column<bool>(type: "boolean", nullable: false),
                    car_code_version = table.Column<short>(type: "smallint", nullable: false),
                    time_level = table.Column<short>(type: "smallint", nullable: false),
                    zusid = table.Column<long>(type: "bigint", nullable: false),
                    maintid = table.Column<long>(type: "bigint", nullable: false),
                    datetime_of_creation = table.Column<DateTime>(type: "timestamp with time zone", nullable: false),
                    datetime_of_first_transmission = table.Column<DateTime>(type: "timestamp with time zone", nullable: false),
                    datetime_of_last_mock = table.Column<DateTime>(type: "timestamp with time zone", nullable: true),
                    end_fill_date = table.Column<DateTime>(type: "timestamp with time zone", nullable: true),
                    start_fuel_dose = table.Column<int>(type: "integer", nullable: false),
                    end_fuel_dose = table.Column<int>(type: "integer", nullable: true),
                    diesel_type_id = table.Column<int>(type: "integer", nullable: false),
                    fact_work_id = table.Column<int>(type: "integer", nullable: false),
                    machine_didnt_work = table.Column<int>(type: "integer", nullable: true),
                    engine_worked = table.Column<int>(type: "integer", nullable: false),
                    engine_worked_implements = table.Column<int>(type: "integer", nullable: true),
                    denied_fuel_operator_return = table.Column<int>(type: "integer", nullable: true),
                    denied_fuel_gsm_oil_cistern = table.Column<int>(type: "integer", nullable: true),
                    no_fuel = table.Column<int>(type: "integer", nullable: true),
                    implements_duration = table.Column<int>(type: "integer", nullable: true),
                    waiting_duration = table.Column<int>(type: "integer", nullable: true),
                    mass_denied_fuel_bunker_report = table.Column<string>(type: "text", nullable: true),
                    denied_fuel_bunker_total = table.Column<int>(type: "integer", nullable: false),
                    hash = table.Column<string>(type: "text", nullable: true),
                    evaluation = table.Column<int>(type: "integer", nullable: true),
                    objectinterest_id = table.Column<int>(type: "integer", nullable: false),
                    editor_name = table.Column<string>(type: "character varying(40)", maxLength: 40, nullable: true),
                    bunkerted_fuel = table.Column<int>(type: "integer", nullable: false),
                    plan_equipment = table.Column<int>(type: "integer", nullable: true),
                    engine_worked_norm = table.Column<int>(type: "integer", nullable: true),
                    engine_worked_implements_norm = table.Column<int>(type: "integer", nullable: true),
                    no_fuel_norm = table.Column<int>(type: "integer", nullable: true),
                    implements_norm = table.Column<int>(type: "integer", nullable: true),
                    waiting_duration_norm = table.Column<int>(type: "integer", nullable: true)
                },
                constraints: table =>
                {
                    // Only id is keyed, so zusid, maintid and hash carry no uniqueness rule.
                    // Several rows may share the same values in those columns.
                    table.PrimaryKey("PK_zapravkazusilla", x => x.id);
                });

            // Indexes are created after all tables exist. CreateIndex without a unique flag makes
            // a plain, non-unique B-tree index. It speeds filtering by the column without
            // restricting duplicates.
            migrationBuilder.CreateIndex(
                name: "IX_esor_rcp_drivers_org_Id",
                table: "esor_rcp_drivers",
                column: "org_Id");

            // Each index here covers a single column. A filter on both zusid and org_Id relies on
            // the planner combining the two separate indexes, because no composite index is
            // defined.
            migrationBuilder.CreateIndex(
                name: "IX_esor_rcp_drivers_zusid",
                table: "esor_rcp_drivers",
                column: "zusid");

            // lead_Org_Id is mixed-case, so raw SQL must refer to it as the quoted identifier
            // "lead_Org_Id".
            migrationBuilder.CreateIndex(
                name: "IX_esor_rcp_points_lead_Org_Id",
                table: "esor_rcp_points",
                column: "lead_Org_Id");

            // Indexes zusid on points, in parallel with the index on esor_rcp_drivers.zusid.
            migrationBuilder.CreateIndex(
                name: "IX_esor_rcp_points_zusid",
                table: "esor_rcp_points",
                column: "zusid");

            // gazstation_id is indexed, but with no foreign key declared, a value need not match
            // any row in another table.
            migrationBuilder.CreateIndex(
                name: "IX_zapravkazusilla_gazstation_id",
                table: "zapravkazusilla",
                column: "gazstation_id");

            // This is the last step of Up. ls_racot_cars and racottype get no secondary indexes
            // beyond their primary keys.
            migrationBuilder.CreateIndex(
                name: "IX_zapravkazusilla_maintid",
                table: "zapravkazusilla",
                column: "maintid");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down reverses Up. Dropping a table also drops its indexes and primary key, so no
            // DropIndex calls are needed. Because no foreign keys link the tables, the drop order
            // does not matter. All rows in these tables are lost.
            migrationBuilder.DropTable(
                name: "esor_rcp_drivers");

            migrationBuilder.DropTable(
                name: "esor_rcp_points");

            migrationBuilder.DropTable(
                name: "ls_racot_cars");

            migrationBuilder.DropTable(
                name: "racottype");

            // After this drop, none of the five tables created by Up remain in the schema.
            migrationBuilder.DropTable(
                name: "zapravkazusilla");
        }
    }
}
