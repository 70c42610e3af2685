using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    [DbContext(typeof(NpgsqlIxnoriaContext))]
    [Migration("20230724140539_UpdateIxnoriaZusillaStructure_5")]
    partial class UpdateIxnoriaZusillaStructure_5
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "8.0.0-preview.1.23112.2")
                .HasAnnotation("Relational:MaxIdentifierLength", 63);

            NpgsqlModelBuilderExtensions.HasPostgresExtension(modelBuilder, "tablefunc");

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoOdpowiedz", b =>
                {
                    b.Property<Guid>("OgnivoOdpowiedzId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uuid");

                    b.Property<DateTime>("CreateDate")
                        .HasColumnType("timestamp without time zone");

                    b.Property<int>("CreateUser")
                        .HasColumnType("integer");

                    b.Property<int>("Deleted")
                        .HasColumnType("integer");

                    b.Property<string>("Identyfikator")
                        .HasColumnType("character varying(255)");

                    b.Property<string>("Status")
                        .HasColumnType("character varying(255)");

                    b.Property<string>("StatusOpis")
                        .HasColumnType("text");

                    b.Property<string>("StatusUwagi")
                        .HasColumnType("character varying(255)");

                    b.Property<string>("Sygnatura")
                        .HasColumnType("text");

                    b.Property<Guid>("OgnivoWyslanePismoId")
                        .HasColumnType("uuid");

                    b.HasKey("OgnivoOdpowiedzId");

                    b.HasIndex("OgnivoWyslanePismoId");

                    b.ToTable("OgnivoOdpowiedz", "ognivo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.SmartSMSOdpowiedz", b =>
                {
                    b.Property<Guid>("SmartSMSOdpowiedzId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uuid");

                    b.Property<DateTime>("CreateDate")
                        .HasColumnType("timestamp without time zone");

                    b.Property<int>("CreateUser")
                        .HasColumnType("integer");

                    b.Property<int>("Deleted")
                        .HasColumnType("integer");

                    b.Property<bool>("IsDeleted")
                        .HasColumnType("boolean");

                    b.Property<Guid>("SmartSMSId")
                        .HasColumnType("uuid");

                    b.Property<Guid>("SmartSMSUczestnikId")
                        .HasColumnType("uuid");

                    b.Property<string>("Status")
                        .HasColumnType("text");

                    b.Property<Guid?>("OgnivoWyslanePismoId")
                        .HasColumnType("uuid");

                    b.HasKey("SmartSMSOdpowiedzId");

                    b.HasIndex("OgnivoWyslanePismoId");

                    b.ToTable("SmartSMSOdpowiedz", "ognivo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", b =>
                {
                    b.Property<Guid>("OgnivoWyslanePismoId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uuid");

                    b.Property<DateTime>("CreateDate")
                        .HasColumnType("timestamp without time zone");

                    b.Property<int>("CreateUser")
                        .HasColumnType("integer");

                    b.Property<int>("Deleted")
                        .HasColumnType("integer");

                    b.Property<string>("KrzSygnatura")
                        .HasColumnType("text");

                    b.Property<DateTime?>("Zakonczono")
                        .HasColumnType("timestamp without time zone");

                    b.HasKey("OgnivoWyslanePismoId");

                    b.ToTable("OgnivoWyslanePismo", "ognivo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", b =>
                {
                    b.Property<Guid>("OgnivoWyslanePismoDluznikId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uuid");

                    b.Property<int>("CreateDate")
                        .HasColumnType("integer");

                    b.Property<int>("CreateUser")
                        .HasColumnType("integer");

                    b.Property<int>("CreatedDate")
                        .HasColumnType("integer");

                    b.Property<int>("Deleted")
                        .HasColumnType("integer");

                    b.Property<int?>("KrzDebtorId")
                        .HasColumnType("integer");

                    b.Property<int?>("KrzUpomnienieZaplataDluzniczId")
                        .HasColumnType("integer");

                    b.Property<string>("NazwaDluznika")
                        .HasColumnType("character varying(255)");

                    b.Property<Guid>("OgnivoRachunekBankowyId")
                        .HasColumnType("uuid");

                    b.Property<Guid>("OgnivoWyslanePismoId")
                        .HasColumnType("uuid");

                    b.Property<DateTime?>("Procent")
                        .HasColumnType("timestamp without time zone");

                    b.Property<int?>("Rodzaj")
                        .HasColumnType("integer");

                    b.Property<int?>("Status")
                        .HasColumnType("integer");

                    b.Property<string>("StatusUwagi")
                        .HasColumnType("character varying(255)");

                    b.HasKey("OgnivoWyslanePismoDluznikId");

                    b.HasIndex("OgnivoRachunekBankowyId");

                    b.HasIndex("OgnivoWyslanePismoId");

                    b.ToTable("OgnivoWyslanePismoDluznik", "ognivo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", b =>
                {
                    b.Property<Guid>("OgnivoRachunekBankowyId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uuid");

                    b.Property<string>("Dluznik")
                        .HasColumnType("text");

                    b.Property<string>("Kwota")
                        .HasColumnType("text");

                    b.Property<Guid>("OgnivoWyslanePismoDluznikId")
                        .HasColumnType("uuid");

                    b.Property<Guid>("OgnivoWyslanePismoId")
                        .HasColumnType("uuid");

                    b.Property<string>("Pobrano")
                        .HasColumnType("text");

                    b.Property<int?>("Rodzaj")
                        .HasColumnType("integer");

                    b.Property<int?>("Status")
                        .HasColumnType("integer");

                    b.Property<string>("StatusUwagi")
                        .HasColumnType("character varying(255)");

                    b.HasKey("OgnivoRachunekBankowyId");

                    b.HasIndex("OgnivoWyslanePismoDluznikId");

                    b.HasIndex("OgnivoWyslanePismoId");

                    b.ToTable("OgnivoRachunekBankowy", "ognivo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.PrzesylkaPismo", b =>
                {
                    b.Property<Guid>("PrzesylkaPismoId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uuid");

                    b.Property<DateTime>("CreateDate")
                        .HasColumnType("timestamp without time zone");

                    b.Property<int>("CreateUser")
                        .HasColumnType("integer");

                    b.Property<int>("Deleted")
                        .HasColumnType("integer");

                    b.Property<Guid>("PismoId")
                        .HasColumnType("uuid");

                    b.Property<Guid>("PismoPlikId")
                        .HasColumnType("uuid");

                    b.Property<Guid>("PrzesylkaId")
                        .HasColumnType("uuid");

                    b.HasKey("PrzesylkaPismoId");

                    b.ToTable("PrzesylkaPismo", "pocztapolska");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.Przesylka", b =>
                {
                    b.Property<Guid>("PrzesylkaId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uuid");

                    b.Property<DateTime>("CreateDate")
                        .HasColumnType("timestamp without time zone");

                    b.Property<int>("CreateUser")
                        .HasColumnType("integer");

                    b.Property<int>("Deleted")
                        .HasColumnType("integer");

                    b.Property<int>("KodAdresu")
                        .HasColumnType("integer");

                    b.Property<DateTime>("NadanoDnia")
                        .HasColumnType("timestamp without time zone");

                    b.Property<int>("PetentIdentyfikator")
                        .HasColumnType("integer");

                    b.Property<string>("Rodzaj")
                        .HasColumnType("character varying(255)");

                    b.Property<DateTime>("StanDnia")
                        .HasColumnType("timestamp without time zone");

                    b.Property<string>("StanOpis")
                        .HasColumnType("text");

                    b.Property<int>("Status")
                        .HasColumnType("integer");

                    b.Property<string>("StatusOpis")
                        .HasColumnType("character varying(255)");

                    b.Property<int>("StatusPrzesylki")
                        .HasColumnType("integer");

                    b.Property<string>("StatusPrzesylkiOpis")
                        .HasColumnType("character varying(255)");

                    b.Property<string>("Sygnatura")
                        .HasColumnType("character varying(255)");

                    b.Property<string>("SygnaturaKrz")
                        .HasColumnType("text");

                    b.Property<string>("SygnaturaSkrot")
                        .HasColumnType("character varying(255)");

                    b.Property<Guid>("ZusillaOdpowiedzId")
                        .HasColumnType("uuid");

                    b.Property<Guid>("ZusillaPlikId")
                        .HasColumnType("uuid");

                    b.HasKey("PrzesylkaId")
                        .HasName("Przesylka_pk");

                    b.HasIndex("ZusillaOdpowiedzId");

                    b.HasIndex("ZusillaPlikId");

                    b.ToTable("Przesylka", "pocztapolska");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Sprawa", b =>
                {
                    b.Property<Guid>("SprawaId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uuid");

                    b.Property<string>("Adres")
                        .HasColumnType("text");

                    b.Property<bool>("BledneDaneAdresowe")
                        .HasColumnType("boolean");

                    b.Property<string>("Dluznik")
                        .HasColumnType("text");

                    b.Property<bool>("DoUsuniecia")
                        .HasColumnType("boolean");

                    b.Property<string>("Email")
                        .HasColumnType("character varying(255)");

                    b.Property<double?>("Odleglosc")
                        .HasColumnType("double precision");

                    b.Property<string>("UlicaNumerLokal")
                        .HasColumnType("text");

                    b.Property<string>("Utworzono")
                        .HasColumnType("text");

                    b.Property<string>("Wysylka")
                        .HasColumnType("text");

                    b.HasKey("SprawaId");

                    b.ToTable("Sprawa", "dictionary");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", b =>
                {
                    b.Property<Guid>("SprawaId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uuid");

                    b.Property<string>("Adres")
                        .HasColumnType("text");

                    b.Property<bool>("BledneDaneAdresowe")
                        .HasColumnType("boolean");

                    b.Property<string>("Dluznik")
                        .HasColumnType("text");

                    b.Property<bool>("DoUsuniecia")
                        .HasColumnType("boolean");

                    b.Property<string>("Email")
                        .HasColumnType("character varying(255)");

                    b.Property<double?>("Odleglosc")
                        .HasColumnType("double precision");

                    b.Property<string>("UlicaNumerLokal")
                        .HasColumnType("text");

                    b.Property<string>("Utworzono")
                        .HasColumnType("text");

                    b.Property<string>("Wysylka")
                        .HasColumnType("text");

                    b.Property<Guid>("SmartSMSId")
                        .HasColumnType("uuid");

                    b.HasKey("SprawaId");

                    b.HasIndex("SmartSMSId");

                    b.ToTable("Sprawa", "dictionarysmartsms");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Rata", b =>
                {
                    b.Property<Guid>("RataId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uuid");

                    b.Property<int>("CreateDate")
                        .HasColumnType("integer");

                    b.Property<int>("CreateUser")
                        .HasColumnType("integer");

                    b.Property<int>("Deleted")
                        .HasColumnType("integer");

                    b.Property<int>("Nazwa")
                        .HasColumnType("integer");

                    b.Property<string>("Koszt")
                        .HasColumnType("text");

                    b.Property<Guid>("SprawaId")
                        .HasColumnType("uuid");

                    b.Property<string>("Umorzenie")
                        .HasColumnType("text");

                    b.Property<string>("Zaplacono")
                        .HasColumnType("text");

                    b.HasKey("RataId");

                    b.HasIndex("SprawaId");

                    b.ToTable("Rata", "dictionarysmartsms");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", b =>
                {
                    b.Property<Guid>("UczestnikId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uuid");

                    b.Property<string>("Adres")
                        .HasColumnType("text");

                    b.Property<string>("Dluznik")
                        .HasColumnType("text");

                    b.Property<int?>("Rodzaj")
                        .HasColumnType("integer");

                    b.Property<Guid>("SprawaId")
                        .HasColumnType("uuid");

                    b.Property<string>("Zobowiazany")
                        .HasColumnType("text");

                    b.HasKey("UczestnikId");

                    b.HasIndex("SprawaId");

                    b.ToTable("Uczestnik", "dictionarysmartsms");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.Pismo", b =>
                {
                    b.Property<Guid>("PismoId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uuid");

                    b.Property<string>("Naglowek")
                        .HasColumnType("text");

                    b.Property<string>("Rodzaj")
                        .HasColumnType("text");

                    b.Property<Guid>("SprawaId")
                        .HasColumnType("uuid");

                    b.Property<string>("Sygnatura")
                        .HasColumnType("text");

                    b.Property<string>("Wysylka")
                        .HasColumnType("text");

                    b.HasKey("PismoId");

                    b.HasIndex("SprawaId");

                    b.ToTable("Pismo", "dictionary");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.Wysylka", b =>
                {
                    b.Property<Guid>("WysylkaId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uuid");

                    b.Property<DateTime>("CreateDate")
                        .HasColumnType("timestamp without time zone");

                    b.Property<int>("CreateUser")
                        .HasColumnType("integer");

                    b.Property<int>("Deleted")
                        .HasColumnType("integer");

                    b.Property<int>("DeletedDate")
                        .HasColumnType("integer");

                    b.Property<int>("DeletedUser")
                        .HasColumnType("integer");

                    b.Property<bool>("Export")
                        .HasColumnType("boolean");

                    b.Property<string>("Nazwa")
                        .HasColumnType("text");

                    b.Property<string>("Podkatalog")
                        .HasColumnType("text");

                    b.Property<Guid>("WysylkaRodzaj")
                        .HasColumnType("uuid");

                    b.Property<Guid>("ZusillaPlikId")
                        .HasColumnType("uuid");

                    b.HasKey("WysylkaId")
                        .HasName("UK_Wysylka_WysylkaId");

                    b.ToTable("Wysylka", "zusilla");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.WysylkaSzczegoly", b =>
                {
                    b.Property<Guid>("WysylkaSzczegolyId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uuid");

                    b.Property<Guid>("WysylkaId")
                        .HasColumnType("uuid");

                    b.Property<Guid>("ZusillaOdpowiedzId")
                        .HasColumnType("uuid");

                    b.Property<Guid>("ZusillaPlikId")
                        .HasColumnType("uuid");

                    b.HasKey("WysylkaSzczegolyId");

                    b.ToTable("WysylkaSzczegoly", "zusilla");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.WysylkaStatus", b =>
                {
                    b.Property<Guid>("WysylkaStatusId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uuid");

                    b.Property<string>("Naglowek")
                        .HasColumnType("text");

                    b.Property<string>("Rodzaj")
                        .HasColumnType("text");

                    b.Property<Guid>("WysylkaId")
                        .HasColumnType("uuid");

                    b.Property<string>("Wysylka")
                        .HasColumnType("text");

                    b.HasKey("WysylkaStatusId")
                        .HasName("WysylkaStatusId_pk");

                    b.ToTable("WysylkaStatus", "zusilla");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedz", b =>
                {
                    b.Property<Guid>("ZusillaOdpowiedzId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uuid");

                    b.Property<DateTime>("CreateDate")
                        .HasColumnType("timestamp without time zone");

                    b.Property<int>("CreateUser")
                        .HasColumnType("integer");

                    b.Property<int>("Deleted")
                        .HasColumnType("integer");

                    b.Property<int>("DeletedUser")
                        .HasColumnType("integer");

                    b.Property<string>("Status")
                        .HasColumnType("character varying(255)");

                    b.Property<string>("StatusOpis")
                        .HasColumnType("text");

                    b.Property<string>("StatusUwagi")
                        .HasColumnType("character varying(255)");

                    b.Property<string>("Sygnatura")
                        .HasColumnType("character varying(255)");

                    b.Property<Guid>("ZusillaPlikId")
                        .HasColumnType("uuid");

                    b.HasKey("ZusillaOdpowiedzId")
                        .HasName("ZusillaOdpowiedzId_pk");

                    b.HasIndex("ZusillaPlikId");

                    b.ToTable("ZusillaOdpowiedz", "zusilla");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", b =>
                {
                    b.Property<Guid>("ZusillaPlikId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uuid");

                    b.Property<DateTime>("CreateDate")
                        .HasColumnType("timestamp without time zone");

                    b.Property<int>("CreateUser")
                        .HasColumnType("integer");

                    b.Property<int>("Deleted")
                        .HasColumnType("integer");

                    b.Property<DateTime>("DeletedDate")
                        .HasColumnType("timestamp without time zone");

                    b.Property<int>("DeletedUser")
                        .HasColumnType("integer");

                    b.Property<string>("Guid")
                        .HasColumnType("character varying(255)");

                    b.Property<string>("Nazwa")
                        .HasColumnType("text");

                    b.Property<string>("Podkatalog")
                        .HasColumnType("text");

                    b.Property<Guid>("WysylkaId")
                        .HasColumnType("uuid");

                    b.Property<string>("Sciezka")
                        .HasColumnType("text");

                    b.HasKey("ZusillaPlikId")
                        .HasName("UK_ZusillaPliki_ZusillaPlikId");

                    b.ToTable("Pliki", "zusilla");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumn", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.History.DataType", "DataType")
                        .WithMany("ExtColumns")
                        .HasForeignKey("DataTypeId")
                        .IsRequired();

                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "ExtTable")
                        .WithMany("ExtColumns")
                        .HasForeignKey("ExtTableId")
                        .IsRequired();
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtTableDbVersion", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", "ExtDbVersion")
                        .WithMany("ExtTableDbVersions")
                        .HasForeignKey("ExtDbVersionId")
                        .IsRequired();

                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "ExtTable")
                        .WithMany("ExtTableDbVersions")
                        .HasForeignKey("ExtTableId")
                        .IsRequired();
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordUpdate", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", "DbVersion")
                        .WithMany("RecordUpdates")
                        .HasForeignKey("DbVersionId")
                        .IsRequired();

                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "Table")
                        .WithMany("RecordUpdates")
                        .HasForeignKey("TableId")
                        .IsRequired();
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordUpdateValue", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtColumn", "Column")
                        .WithMany("RecordUpdateValues")
                        .HasForeignKey("ColumnId")
                        .IsRequired();

                    b.HasOne("Ixnoria.Common.DAL.Models.History.RecordUpdate", "RecordUpdate")
                        .WithMany("RecordUpdateValues")
                        .HasForeignKey("RecordUpdateId")
                        .IsRequired();
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.Announcement", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.KRZ.AnnouncementSubcategory", "AnnouncementSubcategory")
                        .WithMany("Announcements")
                        .HasForeignKey("AnnouncementSubcategoryId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("Ixnoria.Common.DAL.Models.KRZ.Debtor", "Debtor")
                        .WithMany("Announcements")
                        .HasForeignKey("DebtorId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.AnnouncementSubcategory", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.KRZ.AnnouncementCategory", "AnnouncementCategory")
                        .WithMany("AnnouncementSubcategories")
                        .HasForeignKey("AnnouncementCategoryId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoOdpowiedz", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "OgnivoWyslanePismo")
                        .WithMany("OgnivoOdpowiedz")
                        .HasForeignKey("OgnivoWyslanePismoId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowyDluznik", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", "OgnivoWyslanePismoDluznik")
                        .WithMany("OgnivoRachunekBankowyDluznik")
                        .HasForeignKey("OgnivoWyslanePismoDluznikId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", "OgnivoRachunekBankowy")
                        .WithMany("OgnivoRachunekBankowyDluznik")
                        .HasForeignKey("OgnivoRachunekBankowyId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.SmartSMSOdpowiedz", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "OgnivoWyslanePismo")
                        .WithMany("SmartSMSOdpowiedz")
                        .HasForeignKey("OgnivoWyslanePismoId");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "OgnivoWyslanePismo")
                        .WithMany("OgnivoRachunekBankowy")
                        .HasForeignKey("OgnivoWyslanePismoId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoPlik", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "OgnivoWyslanePismo")
                        .WithMany("OgnivoWyslanePismoPlik")
                        .HasForeignKey("OgnivoWyslanePismoId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", "OgnivoRachunekBankowy")
                        .WithMany("OgnivoWyslanePismoDluznik")
                        .HasForeignKey("OgnivoRachunekBankowyId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "OgnivoWyslanePismo")
                        .WithMany("OgnivoWyslanePismoDluznik")
                        .HasForeignKey("OgnivoWyslanePismoId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.Przesylka", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedz", "ZusillaOdpowiedz")
                        .WithMany("Przesylka")
                        .HasForeignKey("ZusillaOdpowiedzId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.PrzesylkaPismo", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.PocztaPolska.Przesylka", "Przesylka")
                        .WithMany("PrzesylkaPismo")
                        .HasForeignKey("PrzesylkaId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Kontakt", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", "NumerTelefonu")
                        .WithMany(null)
                        .HasForeignKey("NumerTelefonuId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", "Rata")
                        .WithMany("Kontakt")
                        .HasForeignKey("RataId")
                        .IsRequired();
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.KontaktUczestnik", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", "Uczestnik")
                        .WithMany(null)
                        .HasForeignKey("UczestnikId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Powiadomienie", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", "Rata")
                        .WithMany("Powiadomienie")
                        .HasForeignKey("RataId")
                        .IsRequired();
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Przypomnienie", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", "Rata")
                        .WithMany("Przypomnienie")
                        .HasForeignKey("RataId")
                        .IsRequired();
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.RataUczestnik", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", "Uczestnik")
                        .WithMany(null)
                        .HasForeignKey("OdbiorcaId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", "Sprawa")
                        .WithMany(null)
                        .HasForeignKey("SprawaId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.Pismo", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Sprawa", "Sprawa")
                        .WithMany("Pismo")
                        .HasForeignKey("SprawaId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.Wysylka", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", "ZusillaPlik")
                        .WithMany("Wysylka")
                        .HasForeignKey("ZusillaPlikId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.WysylkaStatus", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedz", "ZusillaOdpowiedz")
                        .WithMany("WysylkaStatus")
                        .HasForeignKey("ZusillaOdpowiedzId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedz", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", "ZusillaPlik")
                        .WithMany("ZusillaOdpowiedz")
                        .HasForeignKey("ZusillaPlikId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.WysylkaSzczegoly", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedz", "ZusillaOdpowiedz")
                        .WithMany("WysylkaSzczegoly")
                        .HasForeignKey("ZusillaOdpowiedzId");

                    b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", "ZusillaPlik")
                        .WithMany("WysylkaSzczegoly")
                        .HasForeignKey("ZusillaPlikId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });
#pragma warning restore 612, 618
        }
    }
}
