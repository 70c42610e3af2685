/*
 * Moves the PostgreSQL schema behind NpgsqlIxnoriaContext forward one step, and back again. Up
 * records three PostgreSQL extensions on the database and restates one decimal column's type. It
 * then creates two tables whose rows point into the History schema, adds foreign keys to many
 * existing tables, and indexes the new tables' key columns. Down undoes this in groups: it drops
 * the added foreign keys, then the two new tables, then clears the extension annotations and
 * restores the old column type name. EF Core uses the migration id in the attribute to order this
 * step and to decide whether it has already been applied.
 */
using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using NpgsqlTypes;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria;

[DbContext(typeof(NpgsqlIxnoriaContext))]
[Migration("20230804111909_UpdateIxnoriaSmartSMSStructure_6")]
public partial class UpdateIxnoriaSmartSMSStructure_6 : Migration
{
    /// <inheritdoc />
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        // The ltree, pg_trgm and unaccent extensions are declared as database annotations, not as
        // table changes. Down lists the same three only as old annotations, so the reverse step
        // sees them as removed.
        migrationBuilder.AlterDatabase()
            .Annotation("Npgsql:PostgresExtension:ltree", ",,")
            .Annotation("Npgsql:PostgresExtension:pg_trgm", ",,")
            .Annotation("Npgsql:PostgresExtension:unaccent", ",,");

        // PostgreSQL treats decimal and numeric as one type, so only the spelling of the column
        // type changes. Precision 17, scale 2 and nullability stay the same on both sides. For
        // example, a stored 12345.67 keeps its value and its two decimal places.
        migrationBuilder.AlterColumn<decimal>(
            name: "WysylkaSmsKwotaWymagana",
            table: "Zusilla_Rachunki",
            type: "numeric(17,2)",
            precision: 17,
            scale: 2,
            nullable: true,
            oldClrType: typeof(decimal),
            oldType: "decimal(17, 2)",
            oldPrecision: 17,
            oldScale: 2,
            oldNullable: true);

        // No schema argument is given, so this table goes into the default schema, while both of
        // its foreign keys point at tables in the History schema. ExtDbVersionRelatedId is a
        // nullable bigint with no constraint declared here, so nothing checks what it refers to.
        migrationBuilder.CreateTable(
            name: "ExternalDbBackupLog",
            columns: table => new
            {
                Id = table.Column<int>(type: "integer", nullable: false)
                    .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                ExtDbVersionId = table.Column<int>(type: "integer", nullable: false),
                ExtTableId = table.Column<int>(type: "integer", nullable: false),
                ActionType = table.Column<int>(type: "integer", nullable: false),
                BackupCreatedOn = table.Column<DateTime>(type: "timestamp", nullable: false),
                LogVersionId = table.Column<int>(type: "integer", nullable: false),
                PerformedOn = table.Column<DateTime>(type: "timestamp", nullable: false),
                Description = table.Column<string>(type: "text", nullable: true),
                ResolvedComment = table.Column<string>(type: "text", nullable: true),
                ResolvedOn = table.Column<DateTime>(type: "timestamp", nullable: true),
                FileName = table.Column<string>(type: "text", nullable: true),
                FileContent = table.Column<byte[]>(type: "bytea", nullable: true),
                ExtDbVersionRelatedId = table.Column<long>(type: "bigint", nullable: true),
                UpdateId = table.Column<bool>(type: "bool", nullable: false)
            },
            constraints: table =>
            {
                // Id is an identity column generated by default. Inserts may omit it and get the
                // next value, but an explicit Id is also accepted.
                table.PrimaryKey("PK_ExternalDbBackupLog", x => x.Id);
                // Cascade means that deleting a History.ExternalDbVersions row also deletes every
                // backup log row that references it.
                table.ForeignKey(
                    name: "FK_ExternalDbBackupLog_ExternalDbVersions_ExtDbVersionId",
                    column: x => x.ExtDbVersionId,
                    principalSchema: "History",
                    principalTable: "ExternalDbVersions",
                    principalColumn: "Id",
                    onDelete: ReferentialAction.Cascade);
                // This is the second cascade into History. Removing an ExternalTables row silently
                // removes its backup log rows as well.
                table.ForeignKey(
                    name: "FK_ExternalDbBackupLog_ExternalTables_ExtTableId",
                    column: x => x.ExtTableId,
                    principalSchema: "History",
                    principalTable: "ExternalTables",
                    principalColumn: "Id",
                    onDelete: ReferentialAction.Cascade);
            });

