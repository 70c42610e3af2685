/*
 * Adds 31 foreign keys between existing tables for MssqlIxnoriaContext. The keys span the default
 * schema and the dbo_Ixnoria, dbo_PocztaPolska, dbo_SmartSMS, dbo_SmartSMS2 and dbo_Zusilla
 * schemas. Up creates no tables or columns, so every column it names must already exist, and every
 * non-null value already in a dependent column must match a principal row, or that ALTER TABLE
 * fails. Four links cascade on delete, one uses NoAction, one leaves the action unset and the
 * other 25 are Restrict. Down drops the same 31 constraints by name and leaves tables, columns and
 * data in place.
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
    [Migration("20230801072818_UpdateIxnoriaSmartSMSStructure_3")]
    public partial class UpdateIxnoriaSmartSMSStructure_3 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Deleting an ExtDbVersion row removes its ExtColumn rows through this key. Each
            // non-null ExtDbVersionId in ExtColumn must name an existing ExtDbVersion, so an
            // insert or update with an unknown id is rejected.
            migrationBuilder.AddForeignKey(
                name: "FK_ExtColumn_ExtDbVersion_ExtDbVersionId",
                table: "ExtColumn",
                column: "ExtDbVersionId",
                principalTable: "ExtDbVersion",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            // Restrict blocks deleting an ExtTable row while its columns still point at it.
            // ExtColumn is then reached by cascade from ExtDbVersion only directly, so deletes
            // there reach it along one path.
            migrationBuilder.AddForeignKey(
                name: "FK_ExtColumn_ExtTable_ExtTableId",
                table: "ExtColumn",
                column: "ExtTableId",
                principalTable: "ExtTable",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);

            // One ExtDbVersion delete clears both its ExtTable and its ExtColumn rows in the same
            // statement. The Restrict check from ExtColumn to ExtTable runs at the end of that
            // statement, so the delete succeeds when every ExtColumn pointing at those ExtTable
            // rows belongs to the same ExtDbVersion. If another version's column points at them,
            // the whole delete fails.
            migrationBuilder.AddForeignKey(
                name: "FK_ExtTable_ExtDbVersion_ExtDbVersionId",
                table: "ExtTable",
                column: "ExtDbVersionId",
                principalTable: "ExtDbVersion",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            // Deleting a RecordUpdate row also deletes every Historia row whose RecordUpdateId
            // names it, within the same statement.
            migrationBuilder.AddForeignKey(
                name: "FK_Historia_RecordUpdate_RecordUpdateId",
                table: "Historia",
                column: "RecordUpdateId",
                principalTable: "RecordUpdate",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            // A Dluznik row cannot be deleted while any Ogloszenie row's DebtorId still names it.
            // Those Ogloszenie rows have to be removed or repointed first.
            migrationBuilder.AddForeignKey(
                name: "FK_Ogloszenie_Dluznik_DebtorId",
                table: "Ogloszenie",
                column: "DebtorId",
                principalTable: "Dluznik",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);

            // The trailing tilde is part of the constraint name, and Down has to pass exactly the
            // same string to drop it.
            migrationBuilder.AddForeignKey(
                name: "FK_OgloszenieKategoria_OgloszenieSubkategoria_OgloszenieSubkate~",
                table: "OgloszenieKategoria",
                column: "OgloszenieSubkategoriaId",
                principalTable: "OgloszenieSubkategoria",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);

            // principalSchema is set here and in the links below, but not on the dependent table.
            // The dependent table resolves in the default schema, and the principal resolves in
            // dbo_Ixnoria.
            migrationBuilder.AddForeignKey(
                name: "FK_OgniwoWyslanePismoDluznik_OgnivoWyslanePismo_OgnivoWyslanePis~",
                table: "OgniwoWyslanePismoDluznik",
                column: "OgnivoWyslanePismoId",
                principalSchema: "dbo_Ixnoria",
                principalTable: "OgnivoWyslanePismo",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);

            // An OgnivoRachunekBankowy row in dbo_Ixnoria cannot be deleted while any
            // OgnivoWyslanePismo row names it.
            migrationBuilder.AddForeignKey(
                name: "FK_OgnivoWyslanePismo_OgnivoRachunekBankowy_OgnivoRachunekBanko~",
                table: "OgnivoWyslanePismo",
                column: "OgnivoRachunekBankowyId",
                principalSchema: "dbo_Ixnoria",
                principalTable: "OgnivoRachunekBankowy",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);

            // This is the only key in Up that points into dbo_PocztaPolska. A Przesylka row there
            // stays undeletable while a PrzesylkaPismo row names it.
            migrationBuilder.AddForeignKey(
                name: "FK_PrzesylkaPismo_Przesylka_PrzesylkaId",
                table: "PrzesylkaPismo",
                column: "PrzesylkaId",
                principalSchema: "dbo_PocztaPolska",
                principalTable: "Przesylka",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);

            // The dbo_Ixnoria OgnivoWyslanePismo table is also the principal for
            // OgniwoWyslanePismoDluznik. A row there can be deleted only when neither Przesylka
            // nor OgniwoWyslanePismoDluznik still names it.
            migrationBuilder.AddForeignKey(
                name: "FK_Przesylka_OgnivoWyslanePismo_OgnivoWyslanePismoId",
                table: "Przesylka",
                column: "OgnivoWyslanePismoId",
                principalSchema: "dbo_Ixnoria",
                principalTable: "OgnivoWyslanePismo",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);

            // A dbo_SmartSMS Sprawa row cannot be deleted while any Rata row's SprawaId names it.
            migrationBuilder.AddForeignKey(
                name: "FK_Rata_Sprawa_SprawaId",
                table: "Rata",
                column: "SprawaId",
                principalSchema: "dbo_SmartSMS",
                principalTable: "Sprawa",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);

            // Rata rows are checked against two principals. An insert or update fails if a
            // non-null SprawaId or UczestnikId has no matching row, while null values are not
            // checked.
            migrationBuilder.AddForeignKey(
                name: "FK_Rata_Uczestnik_UczestnikId",
                table: "Rata",
                column: "UczestnikId",
                principalSchema: "dbo_SmartSMS",
                principalTable: "Uczestnik",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);

            // A dbo_SmartSMS NumerTelefonu row stays undeletable while any Sprawa row names it in
            // NumerTelefonuHipotetycznegoId.
            migrationBuilder.AddForeignKey(
                name: "FK_Sprawa_NumerTelefonu_NumerTelefonuHipotetycznegoId",
                table: "Sprawa",
                column: "NumerTelefonuHipotetycznegoId",
                principalSchema: "dbo_SmartSMS",
                principalTable: "NumerTelefonu",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);

            // Sprawa and Rata name each other here and in FK_Rata_Sprawa_SprawaId. Because both
            // links are Restrict, a delete on either side fails while the other side still refers
            // to it.
            migrationBuilder.AddForeignKey(
                name: "FK_Sprawa_Rata_RataId",
                table: "Sprawa",
                column: "RataId",
                principalSchema: "dbo_SmartSMS",
                principalTable: "Rata",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);

            // This column ends in Rate. FK_Sprawa_Debtor_UczestnikZaplacilTeRataId below uses a
            // different column ending in Rata and targets dbo_SmartSMS2 Debtor, so Sprawa has two
            // separate columns for these two links.
            migrationBuilder.AddForeignKey(
                name: "FK_Sprawa_Uczestnik_UczestnikZaplacilTeRateId",
                table: "Sprawa",
                column: "UczestnikZaplacilTeRateId",
                principalSchema: "dbo_SmartSMS",
                principalTable: "Uczestnik",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);

            // These principals have no principalSchema, so Debtor, Installment and PhoneNumber
            // resolve in the default schema. They are separate from the tables of the same names
            // in dbo_SmartSMS2 that SMSIxnoria uses below.
            migrationBuilder.AddForeignKey(
                name: "FK_SMS_Ixnoria_Debtor_DebtorId",
                table: "SMS_Ixnoria",
                column: "DebtorId",
                principalTable: "Debtor",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "FK_SMS_Ixnoria_Installment_InstallmentId",
                table: "SMS_Ixnoria",
                column: "InstallmentId",
                principalTable: "Installment",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);

            // NoAction is used only here in Up. On SQL Server it has the same effect as the
            // Restrict links beside it: deleting a referenced PhoneNumber fails when the
            // statement's constraint check runs.
            migrationBuilder.AddForeignKey(
                name: "FK_SMS_Ixnoria_PhoneNumber_PhoneNumberId",
                table: "SMS_Ixnoria",
                column: "PhoneNumberId",
                principalTable: "PhoneNumber",
                principalColumn: "Id",
                onDelete: ReferentialAction.NoAction);

            // SMSIxnoria points at dbo_SmartSMS2 Installment twice, through InstallmentId here and
            // through RataId in FK_SMSIxnoria_Rata_RataId. Both ids must match Installment rows,
            // and they may name the same row or different ones.
            migrationBuilder.AddForeignKey(
                name: "FK_SMSIxnoria_Installment_InstallmentId",
                table: "SMSIxnoria",
                column: "InstallmentId",
                principalSchema: "dbo_SmartSMS2",
                principalTable: "Installment",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);

            // A dbo_SmartSMS2 Message row cannot be deleted while an SMSIxnoria row's MessageId
            // names it.
            migrationBuilder.AddForeignKey(
                name: "FK_SMSIxnoria_Message_MessageId",
                table: "SMSIxnoria",
                column: "MessageId",
                principalSchema: "dbo_SmartSMS2",
                principalTable: "Message",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);

            // This is the only Cascade link out of SMSIxnoria. Deleting a dbo_SmartSMS2
            // PhoneNumber deletes its SMSIxnoria rows, which in turn must not be referenced by
            // ZusillaRachunek, because that link has no cascade.
            migrationBuilder.AddForeignKey(
                name: "FK_SMSIxnoria_PhoneNumber_PhoneNumberId",
                table: "SMSIxnoria",
                column: "PhoneNumberId",
                principalSchema: "dbo_SmartSMS2",
                principalTable: "PhoneNumber",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            // Despite Rata in its name, this key targets dbo_SmartSMS2 Installment, the same table
            // as FK_SMSIxnoria_Installment_InstallmentId. Deleting an Installment row fails if
            // either column names it.
            migrationBuilder.AddForeignKey(
                name: "FK_SMSIxnoria_Rata_RataId",
                table: "SMSIxnoria",
                column: "RataId",
                principalSchema: "dbo_SmartSMS2",
                principalTable: "Installment",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);

            // From here on, Sprawa also links into dbo_SmartSMS2, on top of its dbo_SmartSMS links
            // above. A Sprawa row must satisfy every one of these keys for each non-null id it
            // holds.
            migrationBuilder.AddForeignKey(
                name: "FK_Sprawa_Case_CaseId",
                table: "Sprawa",
                column: "CaseId",
                principalSchema: "dbo_SmartSMS2",
                principalTable: "Case",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);

            // DebtorId and UczestnikZaplacilTeRataId both target dbo_SmartSMS2 Debtor. The two
            // keys are checked separately, so a Debtor row stays undeletable while either column
            // names it.
            migrationBuilder.AddForeignKey(
                name: "FK_Sprawa_Debtor_DebtorId",
                table: "Sprawa",
                column: "DebtorId",
                principalSchema: "dbo_SmartSMS2",
                principalTable: "Debtor",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "FK_Sprawa_Debtor_UczestnikZaplacilTeRataId",
                table: "Sprawa",
                column: "UczestnikZaplacilTeRataId",
                principalSchema: "dbo_SmartSMS2",
                principalTable: "Debtor",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);

            // An Installment row named by Sprawa.InstallmentId cannot be deleted. This adds to the
            // two SMSIxnoria keys on the same table.
            migrationBuilder.AddForeignKey(
                name: "FK_Sprawa_Installment_InstallmentId",
                table: "Sprawa",
                column: "InstallmentId",
                principalSchema: "dbo_SmartSMS2",
                principalTable: "Installment",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);

            // Deleting a dbo_SmartSMS2 PhoneNumber would cascade to its SMSIxnoria rows, but if a
            // Sprawa row names that PhoneNumber here, this Restrict check fails and the whole
            // delete, cascade included, is rolled back.
            migrationBuilder.AddForeignKey(
                name: "FK_Sprawa_PhoneNumber_HypotheticalPhoneNumberId",
                table: "Sprawa",
                column: "HypotheticalPhoneNumberId",
                principalSchema: "dbo_SmartSMS2",
                principalTable: "PhoneNumber",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);

            // A dbo_Zusilla ZusillaPlikPobrany row cannot be deleted while a ZusillaPlik row names
            // it.
            migrationBuilder.AddForeignKey(
                name: "FK_ZusillaPlik_ZusillaPlikPobrany_ZusillaPlikPobranyId",
                table: "ZusillaPlik",
                column: "ZusillaPlikPobranyId",
                principalSchema: "dbo_Zusilla",
                principalTable: "ZusillaPlikPobrany",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);

            // ZusillaPlikPobrany carries two Restrict keys, to ZusillaOdpowiedz here and to
            // ZusillaPliki next. An insert fails unless both non-null ids exist.
            migrationBuilder.AddForeignKey(
                name: "FK_ZusillaPlikPobrany_ZusillaOdpowiedz_ZusillaOdpowiedzId",
                table: "ZusillaPlikPobrany",
                column: "ZusillaOdpowiedzId",
                principalSchema: "dbo_Zusilla",
                principalTable: "ZusillaOdpowiedz",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "FK_ZusillaPlikPobrany_ZusillaPliki_ZusillaPlikId",
                table: "ZusillaPlikPobrany",
                column: "ZusillaPlikId",
                principalSchema: "dbo_Zusilla",
                principalTable: "ZusillaPliki",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);

            // With onDelete omitted, the constraint gets no referential action, so a referenced
            // SMSIxnoria row cannot be deleted. The principal has no schema here, while the other
            // SMSIxnoria links name dbo_SmartSMS2, so this one resolves SMSIxnoria in the default
            // schema.
            migrationBuilder.AddForeignKey(
                name: "FK_ZusillaRachunek_SMSIxnoria_ZusillaSMSId",
                table: "ZusillaRachunek",
                column: "ZusillaSMSId",
                principalTable: "SMSIxnoria",
                principalColumn: "Id");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Each call names the constraint and the table that owns it, exactly as in Up, and a
            // name not found on that table makes the ALTER TABLE fail. The order among these drops
            // does not matter, since removing one constraint never depends on another. Dropping a
            // key removes only the constraint, so the column and its values stay.
            migrationBuilder.DropForeignKey(
                name: "FK_ExtColumn_ExtDbVersion_ExtDbVersionId",
                table: "ExtColumn");

            // After this drop, ExtTable rows can be deleted while ExtColumn rows still hold their
            // ids, which leaves ExtTableId values that match no row.
            migrationBuilder.DropForeignKey(
                name: "FK_ExtColumn_ExtTable_ExtTableId",
                table: "ExtColumn");

            migrationBuilder.DropForeignKey(
                name: "FK_ExtTable_ExtDbVersion_ExtDbVersionId",
                table: "ExtTable");

            // Without this key, deleting a RecordUpdate row no longer removes its Historia rows.
            migrationBuilder.DropForeignKey(
                name: "FK_Historia_RecordUpdate_RecordUpdateId",
                table: "Historia");

            migrationBuilder.DropForeignKey(
                name: "FK_Ogloszenie_Dluznik_DebtorId",
                table: "Ogloszenie");

            // The tilde belongs to the name and has to match the string used in Up.
            migrationBuilder.DropForeignKey(
                name: "FK_OgloszenieKategoria_OgloszenieSubkategoria_OgloszenieSubkate~",
                table: "OgloszenieKategoria");

            migrationBuilder.DropForeignKey(
                name: "FK_OgniwoWyslanePismoDluznik_OgnivoWyslanePismo_OgnivoWyslanePis~",
                table: "OgniwoWyslanePismoDluznik");

            migrationBuilder.DropForeignKey(
                name: "FK_OgnivoWyslanePismo_OgnivoRachunekBankowy_OgnivoRachunekBanko~",
                table: "OgnivoWyslanePismo");

            migrationBuilder.DropForeignKey(
                name: "FK_PrzesylkaPismo_Przesylka_PrzesylkaId",
                table: "PrzesylkaPismo");

            migrationBuilder.DropForeignKey(
                name: "FK_Przesylka_OgnivoWyslanePismo_OgnivoWyslanePismoId",
                table: "Przesylka");

            migrationBuilder.DropForeignKey(
                name: "FK_Rata_Sprawa_SprawaId",
                table: "Rata");

            migrationBuilder.DropForeignKey(
                name: "FK_Rata_Uczestnik_UczestnikId",
                table: "Rata");

            migrationBuilder.DropForeignKey(
                name: "FK_Sprawa_NumerTelefonu_NumerTelefonuHipotetycznegoId",
                table: "Sprawa");

            // Once both halves of the Rata and Sprawa pair are gone, here and in
            // FK_Rata_Sprawa_SprawaId, neither side blocks deletes on the other.
            migrationBuilder.DropForeignKey(
                name: "FK_Sprawa_Rata_RataId",
                table: "Sprawa");

            migrationBuilder.DropForeignKey(
                name: "FK_Sprawa_Uczestnik_UczestnikZaplacilTeRateId",
                table: "Sprawa");

            migrationBuilder.DropForeignKey(
                name: "FK_SMS_Ixnoria_Debtor_DebtorId",
                table: "SMS_Ixnoria");

            migrationBuilder.DropForeignKey(
                name: "FK_SMS_Ixnoria_Installment_InstallmentId",
                table: "SMS_Ixnoria");

            // Removing this NoAction key lets PhoneNumber rows be deleted while SMS_Ixnoria rows
            // still name them.
            migrationBuilder.DropForeignKey(
                name: "FK_SMS_Ixnoria_PhoneNumber_PhoneNumberId",
                table: "SMS_Ixnoria");

            migrationBuilder.DropForeignKey(
                name: "FK_SMSIxnoria_Installment_InstallmentId",
                table: "SMSIxnoria");

            migrationBuilder.DropForeignKey(
                name: "FK_SMSIxnoria_Message_MessageId",
                table: "SMSIxnoria");

            // With this key gone, deleting a dbo_SmartSMS2 PhoneNumber no longer deletes its
            // SMSIxnoria rows. Those rows remain, holding a PhoneNumberId that matches nothing.
            migrationBuilder.DropForeignKey(
                name: "FK_SMSIxnoria_PhoneNumber_PhoneNumberId",
                table: "SMSIxnoria");

            migrationBuilder.DropForeignKey(
                name: "FK_SMSIxnoria_Rata_RataId",
                table: "SMSIxnoria");

            migrationBuilder.DropForeignKey(
                name: "FK_Sprawa_Case_CaseId",
                table: "Sprawa");

            migrationBuilder.DropForeignKey(
                name: "FK_Sprawa_Debtor_DebtorId",
                table: "Sprawa");

            migrationBuilder.DropForeignKey(
                name: "FK_Sprawa_Debtor_UczestnikZaplacilTeRataId",
                table: "Sprawa");

            migrationBuilder.DropForeignKey(
                name: "FK_Sprawa_Installment_InstallmentId",
                table: "Sprawa");

            migrationBuilder.DropForeignKey(
                name: "FK_Sprawa_PhoneNumber_HypotheticalPhoneNumberId",
                table: "Sprawa");

            // After the three dbo_Zusilla keys are dropped, ZusillaPlikPobrany, ZusillaOdpowiedz
            // and ZusillaPliki rows can be deleted in any order.
            migrationBuilder.DropForeignKey(
                name: "FK_ZusillaPlik_ZusillaPlikPobrany_ZusillaPlikPobranyId",
                table: "ZusillaPlik");

            migrationBuilder.DropForeignKey(
                name: "FK_ZusillaPlikPobrany_ZusillaOdpowiedz_ZusillaOdpowiedzId",
                table: "ZusillaPlikPobrany");

            migrationBuilder.DropForeignKey(
                name: "FK_ZusillaPlikPobrany_ZusillaPliki_ZusillaPlikId",
                table: "ZusillaPlikPobrany");

            // After this last drop, SMSIxnoria rows named by ZusillaRachunek can be deleted, and
            // ZusillaSMSId may then hold ids with no matching row.
            migrationBuilder.DropForeignKey(
                name: "FK_ZusillaRachunek_SMSIxnoria_ZusillaSMSId",
                table: "ZusillaRachunek");
        }
    }
}
