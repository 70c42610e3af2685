/*
 * Replaces the two foreign keys on ZusillaAdresat and ZusillaKosztyZlecenia that use column
 * ZusillaOdpowiedzRozliczenieId with constraints named after the Zlecenie table. Both directions
 * point the column at Zlecenie.Id, so Up and Down differ only in constraint names. Each direction
 * drops the old keys before it adds the new ones.
 */
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    [DbContext(typeof(MssqlIxnoriaContext))]
    [Migration("20231023151405_UpdateIxnoriaZusillaStructure_2")]
    public partial class UpdateIxnoriaZusillaStructure_2 : Migration
    {
        #region Protected methods

        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The old keys are dropped by name before the new ones are added. The column itself
            // and its values are left untouched.
            migrationBuilder.DropForeignKey(
                name: "FK_ZusillaAdresat_ZusillaOdpowiedz_ZusillaOdpowiedzRozliczenieId",
                table: "ZusillaAdresat");

            migrationBuilder.DropForeignKey(
                name: "FK_ZusillaKosztyZlecenia_ZusillaOdpowiedz_ZusillaOdpowiedzRozliczenieId",
                table: "ZusillaKosztyZlecenia");

            // No onDelete argument is given, so the builder's default referential action applies
            // to both new keys. Every existing non-null value must match a Zlecenie Id for the
            // constraint to be created.
            migrationBuilder.AddForeignKey(
                name: "FK_ZusillaAdresat_Zlecenie_ZusillaOdpowiedzRozliczenieId",
                table: "ZusillaAdresat",
                column: "ZusillaOdpowiedzRozliczenieId",
                principalTable: "Zlecenie",
                principalColumn: "Id");

            migrationBuilder.AddForeignKey(
                name: "FK_ZusillaKosztyZlecenia_Zlecenie_ZusillaOdpowiedzRozliczenieId",
                table: "ZusillaKosztyZlecenia",
                column: "ZusillaOdpowiedzRozliczenieId",
                principalTable: "Zlecenie",
                principalColumn: "Id");
        }

        /// <summary>
        /// Restores the earlier constraint names. Since these also reference Zlecenie.Id, the set
        /// of rows the schema accepts does not change.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropForeignKey(
                name: "FK_ZusillaAdresat_Zlecenie_ZusillaOdpowiedzRozliczenieId",
                table: "ZusillaAdresat");

            migrationBuilder.DropForeignKey(
                name: "FK_ZusillaKosztyZlecenia_Zlecenie_ZusillaOdpowiedzRozliczenieId",
                table: "ZusillaKosztyZlecenia");

            migrationBuilder.AddForeignKey(
                name: "FK_ZusillaAdresat_ZusillaOdpowiedz_ZusillaOdpowiedzRozliczenieId",
                table: "ZusillaAdresat",
                column: "ZusillaOdpowiedzRozliczenieId",
                principalTable: "Zlecenie",
                principalColumn: "Id");

            migrationBuilder.AddForeignKey(
                name: "FK_ZusillaKosztyZlecenia_ZusillaOdpowiedz_ZusillaOdpowiedzRozliczenieId",
                table: "ZusillaKosztyZlecenia",
                column: "ZusillaOdpowiedzRozliczenieId",
                principalTable: "Zlecenie",
                principalColumn: "Id");
        }

        #endregion
    }
}