        // Like ExternalDbBackupLog, this table is created in the default schema. Each row ties a
        // column and a record update to a text NewValue, which may be null.
        migrationBuilder.CreateTable(
            name: "RecordChanga",
            columns: table => new
            {
                Id = table.Column<int>(type: "integer", nullable: false)
                    .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                ExtColumnId = table.Column<int>(type: "integer", nullable: false),
                RecordConcurrentId = table.Column<long>(type: "bigint", nullable: false),
                RecordUpdateId = table.Column<long>(type: "bigint", nullable: false),
                BackupCreatedOn = table.Column<DateTime>(type: "timestamp", nullable: false),
                NewValue = table.Column<string>(type: "text", nullable: true)
            },
            constraints: table =>
            {
                // Id uses the same identity-by-default generation as the other new table.
                table.PrimaryKey("PK_RecordChanga", x => x.Id);
                // Deleting a History.ExternalColumns row cascades to every RecordChanga row that
                // names that column.
                table.ForeignKey(
                    name: "FK_RecordChanga_ExternalColumns_ExtColumnId",
                    column: x => x.ExtColumnId,
                    principalSchema: "History",
                    principalTable: "ExternalColumns",
                    principalColumn: "Id",
                    onDelete: ReferentialAction.Cascade);
                // The principal column is spelled "ID" in upper case. PostgreSQL quoted
                // identifiers are case-sensitive, so this string must match the RecordUpdate
                // column exactly, or the constraint cannot be created.
                table.ForeignKey(
                    name: "FK_RecordChanga_RecordUpdate_RecordUpdateId",
                    column: x => x.RecordUpdateId,
                    principalSchema: "History",
                    principalTable: "RecordUpdate",
                    principalColumn: "ID",
                    onDelete: ReferentialAction.Cascade);
            });

        // This and the foreign keys that follow attach to tables that already exist. Each fails to
        // apply if any current non-null value in the dependent column has no matching principal
        // row. PostgreSQL also requires each principal column to carry a primary key or unique
        // constraint, so code columns such as IsoCode must be unique.
        migrationBuilder.AddForeignKey(
            name: "FK_KRZ_Dluznik_KRZ_KategoriaUzytkownika_KategoriaUzytkownikaIsoCode",
            schema: "KRZ",
            table: "KRZ_Dluznik",
            column: "KategoriaUzytkownikaIsoCode",
            principalSchema: "KRZ",
            principalTable: "KRZ_KategoriaUzytkownika",
            principalColumn: "IsoCode",
            onDelete: ReferentialAction.Restrict);

        migrationBuilder.AddForeignKey(
            name: "FK_KRZ_Dluznik_KRZ_Kraj_CountryIsoCode",
            schema: "KRZ",
            table: "KRZ_Dluznik",
            column: "CountryIsoCode",
            principalSchema: "KRZ",
            principalTable: "KRZ_Kraj",
            principalColumn: "Iso3166Alpha2Code",
            onDelete: ReferentialAction.Restrict);

        // The numeric suffix and the trailing tilde in some constraint names keep them within
        // PostgreSQL's 63-byte identifier limit. Down must drop them by exactly these strings.
        migrationBuilder.AddForeignKey(
            name: "FK_KRZ_Komunikat_KRZ_KategoriaKomunikatu_KategoriaKomunikatuI_01593",
            schema: "KRZ",
            table: "KRZ_Komunikat",
            column: "KategoriaKomunikatuIsoCode",
            principalSchema: "KRZ",
            principalTable: "KRZ_KategoriaKomunikatu",
            principalColumn: "IsoCode",
            onDelete: ReferentialAction.Restrict);

        migrationBuilder.AddForeignKey(
            name: "FK_KRZ_Komunikat_KRZ_PodkategoriaKomunikatu_PodkategoriaKomuni_02136",
            schema: "KRZ",
            table: "KRZ_Komunikat",
            column: "PodkategoriaKomunikatuIsoCode",
            principalSchema: "KRZ",
            principalTable: "KRZ_PodkategoriaKomunikatu",
            principalColumn: "IsoCode",
            onDelete: ReferentialAction.Restrict);

        // Tables added without a schema argument, like this one, live in the default schema. Only
        // the KRZ and History entries name a schema explicitly.
        migrationBuilder.AddForeignKey(
            name: "FK_OgnivoRachunekBankowy_OgnivoPismoOgnivo_OgnivoPismoOgnivoDok~",
            table: "OgnivoRachunekBankowy",
            column: "OgnivoPismoOgnivoDokumentId",
            principalTable: "OgnivoPismoOgnivo",
            principalColumn: "OgnivoDokumentId",
            onDelete: ReferentialAction.Restrict);

