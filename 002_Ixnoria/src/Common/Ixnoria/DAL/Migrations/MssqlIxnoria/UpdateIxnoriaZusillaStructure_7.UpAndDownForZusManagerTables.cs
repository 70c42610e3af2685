/*
 * Creates four SQL Server tables for the Zus Manager data, and Down removes them again.
 * ZusManagerPus, ZusManagerRegional and ZusManagerResult stand alone, each with an identity key.
 * ZusManagerRcaDocApply links one row from each of them through foreign keys, so Up creates it
 * after the three principal tables. Down drops it before them.
 */
using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    /// Migracja do przygotowania DAL dla systemu Ixnoria z programem Płatnik (Zus Manager PROXY Płatnik)
    [DbContext(typeof(MssqlIxnoriaContext))]
    [Migration("20230729153922_UpdateIxnoriaZusillaStructure_7")]
    public partial class UpdateIxnoriaZusillaStructure_7 : Migration
    {
        /// Uaktualnianie tabeli
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Each table's key uses "1, 1": identity values start at 1 and grow by 1. PusDataDo is
            // declared not null, while PusDataOd and PusDataUtworzenia accept null.
            migrationBuilder.CreateTable(
                name: "ZusManagerPus",
                columns: b => new
                {
                    PusId = b
                        .Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    PusNazwa = b.Column<string>(type: "nvarchar(max)"),
                    PusWersja = b.Column<int>(type: "int"),
                    PusKontrola = b.Column<int>(type: "int"),
                    PusDataUtworzenia = b.Column<DateTime>(
                        type: "datetime2",
                        nullable: true
                    ),
                    PusDataOd = b.Column<DateTime>(
                        type: "datetime2",
                        nullable: true
                    ),
                    PusDataDo = b.Column<DateTime>(
                        type: "datetime2",
                        nullable: false
                    )
                },
                constraints: table =>
                {
                    _ = table.PrimaryKey(name: "PK_ZusManagerPus", x => x.PusId);
                }
            );

            // The key is smallint, so identity values stop at 32767. ReolName is limited to 32
            // characters and cannot be null.
            migrationBuilder.CreateTable(
                name: "ZusManagerRegional",
                columns: b => new
                {
                    ReolId = b
                        .Column<short>(type: "smallint", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    ReolName = b.Column<string>(type: "nvarchar(32)", nullable: false),
                    ReolIsPrimary = b.Column<byte>(type: "tinyint", nullable: false),
                    ReolIsActive = b.Column<byte>(
                        type: "tinyint",
                        nullable: false,
                        defaultValue: (byte)0
                    )
                },
                constraints: table =>
                {
                    // An insert that leaves ReolIsActive out stores 0 there, through the column's
                    // default value.
                    _ = table.PrimaryKey(name: "PK_ZusManagerRegional", x => x.ReolId);
                }
            );

            migrationBuilder.CreateTable(
                name: "ZusManagerResult",
                columns: b => new
                {
                    ResId = b
                        .Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    ResRegId = b.Column<int>(type: "int"),
                    ResPayerId = b.Column<string>(type: "char(13)", nullable: true),
                    ResIsError = b.Column<bool>(type: "bit"),
                    ResAkgId = b.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // ResPayerId is a fixed char(13), so SQL Server pads shorter values with
                    // spaces up to 13 characters.
                    _ = table.PrimaryKey(name: "PK_ZusManagerResult", x => x.ResId);
                }
            );

            // This table must come after the other three, because its foreign keys need those
            // principal tables to exist. Each key column has the same type as the key it points
            // to: int for Pus and Result, smallint for Regional.
            migrationBuilder.CreateTable(
                name: "ZusManagerRcaDocApply",
                columns: b => new
                {
                    RdaId = b
                        .Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    RdaDateCreate = b.Column<DateTime>(type: "datetime2"),
                    RdaPusId = b.Column<int>(type: "int"),
                    RdaReolId = b.Column<short>(type: "smallint"),
                    RdaResId = b.Column<int>(type: "int"),
                    RdaReportDateFrom = b.Column<DateTime>(type: "datetime2"),
                    RdaReportDateTo = b.Column<DateTime>(type: "datetime2")
                },
                constraints: table =>
                {
                    _ = table.PrimaryKey(name: "PK_ZusManagerRcaDocApply", x => x.RdaId);
                    // No onDelete is given, so the default NoAction applies. Deleting a
                    // ZusManagerPus row that is still referenced fails.
                    _ = table.ForeignKey(
                        name: "FK_ZusManagerRcaApply_ZusManagerPus_RdaPusId",
                        column: x => x.RdaPusId,
                        principalTable: "ZusManagerPus",
                        principalColumn: "PusId"
                    );
                    // This key also uses the default NoAction. A ZusManagerRegional row cannot be
                    // deleted while RcaDocApply rows still point to it.
                    _ = table.ForeignKey(
                        name: "FK_ZusManagerRcaApply_ZusManagerRegional_RdaReolId",
                        column: x => x.RdaReolId,
                        principalTable: "ZusManagerRegional",
                        principalColumn: "ReolId"
                    );
                    // With Cascade, deleting a ZusManagerResult row also deletes the RcaDocApply
                    // row that references it.
                    _ = table.ForeignKey(
                        name: "FK_ZusManagerRcaApply_ZusManagerResult_RdaResId",
                        column: x => x.RdaResId,
                        principalTable: "ZusManagerResult",
                        principalColumn: "ResId",
                        onDelete: ReferentialAction.Cascade
                    );
                }
            );

            // Because this index is unique, a given PusId can appear in at most one RcaDocApply
            // row.
            migrationBuilder.CreateIndex(
                name: "IX_ZusManagerRcaApply_RdaPusId",
                table: "ZusManagerRcaDocApply",
                column: "RdaPusId",
                unique: true
            );

            // This index is not unique, so many RcaDocApply rows may share the same regional row.
            // It only speeds up lookups and joins on RdaReolId.
            migrationBuilder.CreateIndex(
                name: "IX_ZusManagerRcaApply_RdaReolId",
                table: "ZusManagerRcaDocApply",
                column: "RdaReolId"
            );

            // Being unique, this index ties each result to at most one RcaDocApply row. Together
            // with the cascade, deleting that result removes exactly that row.
            migrationBuilder.CreateIndex(
                name: "IX_ZusManagerRcaApply_RdaResId",
                table: "ZusManagerRcaDocApply",
                column: "RdaResId",
                unique: true
            );
        }

        /// <summary>
        /// Downgrade tabeli
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The dependent table is dropped first, which removes its three foreign keys. The
            // principal tables could not be dropped while those keys still referenced them.
            migrationBuilder.DropTable(name: "ZusManagerRcaDocApply");

            // Once RcaDocApply is gone, no foreign key remains among the other three tables, so
            // they can be dropped in any order.
            migrationBuilder.DropTable(name: "ZusManagerPus");

            migrationBuilder.DropTable(name: "ZusManagerRegional");

            migrationBuilder.DropTable(name: "ZusManagerResult");
        }
    }
}
