/*
 * Creates four PostgreSQL tables: a seeded Shipper lookup table, and a Carrier table with two
 * child tables, CarrierEmail and Epod, each linked to it by a foreign key on CarrierId. Up creates
 * Shipper, inserts its rows and realigns its id sequence, then creates Carrier before the tables
 * that reference it, and finally indexes the child foreign-key columns. Down drops the children
 * before Carrier so that no foreign key blocks a drop. Every key column is an identity-by-default
 * column, so the database generates the id when an insert omits it but still accepts an explicit
 * one.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    /// <inheritdoc />
    public partial class UpdateIxnoriaZusillaStructure_2 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Shipper has no foreign keys, so it can be created and seeded independently of the
            // Carrier tables. Its smallint key limits ids to at most 32767.
            migrationBuilder.CreateTable(
                name: "Shipper",
                columns: table => new
                {
                    ShipperId = table.Column<short>(type: "smallint", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    UpdateDateTime = table.Column<DateTime>(type: "timestamp with time zone", nullable: false),
                    Name = table.Column<string>(type: "text", nullable: false),
                    Abbreviation = table.Column<string>(type: "text", nullable: false),
                    Active = table.Column<bool>(type: "boolean", nullable: false)
                },
                constraints: table =>
                {
                    // The seed rows below rely on ShipperId being the only unique key here, so
                    // they cannot collide with one another as long as their ids stay distinct.
                    table.PrimaryKey("PK_Shipper", x => x.ShipperId);
                });

            // The seed rows give explicit ShipperId values 1 to 47 into an IDENTITY BY DEFAULT
            // column. Supplying values this way does not advance the identity sequence, so it is
            // moved past the highest seeded id after the insert. All
            // rows share one fixed UTC UpdateDateTime. Active is set per row, so only some of the
            // shippers start out active.
            migrationBuilder.InsertData(
                table: "Shipper",
                columns: new[] { "ShipperId", "Abbreviation", "Active", "Name", "UpdateDateTime" },
                values: new object[,]
                {
                    { (short)1, "BP", true, "BP Europa SE", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)2, "KOL_E", false, "Kolporter Energy SA", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)3, "KOL_K", false, "Kolporter Kiosk S.A.", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)4, "OPTIMA", false, "Optima S.A.", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)5, "RUCHLIWE", false, "Ruchliwe Miejsce sp. z o.o.", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)6, "TUTAJ", false, "Tutaj.pl S.A.", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)7, "ZIELONA", false, "Zielona Budka Spółka Akcyjna", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)8, "MOL", false, "MOL Polska S.A.", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)9, "KKV", false, "KKV", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)10, "EIS", false, "EIS", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)11, "VIVO", false, "Vivo Energy Poland Sp. z o. o.", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)12, "ORLEN", true, "PKN ORLEN S.A.", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)13, "NSTEFL", true, "Nowy Styl Sp. z o.o. Stacje Paliw Płynnych", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)14, "NSTEZ", true, "Nowy Styl Sp. z o.o. Stacje Energii Zintegrowanej", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)15, "KPA", true, "KPAGAZ Sp. z o.o.", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)16, "KSN", false, "Kolporter Sp. z o.o.", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)17, "EKO", false, "EKO-PIK Sp. z o.o.", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)18, "CEF", false, "Consorcio Eds y Enlaces Fronterizos S.L.", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)19, "APS", true, "Aleksander Przybylski Sp. z o.o.", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)20, "MARSAN", true, "MARSAN Sp. z o.o. Sp.k.", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)21, "MITROMAT", false, "Mitromat-Bis Sp. z o.o. Sp.k.", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)22, "SABU", false, "SABU Sp. z o.o.", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)23, "DELTA", true, "DELTA Achim Wiatr sp. z o.o.", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)24, "PNX", false, "PNX-PL spółka z ograniczoną odpowiedzialnością spółka komandytowa", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)25, "UNIMOT", false, "UNIMOT S.A.", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)26, "MKD", true, "MKD Fuel Service Sp. z o. o.", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)27, "TOTALENERGIES", true, "TotalEnergies Marketing Polska sp. z o.o.", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)28, "BFR", true, "Bałtyk – Flota Rybacka Sp. z o.o. Sp.k.", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)29, "AGIP", true, "Eni Gas & Power Sp. z o.o.", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)30, "PKM", true, "PKM-Paliwa Sp. z o.o.", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)31, "MULTI_IN", true, "Multi Group Sp. z o.o.", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)32, "PETRO24", false, "Petro-Centrum sp. z o.o.", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)33, "LUKOIL", false, "LUKOIL Polska Sp. z o.o.", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)34, "VIGO", true, "Vigo Force Sp. z o.o.", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)35, "INTERKRAJ", true, "Przedsiebiorstwo Produkcyjno-Handlowe INTERKRAJ Spolka z ograniczona odpowiedzialnoscia", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)36, "CIECH", true, "CIECH SPORT Sp. z o.o.", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)37, "ASTORIA", false, "Astoria Sp. z o.o.", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)38, "PETROTIM", false, "Petrotim sp. z o.o.", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)39, "MOL_IN", true, "MOL POLAND - PL", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)40, "OVITO", true, "Ovito Sp. Z o.o.", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)41, "MAPOL", true, "M.A.POL SP. Z O.O.", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)42, "TAMOIL", false, "Tamoil Polska LLC", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)43, "FREDES", true, "Fredes S.L.U", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)44, "SIGDA", false, "SIGDA SP. Z O.O.", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)45, "SANGAS", true, "Sangas Sp. z o.o. Sp.k.", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)46, "PETROWSPOLPL", false, "Petrow-Pol Sp. z o.o.", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)47, "SOGAZ", true, "Sieć Stacji Gazowych GAZ Sp. z o.o.", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) }
                });

            // This must run after the InsertData step, because it reads MAX(ShipperId) from the
            // rows just inserted. pg_get_serial_sequence finds the sequence behind the identity
            // column. The escaped double quotes keep the mixed-case table name from being folded
            // to lower case. With the seeded maximum of 47, setval marks 47 as used, so the next
            // insert that omits ShipperId gets 48 instead of 1, which would otherwise clash with
            // the first seeded row.
            migrationBuilder.Sql(
                "SELECT setval(pg_get_serial_sequence('\"Shipper\"', 'ShipperId'), (SELECT MAX(\"ShipperId\") FROM \"Shipper\"));");

            // Carrier must exist before CarrierEmail and Epod, because their foreign keys name it
            // as the principal table. The Country and Name properties map to database columns
            // named Kraj and Nazwa, so raw SQL and the generated schema use those column names.
            migrationBuilder.CreateTable(
                name: "Carrier",
                columns: table => new
                {
                    CarrierId = table.Column<int>(type: "integer", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    Country = table.Column<string>(name: "Kraj", type: "text", nullable: false),
                    Name = table.Column<string>(name: "Nazwa", type: "text", nullable: false)
                },
                constraints: table =>
                {
                    // CarrierId is the principal column that both child tables' foreign keys point
                    // at.
                    table.PrimaryKey("PK_Carrier", x => x.CarrierId);
                });

            // Each CarrierEmail row belongs to exactly one carrier, because CarrierId is
            // non-nullable. Cc, Bcc and Receipt are stored as non-null integers rather than
            // booleans. Language is capped at 20 characters by its varchar(20) type.
            migrationBuilder.CreateTable(
                name: "CarrierEmail",
                columns: table => new
                {
                    EmailId = table.Column<int>(type: "integer", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    UpdateDateTime = table.Column<DateTime>(type: "timestamp with time zone", nullable: false),
                    CarrierId = table.Column<int>(type: "integer", nullable: false),
                    Cc = table.Column<int>(type: "integer", nullable: false),
                    Bcc = table.Column<int>(type: "integer", nullable: false),
                    Receipt = table.Column<int>(type: "integer", nullable: false),
                    Address = table.Column<string>(type: "text", nullable: false),
                    Language = table.Column<string>(type: "character varying(20)", maxLength: 20, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_CarrierEmail", x => x.EmailId);
                    // No delete behaviour is given, so the default NoAction applies. Deleting a
                    // Carrier that still has email rows therefore fails instead of cascading to
                    // them.
                    table.ForeignKey(
                        name: "FK_CarrierEmail_Carrier_CarrierId",
                        column: x => x.CarrierId,
                        principalTable: "Carrier",
                        principalColumn: "CarrierId");
                });

            // Epod mirrors CarrierEmail's link to Carrier: a required CarrierId and a Language
            // column limited to 20 characters. It also holds two boolean flags and a required Url.
            migrationBuilder.CreateTable(
                name: "Epod",
                columns: table => new
                {
                    EpodId = table.Column<int>(type: "integer", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    CarrierId = table.Column<int>(type: "integer", nullable: false),
                    Language = table.Column<string>(type: "character varying(20)", maxLength: 20, nullable: false),
                    Available = table.Column<bool>(type: "boolean", nullable: false),
                    AddShipper = table.Column<bool>(type: "boolean", nullable: false),
                    Url = table.Column<string>(type: "text", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Epod", x => x.EpodId);
                    // As with CarrierEmail, no cascade is configured, so a Carrier with Epod rows
                    // cannot be deleted until those rows are removed.
                    table.ForeignKey(
                        name: "FK_Epod_Carrier_CarrierId",
                        column: x => x.CarrierId,
                        principalTable: "Carrier",
                        principalColumn: "CarrierId");
                });

            // PostgreSQL does not index referencing columns on its own. This index supports
            // finding a carrier's emails and the foreign-key check when a Carrier row is deleted
            // or its key changes.
            migrationBuilder.CreateIndex(
                name: "IX_CarrierEmail_CarrierId",
                table: "CarrierEmail",
                column: "CarrierId");

            // Same reason as the CarrierEmail index: it serves lookups of Epod rows by carrier and
            // the referential check against Carrier.
            migrationBuilder.CreateIndex(
                name: "IX_Epod_CarrierId",
                table: "Epod",
                column: "CarrierId");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // CarrierEmail has to go before Carrier, because its foreign key would make dropping
            // Carrier first fail.
            migrationBuilder.DropTable(
                name: "CarrierEmail");

            // Epod also references Carrier, so it too is dropped before Carrier. Its position
            // relative to CarrierEmail does not matter, since the two child tables do not
            // reference each other.
            migrationBuilder.DropTable(
                name: "Epod");

            // Dropping Shipper also removes its seeded rows and the identity sequence reset in Up,
            // so reapplying Up recreates both from scratch. Shipper has no links to the other
            // tables, so it can be dropped at any point in this sequence.
            migrationBuilder.DropTable(
                name: "Shipper");

            // Carrier is dropped last among the linked tables, once nothing references it any
            // more.
            migrationBuilder.DropTable(
                name: "Carrier");
        }
    }
}
