using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    public partial class CreatePPPrzesylkaStructure : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.CreateTable(
                name: "PPPrzesylka",
                columns: table => new
                {
                    Id = table.Column<Guid>(nullable: false),
                    DataImportu = table.Column<DateTime>(nullable: false),
                    CzasRejestracjiImport = table.Column<int>(nullable: false),
                    PPExportInfoIdImport = table.Column<int>(nullable: false),
                    CzasRejestracjiExport = table.Column<int>(nullable: false),
                    PPExportInfoIdExport = table.Column<int>(nullable: true),
                    NrRef = table.Column<string>(nullable: false),
                    LPPlik = table.Column<int>(nullable: false),
                    LPPrzes = table.Column<decimal>(nullable: true),
                    Zrodlo = table.Column<string>(nullable: true),
                    ImportZakonczony = table.Column<bool>(nullable: false)
                },
                constraints: table => { table.PrimaryKey("PK_PPPrzesylka", x => x.Id); });
        }
    }
}