        // Restrict blocks deleting an OgnivoDluznicy row while any OgnivoRachunkiBankowe row still
        // points at it. The caller must remove or repoint the dependent rows first.
        migrationBuilder.AddForeignKey(
            name: "FK_OgnivoRachunkiBankowe_OgnivoDluznicy_OgnivoDluznikId",
            table: "OgnivoRachunkiBankowe",
            column: "OgnivoDluznikId",
            principalTable: "OgnivoDluznicy",
            principalColumn: "Id",
            onDelete: ReferentialAction.Restrict);

        migrationBuilder.AddForeignKey(
            name: "FK_OgnivoRachunkiBankowe_OgnivoRachunekBankowy_OgnivoRachunekBa~",
            table: "OgnivoRachunkiBankowe",
            column: "OgnivoRachunekBankowyId",
            principalTable: "OgnivoRachunekBankowy",
            principalColumn: "Id",
            onDelete: ReferentialAction.Restrict);

        migrationBuilder.AddForeignKey(
            name: "FK_OgnivoRachunkiBankowe_OgnivoWyslanePisma_OgnivoWyslanePismo~",
            table: "OgnivoRachunkiBankowe",
            column: "OgnivoWyslanePismoOgnivoWyslanePismoId",
            principalTable: "OgnivoWyslanePisma",
            principalColumn: "Id",
            onDelete: ReferentialAction.Restrict);

        migrationBuilder.AddForeignKey(
            name: "FK_OgnivoWyslanePisma_OgnivoPisma_OgnivoPismoOgnivoDokumentId",
            table: "OgnivoWyslanePisma",
            column: "OgnivoPismoOgnivoDokumentId",
            principalTable: "OgnivoPismoOgnivo",
            principalColumn: "OgnivoDokumentId",
            onDelete: ReferentialAction.Restrict);

        // PrzesylkiPisma references Przesylki through EPOZG rather than a numeric Id, so EPOZG
        // must be unique in Przesylki.
        migrationBuilder.AddForeignKey(
            name: "FK_PrzesylkiPisma_Przesylki_PrzesylkaEPOZG",
            table: "PrzesylkiPisma",
            column: "PrzesylkaEPOZG",
            principalTable: "Przesylki",
            principalColumn: "EPOZG",
            onDelete: ReferentialAction.Restrict);

        // The dependent table sits in the History schema. No principal schema is given, so Users
        // is looked up in the default schema.
        migrationBuilder.AddForeignKey(
            name: "FK_RecordPublication_Users_AuthorId",
            schema: "History",
            table: "RecordPublication",
            column: "AuthorId",
            principalTable: "Users",
            principalColumn: "Id",
            onDelete: ReferentialAction.Restrict);

        // SmartsSms rows must use a phone number that exists in NumeryTelefonow. That number
        // cannot be deleted while SMS rows still refer to it.
        migrationBuilder.AddForeignKey(
            name: "FK_SmartsSms_NumeryTelefonow_NrTel",
            table: "SmartsSms",
            column: "NrTel",
            principalTable: "NumeryTelefonow",
            principalColumn: "NrTel",
            onDelete: ReferentialAction.Restrict);

        // This is the first cascade on an existing table. Deleting a Raty row also deletes its
        // SmartsSms rows.
        migrationBuilder.AddForeignKey(
            name: "FK_SmartsSms_Raty_IdRata",
            table: "SmartsSms",
            column: "IdRata",
            principalTable: "Raty",
            principalColumn: "Id",
            onDelete: ReferentialAction.Cascade);

        // The Sprawa, Raty and SprawaRata keys together set delete behaviour along the case chain.
        migrationBuilder.AddForeignKey(
            name: "FK_Sprawa_Uczestnicy_IDUczestnika",
            table: "Sprawa",
            column: "IDUczestnika",
            principalTable: "Uczestnicy",
            principalColumn: "IDUczestnika",
            onDelete: ReferentialAction.Restrict);

        // Because this key is Restrict, a Sprawa row cannot be deleted while Raty rows reference
        // it. This holds even though SprawaRata rows for that case would cascade.
        migrationBuilder.AddForeignKey(
            name: "FK_Rata_Sprawa_IDSprawy",
            table: "Raty",
            column: "IDSprawy",
            principalTable: "Sprawa",
            principalColumn: "IDSprawy",
            onDelete: ReferentialAction.Restrict);

