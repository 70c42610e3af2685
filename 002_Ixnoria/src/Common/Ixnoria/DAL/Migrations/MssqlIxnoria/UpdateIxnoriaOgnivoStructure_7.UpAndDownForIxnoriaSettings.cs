/*
 * Adds two settings tables to the SQL Server database behind MssqlIxnoriaContext and fills the
 * first one with fixed rows. Up creates MssqlIxnoriaSettings, seeds it with 47 rows, and then
 * creates PostgreSqlIxnoriaSettings with the same five columns and no rows. Down drops both
 * tables. EF Core uses the Migration attribute's ID to place this step among the context's other
 * migrations: it runs Up when migrating forward past that ID and Down when reverting below it.
 */
using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    /// <inheritdoc />
    [DbContext(typeof(MssqlIxnoriaContext))]
    [Migration("20231017123138_UpdateIxnoriaOgnivoStructure_7")]
    public partial class UpdateIxnoriaOgnivoStructure_7 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Id is an identity column, so an insert that leaves it out gets the next number from
            // SQL Server. Every column is NOT NULL, so each new row must supply the other four
            // values. The CLR type of Id is short while the store type is int, which is why the
            // seed values below are cast to short.
            migrationBuilder.CreateTable(
                name: "MssqlIxnoriaSettings",
                columns: table => new
                {
                    Id = table.Column<short>(type: "int", nullable: false)
                        .Annotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn),
                    LastTransactionByDateModifiedRecord = table.Column<DateTime>(type: "datetime2", nullable: false),
                    AddressServer = table.Column<string>(type: "nvarchar(256)", nullable: false),
                    AddressServerCustomer = table.Column<string>(type: "nvarchar(256)", nullable: false),
                    InheritCenterReport = table.Column<bool>(type: "bit", nullable: false)
                },
                constraints: table =>
                {
                    // Later migrations must use the name PK_MssqlIxnoriaSettings to drop or alter
                    // this key.
                    table.PrimaryKey("PK_MssqlIxnoriaSettings", x => x.Id);
                });

            // Ids 1 through 47 are written explicitly into the identity column. EF Core's SQL
            // Server generator wraps these inserts in IDENTITY_INSERT ON/OFF, and SQL Server then
            // moves its identity counter past the highest value, so the first row added later gets
            // Id 48. Each row puts the same address in both address columns and uses one shared
            // timestamp; datetime2 stores no time zone, so the UTC kind is not kept.
            // InheritCenterReport is true in 23 rows and false in 24; for example, Id 1 is true
            // and Ids 2 to 11 are false.
            migrationBuilder.InsertData(
                table: "MssqlIxnoriaSettings",
                columns: new[] { "Id", "AddressServer", "AddressServerCustomer", "InheritCenterReport", "LastTransactionByDateModifiedRecord" },
                values: new object[,]
                {
                    { (short)1, "10.10.10.10", "10.10.10.10", true, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)2, "10.10.10.11", "10.10.10.11", false, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)3, "10.10.10.12", "10.10.10.12", false, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)4, "10.10.10.13", "10.10.10.13", false, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)5, "10.10.10.14", "10.10.10.14", false, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)6, "10.10.10.15", "10.10.10.15", false, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)7, "10.10.10.16", "10.10.10.16", false, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)8, "10.10.10.17", "10.10.10.17", false, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)9, "10.10.10.18", "10.10.10.18", false, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)10, "10.10.10.19", "10.10.10.19", false, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)11, "10.10.10.20", "10.10.10.20", false, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)12, "10.10.10.21", "10.10.10.21", true, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)13, "10.10.10.22", "10.10.10.22", true, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)14, "10.10.10.23", "10.10.10.23", true, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)15, "10.10.10.24", "10.10.10.24", true, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)16, "10.10.10.25", "10.10.10.25", false, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)17, "10.10.10.26", "10.10.10.26", false, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)18, "10.10.10.27", "10.10.10.27", false, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)19, "10.10.10.28", "10.10.10.28", true, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)20, "10.10.10.29", "10.10.10.29", true, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)21, "10.10.10.30", "10.10.10.30", false, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)22, "10.10.10.31", "10.10.10.31", false, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)23, "10.10.10.32", "10.10.10.32", true, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)24, "10.10.10.33", "10.10.10.33", false, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)25, "10.10.10.34", "10.10.10.34", false, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)26, "10.10.10.35", "10.10.10.35", true, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)27, "10.10.10.36", "10.10.10.36", true, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)28, "10.10.10.37", "10.10.10.37", true, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)29, "10.10.10.38", "10.10.10.38", true, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)30, "10.10.10.39", "10.10.10.39", true, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)31, "10.10.10.40", "10.10.10.40", true, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)32, "10.10.10.41", "10.10.10.41", false, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)33, "10.10.10.42", "10.10.10.42", false, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)34, "10.10.10.43", "10.10.10.43", true, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)35, "10.10.10.44", "10.10.10.44", true, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)36, "10.10.10.45", "10.10.10.45", true, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)37, "10.10.10.46", "10.10.10.46", false, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)38, "10.10.10.47", "10.10.10.47", false, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)39, "10.10.10.48", "10.10.10.48", true, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)40, "10.10.10.49", "10.10.10.49", true, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)41, "10.10.10.50", "10.10.10.50", true, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)42, "10.10.10.51", "10.10.10.51", false, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)43, "10.10.10.52", "10.10.10.52", true, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)44, "10.10.10.53", "10.10.10.53", false, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)45, "10.10.10.54", "10.10.10.54", true, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)46, "10.10.10.55", "10.10.10.55", false, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)47, "10.10.10.56", "10.10.10.56", true, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) }
                });

            // Holds the same five columns in a different order, with Id typed int in both CLR and
            // store, and gets no seed rows. Its identity therefore hands out 1 to the first
            // insert. It is built with SQL Server store types and the SQL Server identity
            // annotation, in the same database as the first table, so string values are still
            // limited to 256 characters.
            migrationBuilder.CreateTable(
                name: "PostgreSqlIxnoriaSettings",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn),
                    AddressServer = table.Column<string>(type: "nvarchar(256)", nullable: false),
                    AddressServerCustomer = table.Column<string>(type: "nvarchar(256)", nullable: false),
                    LastTransactionByDateModifiedRecord = table.Column<DateTime>(type: "datetime2", nullable: false),
                    InheritCenterReport = table.Column<bool>(type: "bit", nullable: false)
                },
                constraints: table =>
                {
                    // SQL Server requires constraint names to be unique within a schema, so this
                    // key gets its own name rather than sharing the first table's.
                    table.PrimaryKey("PK_PostgreSqlIxnoriaSettings", x => x.Id);
                });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table also discards the 47 seeded rows, so no separate DeleteData step
            // is needed; running Up again recreates and reseeds them with the same Ids.
            migrationBuilder.DropTable(
                name: "MssqlIxnoriaSettings");

            // Neither table references the other here, so the two drops can run in either order.
            // Any rows written to either table since Up ran are lost and are not restored by a
            // later Up.
            migrationBuilder.DropTable(
                name: "PostgreSqlIxnoriaSettings");
        }
    }
}
