/*
 * Entity Framework Core migration step that creates the ZusillazSyncRozliczenies table in
 * PostgreSQL. Each row records one synchronization, tied to a year and month, for a row in
 * ZusillaRachuneks.
 */
using System;

using Microsoft.EntityFrameworkCore.Migrations;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    public partial class UpdateIxnoriaZusillaStructure_4 : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The Guid, date and integer columns are required, while every text column accepts
            // null.
            migrationBuilder.CreateTable(
                "ZusillazSyncRozliczenies",
                table => new
                {
                    Id = table.Column<Guid>(nullable: false),
                    DataSynchronizacji = table.Column<DateTime>(nullable: false),
                    RachunekId = table.Column<Guid>(nullable: false),
                    Rok = table.Column<int>(nullable: false),
                    Miesiac = table.Column<int>(nullable: false),
                    NumerDokumentu = table.Column<string>(nullable: true),
                    Status = table.Column<string>(nullable: true),
                    Opis = table.Column<string>(nullable: true),
                    Blad = table.Column<string>(nullable: true),
                    Dane = table.Column<string>(nullable: true),
                    Uwagi = table.Column<string>(nullable: true)
                },
                constraints: table =>
                {
                    // The primary key is the Guid Id column alone.
                    table.PrimaryKey("PK_ZusillazSyncRozliczenies", x => x.Id);
                    // Cascade deletes a row's synchronization records when its ZusillaRachuneks
                    // row is deleted, while NoAction leaves changes to the referenced Id
                    // unpropagated.
                    table.ForeignKey(
                        "FK_ZusillazSyncRozliczenies_ZusillaRachuneks_RachunekId",
                        x => x.RachunekId,
                        "ZusillaRachuneks",
                        "Id",
                        "public",
                        onUpdate: ReferentialAction.NoAction,
                        onDelete: ReferentialAction.Cascade);
                });
        }
    }
}
