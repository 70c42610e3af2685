/*
 * Adds one foreign key from OgnivoDluznikPismo.OgnivoWyslanePismoId to OgnivoWyslanePismo.Id with
 * cascading delete. Down drops that key again by the same constraint name.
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
    [Migration("20231017123651_UpdateIxnoriaOgnivoStructure_11")]
    public partial class UpdateIxnoriaOgnivoStructure_11 : Migration
    {
        #region Protected methods

        /// <summary>
        /// Cascade means deleting an OgnivoWyslanePismo row also deletes every OgnivoDluznikPismo
        /// row that points at it. Adding the constraint fails if existing rows hold an id with no
        /// matching principal row.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.AddForeignKey(
                name: "FK_OgnivoDluznikPismo_OgnivoWyslanePismo_OgnivoWyslanePismoId",
                table: "OgnivoDluznikPismo",
                column: "OgnivoWyslanePismoId",
                principalTable: "OgnivoWyslanePismo",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropForeignKey(
                name: "FK_OgnivoDluznikPismo_OgnivoWyslanePismo_OgnivoWyslanePismoId",
                table: "OgnivoDluznikPismo");
        }

        #endregion
    }
}
