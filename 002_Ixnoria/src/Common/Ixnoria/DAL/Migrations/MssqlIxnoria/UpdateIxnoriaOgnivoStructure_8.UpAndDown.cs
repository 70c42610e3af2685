/*
 * Switches the delete action of the three RecordUpdate and RecordUpdateSection foreign keys from
 * Restrict to Cascade, and Down switches them back. SQL Server cannot change a constraint's delete
 * action in place. So each direction drops all three keys by name and re-adds them with the same
 * columns and targets, changing only onDelete.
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
    [Migration("20231017123232_UpdateIxnoriaOgnivoStructure_8")]
    public partial class UpdateIxnoriaOgnivoStructure_8 : Migration
    {
        #region Protected methods

        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The drops must come before the adds because the re-added constraints reuse the same
            // names, and one database cannot hold two constraints with the same name.
            migrationBuilder.DropForeignKey(
                name: "FK_RecordUpdate_ExtDb_ExtDatabaseId",
                table: "RecordUpdate");

            migrationBuilder.DropForeignKey(
                name: "FK_RecordUpdateSection_ExtColumn_ExtColumnId",
                table: "RecordUpdateSection");

            migrationBuilder.DropForeignKey(
                name: "FK_RecordUpdateSection_ExtTable_ExtTableId",
                table: "RecordUpdateSection");

            // With Cascade, deleting an ExtDb row removes every RecordUpdate row that references
            // it. Deleting an ExtColumn or ExtTable row removes the RecordUpdateSection rows that
            // reference it.
            migrationBuilder.AddForeignKey(
                name: "FK_RecordUpdate_ExtDb_ExtDatabaseId",
                table: "RecordUpdate",
                column: "ExtDatabaseId",
                principalTable: "ExtDb",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            migrationBuilder.AddForeignKey(
                name: "FK_RecordUpdateSection_ExtColumn_ExtColumnId",
                table: "RecordUpdateSection",
                column: "ExtColumnId",
                principalTable: "ExtColumn",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            // RecordUpdateSection now cascades from both ExtColumn and ExtTable, so a section row
            // is removed when either of its two parents is deleted.
            migrationBuilder.AddForeignKey(
                name: "FK_RecordUpdateSection_ExtTable_ExtTableId",
                table: "RecordUpdateSection",
                column: "ExtTableId",
                principalTable: "ExtTable",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);
        }

        /// <summary>
        /// Mirrors Up in the same order: drop all three keys, then restore them under the same
        /// names with Restrict.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropForeignKey(
                name: "FK_RecordUpdate_ExtDb_ExtDatabaseId",
                table: "RecordUpdate");

            migrationBuilder.DropForeignKey(
                name: "FK_RecordUpdateSection_ExtColumn_ExtColumnId",
                table: "RecordUpdateSection");

            migrationBuilder.DropForeignKey(
                name: "FK_RecordUpdateSection_ExtTable_ExtTableId",
                table: "RecordUpdateSection");

            // Restrict makes deleting a referenced ExtDb, ExtColumn or ExtTable row fail again
            // instead of removing the dependent rows.
            migrationBuilder.AddForeignKey(
                name: "FK_RecordUpdate_ExtDb_ExtDatabaseId",
                table: "RecordUpdate",
                column: "ExtDatabaseId",
                principalTable: "ExtDb",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "FK_RecordUpdateSection_ExtColumn_ExtColumnId",
                table: "RecordUpdateSection",
                column: "ExtColumnId",
                principalTable: "ExtColumn",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "FK_RecordUpdateSection_ExtTable_ExtTableId",
                table: "RecordUpdateSection",
                column: "ExtTableId",
                principalTable: "ExtTable",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);
        }

        #endregion
    }
}
