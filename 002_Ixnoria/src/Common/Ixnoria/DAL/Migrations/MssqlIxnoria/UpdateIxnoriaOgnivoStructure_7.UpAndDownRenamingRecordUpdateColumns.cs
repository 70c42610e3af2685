/*
 * Renames three id columns on RecordUpdateSection and RecordUpdate to Ext-prefixed names, indexes
 * them, and ties each one to the Id of ExtTable, ExtColumn or ExtDb with restricted delete. Up
 * runs in a strict order: rename, then index, then key. Down undoes the steps in reverse, dropping
 * keys and indexes before renaming the columns back, so each object it removes still carries the
 * Ext name it was created under.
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
    [Migration("20231017123138_UpdateIxnoriaOgnivoStructure_7")]
    public partial class UpdateIxnoriaOgnivoStructure_7 : Migration
    {
        #region Protected methods

        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Renames come first because the indexes and foreign keys below refer to the columns
            // by their new Ext names. A rename keeps the data already in the column.
            migrationBuilder.RenameColumn(
                name: "TableId",
                table: "RecordUpdateSection",
                newName: "ExtTableId");

            migrationBuilder.RenameColumn(
                name: "ColumnId",
                table: "RecordUpdateSection",
                newName: "ExtColumnId");

            migrationBuilder.RenameColumn(
                name: "DatabaseId",
                table: "RecordUpdate",
                newName: "ExtDatabaseId");

            // Each index covers one column that is about to become a foreign key, so filtering or
            // joining on that column can use the index.
            migrationBuilder.CreateIndex(
                name: "IX_RecordUpdateSection_ExtTableId",
                table: "RecordUpdateSection",
                column: "ExtTableId");

            migrationBuilder.CreateIndex(
                name: "IX_RecordUpdateSection_ExtColumnId",
                table: "RecordUpdateSection",
                column: "ExtColumnId");

            migrationBuilder.CreateIndex(
                name: "IX_RecordUpdate_ExtDatabaseId",
                table: "RecordUpdate",
                column: "ExtDatabaseId");

            // Restrict blocks deleting an ExtDb, ExtColumn or ExtTable row while any RecordUpdate
            // or RecordUpdateSection row still references it. Each constraint is also checked
            // against the rows already present when it is added.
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

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Keys are dropped first, before their indexes and before the columns lose the Ext
            // names that the constraint names refer to.
            migrationBuilder.DropForeignKey(
                name: "FK_RecordUpdate_ExtDb_ExtDatabaseId",
                table: "RecordUpdate");

            migrationBuilder.DropForeignKey(
                name: "FK_RecordUpdateSection_ExtColumn_ExtColumnId",
                table: "RecordUpdateSection");

            migrationBuilder.DropForeignKey(
                name: "FK_RecordUpdateSection_ExtTable_ExtTableId",
                table: "RecordUpdateSection");

            migrationBuilder.DropIndex(
                name: "IX_RecordUpdateSection_ExtTableId",
                table: "RecordUpdateSection");

            migrationBuilder.DropIndex(
                name: "IX_RecordUpdateSection_ExtColumnId",
                table: "RecordUpdateSection");

            migrationBuilder.DropIndex(
                name: "IX_RecordUpdate_ExtDatabaseId",
                table: "RecordUpdate");

            // Renames run last, once no index or key named after the Ext columns remains. The data
            // in the columns stays.
            migrationBuilder.RenameColumn(
                name: "ExtTableId",
                table: "RecordUpdateSection",
                newName: "TableId");

            migrationBuilder.RenameColumn(
                name: "ExtColumnId",
                table: "RecordUpdateSection",
                newName: "ColumnId");

            migrationBuilder.RenameColumn(
                name: "ExtDatabaseId",
                table: "RecordUpdate",
                newName: "DatabaseId");
        }

        #endregion
    }
}
