/*
 * Defines an Entity Framework Core migration for MssqlIxnoriaContext that changes a SQL Server
 * schema. Up adds two columns, creates the Ext.DbVersion table, indexes the new Ext.Table column
 * and adds twenty foreign keys across several table groups. Down undoes those steps. The Migration
 * attribute's identifier places this migration among the context's others; the framework calls Up
 * to apply it and Down to revert it. Down drops each object that Up creates, using the same name,
 * and it must follow dependency order: foreign keys first, then the table they target, then the
 * index, then the columns.
 */
using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    /// <inheritdoc />
    [DbContext(typeof(MssqlIxnoriaContext))]
    [Migration("20230411132940_UpdateDiagnosticStructure")]
    public partial class UpdateDiagnosticStructure : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Non-nullable with defaultValue false, so rows already in History.Update get false.
            // Without the default, adding a NOT NULL column to a table that holds rows would fail.
            migrationBuilder.AddColumn<bool>(
                name: "OverrideRecord",
                schema: "History",
                table: "Update",
                type: "bit",
                nullable: false,
                defaultValue: false);

            // Nullable, so existing Ext.Table rows get NULL. Polish_CI_AS makes comparisons and
            // index ordering case-insensitive and accent-sensitive under Polish rules: for
            // example, 'a' and 'A' compare equal, while 'a' and 'ą' do not.
            migrationBuilder.AddColumn<string>(
                name: "GroupOrdering",
                schema: "Ext",
                table: "Table",
                type: "varchar(255)",
                maxLength: 255,
                nullable: true,
                collation: "Polish_CI_AS");

            // Created here, before the foreign key from Ext.Table.DbVersionKey that targets it
            // further down, because the principal table must exist when that constraint is added.
            // The decimal(38,0) columns hold whole numbers of up to 38 digits. The comment
            // argument is stored as the table's description.
            migrationBuilder.CreateTable(
                name: "DbVersion",
                schema: "Ext",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    DbVersionKey = table.Column<decimal>(type: "decimal(38,0)", nullable: false),
                    Created = table.Column<DateTime>(type: "datetime2", nullable: false),
                    Updated = table.Column<DateTime>(type: "datetime2", nullable: true),
                    ActiveFrom = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ActiveTo = table.Column<decimal>(type: "decimal(38,0)", nullable: true),
                    CreateUser = table.Column<int>(type: "int", nullable: false),
                    UpdateUser = table.Column<string>(type: "varchar(4)", maxLength: 4, nullable: true, collation: "Polish_CI_AS"),
                    UpdateHost = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    UpdateApp = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    UpdateIp = table.Column<string>(type: "varchar(15)", maxLength: 15, nullable: true, collation: "Polish_CI_AS"),
                    UpdateEnvironment = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    Description = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    IsActive = table.Column<bool>(type: "bit", nullable: false),
                    DateFrom = table.Column<string>(type: "varchar(8)", maxLength: 8, nullable: true, collation: "Polish_CI_AS"),
                    DateTo = table.Column<string>(type: "varchar(8)", maxLength: 8, nullable: true, collation: "Polish_CI_AS"),
                    Success = table.Column<string>(type: "varchar(8)", maxLength: 8, nullable: true, collation: "Polish_CI_AS"),
                    SetupType = table.Column<string>(type: "varchar(8)", maxLength: 8, nullable: true, collation: "Polish_CI_AS")
                },
                constraints: table =>
                {
                    // Id is the row identity, but other tables reference DbVersionKey instead. SQL
                    // Server only lets a foreign key target a primary key or unique column, so the
                    // alternate key on the next line is required.
                    table.PrimaryKey("PK_DbVersion", x => x.Id);
                    // Without this unique constraint, the Ext.Table foreign key on DbVersionKey
                    // below could not be created. The constraint also makes a second DbVersion row
                    // with the same key value fail on insert.
                    table.UniqueConstraint("AK_DbVersion_DbVersionKey", x => x.DbVersionKey);
                },
                comment: "Tabela zmian w strukturze bazy danych");

            // Must follow the AddColumn for GroupOrdering. The index is non-unique, so many rows
            // may share a value, and rows holding NULL are indexed as well.
            migrationBuilder.CreateIndex(
                name: "IX_Table_GroupOrdering",
                schema: "Ext",
                table: "Table",
                column: "GroupOrdering");

            // No schema argument is given, so a name like Ognivo.OgnivoObecnosc is one identifier
            // in the default schema, with the dot as part of the name. Cascade means deleting an
            // OgnivoWyslanePismo row also deletes the OgnivoObecnosc rows that point to it. The
            // tilde-ended constraint name must reach DropForeignKey unchanged.
            migrationBuilder.AddForeignKey(
                name: "FK_Ognivo.OgnivoObecnosc_Ognivo.OgnivoWyslanePismo_OgnivoWyslanePi~",
                table: "Ognivo.OgnivoObecnosc",
                column: "OgnivoWyslanePismoId",
                principalTable: "Ognivo.OgnivoWyslanePismo",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            migrationBuilder.AddForeignKey(
                name: "FK_Ognivo.OgnivoPowiadomienie_Ognivo.OgnivoWyslanePismoDluznik_Og~",
                table: "Ognivo.OgnivoPowiadomienie",
                column: "OgnivoWyslanePismoDluznikId",
                principalTable: "Ognivo.OgnivoWyslanePismoDluznik",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            migrationBuilder.AddForeignKey(
                name: "FK_Ognivo.OgnivoRachunekBankowy_Ognivo.OgnivoWyslanePismo_Ognivo~",
                table: "Ognivo.OgnivoRachunekBankowy",
                column: "OgnivoWyslanePismoId",
                principalTable: "Ognivo.OgnivoWyslanePismo",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            migrationBuilder.AddForeignKey(
                name: "FK_Ognivo.OgnivoDluznik_Ognivo.OgnivoWyslanePismo_OgnivoWyslane~",
                table: "Ognivo.OgnivoDluznik",
                column: "OgnivoWyslanePismoId",
                principalTable: "Ognivo.OgnivoWyslanePismo",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            // Together with the cascade from OgnivoPowiadomienie above, deleting an
            // OgnivoWyslanePismo row removes its OgnivoWyslanePismoDluznik rows. Through those
            // rows, it also removes their OgnivoPowiadomienie rows.
            migrationBuilder.AddForeignKey(
                name: "FK_Ognivo.OgnivoWyslanePismoDluznik_Ognivo.OgnivoWyslanePismo_Og~",
                table: "Ognivo.OgnivoWyslanePismoDluznik",
                column: "OgnivoWyslanePismoId",
                principalTable: "Ognivo.OgnivoWyslanePismo",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            migrationBuilder.AddForeignKey(
                name: "FK_Opzzop.OpzzopOsobaSzeregowa_Opzzop.OpzzopZgodaStronyDokumentu~",
                table: "Opzzop.OpzzopOsobaSzeregowa",
                column: "OpzzopZgodaStronyDokumentuId",
                principalTable: "Opzzop.OpzzopZgodaStronyDokumentu",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            // Starts a two-level cascade. Deleting a PrzesylkaPismo row deletes its Przesylka
            // rows, which in turn deletes their PrzesylkaPaczkomat and PrzesylkaParametr rows
            // through the next two constraints.
            migrationBuilder.AddForeignKey(
                name: "FK_PocztaPolska.Przesylka_PocztaPolska.PrzesylkaPismo_Przesylka~",
                table: "PocztaPolska.Przesylka",
                column: "PrzesylkaPismoId",
                principalTable: "PocztaPolska.PrzesylkaPismo",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            migrationBuilder.AddForeignKey(
                name: "FK_PocztaPolska.PrzesylkaPaczkomat_PocztaPolska.Przesylka_Przesy~",
                table: "PocztaPolska.PrzesylkaPaczkomat",
                column: "PrzesylkaId",
                principalTable: "PocztaPolska.Przesylka",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            migrationBuilder.AddForeignKey(
                name: "FK_PocztaPolska.PrzesylkaParametr_PocztaPolska.Przesylka_Przesyl~",
                table: "PocztaPolska.PrzesylkaParametr",
                column: "PrzesylkaId",
                principalTable: "PocztaPolska.Przesylka",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            // No onDelete is given, so the default NO ACTION applies. Deleting a SmartSMS.Rata row
            // that a Powiadomienie row still references fails instead of cascading. The same holds
            // for the Sprawa and Uczestnik references that follow.
            migrationBuilder.AddForeignKey(
                name: "FK_SmartSMS.Powiadomienie_SmartSMS.Rata_RataId",
                table: "SmartSMS.Powiadomienie",
                column: "RataId",
                principalTable: "SmartSMS.Rata",
                principalColumn: "Id");

            migrationBuilder.AddForeignKey(
                name: "FK_SmartSMS.Powiadomienie_SmartSMS.Sprawa_SprawaId",
                table: "SmartSMS.Powiadomienie",
                column: "SprawaId",
                principalTable: "SmartSMS.Sprawa",
                principalColumn: "Id");

            migrationBuilder.AddForeignKey(
                name: "FK_SmartSMS.Powiadomienie_SmartSMS.Uczestnik_UczestnikId",
                table: "SmartSMS.Powiadomienie",
                column: "UczestnikId",
                principalTable: "SmartSMS.Uczestnik",
                principalColumn: "Id");

            // Rata and Sprawa reference each other, and only this direction cascades. Cascading
            // both ways would form a cycle, which SQL Server refuses to create.
            migrationBuilder.AddForeignKey(
                name: "FK_SmartSMS.Rata_SmartSMS.Sprawa_SprawaId",
                table: "SmartSMS.Rata",
                column: "SprawaId",
                principalTable: "SmartSMS.Sprawa",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            // Without a cascade in this direction, a delete that removes Rata rows still fails if
            // any Sprawa row keeps pointing at one of them through RataId.
            migrationBuilder.AddForeignKey(
                name: "FK_SmartSMS.Sprawa_SmartSMS.Rata_RataId",
                table: "SmartSMS.Sprawa",
                column: "RataId",
                principalTable: "SmartSMS.Rata",
                principalColumn: "Id");

            // Deleting a Uczestnik cascades to its Sprawa rows and from there to their Rata rows.
            // Powiadomienie rows referring to any of those rows block the whole delete.
            migrationBuilder.AddForeignKey(
                name: "FK_SmartSMS.Sprawa_SmartSMS.Uczestnik_UczestnikId",
                table: "SmartSMS.Sprawa",
                column: "UczestnikId",
                principalTable: "SmartSMS.Uczestnik",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            // Schema-qualified, unlike the constraints above. No onDelete is given, so NO ACTION
            // applies. A non-null DataTypeKey must match an existing History.Update.Change value,
            // and Change must be a primary or unique key for the constraint to be created.
            migrationBuilder.AddForeignKey(
                name: "FK_History.DataType_History.Update_DataTypeKey",
                schema: "History",
                table: "DataType",
                column: "DataTypeKey",
                principalSchema: "History",
                principalTable: "Update",
                principalColumn: "Change");

            // Restrict blocks deleting a History.DataType row while an Ext.Table row references
            // its Key. SQL Server has no RESTRICT keyword, so this is emitted as NO ACTION.
            migrationBuilder.AddForeignKey(
                name: "FK_Ext.Table_History.DataType_DataTypeKey",
                schema: "Ext",
                table: "Table",
                column: "DataTypeKey",
                principalSchema: "History",
                principalTable: "DataType",
                principalColumn: "Key",
                onDelete: ReferentialAction.Restrict);

            // Relies on Ext.DbVersion and its alternate key, both created above. A non-null
            // Ext.Table.DbVersionKey of 5, for example, is accepted only if some DbVersion row
            // holds DbVersionKey 5.
            migrationBuilder.AddForeignKey(
                name: "FK_Ext.Table_History.DbVersion_DbVersionKey",
                schema: "Ext",
                table: "Table",
                column: "DbVersionKey",
                principalSchema: "Ext",
                principalTable: "DbVersion",
                principalColumn: "DbVersionKey",
                onDelete: ReferentialAction.Restrict);

            // Points across schemas from History.Update.ChangeKey to Ext.Column.IdKey. Restrict
            // keeps an Ext.Column row from being deleted while Update rows reference it.
            migrationBuilder.AddForeignKey(
                name: "FK_History.Update_History.Column_ChangeKey",
                schema: "History",
                table: "Update",
                column: "ChangeKey",
                principalSchema: "Ext",
                principalTable: "Column",
                principalColumn: "IdKey",
                onDelete: ReferentialAction.Restrict);

            // Combined with the previous constraint, this makes Ext.Column depend on
            // History.RecordUpdate while History.Update depends on Ext.Column. Rows must therefore
            // be inserted in the order RecordUpdate, Column, Update, and deleted in the reverse
            // order.
            migrationBuilder.AddForeignKey(
                name: "FK_History.Column_History.RecordUpdate_ChangeKey",
                schema: "Ext",
                table: "Column",
                column: "ChangeKey",
                principalSchema: "History",
                principalTable: "RecordUpdate",
                principalColumn: "Key",
                onDelete: ReferentialAction.Restrict);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The five schema-qualified keys are dropped first. Among them is the key targeting
            // Ext.DbVersion, which must be gone before that table is dropped below.
            migrationBuilder.DropForeignKey(
                name: "FK_History.DataType_History.Update_DataTypeKey",
                schema: "History",
                table: "DataType");

            migrationBuilder.DropForeignKey(
                name: "FK_Ext.Table_History.DataType_DataTypeKey",
                schema: "Ext",
                table: "Table");

            migrationBuilder.DropForeignKey(
                name: "FK_Ext.Table_History.DbVersion_DbVersionKey",
                schema: "Ext",
                table: "Table");

            migrationBuilder.DropForeignKey(
                name: "FK_History.Update_History.Column_ChangeKey",
                schema: "History",
                table: "Update");

            migrationBuilder.DropForeignKey(
                name: "FK_History.Column_History.RecordUpdate_ChangeKey",
                schema: "Ext",
                table: "Column");

            // Constraint and table names here must match the AddForeignKey calls in Up exactly,
            // because SQL Server finds the constraint by name. Any mismatch makes the rollback
            // fail at this step.
            migrationBuilder.DropForeignKey(
                name: "FK_Ognivo.OgnivoObecnosc_Ognivo.OgnivoWyslanePismo_OgnivoWyslanePi~",
                table: "Ognivo.OgnivoObecnosc");

            migrationBuilder.DropForeignKey(
                name: "FK_Ognivo.OgnivoPowiadomienie_Ognivo.OgnivoWyslanePismoDluznik_Og~",
                table: "Ognivo.OgnivoPowiadomienie");

            migrationBuilder.DropForeignKey(
                name: "FK_Ognivo.OgnivoRachunekBankowy_Ognivo.OgnivoWyslanePismo_Ognivo~",
                table: "Ognivo.OgnivoRachunekBankowy");

            migrationBuilder.DropForeignKey(
                name: "FK_Ognivo.OgnivoDluznik_Ognivo.OgnivoWyslanePismo_OgnivoWyslane~",
                table: "Ognivo.OgnivoDluznik");

            migrationBuilder.DropForeignKey(
                name: "FK_Ognivo.OgnivoWyslanePismoDluznik_Ognivo.OgnivoWyslanePismo_Og~",
                table: "Ognivo.OgnivoWyslanePismoDluznik");

            migrationBuilder.DropForeignKey(
                name: "FK_Opzzop.OpzzopOsobaSzeregowa_Opzzop.OpzzopZgodaStronyDokumentu~",
                table: "Opzzop.OpzzopOsobaSzeregowa");

            migrationBuilder.DropForeignKey(
                name: "FK_PocztaPolska.Przesylka_PocztaPolska.PrzesylkaPismo_Przesylka~",
                table: "PocztaPolska.Przesylka");

            migrationBuilder.DropForeignKey(
                name: "FK_PocztaPolska.PrzesylkaPaczkomat_PocztaPolska.Przesylka_Przesy~",
                table: "PocztaPolska.PrzesylkaPaczkomat");

            migrationBuilder.DropForeignKey(
                name: "FK_PocztaPolska.PrzesylkaParametr_PocztaPolska.Przesylka_Przesyl~",
                table: "PocztaPolska.PrzesylkaParametr");

            // Dropping these NO ACTION keys removes the blocking behaviour as well. After
            // rollback, SmartSMS rows can be deleted regardless of what references them.
            migrationBuilder.DropForeignKey(
                name: "FK_SmartSMS.Powiadomienie_SmartSMS.Rata_RataId",
                table: "SmartSMS.Powiadomienie");

            migrationBuilder.DropForeignKey(
                name: "FK_SmartSMS.Powiadomienie_SmartSMS.Sprawa_SprawaId",
                table: "SmartSMS.Powiadomienie");

            migrationBuilder.DropForeignKey(
                name: "FK_SmartSMS.Powiadomienie_SmartSMS.Uczestnik_UczestnikId",
                table: "SmartSMS.Powiadomienie");

            migrationBuilder.DropForeignKey(
                name: "FK_SmartSMS.Rata_SmartSMS.Sprawa_SprawaId",
                table: "SmartSMS.Rata");

            migrationBuilder.DropForeignKey(
                name: "FK_SmartSMS.Sprawa_SmartSMS.Rata_RataId",
                table: "SmartSMS.Sprawa");

            migrationBuilder.DropForeignKey(
                name: "FK_SmartSMS.Sprawa_SmartSMS.Uczestnik_UczestnikId",
                table: "SmartSMS.Sprawa");

            // Dropped only after FK_Ext.Table_History.DbVersion_DbVersionKey is removed above,
            // since SQL Server refuses to drop a table that a foreign key still references. The
            // primary key, the alternate key and all stored rows go with it.
            migrationBuilder.DropTable(
                name: "DbVersion",
                schema: "Ext");

            // The index must be removed before GroupOrdering is dropped, because SQL Server will
            // not drop a column that an index depends on.
            migrationBuilder.DropIndex(
                name: "IX_Table_GroupOrdering",
                schema: "Ext",
                table: "Table");

            // Values held in OverrideRecord are lost on rollback. Running Up again refills every
            // existing row with false.
            migrationBuilder.DropColumn(
                name: "OverrideRecord",
                schema: "History",
                table: "Update");

            // Dropped last, after its index. Any stored GroupOrdering values are lost and come
            // back as NULL if Up runs again.
            migrationBuilder.DropColumn(
                name: "GroupOrdering",
                schema: "Ext",
                table: "Table");
        }
    }
}
