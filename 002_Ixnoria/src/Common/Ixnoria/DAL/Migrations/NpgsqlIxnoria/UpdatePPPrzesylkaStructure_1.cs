/*
 * Creates four transport tables and seeds two of them, as the Up and Down steps of a partial
 * UpdatePPPrzesylkaStructure_1 migration class. Up builds the lookup tables statusytransportowe
 * and typytransportu first and fills them with fixed rows. It then moves the status identity past
 * the seeded keys, and only after that creates polecenia_przewoznika, whose foreign keys point at
 * both lookups. transportowe stands alone with no relationships. Down drops the dependent table
 * before the lookups it references.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    /// <inheritdoc />
    public partial class UpdatePPPrzesylkaStructure_1 : Migration
    {
        /// <summary>
        /// Unlike the ppprzesylka changes, which all name the Ixnoria schema, no call in this
        /// method passes a schema argument.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // status is a smallint identity generated by default, which still accepts the explicit
            // keys the seed inserts below. data_dodania and is_deleted take their database
            // defaults only when an insert leaves them out.
            migrationBuilder.CreateTable(
                name: "statusytransportowe",
                columns: table => new
                {
                    status = table.Column<short>(type: "smallint", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", Npgsql.EntityFrameworkCore.PostgreSQL.Metadata.NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    data_dodania = table.Column<DateTime>(type: "timestamp without time zone", nullable: false, defaultValueSql: "now()"),
                    icon = table.Column<string>(type: "text", nullable: false),
                    opis = table.Column<string>(type: "text", nullable: false),
                    is_deleted = table.Column<bool>(type: "boolean", nullable: false, defaultValue: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("pk_statusytransportowe", x => x.status);
                });

            // The anonymous member name and the column name can differ: link_do_externala is how a
            // constraints lambda would refer to the property, while name: makes the real column
            // link_do_external. access_token defaults to uuid_generate_v4(), which comes from
            // PostgreSQL's uuid-ossp extension. That extension must be available in the database
            // for any insert that omits the token.
            migrationBuilder.CreateTable(
                name: "transportowe",
                columns: table => new
                {
                    id = table.Column<int>(type: "integer", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", Npgsql.EntityFrameworkCore.PostgreSQL.Metadata.NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    link_do_externala = table.Column<int>(name: "link_do_external", type: "integer", nullable: false),
                    id_zewnetrzcy = table.Column<int>(name: "id_zewnetrzcy", type: "integer", nullable: false),
                    data_dodania = table.Column<DateTime>(type: "timestamp without time zone", nullable: false, defaultValueSql: "now()"),
                    access_token = table.Column<Guid>(type: "uuid", nullable: false, defaultValueSql: "uuid_generate_v4()")
                },
                constraints: table =>
                {
                    table.PrimaryKey("pk_transportowe", x => x.id);
                });

            // The key is declared on the member nazwa, but name: maps it to the column name. That
            // is why the seed rows below and the foreign key from polecenia_przewoznika both refer
            // to "name". Values are capped at 10 characters, the same length as typ_spedycji.
            migrationBuilder.CreateTable(
                name: "typytransportu",
                columns: table => new
                {
                    nazwa = table.Column<string>(name: "name", type: "character varying(10)", maxLength: 10, nullable: false),
                    is_group = table.Column<bool>(type: "boolean", nullable: false, defaultValue: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("pk_typytransportu", x => x.nazwa);
                });

            // Seeds statuses 1 to 47 with explicit keys and empty icon and opis texts, and marks
            // some of them is_deleted true from the start. Explicit inserts do not advance the
            // identity sequence, so the setval step that follows sets it to 47 and the next
            // generated status is 48.
            migrationBuilder.InsertData(
                table: "statusytransportowe",
                columns: new[] { "status", "data_dodania", "icon", "is_deleted", "opis" },
                values: new object[,]
                {
                    { (short)1, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "", (bool)true, "" },
                    { (short)2, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "", (bool)false, "" },
                    { (short)3, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "", (bool)false, "" },
                    { (short)4, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "", (bool)false, "" },
                    { (short)5, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "", (bool)false, "" },
                    { (short)6, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "", (bool)false, "" },
                    { (short)7, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "", (bool)false, "" },
                    { (short)8, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "", (bool)false, "" },
                    { (short)9, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "", (bool)false, "" },
                    { (short)10, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "", (bool)false, "" },
                    { (short)11, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "", (bool)false, "" },
                    { (short)12, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "", (bool)true, "" },
                    { (short)13, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "", (bool)true, "" },
                    { (short)14, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "", (bool)true, "" },
                    { (short)15, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "", (bool)true, "" },
                    { (short)16, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "", (bool)false, "" },
                    { (short)17, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "", (bool)false, "" },
                    { (short)18, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "", (bool)false, "" },
                    { (short)19, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "", (bool)true, "" },
                    { (short)20, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "", (bool)true, "" },
                    { (short)21, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "", (bool)false, "" },
                    { (short)22, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "", (bool)false, "" },
                    { (short)23, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "", (bool)true, "" },
                    { (short)24, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "", (bool)false, "" },
                    { (short)25, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "", (bool)false, "" },
                    { (short)26, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "", (bool)true, "" },
                    { (short)27, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "", (bool)true, "" },
                    { (short)28, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "", (bool)true, "" },
                    { (short)29, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "", (bool)true, "" },
                    { (short)30, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "", (bool)true, "" },
                    { (short)31, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "", (bool)true, "" },
                    { (short)32, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "", (bool)false, "" },
                    { (short)33, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "", (bool)false, "" },
                    { (short)34, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "", (bool)true, "" },
                    { (short)35, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "", (bool)true, "" },
                    { (short)36, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "", (bool)true, "" },
                    { (short)37, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "", (bool)false, "" },
                    { (short)38, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "", (bool)false, "" },
                    { (short)39, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "", (bool)true, "" },
                    { (short)40, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "", (bool)true, "" },
                    { (short)41, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "", (bool)true, "" },
                    { (short)42, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "", (bool)false, "" },
                    { (short)43, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "", (bool)true, "" },
                    { (short)44, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "", (bool)false, "" },
                    { (short)45, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "", (bool)true, "" },
                    { (short)46, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "", (bool)false, "" },
                    { (short)47, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "", (bool)true, "" }
                });

            // Moves the identity sequence past the explicitly seeded keys so generated keys do not
            // collide with them.
            migrationBuilder.Sql("SELECT setval(pg_get_serial_sequence('statusytransportowe', 'status'), (SELECT MAX(status) FROM statusytransportowe));");

            // Rows here are keyed by name, so repeating a name in this call or the next one would
            // make the migration fail on the primary key.
            migrationBuilder.InsertData(
                table: "typytransportu",
                columns: new[] { "name", "is_group" },
                values: new object[,]
                {
                    { "CAR", (bool)true },
                    { "LTL", (bool)false },
                    { "MANGO", (bool)false },
                    { "RAIL", (bool)false },
                    { "SEA", (bool)false }
                });

            // This is the single-row overload, taking a flat object[] instead of a two-dimensional
            // array. Together with the five rows above it yields six transport types, of which CAR
            // and SHIP have is_group true.
            migrationBuilder.InsertData(
                table: "typytransportu",
                columns: new[] { "name", "is_group" },
                values: new object[]
                {
                    "SHIP",
                    (bool)true
                });

            // The table is created only after both lookup tables exist, because its foreign keys
            // cannot reference tables that are not there yet. typ_spedycji and id_status match the
            // types of the key columns they point to.
            migrationBuilder.CreateTable(
                name: "polecenia_przewoznika",
                columns: table => new
                {
                    id = table.Column<int>(type: "integer", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", Npgsql.EntityFrameworkCore.PostgreSQL.Metadata.NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    numer = table.Column<int>(type: "integer", nullable: false),
                    rok = table.Column<int>(type: "integer", nullable: false),
                    status_realizacji = table.Column<int>(type: "integer", nullable: false),
                    data_realizacji = table.Column<DateTime>(type: "timestamp without time zone", nullable: false),
                    typ_spedycji = table.Column<string>(type: "character varying(10)", maxLength: 10, nullable: false),
                    id_status = table.Column<short>(name: "id_status", type: "smallint", nullable: false),
                    symbol_sped = table.Column<string>(type: "character varying(20)", maxLength: 20, nullable: false),
                    nazwa_sped = table.Column<string>(type: "text", nullable: false),
                    nip_kraj_sped = table.Column<string>(type: "text", nullable: false),
                    kraj_sped = table.Column<string>(type: "text", nullable: false),
                    kod_pocztowy_sped = table.Column<string>(type: "text", nullable: false),
                    miasto_sped = table.Column<string>(type: "text", nullable: false),
                    adres_sped = table.Column<string>(type: "text", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("pk_polecenia_przewoznika", x => x.id);
                    // Restrict makes PostgreSQL refuse to delete a status row while any
                    // polecenia_przewoznika row still points to it.
                    table.ForeignKey(
                        name: "fk_polecenia_przewoznika_statusy_transportowe_id_status",
                        column: x => x.id_status,
                        principalTable: "statusytransportowe",
                        principalColumn: "status",
                        onDelete: ReferentialAction.Restrict);
                    // Cascade behaves differently from the status key: deleting a transport type
                    // also deletes every polecenia_przewoznika row whose typ_spedycji names it.
                    table.ForeignKey(
                        name: "fk_polecenia_przewoznika_typy_transportu_typ_spedycji",
                        column: x => x.typ_spedycji,
                        principalTable: "typytransportu",
                        principalColumn: "name",
                        onDelete: ReferentialAction.Cascade);
                });

            // PostgreSQL does not index foreign key columns by itself. Both referencing columns
            // get explicit indexes, which serve lookups and the checks run when a referenced
            // status or type is deleted.
            migrationBuilder.CreateIndex(
                name: "ix_polecenia_przewoznika_id_status",
                table: "polecenia_przewoznika",
                column: "id_status");

            migrationBuilder.CreateIndex(
                name: "ix_polecenia_przewoznika_typ_spedycji",
                table: "polecenia_przewoznika",
                column: "typ_spedycji");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // polecenia_przewoznika goes first because its foreign keys reference
            // statusytransportowe and typytransportu. PostgreSQL refuses to drop a table that
            // another table's constraint still references, and the seeded rows disappear with
            // their tables.
            migrationBuilder.DropTable(
                name: "polecenia_przewoznika");

            // transportowe, statusytransportowe and typytransportu have no constraints between
            // them, so their relative order does not matter once polecenia_przewoznika is gone.
            migrationBuilder.DropTable(
                name: "transportowe");

            migrationBuilder.DropTable(
                name: "statusytransportowe");

            migrationBuilder.DropTable(
                name: "typytransportu");
        }
    }
}
