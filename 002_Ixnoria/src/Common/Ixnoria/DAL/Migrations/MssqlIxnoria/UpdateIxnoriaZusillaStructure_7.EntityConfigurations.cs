/*
 * Static helpers that each describe one entity's columns, SQL Server types, key, indexes and dbo
 * table on an untyped EF Core entity builder. Properties are named by strings, and HasColumnName
 * maps most of them to differently named columns. The methods share no state and touch only the
 * builder passed in, so their order does not matter.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
	/// <inheritdoc />
	public partial class UpdateIxnoriaZusillaStructure_7 : Migration
	{
		private static void ConfigureFaktury(EntityTypeBuilder b)
		{
			// Without HasColumnName the column keeps the property name "Id"; ValueGeneratedOnAdd
			// marks the key as generated when a row is inserted rather than set by the caller.
			b.Property<Guid>("Id").HasColumnType("uniqueidentifier").ValueGeneratedOnAdd();
			// decimal(18,2) keeps two fractional digits, so SQL Server stores a value such as
			// 12345.678 as 12345.68.
			b.Property<decimal>("Amount").HasColumnName("kwota").HasColumnType("decimal(18,2)");
			b.Property<string>("InvoiceNumber").HasColumnName("numer_faktury").HasColumnType("nvarchar(max)");
			b.Property<DateTime>("InvoiceGenerationDate").HasColumnName("data_wystawienia").HasColumnType("datetime2");
			b.Property<int>("TerminalId").HasColumnName("id_terminala").HasColumnType("int");
			b.Property<Guid>("SettlementId").HasColumnName("id_rozliczenia").HasColumnType("uniqueidentifier");
			// DateTime? without IsRequired leaves this column nullable, unlike the other dates in
			// this table.
			b.Property<DateTime?>("DisplayDate").HasColumnName("data_wyswietlenia").HasColumnType("datetime2");
			b.Property<DateTime>("DateOfSale").HasColumnName("data_sprzedazy").HasColumnType("datetime2");
			b.Property<int>("CreatedBy").HasColumnName("wprowadzil").HasColumnType("int");
			b.Property<DateTime>("CreatedAt").HasColumnName("data_dodania").HasColumnType("datetime2");

			b.HasKey("Id");

			// HasName gives the index an explicit name in place of the one EF would derive by
			// convention.
			b.HasIndex("SettlementId")
				.HasName("IX_Fakturies_SettlementId");

			b.ToTable("Fakturies", "dbo");
		}

		private static void ConfigureLogi(EntityTypeBuilder b)
		{
			b.Property<Guid>("ConfigurationId").HasColumnName("id_konfiguracji").HasColumnType("uniqueidentifier");
			b.Property<Guid>("UserId").HasColumnName("id_uzytkownika").HasColumnType("uniqueidentifier");

			// The key spans both columns, so the same UserId may appear once for each
			// ConfigurationId but a repeated pair is rejected.
			b.HasKey("ConfigurationId", "UserId");

			// ConfigurationId leads the composite key, so this separate index serves lookups
			// filtered by UserId alone.
			b.HasIndex("UserId");

			b.ToTable("Logi", "dbo");
		}

		private static void ConfigureRozliczenie(EntityTypeBuilder b)
		{
			b.Property<Guid>("Id").HasColumnType("uniqueidentifier").ValueGeneratedOnAdd();
			// HasDefaultValue(false) lets the database fill in false when an insert leaves the
			// column out.
			b.Property<bool>("HasMpk").HasDefaultValue(false).HasColumnType("bit").HasColumnName("czy_ma_mpk").ValueGeneratedOnAdd();
			b.Property<Guid>("PermissionsNodeId").HasColumnType("uniqueidentifier").HasColumnName("id_wezla");
			b.Property<DateTime>("CreatedAt").HasColumnType("datetime2").HasColumnName("date_of_addition");
			b.Property<int>("CreatedBy").HasColumnType("int").HasColumnName("id_operatora");
			// IsRequired(true) makes the column NOT NULL.
			b.Property<string>("Name").IsRequired(true).HasColumnType("nvarchar(max)").HasColumnName("nazwa");

			b.HasKey("Id");

			b.HasIndex("HasMpk");

			b.HasIndex("PermissionsNodeId");

			b.ToTable("Rozliczenie", "dbo");
		}

		private static void ConfigureRozliczenia(EntityTypeBuilder b)
		{
			b.Property<Guid>("Id").HasColumnType("uniqueidentifier").ValueGeneratedOnAdd();
			b.Property<decimal>("contribution").HasColumnName("wplata").HasColumnType("decimal(18,2)");
			// IsRequired(true) makes the column NOT NULL even though the property type is
			// nullable; the same holds for the next line.
			b.Property<DateTime?>("MonthOfContribution").IsRequired(true).HasColumnName("miesiac_wplaty").HasColumnType("datetime2");
			b.Property<DateTime?>("DateOfTransferToOffice").IsRequired(true).HasColumnName("data_przekazania_do_biura").HasColumnType("datetime2");
			b.Property<Guid>("ZusillaId").HasColumnName("id_zusilli").HasColumnType("uniqueidentifier");
			b.Property<DateTime>("ClosingDate").HasColumnName("data_rozliczenia").HasColumnType("datetime2");
			b.Property<int>("CreatedBy").HasColumnName("wprowadzil").HasColumnType("int");

			b.HasKey("Id");

			b.HasIndex("ZusillaId")
				.HasName("IX_Settlements_ZusillaId");

			b.ToTable("Settlements", "dbo");
		}

		private static void ConfigureSettlementSummaries(EntityTypeBuilder b)
		{
			b.Property<Guid>("Id").HasColumnType("uniqueidentifier").ValueGeneratedOnAdd();
			b.Property<Guid>("SettlementId").HasColumnName("id_rozliczenia").HasColumnType("uniqueidentifier");
			// No HasDefaultValue is set here, unlike czy_ma_mpk, so the bit column gets no
			// database default.
			b.Property<bool>("IsSummaryForDistributor").HasColumnName("podsumowanie_w_dystrybutorze").HasColumnType("bit");
			b.Property<string>("Description").IsRequired(true).HasColumnName("opis").HasColumnType("nvarchar(max)");

			b.HasKey("Id");

			b.HasIndex("SettlementId")
				.HasName("IX_SettlementSummaries_SettlementId");

			b.ToTable("SettlementSummaries", "dbo");
		}

		private static void ConfigureZusilla(EntityTypeBuilder b)
		{
			b.Property<Guid>("Id").HasColumnType("uniqueidentifier").ValueGeneratedOnAdd();
			b.Property<decimal>("Amount").HasColumnName("kwota").HasColumnType("decimal(18,2)");
			b.Property<DateTime>("ApprovalDate").HasColumnName("data_zatwierdzenia").HasColumnType("datetime2");
			// This ZusillaId column is separate from the Id key and gets its own named index
			// below.
			b.Property<Guid>("ZusillaId").HasColumnName("id_zusilli").HasColumnType("uniqueidentifier");
			b.Property<DateTime>("DateOfSettlement").HasColumnName("data_rozliczenia").HasColumnType("datetime2");

			b.HasKey("Id");

			b.HasIndex("ZusillaId")
				.HasName("IX_Zusillas_ZusillaId");

			b.ToTable("Zusillas", "dbo");
		}
	}
}