        migrationBuilder.AddForeignKey(
            name: "FK_SprawaPlatnosci_Dluznicy_DebtorId",
            table: "SprawaPlatnosci",
            column: "DebtorId",
            principalTable: "Dluznicy",
            principalColumn: "Id",
            onDelete: ReferentialAction.Restrict);

        // Two separate columns, DebtorId and DebtorId1, each reference Dluznicy.Id. Each one is
        // checked on its own, and a null in either is allowed only if the column itself is
        // nullable.
        migrationBuilder.AddForeignKey(
            name: "FK_SprawaPlatnosci_Dluznicy_DebtorId1",
            table: "SprawaPlatnosci",
            column: "DebtorId1",
            principalTable: "Dluznicy",
            principalColumn: "Id",
            onDelete: ReferentialAction.Restrict);

        // Deleting a Raty row cascades here as well as to SmartsSms, so one installment delete can
        // remove rows from two tables.
        migrationBuilder.AddForeignKey(
            name: "FK_SprawaRata_Raty_InstallmentId",
            table: "SprawaRata",
            column: "InstallmentId",
            principalTable: "Raty",
            principalColumn: "Id",
            onDelete: ReferentialAction.Cascade);

        migrationBuilder.AddForeignKey(
            name: "FK_SprawaRata_Sprawa_CaseId",
            table: "SprawaRata",
            column: "CaseId",
            principalTable: "Sprawa",
            principalColumn: "IDSprawy",
            onDelete: ReferentialAction.Cascade);

        // The key targets Uczestnicy.NrTelefonu rather than the participant's id column. Applying
        // it fails unless NrTelefonu is unique in Uczestnicy.
        migrationBuilder.AddForeignKey(
            name: "FK_SprawaRata_Uczestnik_PhoneNumberNrTel",
            table: "SprawaRata",
            column: "PhoneNumberNrTel",
            principalTable: "Uczestnicy",
            principalColumn: "NrTelefonu",
            onDelete: ReferentialAction.Restrict);

        // The last added key links responses to Zusilla_Rachunki and blocks deleting an account
        // row that still has responses.
        migrationBuilder.AddForeignKey(
            name: "FK_ZusillaOdpowiedzi_ZusillaRachunki_ZusillaRachunekId",
            table: "ZusillaOdpowiedzi",
            column: "ZusillaRachunekId",
            principalTable: "Zusilla_Rachunki",
            principalColumn: "Id",
            onDelete: ReferentialAction.Restrict);

        // PostgreSQL does not index foreign key columns by itself. These four indexes cover only
        // the key columns of the two new tables and speed joins and cascading deletes from their
        // principals. The keys added to existing tables get no index in this step.
        migrationBuilder.CreateIndex(
            name: "IX_ExternalDbBackupLog_ExtDbVersionId",
            table: "ExternalDbBackupLog",
            column: "ExtDbVersionId");

        migrationBuilder.CreateIndex(
            name: "IX_ExternalDbBackupLog_ExtTableId",
            table: "ExternalDbBackupLog",
            column: "ExtTableId");

        migrationBuilder.CreateIndex(
            name: "IX_RecordChanga_ExtColumnId",
            table: "RecordChanga",
            column: "ExtColumnId");

