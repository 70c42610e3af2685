using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    [DbContext(typeof(NpgsqlIxnoriaContext))]
    [Migration("20230810121043_UpdateIxnoriaSmartSMSStructure_7")]
    public partial class UpdateIxnoriaSmartSMSStructure_7 : Migration
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn);

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Models.NpgsqlIxnoria.AdministrativeProceedings", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<int>("AdministrativeProceedingsTypesId")
                        .HasColumnType("integer")
                        .HasColumnName("procedura_typ");

                    b.Property<int?>("AdministrativeProceedingsStatesId")
                        .HasColumnType("integer")
                        .HasColumnName("procedura_stan");

                    b.Property<int?>("ContractorsId")
                        .HasColumnType("integer")
                        .HasColumnName("kontrahenci_id");

                    b.Property<int?>("ContractsId")
                        .HasColumnType("integer")
                        .HasColumnName("umowy_id");

                    b.Property<int?>("TransitionFunctionId")
                        .HasColumnType("integer")
                        .HasColumnName("funkcja_przejscia_id");

                    b.Property<int?>("EmployeesId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasColumnName("pracownicy_id");

                    b.Property<int?>("IdSrcExt")
                        .HasColumnType("integer")
                        .HasColumnName("id_src_ext");

                    b.Property<DateTime?>("InsertDateTime")
                        .HasColumnType("timestamp with time zone")
                        .HasColumnName("wstawiono");

                    b.Property<int?>("InsertSourceId")
                        .HasColumnType("integer")
                        .HasColumnName("wstawiono_zrodlo_id");

                    b.Property<DateTime?>("EditDateTime")
                        .HasColumnType("timestamp with time zone")
                        .HasColumnName("edytowano");

                    b.Property<int?>("EditSourceId")
                        .HasColumnType("integer")
                        .HasColumnName("edytowano_zrodlo_id");

                    b.Property<int>("EditId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasColumnName("edycje_id");

                    b.Property<int>("EditCounter")
                        .HasColumnType("integer")
                        .HasColumnName("edit_counter");

                    b.Property<int>("InsertCounter")
                        .HasColumnType("integer")
                        .HasColumnName("insert_counter");

                    b.HasKey("Id");

                    b.HasIndex("EmployeesId");

                    b.ToTable("administracyjne_postependowanie", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Models.NpgsqlIxnoria.AdministrativeProceedingsTypes", b =>
                {
                    b.Property<int>("Id")
                        .HasColumnType("integer");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("character varying(200)")
                        .HasColumnName("nazwa");

                    b.HasKey("Id");

                    b.ToTable("typy_procedur_postepowania_admin", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Models.NpgsqlIxnoria.AdministrativeProceedingsStates", b =>
                {
                    b.Property<int>("Id")
                        .HasColumnType("integer");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("character varying(200)")
                        .HasColumnName("nazwa");

                    b.HasKey("Id");

                    b.ToTable("stany_procedur_postepowania_admin", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Models.NpgsqlIxnoria.Contractors", b =>
                {
                    b.Property<int>("Id")
                        .HasColumnType("integer");

                    b.Property<int?>("IdSrcExt")
                        .HasColumnType("integer")
                        .HasColumnName("id_src_ext");

                    b.Property<DateTime?>("InsertDateTime")
                        .HasColumnType("timestamp with time zone")
                        .HasColumnName("wstawiono");

                    b.Property<int?>("InsertSourceId")
                        .HasColumnType("integer")
                        .HasColumnName("wstawiono_zrodlo_id");

                    b.Property<DateTime?>("EditDateTime")
                        .HasColumnType("timestamp with time zone")
                        .HasColumnName("edytowano");

                    b.Property<int?>("EditSourceId")
                        .HasColumnType("integer")
                        .HasColumnName("edytowano_zrodlo_id");

                    b.Property<int>("EditId")
                        .HasColumnType("integer")
                        .HasColumnName("edycje_id");

                    b.Property<int>("EditCounter")
                        .HasColumnType("integer")
                        .HasColumnName("edit_counter");

                    b.Property<int>("InsertCounter")
                        .HasColumnType("integer")
                        .HasColumnName("insert_counter");

                    b.Property<string>("FullName")
                        .HasColumnType("character varying(512)")
                        .HasColumnName("pelna_nazwa");

                    b.HasKey("Id");

                    b.ToTable("kontrahenci", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Models.NpgsqlIxnoria.Contracts", b =>
                {
                    b.Property<int>("Id")
                        .HasColumnType("integer");

                    b.Property<int?>("ContractorId")
                        .HasColumnType("integer")
                        .HasColumnName("kontrahenci_id");

                    b.Property<int?>("IdSrcExt")
                        .HasColumnType("integer")
                        .HasColumnName("id_src_ext");

                    b.Property<DateTime?>("InsertDateTime")
                        .HasColumnType("timestamp with time zone")
                        .HasColumnName("wstawiono");

                    b.Property<int?>("InsertSourceId")
                        .HasColumnType("integer")
                        .HasColumnName("wstawiono_zrodlo_id");

                    b.Property<DateTime?>("EditDateTime")
                        .HasColumnType("timestamp with time zone")
                        .HasColumnName("edytowano");

                    b.Property<int?>("EditSourceId")
                        .HasColumnType("integer")
                        .HasColumnName("edytowano_zrodlo_id");

                    b.Property<int>("EditId")
                        .HasColumnType("integer")
                        .HasColumnName("edycje_id");

                    b.Property<int>("EditCounter")
                        .HasColumnType("integer")
                        .HasColumnName("edit_counter");

                    b.Property<int>("InsertCounter")
                        .HasColumnType("integer")
                        .HasColumnName("insert_counter");

                    b.Property<string>("Name")
                        .HasColumnType("character varying(500)")
                        .HasColumnName("nazwa");

                    b.Property<DateTime?>("SigningDateUtc")
                        .HasColumnType("timestamp with time zone")
                        .HasColumnName("data_podpisania_utc");

                    b.Property<string>("Subject")
                        .HasColumnType("text")
                        .HasColumnName("przedmiot");

                    b.Property<string>("Value")
                        .HasColumnType("character varying(50)")
                        .HasColumnName("wartosc");

                    b.HasKey("Id");

                    b.ToTable("umowy", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Models.NpgsqlIxnoria.Employees", b =>
                {
                    b.Property<int>("Id")
                        .HasColumnType("integer");

                    b.Property<int>("Code")
                        .HasColumnType("integer")
                        .HasColumnName("kod");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("character varying(200)")
                        .HasColumnName("nazwa");

                    b.HasKey("Id");

                    b.ToTable("pracownicy", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Models.NpgsqlIxnoria.AdministrativeProceedings", b =>
                {
                    b.HasOne("Ixnoria.Common.Ixnoria.DAL.Models.NpgsqlIxnoria.Employees", "Employee")
                        .WithMany("AdministrativeProceedings")
                        .HasForeignKey("EmployeesId");
                });
#pragma warning restore 612, 618
        }
    }
}
