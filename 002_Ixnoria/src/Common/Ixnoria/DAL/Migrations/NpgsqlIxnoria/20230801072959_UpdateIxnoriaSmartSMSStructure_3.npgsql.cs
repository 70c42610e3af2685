/*
 * Declares, for one EF Core migration bound to the Npgsql context, a set of static helpers that
 * each take an entity type builder and add one or two many-to-one relationships to it. Every
 * helper names principal types, navigations and foreign-key columns by string, so the model is
 * described without referencing the entity classes, and renaming any of them means changing the
 * matching string here. Each helper only adds configuration to the builder it is handed, and the
 * helpers keep no state between calls.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    /// <inheritdoc />
    [Migration("20230801072959_UpdateIxnoriaSmartSMSStructure_3")]
    [DbContext(typeof(global::Ixnoria.Common.Ixnoria.DAL.Contexts.NpgsqlIxnoriaContext))]
    public partial class UpdateIxnoriaSmartSMSStructure_3 : Migration
    {
		/// <summary>
		/// Adds two required relationships with cascade delete: removing a bank-account row or a
		/// sent-letter row deletes the dependent rows pointing at it.
		/// </summary>
		private static void BuildOgnivoRachunekAndPismoRelations(EntityTypeBuilder b)
		{
			// HasOne names the navigation on the dependent and WithMany names the inverse
			// collection on the principal; IsRequired(true) makes the foreign key non-nullable.
			b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", "OgnivoRachunekBankowy").WithMany("OgnivoRachunkiBankowe").HasForeignKey(new string[] { "OgnivoRachunekBankowyId" }).OnDelete(DeleteBehavior.Cascade).IsRequired(true);
			b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "OgnivoWyslanePismo").WithMany("OgnivoRKO").HasForeignKey(new string[] { "OgnivoWyslanePismoId" }).OnDelete(DeleteBehavior.Cascade).IsRequired(true);
		}

		private static void BuildPrzesylkaPismoRelation(EntityTypeBuilder b)
		{
			b.HasOne("Ixnoria.Common.DAL.Models.PocztaPolska.PrzesylkaPismo", "PrzesylkaPismo").WithMany("PrzesylkaZPrzesylkaPismoList").HasForeignKey(new string[] { "PrzesylkaPismoId" }).OnDelete(DeleteBehavior.Cascade).IsRequired(true);
		}

		private static void BuildPrzesylkaRelation(EntityTypeBuilder b)
		{
			b.HasOne("Ixnoria.Common.DAL.Models.PocztaPolska.Przesylka", "Przesylka").WithMany("PrzesylkiPismaList").HasForeignKey(new string[] { "PrzesylkaId" }).OnDelete(DeleteBehavior.Cascade).IsRequired(true);
		}

		/// <summary>
		/// The phone-number side cascades explicitly, and WithMany() leaves no collection on
		/// NumerTelefonu, so only the dependent can navigate to it.
		/// </summary>
		private static void BuildNumerTelefonuAndRataRelations(EntityTypeBuilder b)
		{
			b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", "PhoneNumber").WithMany().HasForeignKey(new string[] { "PhoneNumberId" }).OnDelete(DeleteBehavior.Cascade).IsRequired(true);
			// No OnDelete is given, so EF's convention for a required relationship applies, which
			// is cascade delete.
			b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", "Rata").WithMany("RataNumerTelefonuList").HasForeignKey(new string[] { "RataId" }).IsRequired(true);
		}

		private static void BuildUczestnikRelation(EntityTypeBuilder b)
		{
			b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", "Uczestnik").WithMany().HasForeignKey(new string[] { "UczestnikId" }).OnDelete(DeleteBehavior.Cascade).IsRequired(true);
		}

		/// <summary>
		/// Like the other Rata relations, delete behavior here is left to the required-relationship
		/// convention.
		/// </summary>
		private static void BuildRataWiadomoscRelation(EntityTypeBuilder b)
		{
			b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", "Rata").WithMany("WiadomoscList").HasForeignKey(new string[] { "RataId" }).IsRequired(true);
		}

		private static void BuildRataWycenaRelation(EntityTypeBuilder b)
		{
			b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", "Rata").WithMany("WycenaList").HasForeignKey(new string[] { "RataId" }).IsRequired(true);
		}

		/// <summary>
		/// Same strings and settings as BuildUczestnikRelation, so both produce identical
		/// configuration on whatever builder they receive.
		/// </summary>
		private static void BuildSecondUczestnikRelation(EntityTypeBuilder b)
		{
			b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", "Uczestnik").WithMany().HasForeignKey(new string[] { "UczestnikId" }).OnDelete(DeleteBehavior.Cascade).IsRequired(true);
		}

		private static void BuildSprawaRelation(EntityTypeBuilder b)
		{
			b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", "Sprawa").WithMany().HasForeignKey(new string[] { "SprawaId" }).OnDelete(DeleteBehavior.Cascade).IsRequired(true);
		}

		/// <summary>
		/// Documents hang off Case here and off Debtor in BuildDebtorDocumentsRelation, each
		/// through a collection named DocumentsList on its own principal.
		/// </summary>
		private static void BuildCaseDocumentsRelation(EntityTypeBuilder b)
		{
			b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS2.Case", "Case").WithMany("DocumentsList").HasForeignKey(new string[] { "CaseId" }).OnDelete(DeleteBehavior.Cascade).IsRequired(true);
		}

		private static void BuildDebtorDocumentsRelation(EntityTypeBuilder b)
		{
			b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS2.Debtor", "Debtor").WithMany("DocumentsList").HasForeignKey(new string[] { "DebtorId" }).OnDelete(DeleteBehavior.Cascade).IsRequired(true);
		}

		private static void BuildDebtorInstallmentsRelation(EntityTypeBuilder b)
		{
			b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS2.Debtor", "Debtor").WithMany("InstallmentsList").HasForeignKey(new string[] { "DebtorId" }).OnDelete(DeleteBehavior.Cascade).IsRequired(true);
		}

		/// <summary>
		/// Both references are one-way because WithMany() has no name, so Installment and Message
		/// expose no collection of the entity being configured.
		/// </summary>
		private static void BuildInstallmentAndMessageRelations(EntityTypeBuilder b)
		{
			b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS2.Installment", "Installment").WithMany().HasForeignKey(new string[] { "InstallmentId" }).OnDelete(DeleteBehavior.Cascade).IsRequired(true);
			b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS2.Message", "Message").WithMany().HasForeignKey(new string[] { "MessageId" }).OnDelete(DeleteBehavior.Cascade).IsRequired(true);
		}

		/// <summary>
		/// NoAction maps to a database NO ACTION constraint, so deleting a PhoneNumber that still
		/// has messages is rejected instead of cascading, unlike the Installment and Debtor message
		/// relations.
		/// </summary>
		private static void BuildPhoneNumberMessagesRelation(EntityTypeBuilder b)
		{
			b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS2.PhoneNumber", "PhoneNumber").WithMany("MessagesList").HasForeignKey(new string[] { "PhoneNumberId" }).OnDelete(DeleteBehavior.NoAction).IsRequired(true);
		}

		private static void BuildInstallmentMessagesRelation(EntityTypeBuilder b)
		{
			b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS2.Installment", "Installment").WithMany("MessagesList").HasForeignKey(new string[] { "InstallmentId" }).OnDelete(DeleteBehavior.Cascade).IsRequired(true);
		}

		private static void BuildDebtorMessagesRelation(EntityTypeBuilder b)
		{
			b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS2.Debtor", "Debtor").WithMany("MessagesList").HasForeignKey(new string[] { "DebtorId" }).OnDelete(DeleteBehavior.Cascade).IsRequired(true);
		}

		private static void BuildInstallmentPhoneNumbersRelation(EntityTypeBuilder b)
		{
			b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS2.Installment", "Installment").WithMany("PhoneNumbersList").HasForeignKey(new string[] { "InstallmentId" }).OnDelete(DeleteBehavior.Cascade).IsRequired(true);
		}

		private static void BuildZusillaPlikiOdpowiedziRelation(EntityTypeBuilder b)
		{
			b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", "ZusillaPliki").WithMany("ZusillaOdpowiedziRKOList").HasForeignKey(new string[] { "ZusillaPlikiId" }).OnDelete(DeleteBehavior.Cascade).IsRequired(true);
		}

		private static void BuildZusillaPlikiPrzekazaneRelation(EntityTypeBuilder b)
		{
			b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", "ZusillaPliki").WithMany("ZusillaPrzekazaneDoZusillaRKO").HasForeignKey(new string[] { "ZusillaPlikiId" }).OnDelete(DeleteBehavior.Cascade).IsRequired(true);
		}

		private static void BuildZusillaOdpowiedzPlikowRelation(EntityTypeBuilder b)
		{
			b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedz", "ZusillaOdpowiedz").WithMany("ZusillaOdpowiedziPlikowList").HasForeignKey(new string[] { "ZusillaOdpowiedzId" }).OnDelete(DeleteBehavior.Cascade).IsRequired(true);
		}

		/// <summary>
		/// Uses the same ZusillaOdpowiedziRKOPlikowList collection name as the second relation in
		/// BuildZusillaOdpowiedzAndPlikiRelations, so both describe the same ZusillaPliki link.
		/// </summary>
		private static void BuildZusillaPlikiOdpowiedziPlikowRelation(EntityTypeBuilder b)
		{
			b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", "ZusillaPliki").WithMany("ZusillaOdpowiedziRKOPlikowList").HasForeignKey(new string[] { "ZusillaPlikiId" }).OnDelete(DeleteBehavior.Cascade).IsRequired(true);
		}

		private static void BuildZusillaOdpowiedzAndPlikiRelations(EntityTypeBuilder b)
		{
			// Neither IsRequired nor OnDelete is set, so whether this foreign key is required, and
			// the delete behavior that follows, come from EF conventions based on the nullability
			// of ZusillaOdpowiedzId.
			b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedz", "ZusillaOdpowiedz").WithMany("ZusillaOdpowiedziRKOPlikowList").HasForeignKey(new string[] { "ZusillaOdpowiedzId" });
			b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", "ZusillaPliki").WithMany("ZusillaOdpowiedziRKOPlikowList").HasForeignKey(new string[] { "ZusillaPlikiId" }).OnDelete(DeleteBehavior.Cascade).IsRequired(true);
		}

		/// <summary>
		/// Deleting a ZusillaRachunek cascades to every row whose ZusillaRachunekId points at it.
		/// </summary>
		private static void BuildZusillaRachunekRelation(EntityTypeBuilder b)
		{
			b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaRachunek", "ZusillaRachunek").WithMany("ZusillaOdpowiedziRachunkuList").HasForeignKey(new string[] { "ZusillaRachunekId" }).OnDelete(DeleteBehavior.Cascade).IsRequired(true);
		}
	}
}
