using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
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
                .HasAnnotation("ProductVersion", "7.0.8")
                .HasAnnotation("Relational:MaxIdentifierLength", 63);

            NpgsqlModelBuilderExtensions.UseIdentityByDefaultColumns(modelBuilder);

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.ZusillaOptionValidation.Entities.ProzessKombiTypEntity", b =>
                {
                    b.Property<int>("ProzessKombiTypId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<DateTime?>("Deleted")
                        .HasColumnType("timestamp without time zone")
                        .HasColumnName("deleted");

                    b.Property<DateTime?>("Modified")
                        .HasColumnType("timestamp without time zone")
                        .HasColumnName("modified");

                    b.Property<int>("ProzessId")
                        .HasColumnType("integer")
                        .HasColumnName("prozess_id");

                    b.Property<int>("TypId")
                        .HasColumnType("integer")
                        .HasColumnName("typ_id");

                    b.Property<int>("ValidateProcessId")
                        .HasColumnType("integer")
                        .HasColumnName("validate_process_id");

                    b.HasKey("ProzessKombiTypId");

                    b.HasIndex("ProzessId", "TypId", "ValidateProcessId")
                        .IsUnique();

                    b.ToTable("prozess_kombi_typ", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.ZusillaOptionValidation.Entities.ProzessSchrittTypEntity", b =>
                {
                    b.Property<int>("ProzessSchrittTypId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<DateTime?>("Deleted")
                        .HasColumnType("timestamp without time zone")
                        .HasColumnName("deleted");

                    b.Property<DateTime?>("Modified")
                        .HasColumnType("timestamp without time zone")
                        .HasColumnName("modified");

                    b.Property<int>("ProzessSchrittId")
                        .HasColumnType("integer")
                        .HasColumnName("prozess_schritt_id");

                    b.Property<int>("TypId")
                        .HasColumnType("integer")
                        .HasColumnName("typ_id");

                    b.Property<int>("ValidateProcessId")
                        .HasColumnType("integer")
                        .HasColumnName("validate_process_id");

                    b.HasKey("ProzessSchrittTypId");

                    b.HasIndex("ProzessSchrittId", "TypId", "ValidateProcessId")
                        .IsUnique();

                    b.ToTable("prozess_schritt_typ", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.ZusillaOptionValidation.Entities.ProzessSkriptTypEntity", b =>
                {
                    b.Property<int>("ProzessSkriptTypId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<DateTime?>("Deleted")
                        .HasColumnType("timestamp without time zone")
                        .HasColumnName("deleted");

                    b.Property<DateTime?>("Modified")
                        .HasColumnType("timestamp without time zone")
                        .HasColumnName("modified");

                    b.Property<int>("ProzessSkriptId")
                        .HasColumnType("integer")
                        .HasColumnName("prozess_skript_id");

                    b.Property<int>("TypId")
                        .HasColumnType("integer")
                        .HasColumnName("typ_id");

                    b.Property<int>("ValidateProcessId")
                        .HasColumnType("integer")
                        .HasColumnName("validate_process_id");

                    b.HasKey("ProzessSkriptTypId");

                    b.HasIndex("ProzessSkriptId", "TypId", "ValidateProcessId")
                        .IsUnique();

                    b.ToTable("prozess_skript_typ", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.ZusillaOptionValidation.Entities.ProzessTypEntity", b =>
                {
                    b.Property<int>("TypId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<DateTime?>("Deleted")
                        .HasColumnType("timestamp without time zone")
                        .HasColumnName("deleted");

                    b.Property<DateTime?>("Modified")
                        .HasColumnType("timestamp without time zone")
                        .HasColumnName("modified");

                    b.Property<int>("ProzessKombiTypId")
                        .HasColumnType("integer")
                        .HasColumnName("prozess_kombi_typ_id");

                    b.Property<int>("ProzessSchrittTypId")
                        .HasColumnType("integer")
                        .HasColumnName("prozess_schritt_typ_id");

                    b.Property<int>("ProzessSkriptTypId")
                        .HasColumnType("integer")
                        .HasColumnName("prozess_skript_typ_id");

                    b.HasKey("TypId");

                    b.ToTable("prozess_typ", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.ZusillaOptionValidation.Entities.ValidateProcessEntity", b =>
                {
                    b.Property<int>("ValidateProcessId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<DateTime?>("ConnectionValidated")
                        .HasColumnType("timestamp without time zone")
                        .HasColumnName("connection_validated");

                    b.Property<DateTime>("CreationDateTime")
                        .HasColumnType("timestamp without time zone")
                        .HasColumnName("creation_datetime");

                    b.Property<DateTime?>("Deleted")
                        .HasColumnType("timestamp without time zone")
                        .HasColumnName("deleted");

                    b.Property<DateTime?>("EndDateTime")
                        .HasColumnType("timestamp without time zone")
                        .HasColumnName("end_datetime");

                    b.Property<DateTime?>("Modified")
                        .HasColumnType("timestamp without time zone")
                        .HasColumnName("modified");

                    b.Property<int>("ProcessEndingStatus")
                        .HasColumnType("integer")
                        .HasColumnName("process_ending_status");

                    b.Property<int>("ZusillaOptionId")
                        .HasColumnType("integer")
                        .HasColumnName("zusilla_option_id");

                    b.HasKey("ValidateProcessId");

                    b.ToTable("validate_process", (string)null);
                });
#pragma warning restore 612, 618
        }
    }
}
