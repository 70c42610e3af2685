using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    public partial class UpdatePPPrzesylkaStructure_1 : Migration
    {
        /// <summary>
        /// Rebuilds the EF Core model as it stands after this migration; the next migration is
        /// diffed against this snapshot, so a change here without a matching schema change makes
        /// that diff wrong.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRodzajPaczki", b =>
                {
                    b.Property<int>("Id").ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<DateTime>("DataWstawienia").HasColumnType("datetime");
                    // Not nullable, so every row must carry a deletion date even while
                    // UsuniecieLogiczne is false.
                    b.Property<DateTime>("DataUsuniecia");
                    b.Property<bool>("UsuniecieLogiczne");
                    // The key is an identity Id, so rows that share a DataWstawienia value can
                    // both be stored.
                    b.HasKey("Id");
                    b.ToTable("OgnivoRodzajPaczki", "dbo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoUsluga", b =>
                {
                    b.Property<int>("Id").ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<DateTime?>("DataAktualizacji");
                    b.Property<DateTime>("DataWstawienia");
                    b.Property<DateTime?>("DataWygasniecia");
                    // Same precision limit as the other money columns, up to 99999.99.
                    b.Property<decimal>("KoszytKosztu").HasColumnType("decimal(7, 2)");
                    b.Property<int>("KoszytZGabarytowa");
                    b.Property<int>("KoszytZPotwZoD");
                    b.HasKey("Id");
                    b.HasIndex("KoszytZGabarytowa");

                    b.ToTable("OgnivoUsluga", "dbo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoUslugaPaczka", b =>
                {
                    b.Property<int>("Id").ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<DateTime>("DataAktualizacji");
                    b.Property<DateTime>("DataWstawienia");
                    b.Property<decimal>("KoszytKosztu").HasColumnType("decimal(7, 2)");
                    b.Property<int>("KoszytOgnivoUslugaId");
                    b.HasKey("Id");
                    b.HasIndex("KoszytOgnivoUslugaId");

                    b.ToTable("OgnivoUslugaPaczka", "dbo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoZwrot", b =>
                {
                    b.Property<int>("Id").ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    // The database default of 0 fills the column when a row is inserted; because
                    // the property is marked generated on add, an entity left at 0 is sent without
                    // the column and gets that default.
                    b.Property<int>("Akcja").ValueGeneratedOnAdd().HasDefaultValue(0);
                    b.Property<DateTime>("DataAkceptacji");
                    b.Property<DateTime>("DataAktualizacji");
                    b.Property<DateTime>("DataUsuniecia");
                    b.Property<DateTime?>("DataWyslania");
                    b.Property<int>("KontrahentId");
                    // Same rule as Akcja: a new row starts with status 0 unless a different value
                    // is set before the insert.
                    b.Property<int>("Status").ValueGeneratedOnAdd().HasDefaultValue(0);
                    b.Property<string>("Uwagi");
                    // decimal(7, 2) holds at most five digits before the point, so the largest
                    // value is 99999.99; a larger amount fails on save.
                    b.Property<decimal>("Wartosc").HasColumnType("decimal(7, 2)");
                    b.HasKey("Id");
                    b.HasIndex("KontrahentId");

                    b.ToTable("OgnivoZwrot", "dbo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.TypWiadomosci", b =>
                {
                    b.Property<int>("Id").ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<int>("DomyslnyNadawcaSmart");
                    b.Property<int>("IdentyfikatorSystemowyId");
                    b.Property<int>("Kod");
                    b.Property<int>("ParametryWiadomosci");
                    // HasMaxLength on an int property sets no column width, so the value is not
                    // limited to five digits.
                    b.Property<int>("Wersja").HasMaxLength(5);
                    b.HasKey("Id");
                    b.ToTable("TypWiadomosci", "dbo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.SmartSMSIdentyfikator", b =>
                {
                    b.Property<int>("Id").ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<int>("CzyAktywny");
                    b.Property<int>("CzyDomyslny");
                    b.Property<string>("Dlugi").HasMaxLength(10);
                    // Required and up to 100 characters, while Dlugi allows only 10 and Opis 11;
                    // values longer than these limits fail on save.
                    b.Property<string>("Krotki").IsRequired(true).HasMaxLength(100);
                    b.Property<string>("Opis").HasMaxLength(11);
                    b.Property<int>("RodzajIdentyfikatoraSMS");
                    b.HasKey("Id");
                    b.HasIndex("RodzajIdentyfikatoraSMS");

                    b.ToTable("SmartSMSIdentyfikator", "dbo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumn", b =>
                {
                    // A column row points to its data type and to the table it belongs to.
                    b.HasOne("Ixnoria.Common.DAL.Models.History.DataType", null).WithMany(null).HasForeignKey("DataTypeId");
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", null).WithMany(null).HasForeignKey("TableId");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtTable", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", null).WithMany(null).HasForeignKey("ExtDbVersionId");
                    // A self-reference lets tables form a parent-child tree through ParentTableId.
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", null).WithMany(null).HasForeignKey("ParentTableId");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordUpdate", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", null).WithMany(null).HasForeignKey("ExtDbVersionId");
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", null).WithMany(null).HasForeignKey("TableId");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordUpdateColumn", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtColumn", null).WithMany(null).HasForeignKey("ExtColumnId");
                    // Each changed column value belongs to one record update and names the column
                    // that changed.
                    b.HasOne("Ixnoria.Common.DAL.Models.History.RecordUpdate", null).WithMany(null).HasForeignKey("RecordUpdateId");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoPrzesylka", b =>
                {
                    // Deleting a sent letter also deletes its parcels in the database.
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", null).WithMany(null).HasForeignKey("OgnivoWyslanePismoId").OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowyDluznik", b =>
                {
                    // A debtor's bank-account row is removed when either its letter-debtor row or
                    // its bank account is deleted, since both links cascade.
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", null).WithMany(null).HasForeignKey("OgnivoWyslanePismoDluznikId").OnDelete(DeleteBehavior.Cascade);
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", null).WithMany(null).HasForeignKey("OgnivoRachunekBankowyId").OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", b =>
                {
                    // No delete behaviour is set here, unlike the other links to
                    // OgnivoWyslanePismo, so deleting a letter does not reach these rows through a
                    // cascade.
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", null).WithMany(null).HasForeignKey("OgnivoWyslanePismoId");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoPlik", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", null).WithMany(null).HasForeignKey("WyslanePismoId").OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoZalacznik", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", null).WithMany(null).HasForeignKey("OgnivoWyslanePismoId").OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoZaliczka", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", null).WithMany(null).HasForeignKey("OgnivoRachunekBankowyId").OnDelete(DeleteBehavior.Cascade);
                    // An advance has two cascading parents; deleting either the bank account or
                    // the letter removes it.
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", null).WithMany(null).HasForeignKey("WyslanePismoId").OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.SmartSMSHistoriaObslugi", b =>
                {
                    // Deleting an SMS identifier removes the service history rows that reference
                    // it through SmartSMSIdentyfikatorOd.
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.SmartSMSIdentyfikator", null).WithMany(null).HasForeignKey("SmartSMSIdentyfikatorOd").OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.SmartSMSHistoriaPowiadomien", b =>
                {
                    // Deleting a message type removes its notification history.
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.TypWiadomosci", null).WithMany(null).HasForeignKey("TypSmartSMSID").OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.SmartSMSHistoriaSMSIWage", b =>
                {
                    // The foreign key property has the same name as the phone number entity;
                    // deleting a number removes its SMS history, while the link to Rata has no
                    // delete behaviour set.
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", null).WithMany(null).HasForeignKey("NumerTelefonu").OnDelete(DeleteBehavior.Cascade);
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", null).WithMany(null).HasForeignKey("RataId");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", b =>
                {
                    // Deleting a participant removes that participant's phone numbers, and through
                    // the link above, their SMS history.
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", null).WithMany(null).HasForeignKey("NaleznyDoId").OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Rata", b =>
                {
                    // An instalment may point to another instalment through PonownaRataId; no
                    // delete behaviour is set on this self-link.
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", null).WithMany(null).HasForeignKey("PonownaRataId");
                });
        }
    }
}
