using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria;

    public partial class UpdateIxnoriaSmartSMSStructure_1 : Migration
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasDefaultSchema("Ixnoria")
                .HasAnnotation("Relational:MaxIdentifierLength", 63);

            NpgsqlModelBuilderExtensions.UseIdentityByDefaultColumns(modelBuilder);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.AnnouncementCategory", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<string>("CategoryName")
                        .HasColumnType("character varying(50)");

                    b.Property<string>("Description")
                        .HasColumnType("character varying(200)");

                    b.HasKey("Id");

                    b.HasIndex("CategoryName")
                        .IsUnique()
                        .HasName("AK_KRZ_AnnouncementCategory");

                    b.HasIndex("Description")
                        .IsUnique()
                        .HasName("AK_KRZ_AnnouncementCategory_1");

                    b.ToTable("KRZ_AnnouncementCategory", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.AnnouncementSubcategory", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<int>("CategoryID")
                        .HasColumnType("integer");

                    b.Property<string>("SubcategoryName")
                        .HasColumnType("character varying(50)");

                    b.HasKey("Id");

                    b.HasIndex("SubcategoryName")
                        .IsUnique()
                        .HasName("AK_KRZ_AnnouncementSubcategory");

                    b.ToTable("KRZ_AnnouncementSubcategory", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.Debtor", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<string>("AccountBankDetails")
                        .HasColumnType("text");

                    b.Property<string>("Address")
                        .HasColumnType("text");

                    b.Property<string>("Email")
                        .HasColumnType("text");

                    b.Property<bool>("IsActive")
                        .HasColumnType("boolean");

                    b.Property<string>("Name")
                        .HasColumnType("text");

                    b.Property<string>("Phone")
                        .HasColumnType("text");

                    b.Property<string>("Regon")
                        .HasColumnType("character varying(15)");

                    b.HasKey("Id");

                    b.ToTable("KRZ_Debtor", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoDebitor", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uuid");

                    b.Property<string>("AddressCountry")
                        .HasColumnType("text");

                    b.Property<string>("AddressRest")
                        .HasColumnType("text");

                    b.Property<string>("AddressRestCountry")
                        .HasColumnType("text");

                    b.Property<string>("AddressRestZIPCode")
                        .HasColumnType("text");

                    b.Property<string>("AddressZIPCode")
                        .HasColumnType("text");

                    b.Property<string>("City")
                        .HasColumnType("text");

                    b.Property<string>("CityRest")
                        .HasColumnType("text");

                    b.Property<string>("CompanyIdentificationNumber")
                        .HasColumnType("text");

                    b.Property<string>("CompanyName")
                        .HasColumnType("text");

                    b.Property<string>("FirstName")
                        .HasColumnType("text");

                    b.Property<string>("Id1")
                        .HasColumnType("text");

                    b.Property<string>("Id2")
                        .HasColumnType("text");

                    b.Property<string>("LastName")
                        .HasColumnType("text");

                    b.Property<string>("Name")
                        .HasColumnType("text");

                    b.Property<string>("PeselId")
                        .HasColumnType("text");

                    b.Property<string>("Street")
                        .HasColumnType("text");

                    b.Property<string>("StreetNumber")
                        .HasColumnType("text");

                    b.HasKey("Id");

                    b.ToTable("OgnivoDebitor", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<string>("BankAddress")
                        .HasColumnType("text");

                    b.Property<string>("BankName")
                        .HasColumnType("text");

                    b.Property<string>("Code")
                        .HasColumnType("text");

                    b.HasKey("Id");

                    b.ToTable("OgnivoRachunekBankowy", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uuid");

                    b.Property<int>("IdRachunekBankowy")
                        .HasColumnType("integer");

                    b.Property<decimal>("KosztOdsetek")
                        .HasColumnType("numeric");

                    b.Property<DateTime>("NaDzien")
                        .HasColumnType("timestamp with time zone");

                    b.Property<DateTime?>("NaDzienDruk")
                        .HasColumnType("timestamp with time zone");

                    b.Property<DateTime?>("NaDzienDzieli")
                        .HasColumnType("timestamp with time zone");

                    b.Property<DateTime>("NaDzieńOd")
                        .HasColumnType("timestamp with time zone");

                    b.Property<decimal>("RazemDoZaplaty")
                        .HasColumnType("numeric");

                    b.Property<int?>("TerminWplaty")
                        .HasColumnType("integer");

                    b.Property<int>("TypWyslanegoPisma")
                        .HasColumnType("integer");

                    b.Property<string>("Uwagi")
                        .HasColumnType("text");

                    b.Property<int>("WezwanieDlugDydzialWydzial")
                        .HasColumnType("integer");

                    b.Property<string>("WezwanieRegon")
                        .HasColumnType("text");

                    b.Property<bool>("WidelkaAktywna")
                        .HasColumnType("boolean");

                    b.Property<string>("WidelkaOpisPlatnosci")
                        .HasColumnType("text");

                    b.Property<string>("WidelkaWierzytelnosci")
                        .HasColumnType("text");

                    b.Property<string>("WidelkaWierzytelnosciNazwaProduktu")
                        .HasColumnType("text");

                    b.Property<string>("WidelkaWierzytelnosciPoleWolne")
                        .HasColumnType("text");

                    b.Property<string>("WidelkaWierzytelnosciSposobPlatnosci")
                        .HasColumnType("text");

                    b.Property<string>("WidelkaWierzytelnosciSymbolPlatnosci")
                        .HasColumnType("text");

                    b.HasKey("Id");

                    b.ToTable("OgnivoWyslanePismo", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uuid");

                    b.Property<Guid>("IdDebitor")
                        .HasColumnType("uuid");

                    b.Property<Guid>("IdWyslanePismo")
                        .HasColumnType("uuid");

                    b.HasKey("Id");

                    b.HasIndex("IdWyslanePismo");

                    b.HasIndex("IdDebitor")
                        .IsUnique(false);

                    b.ToTable("OgnivoWyslanePismoDluznik", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.HistoryExt.ExtBackupOption", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uuid");

                    b.Property<bool?>("CreateFile")
                        .HasColumnType("boolean");

                    b.Property<bool?>("ExcludeErasedRows")
                        .HasColumnType("boolean");

                    b.Property<bool?>("IncludeDependent")
                        .HasColumnType("boolean");

                    b.Property<bool?>("SimulationMode")
                        .HasColumnType("boolean");

                    b.HasKey("Id");

                    b.ToTable("ExtBackupOption", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.HistoryExt.ExtBackupSourceSelect", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uuid");

                    b.Property<string>("Comment")
                        .HasColumnType("text");

                    b.Property<int?>("DbVersionId")
                        .HasColumnType("integer");

                    b.Property<bool>("IncludeDependent")
                        .HasColumnType("boolean");

                    b.Property<Guid>("OptionId")
                        .HasColumnType("uuid");

                    b.Property<bool>("RemoveBeforeCopy")
                        .HasColumnType("boolean");

                    b.Property<string>("SourceCommand")
                        .HasColumnType("text");

                    b.Property<int>("TableId")
                        .HasColumnType("integer");

                    b.HasKey("Id");

                    b.HasIndex("DbVersionId");

                    b.HasIndex("OptionId");

                    b.ToTable("ExtBackupSourceSelect", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumn", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<string>("ColumnName")
                        .HasColumnType("character varying(100)");

                    b.Property<bool?>("IsPrimaryKey")
                        .HasColumnType("boolean");

                    b.Property<int?>("SchemaOnTableId")
                        .HasColumnType("integer");

                    b.Property<string>("Type")
                        .HasColumnType("character varying(30)");

                    b.Property<int?>("TypeId")
                        .HasColumnType("integer");

                    b.HasKey("Id");

                    b.HasIndex("SchemaOnTableId");

                    b.HasIndex("TypeId");

                    b.ToTable("ExtColumn", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtDbColumn", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<string>("Comment")
                        .HasColumnType("text");

                    b.Property<int>("ExtColumnId")
                        .HasColumnType("integer");

                    b.Property<bool>("IsActive")
                        .HasColumnType("boolean");

                    b.Property<bool>("IsActivePhysical")
                        .HasColumnType("boolean");

                    b.Property<bool>("IsAutoinc")
                        .HasColumnType("boolean");

                    b.Property<bool>("IsNullable")
                        .HasColumnType("boolean");

                    b.Property<bool?>("IsPrimaryKey")
                        .HasColumnType("boolean");

                    b.Property<DateTime>("ModificationDate")
                        .HasColumnType("timestamp with time zone");

                    b.Property<Guid?>("RecordUpdateId")
                        .HasColumnType("uuid");

                    b.Property<decimal?>("TypeParam1")
                        .HasColumnType("numeric");

                    b.Property<decimal?>("TypeParam2")
                        .HasColumnType("numeric");

                    b.Property<string>("VersionUpdateIdAdd")
                        .HasColumnType("character varying(100)");

                    b.Property<string>("VersionUpdateIdDrop")
                        .HasColumnType("character varying(100)");

                    b.HasKey("Id");

                    b.HasIndex("ExtColumnId");

                    b.HasIndex("RecordUpdateId");

                    b.ToTable("ExtDbColumn", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtDbTable", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<string>("Comment")
                        .HasColumnType("text");

                    b.Property<int>("ExtTableId")
                        .HasColumnType("integer");

                    b.Property<bool>("IsActive")
                        .HasColumnType("boolean");

                    b.Property<bool>("IsActivePhysical")
                        .HasColumnType("boolean");

                    b.Property<bool>("IsDefined")
                        .HasColumnType("boolean");

                    b.Property<DateTime>("ModificationDate")
                        .HasColumnType("timestamp with time zone");

                    b.Property<Guid?>("RecordUpdateId")
                        .HasColumnType("uuid");

                    b.Property<string>("VersionUpdateIdAdd")
                        .HasColumnType("character varying(100)");

                    b.Property<string>("VersionUpdateIdDrop")
                        .HasColumnType("character varying(100)");

                    b.HasKey("Id");

                    b.HasIndex("ExtTableId");

                    b.HasIndex("RecordUpdateId");

                    b.ToTable("ExtDbTable", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtDbType", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<int>("DataTypeId")
                        .HasColumnType("integer");

                    b.Property<bool>("IsNullable")
                        .HasColumnType("boolean");

                    b.Property<bool?>("IsPrimaryKey")
                        .HasColumnType("boolean");

                    b.Property<Guid?>("RecordUpdateId")
                        .HasColumnType("uuid");

                    b.Property<decimal?>("TypeParam1")
                        .HasColumnType("numeric");

                    b.Property<decimal?>("TypeParam2")
                        .HasColumnType("numeric");

                    b.Property<string>("VersionUpdateIdAdd")
                        .HasColumnType("character varying(100)");

                    b.Property<string>("VersionUpdateIdDrop")
                        .HasColumnType("character varying(100)");

                    b.HasKey("Id");

                    b.HasIndex("DataTypeId");

                    b.HasIndex("RecordUpdateId");

                    b.ToTable("ExtDbType", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtTable", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<string>("TableName")
                        .HasColumnType("character varying(100)");

                    b.HasKey("Id");

                    b.ToTable("ExtTable", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordUpdate", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uuid");

                    b.Property<DateTime>("OperationDate")
                        .HasColumnType("timestamp with time zone");

                    b.Property<string>("VersionUpdateId")
                        .HasColumnType("character varying(100)");

                    b.HasKey("Id");

                    b.HasIndex("VersionUpdateId")
                        .IsUnique()
                        .HasName("AK_RecordUpdate");

                    b.ToTable("RecordUpdate", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.AnnouncementSubcategory", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.KRZ.AnnouncementCategory", "AnnouncementCategory")
                        .WithMany("AnnouncementSubcategory")
                        .HasForeignKey("CategoryID")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoDebitor", "OgnivoDebitor")
                        .WithOne("OgnivoWyslanePismo")
                        .HasForeignKey("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "Id")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoDebitor", "OgnivoDebitor")
                        .WithMany("OgnivoWyslanePismoDluznik")
                        .HasForeignKey("IdDebitor")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "OgnivoWyslanePismo")
                        .WithMany("OgnivoWyslanePismoDluznik")
                        .HasForeignKey("IdWyslanePismo")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.HistoryExt.ExtBackupOption", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "OgnivoWyslanePismo")
                        .WithOne("ExtBackupOption")
                        .HasForeignKey("Ixnoria.Common.DAL.Models.HistoryExt.ExtBackupOption", "Id")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.HistoryExt.ExtBackupSourceSelect", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", "DbVersion")
                        .WithMany()
                        .HasForeignKey("DbVersionId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "Table")
                        .WithMany()
                        .HasForeignKey("TableId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("Ixnoria.Common.DAL.Models.HistoryExt.ExtBackupOption", "Option")
                        .WithMany("SourceSelect")
                        .HasForeignKey("OptionId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumn", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "ExtTable")
                        .WithMany("Column")
                        .HasForeignKey("SchemaOnTableId")
                        .IsRequired();

                    b.HasOne("Ixnoria.Common.DAL.Models.History.DataType", "DataType")
                        .WithMany()
                        .HasForeignKey("TypeId")
                        .IsRequired();
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtDbColumn", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtColumn", "ExtColumn")
                        .WithMany()
                        .HasForeignKey("ExtColumnId")
                        .IsRequired();

                    b.HasOne("Ixnoria.Common.DAL.Models.History.RecordUpdate", "RecordUpdate")
                        .WithMany("ExtDbColumn")
                        .HasForeignKey("RecordUpdateId")
                        .IsRequired();
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtDbTable", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "ExtTable")
                        .WithMany()
                        .HasForeignKey("ExtTableId")
                        .IsRequired();

                    b.HasOne("Ixnoria.Common.DAL.Models.History.RecordUpdate", "RecordUpdate")
                        .WithMany()
                        .HasForeignKey("RecordUpdateId")
                        .IsRequired();
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtDbType", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.History.DataType", "DataType")
                        .WithMany()
                        .HasForeignKey("DataTypeId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("Ixnoria.Common.DAL.Models.History.RecordUpdate", "RecordUpdate")
                        .WithMany("ExtDbType")
                        .HasForeignKey("RecordUpdateId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });
#pragma warning restore 612, 618
        }
    }
