using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Ixnoria.Common.Ixnoria.DAL.Contexts;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    [DbContext(typeof(MssqlIxnoriaContext))]
    [Migration("20230331092329_UpdateIxnoriaZusillaStructure_1")]
    public partial class UpdateIxnoriaZusillaStructure_1 : Migration
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "7.0.3")
                .HasAnnotation("Relational:MaxIdentifierLength", 128);

            SqlServerModelBuilderExtensions.UseIdentityColumns(modelBuilder);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedz", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<decimal>("CenaW");

                    b.Property<DateTime>("Data");

                    b.Property<DateTime?>("DataZgloszeniaZapisCieniaKlient");

                    b.Property<DateTime>("Dt");

                    b.Property<decimal>("IDNumerw");

                    b.Property<int>("IdBazyRaty");

                    b.Property<string>("IdZusilli");

                    b.Property<bool>("Kodilauto");

                    b.Property<string>("KwotaR0");

                    b.Property<string>("KwotaRm");

                    b.Property<Guid>("PismoExtId");

                    b.Property<string>("Status");

                    b.Property<string>("Telefon");

                    b.Property<string>("Url");

                    b.Property<string>("Userr");

                    b.Property<DateTime>("UserzmianyWymiaru");

                    b.Property<string>("WartoscRm");

                    b.Property<decimal>("WymiarPokrewnasc");

                    b.Property<string>("Zrodlo");

                    b.HasKey("Id");

                    b.HasIndex("PismoExtId");

                    b.ToTable("zusillaOdpowiedz", "dbo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.DataType", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.History.DataType", null)
                        .WithMany("DataTypes")
                        .HasForeignKey("DataTypeId");

                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", null)
                        .WithMany("DataTypes")
                        .HasForeignKey("ExtTableId");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumn", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", null)
                        .WithMany("ExtColumns")
                        .HasForeignKey("ExtDbVersionId");

                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", null)
                        .WithMany("ExtColumns")
                        .HasForeignKey("ExtTableId");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtTable", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", null)
                        .WithMany("ExtTables")
                        .HasForeignKey("ExtDbVersionId");

                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", null)
                        .WithMany("ExtTables")
                        .HasForeignKey("ExtTableId");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordUpdate", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtColumn", null)
                        .WithMany("RecordUpdates")
                        .HasForeignKey("ExtColumnId");

                    b.HasOne("Ixnoria.Common.DAL.Models.History.RecordUpdate", null)
                        .WithMany("RecordUpdates")
                        .HasForeignKey("DataTypeId");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", null)
                        .WithMany("Merytorycy")
                        .HasForeignKey("SadOgnivoId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", null)
                        .WithMany("Dluznicy")
                        .HasForeignKey("OgnivoPismoId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", null)
                        .WithMany("Dluznicy")
                        .HasForeignKey("RachunekBankowyId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePrzesylka", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", null)
                        .WithMany("Przesylki")
                        .HasForeignKey("WyslaneId");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePrzesylkaPismo", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", null)
                        .WithMany("Spisy")
                        .HasForeignKey("WyslaneId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslaneRachunekBankowy", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", null)
                        .WithMany("Wyslane")
                        .HasForeignKey("RachunekBankowyId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", null)
                        .WithMany("RachunkiBankowe")
                        .HasForeignKey("WyslaneId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.PrzesylkaPismo", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.PocztaPolska.PrzesylkaPismo", null)
                        .WithMany("Przesylki")
                        .HasForeignKey("PismoId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.PrzesylkaStatus", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.PocztaPolska.Przesylka", null)
                        .WithMany("Statusy")
                        .HasForeignKey("PrzesylkaId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", null)
                        .WithMany("NumeryTelefonow")
                        .HasForeignKey("RataId");

                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", null)
                        .WithMany()
                        .HasForeignKey("UczestnikId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Rata", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", null)
                        .WithMany("Raty")
                        .HasForeignKey("SprawaId");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", null)
                        .WithMany()
                        .HasForeignKey("UczestnikId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", null)
                        .WithMany()
                        .HasForeignKey("SprawaId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedz", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedz", null)
                        .WithMany("ZusillaOdpowiedzi")
                        .HasForeignKey("IdBazyRaty")
                        .OnDelete(DeleteBehavior.Cascade);
                });
#pragma warning restore 612, 618
        }
    }
}
