using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    [DbContext(typeof(MssqlIxnoriaContext))]
    [Migration("20220902113045_CreateIxnoriaOgnivoStructure")]
    partial class CreateIxnoriaOgnivoStructure
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "6.0.0")
                .HasAnnotation("Relational:MaxIdentifierLength", 128);

            SqlServerModelBuilderExtensions.UseIdentityColumns(modelBuilder, 1L, 1);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Configuration.DbVersion", b =>
                {
                    b.Property<Guid>("DbVersionId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<DateTime?>("CreatedAt")
                        .HasColumnType("datetime2");

                    b.Property<int>("CreatorUzytkownikId")
                        .HasColumnType("int");

                    b.Property<DateTime?>("ModifiedAt")
                        .HasColumnType("datetime2");

                    b.Property<int>("ModifierUzytkownikId")
                        .HasColumnType("int");

                    b.Property<Guid>("RecordUpdateId")
                        .HasColumnType("uniqueidentifier");

                    b.Property<Guid>("SrODBWerId")
                        .HasColumnType("uniqueidentifier");

                    b.HasKey("DbVersionId");

                    b.HasIndex("RecordUpdateId");

                    b.ToTable("DbVersion", "cfg");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.DataType", b =>
                {
                    b.Property<Guid>("DataTypeId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<string>("Name")
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("DataTypeId");

                    b.ToTable("DataType", "his");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumn", b =>
                {
                    b.Property<Guid>("ExtColumnId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<string>("DataTypeId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("ExtTableId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<int>("Length")
                        .HasColumnType("int");

                    b.Property<int>("Number")
                        .HasColumnType("int");

                    b.Property<int>("Precision")
                        .HasColumnType("int");

                    b.HasKey("ExtColumnId");

                    b.HasIndex("DataTypeId");

                    b.HasIndex("ExtTableId");

                    b.ToTable("ExtColumn", "his");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtDb", b =>
                {
                    b.Property<Guid>("ExtDbId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<string>("CompatibilityLevel")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int>("CreatorUzytkownikId")
                        .HasColumnType("int");

                    b.Property<byte>("Mode")
                        .HasColumnType("tinyint");

                    b.Property<DateTime?>("ModifiedAt")
                        .HasColumnType("datetime2");

                    b.Property<int>("ModifierUzytkownikId")
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("RecoveryModel")
                        .HasColumnType("nvarchar(max)");

                    b.Property<Guid>("RecordUpdateId")
                        .HasColumnType("uniqueidentifier");

                    b.Property<Guid>("SrODBWerId")
                        .HasColumnType("uniqueidentifier");

                    b.HasKey("ExtDbId");

                    b.HasIndex("RecordUpdateId");

                    b.ToTable("ExtDb", "his");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtDbFile", b =>
                {
                    b.Property<Guid>("ExtDbFileId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<int>("ExtDbVersionId")
                        .HasColumnType("int");

                    b.Property<string>("FileName")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("FilePath")
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("ExtDbFileId");

                    b.HasAlternateKey("ExtDbVersionId", "FileName");

                    b.ToTable("ExtDbFile", "his");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtDbVersion", b =>
                {
                    b.Property<int>("ExtDbVersionId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("ExtDbVersionId"), 1L, 1);

                    b.Property<Guid>("ExtDbId")
                        .HasColumnType("uniqueidentifier");

                    b.Property<DateTime>("VerDate")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime2");

                    b.HasKey("ExtDbVersionId");

                    b.HasIndex("ExtDbId");

                    b.HasIndex("ExtDbVersionId");

                    b.ToTable("ExtDbVersion", "his");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtIndex", b =>
                {
                    b.Property<Guid>("ExtIndexId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<int>("ExtDbVersionId")
                        .HasColumnType("int");

                    b.Property<string>("ExtTableId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.HasKey("ExtIndexId");

                    b.HasIndex("ExtDbVersionId");

                    b.HasIndex("ExtTableId");

                    b.ToTable("ExtIndex", "his");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtPrimaryKeyColumn", b =>
                {
                    b.Property<string>("ExtColumnId")
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("ExtTableId")
                        .HasColumnType("nvarchar(450)");

                    b.Property<Guid>("ExtPrimaryKeyId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.HasKey("ExtColumnId", "ExtTableId");

                    b.HasIndex("ExtPrimaryKeyId");

                    b.ToTable("ExtPrimaryKeyColumn", "his");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtTable", b =>
                {
                    b.Property<string>("ExtTableId")
                        .HasColumnType("nvarchar(450)");

                    b.Property<Guid>("ExtTableId1")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<int>("ExtDbVersionId")
                        .HasColumnType("int");

                    b.Property<bool>("Identity")
                        .HasColumnType("bit");

                    b.Property<string>("Name")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Schema")
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("ExtTableId");

                    b.HasIndex("ExtDbVersionId");

                    b.ToTable("ExtTable", "his");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordUpdate", b =>
                {
                    b.Property<Guid>("RecordUpdateId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<Guid>("MigrationId")
                        .HasColumnType("uniqueidentifier");

                    b.Property<DateTime>("Time")
                        .HasColumnType("datetime2");

                    b.Property<string>("UserName")
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("RecordUpdateId");

                    b.ToTable("RecordUpdate", "his");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", b =>
                {
                    b.Property<Guid>("OgnivoRachunekBankowyId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.HasKey("OgnivoRachunekBankowyId");

                    b.ToTable("OgnivoRachunekBankowy", "ognivo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", b =>
                {
                    b.Property<Guid>("OgnivoWyslanePismoId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<DateTime>("DataWysylania")
                        .HasColumnType("datetime2");

                    b.Property<bool>("IsCzyNumer")
                        .HasColumnType("bit");

                    b.Property<string>("Reference")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Tresc")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("OgnivoWyslanePismoId");

                    b.ToTable("OgnivoWyslanePismo", "ognivo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", b =>
                {
                    b.Property<Guid>("OgnivoWyslanePismoDluznikId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<int>("Blad")
                        .HasColumnType("int");

                    b.Property<DateTime?>("DataOdczytu")
                        .HasColumnType("datetime2");

                    b.Property<DateTime?>("DataWyslania")
                        .HasColumnType("datetime2");

                    b.Property<string>("Raport")
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("OgnivoWyslanePismoDluznikId");

                    b.ToTable("OgnivoWyslanePismoDluznik", "ognivo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", b =>
                {
                    b.Property<int>("NumerTelefonuId")
                        .HasColumnType("int");

                    b.Property<string>("Numer")
                        .HasColumnType("nvarchar(15)")
                        .HasMaxLength(15);

                    b.Property<int>("Typ")
                        .HasColumnType("int");

                    b.HasKey("NumerTelefonuId");

                    b.ToTable("NumerTelefonu", "sms");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Rata", b =>
                {
                    b.Property<int>("RataId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("RataId"), 1L, 1);

                    b.Property<decimal>("Bank")
                        .HasColumnType("decimal(18,2)");

                    b.Property<int>("Blad")
                        .HasColumnType("int");

                    b.Property<DateTime?>("CzasWyslania")
                        .HasColumnType("datetime2");

                    b.Property<DateTime>("DataOdczytu")
                        .HasColumnType("datetime2");

                    b.Property<DateTime?>("DataTerminu")
                        .HasColumnType("datetime2");

                    b.Property<string>("IdPrawny")
                        .HasColumnType("nvarchar(30)")
                        .HasMaxLength(30);

                    b.Property<bool>("If5p")
                        .HasColumnType("bit");

                    b.Property<decimal>("Kilka")
                        .HasColumnType("decimal(18,2)");

                    b.Property<int?>("NumerTelefonuId")
                        .HasColumnType("int");

                    b.Property<string>("Raport")
                        .HasColumnType("nvarchar(max)");

                    b.Property<decimal>("Rata")
                        .HasColumnType("decimal(18,2)");

                    b.Property<int>("SprawaId")
                        .HasColumnType("int");

                    b.Property<decimal>("Suma")
                        .HasColumnType("decimal(18,2)");

                    b.Property<int?>("UczestnikId")
                        .HasColumnType("int");

                    b.HasKey("RataId");

                    b.HasIndex("NumerTelefonuId");

                    b.HasIndex("SprawaId");

                    b.HasIndex("UczestnikId");

                    b.ToTable("Rata", "sms");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Sms", b =>
                {
                    b.Property<string>("UnikSpr")
                        .HasColumnType("char(32)")
                        .IsFixedLength();

                    b.Property<string>("UnikWer")
                        .HasColumnType("char(32)")
                        .IsFixedLength();

                    b.Property<string>("Przychodzacy")
                        .HasColumnType("nvarchar(500)")
                        .HasMaxLength(500);

                    b.HasKey("UnikSpr", "UnikWer");

                    b.ToTable("Sms", "sms");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.SmsRadca", b =>
                {
                    b.Property<string>("SmsUnikSpr")
                        .HasColumnType("char(32)");

                    b.Property<string>("SmsUnikWer")
                        .HasColumnType("char(32)");

                    b.Property<int>("Msisdn")
                        .HasColumnType("int");

                    b.Property<bool>("Raport")
                        .HasColumnType("bit");

                    b.Property<bool>("Status")
                        .HasColumnType("bit");

                    b.Property<string>("Tresc")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("SmsUnikSpr", "SmsUnikWer");

                    b.ToTable("SmsRadca", "sms");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.SmsUczestnik", b =>
                {
                    b.Property<string>("SmsUnikSpr")
                        .HasColumnType("char(32)");

                    b.Property<string>("SmsUnikWer")
                        .HasColumnType("char(32)");

                    b.Property<int>("Msisdn")
                        .HasColumnType("int");

                    b.Property<bool>("Raport")
                        .HasColumnType("bit");

                    b.Property<bool>("Status")
                        .HasColumnType("bit");

                    b.Property<string>("Tresc")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("SmsUnikSpr", "SmsUnikWer");

                    b.ToTable("SmsUczestnik", "sms");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", b =>
                {
                    b.Property<int>("UczestnikId")
                        .HasColumnType("int");

                    b.Property<string>("Email")
                        .HasColumnType("nvarchar(100)")
                        .HasMaxLength(100);

                    b.Property<string>("Osoba")
                        .HasColumnType("nvarchar(30)")
                        .HasMaxLength(30);

                    b.Property<int?>("TelefonKomorkowyId")
                        .HasColumnType("int");

                    b.Property<int?>("TelefonStacjonarnyId")
                        .HasColumnType("int");

                    b.HasKey("UczestnikId");

                    b.HasIndex("TelefonKomorkowyId");

                    b.HasIndex("TelefonStacjonarnyId");

                    b.ToTable("Uczestnik", "sms");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Wystawca", b =>
                {
                    b.Property<string>("UnikSpr")
                        .HasColumnType("char(32)")
                        .IsFixedLength();

                    b.Property<bool>("Nadawca_Etykieta")
                        .HasColumnType("bit");

                    b.Property<bool>("Nadawca_Odbiorca")
                        .HasColumnType("bit");

                    b.Property<bool>("Odbiorca_Etykieta")
                        .HasColumnType("bit");

                    b.HasKey("UnikSpr");

                    b.ToTable("Wystawca", "sms");
                });
#pragma warning restore 612, 618
        }
    }
}
