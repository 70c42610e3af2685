/*
 * Extends the Entity Framework Core migration class with an Up step that builds three new
 * PostgreSQL tables and then indexes two of their lookup columns. Each table is keyed by a Guid
 * Id, and no foreign keys are declared among them, so the indexed columns speed queries without
 * the database checking that the referenced rows exist.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using System;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    public partial class UpdatePPPrzesylkaStructure_3 : Migration
    {
        /// <summary>
        /// Runs when the migration is applied; the builder only records operations, which EF Core
        /// then turns into SQL for the Npgsql provider and executes in the order they were added.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Column types are given explicitly as PostgreSQL names, so "timestamp without time
            // zone" stores DateTime values with no offset, and non-nullable columns such as
            // RozpoznanieDokladnaNazwaChoroby or SaleDoctorId reject inserts that leave them null.
            migrationBuilder.CreateTable(
                name: "pppatient_diagnosis",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uuid", nullable: false),
                    IsDeleted = table.Column<bool>(type: "boolean", nullable: false),
                    LastModified = table.Column<DateTime>(type: "timestamp without time zone", nullable: false),
                    MarkedToDelete = table.Column<bool>(type: "boolean", nullable: false),
                    PPRZ41 = table.Column<DateTime>(type: "timestamp without time zone", nullable: true),
                    PPRZ411 = table.Column<DateTime>(type: "timestamp without time zone", nullable: true),
                    PPRZ412 = table.Column<DateTime>(type: "timestamp without time zone", nullable: true),
                    PPRZ634 = table.Column<DateTime>(type: "timestamp without time zone", nullable: true),
                    PPRZ662 = table.Column<DateTime>(type: "timestamp without time zone", nullable: true),
                    PPRZ71 = table.Column<int>(type: "integer", nullable: false),
                    PPRZ82 = table.Column<int>(type: "integer", nullable: true),
                    PPRZ831 = table.Column<decimal>(type: "numeric", nullable: true),
                    PPRZ911 = table.Column<string>(type: "text", nullable: true),
                    PPRZ9212 = table.Column<string>(type: "text", nullable: true),
                    RozpoznanieDokladnaNazwaChoroby = table.Column<string>(type: "text", nullable: false),
                    SaleDoctorId = table.Column<Guid>(type: "uuid", nullable: false),
                    Uuid = table.Column<string>(type: "text", nullable: true),
                    _medyczneZaliczenia = table.Column<string>(type: "text", nullable: true),
                    _idStatusuDiagnoza = table.Column<int>(type: "integer", nullable: false)
                },
                constraints: table =>
                {
                    // The key is on Id alone, so two rows may share a Uuid or SaleDoctorId value,
                    // since no unique constraint is set here.
                    table.PrimaryKey("PK_pppatient_diagnosis", x => x.Id);
                });

            // Every column except Id, LastModified and PPRZ42 is declared NOT NULL, so a row must
            // supply PPRZ45, PPRZ74, PPRZ81, PPRZ91 and PPRZ92.
            migrationBuilder.CreateTable(
                name: "ppp_odbior",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uuid", nullable: false),
                    LastModified = table.Column<DateTime>(type: "timestamp without time zone", nullable: false),
                    PPRZ42 = table.Column<DateTime>(type: "timestamp without time zone", nullable: true),
                    PPRZ45 = table.Column<int>(type: "integer", nullable: false),
                    PPRZ74 = table.Column<int>(type: "integer", nullable: false),
                    PPRZ81 = table.Column<int>(type: "integer", nullable: false),
                    PPRZ91 = table.Column<string>(type: "text", nullable: false),
                    PPRZ92 = table.Column<string>(type: "text", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ppp_odbior", x => x.Id);
                });

            // PPRZ223 maps to smallint, so values must fit a 16-bit short (-32768 to 32767) or the
            // insert fails.
            migrationBuilder.CreateTable(
                name: "ppp_przesylka",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uuid", nullable: false),
                    LastModified = table.Column<DateTime>(type: "timestamp without time zone", nullable: false),
                    PPRZ12 = table.Column<DateTime>(type: "timestamp without time zone", nullable: false),
                    PPRZ223 = table.Column<short>(type: "smallint", nullable: false),
                    PPRZ_DaneAdresoweId = table.Column<Guid>(type: "uuid", nullable: false),
                    PPRZ_Status = table.Column<string>(type: "text", nullable: false),
                    PPRZ_Uuid = table.Column<string>(type: "text", nullable: false),
                    PPRZ_uuid_Odbior = table.Column<string>(type: "text", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ppp_przesylka", x => x.Id);
                });

            // Indexes are created after all tables because CreateIndex needs its target table to
            // exist; this index is non-unique and serves lookups by SaleDoctorId.
            migrationBuilder.CreateIndex(
                name: "IX_pppatient_diagnosis_SaleDoctorId",
                table: "pppatient_diagnosis",
                column: "SaleDoctorId");

            // PPRZ_uuid_Odbior is text while ppp_odbior.Id is uuid, so the two are not
            // type-compatible for a foreign key, and this plain index only speeds searches on that
            // text value.
            migrationBuilder.CreateIndex(
                name: "IX_ppp_przesylka_PPRZ_uuid_Odbior",
                table: "ppp_przesylka",
                column: "PPRZ_uuid_Odbior");
        }
    }
}