        // Indexes are created after the tables that own them. Down has no matching DropIndex calls
        // because dropping a table also drops its indexes.
        migrationBuilder.CreateIndex(
            name: "IX_RecordChanga_RecordUpdateId",
            table: "RecordChanga",
            column: "RecordUpdateId");
    }

    /// <inheritdoc />
    protected override void Down(MigrationBuilder migrationBuilder)
    {
        // Down removes the foreign keys added on existing tables by the same names and schemas
        // used in Up. A mismatch in either makes the drop fail.
        migrationBuilder.DropForeignKey(
            name: "FK_KRZ_Dluznik_KRZ_KategoriaUzytkownika_KategoriaUzytkownikaIsoCode",
            schema: "KRZ",
            table: "KRZ_Dluznik");

        migrationBuilder.DropForeignKey(
            name: "FK_KRZ_Dluznik_KRZ_Kraj_CountryIsoCode",
            schema: "KRZ",
            table: "KRZ_Dluznik");

        migrationBuilder.DropForeignKey(
            name: "FK_KRZ_Komunikat_KRZ_KategoriaKomunikatu_KategoriaKomunikatuI_01593",
            schema: "KRZ",
            table: "KRZ_Komunikat");

        migrationBuilder.DropForeignKey(
            name: "FK_KRZ_Komunikat_KRZ_PodkategoriaKomunikatu_PodkategoriaKomuni_02136",
            schema: "KRZ",
            table: "KRZ_Komunikat");

        migrationBuilder.DropForeignKey(
            name: "FK_OgnivoRachunekBankowy_OgnivoPismoOgnivo_OgnivoPismoOgnivoDok~",
            table: "OgnivoRachunekBankowy");

        migrationBuilder.DropForeignKey(
            name: "FK_OgnivoRachunkiBankowe_OgnivoDluznicy_OgnivoDluznikId",
            table: "OgnivoRachunkiBankowe");

        migrationBuilder.DropForeignKey(
            name: "FK_OgnivoRachunkiBankowe_OgnivoRachunekBankowy_OgnivoRachunekBa~",
            table: "OgnivoRachunkiBankowe");

        migrationBuilder.DropForeignKey(
            name: "FK_OgnivoRachunkiBankowe_OgnivoWyslanePisma_OgnivoWyslanePismo~",
            table: "OgnivoRachunkiBankowe");

        migrationBuilder.DropForeignKey(
            name: "FK_OgnivoWyslanePisma_OgnivoPisma_OgnivoPismoOgnivoDokumentId",
            table: "OgnivoWyslanePisma");

        migrationBuilder.DropForeignKey(
            name: "FK_PrzesylkiPisma_Przesylki_PrzesylkaEPOZG",
            table: "PrzesylkiPisma");

        migrationBuilder.DropForeignKey(
            name: "FK_RecordPublication_Users_AuthorId",
            schema: "History",
            table: "RecordPublication");

        migrationBuilder.DropForeignKey(
            name: "FK_SmartsSms_NumeryTelefonow_NrTel",
            table: "SmartsSms");

        migrationBuilder.DropForeignKey(
            name: "FK_SmartsSms_Raty_IdRata",
            table: "SmartsSms");

        migrationBuilder.DropForeignKey(
            name: "FK_Sprawa_Uczestnicy_IDUczestnika",
            table: "Sprawa");

        migrationBuilder.DropForeignKey(
            name: "FK_Rata_Sprawa_IDSprawy",
            table: "Raty");

        migrationBuilder.DropForeignKey(
            name: "FK_SprawaPlatnosci_Dluznicy_DebtorId",
            table: "SprawaPlatnosci");

        migrationBuilder.DropForeignKey(
            name: "FK_SprawaPlatnosci_Dluznicy_DebtorId1",
            table: "SprawaPlatnosci");

        migrationBuilder.DropForeignKey(
            name: "FK_SprawaRata_Raty_InstallmentId",
            table: "SprawaRata");

        migrationBuilder.DropForeignKey(
            name: "FK_SprawaRata_Sprawa_CaseId",
            table: "SprawaRata");

        migrationBuilder.DropForeignKey(
            name: "FK_SprawaRata_Uczestnik_PhoneNumberNrTel",
            table: "SprawaRata");

        migrationBuilder.DropForeignKey(
            name: "FK_ZusillaOdpowiedzi_ZusillaRachunki_ZusillaRachunekId",
            table: "ZusillaOdpowiedzi");

        // Dropping the two new tables also removes their own foreign keys and indexes, so none of
        // those are dropped one by one.
        migrationBuilder.DropTable(
            name: "ExternalDbBackupLog");

        migrationBuilder.DropTable(
            name: "RecordChanga");

        // Only old annotations are listed here, which describes the database going from having the
        // three extensions recorded to not having them.
        migrationBuilder.AlterDatabase()
            .OldAnnotation("Npgsql:PostgresExtension:ltree", ",,")
            .OldAnnotation("Npgsql:PostgresExtension:pg_trgm", ",,")
            .OldAnnotation("Npgsql:PostgresExtension:unaccent", ",,");

        // This reverses the type change in Up, going back from "numeric(17,2)" to "decimal(17,
        // 2)". Values are unchanged because both names denote the same PostgreSQL type with the
        // same precision and scale.
        migrationBuilder.AlterColumn<decimal>(
            name: "WysylkaSmsKwotaWymagana",
            table: "Zusilla_Rachunki",
            type: "decimal(17, 2)",
            precision: 17,
            scale: 2,
            nullable: true,
            oldClrType: typeof(decimal),
            oldType: "numeric(17,2)",
            oldPrecision: 17,
            oldScale: 2,
            oldNullable: true);
    }
}
