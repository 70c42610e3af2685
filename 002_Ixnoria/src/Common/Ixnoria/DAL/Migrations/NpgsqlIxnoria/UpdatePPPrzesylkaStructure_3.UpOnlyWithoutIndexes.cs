/*
 * Creates two PostgreSQL tables when this migration is applied forward. Each table has every
 * column required except one, and each has an explicitly named primary key. The tables are created
 * independently, with no foreign keys between them.
 */
#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    using System;
    using Microsoft.EntityFrameworkCore.Migrations;

    /// <inheritdoc />
    [Microsoft.EntityFrameworkCore.Infrastructure.DbContextAttribute(typeof(Ixnoria.Common.Ixnoria.DAL.Contexts.NpgsqlIxnoriaContext))]
    [Microsoft.EntityFrameworkCore.Migrations.MigrationAttribute("20230220085624_UpdatePPPrzesylkaStructure_3")]
    public partial class UpdatePPPrzesylkaStructure_3 : Microsoft.EntityFrameworkCore.Migrations.Migration
    {
        /// <inheritdoc />
        protected override void Up(Microsoft.EntityFrameworkCore.Migrations.MigrationBuilder migrationBuilder)
        {
            // Id is a short with serial generation, so PostgreSQL fills it from a sequence on
            // insert, and ids stop at 32767 because of the smallint range.
            migrationBuilder.CreateTable(
                name: "PPImportPrzesylek",
                columns: table => new
                {
                    Id = table.Column<short>(nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", Npgsql.EntityFrameworkCore.PostgreSQL.Metadata.NpgsqlValueGenerationStrategy.SerialColumn),
                    ExecutionDateTime = table.Column<System.DateTime>(nullable: false),
                    NazwaPliku = table.Column<string>(nullable: false),
                    HashPliku = table.Column<string>(nullable: false),
                    StanProcesu = table.Column<bool>(nullable: false)
                },
                constraints: table =>
                {
                    // Giving the key name explicitly makes the constraint PPImportPrzesylek_pkey
                    // instead of EF Core's default PK_ prefix.
                    table.PrimaryKey("PPImportPrzesylek_pkey", x => x.Id);
                });

            // The Guid key has no value-generation annotation, so the column gets no database
            // default and each insert must carry an Id. PrzesylkaId is a plain int with no
            // foreign-key constraint. DataOdebrania is this table's only nullable column.
            migrationBuilder.CreateTable(
                name: "PPHistoriaZmianPrzesylek",
                columns: table => new
                {
                    Id = table.Column<System.Guid>(nullable: false),
                    DataUtworzenia = table.Column<System.DateTime>(nullable: false),
                    PrzesylkaId = table.Column<int>(nullable: false),
                    NadawcaProponowany = table.Column<int>(nullable: false),
                    NadawcaAnalizowany = table.Column<string>(nullable: false),
                    AdresatProponowany = table.Column<int>(nullable: false),
                    AdresatAnalizowany = table.Column<string>(nullable: false),
                    DataOdebrania = table.Column<System.DateTime>(nullable: true)
                },
                constraints: table =>
                {
                    // The key uses the same explicit _pkey naming as the first table.
                    table.PrimaryKey("PPHistoriaZmianPrzesylek_pkey", x => x.Id);
                });
        }
    }
}
