#pragma warning disable

using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    [DbContext(typeof(MssqlIxnoriaContext))]
    [Migration("20230711121512_UpdateIxnoriaKRZStructure_1")]
    public partial class UpdateIxnoriaKRZStructure_1 : Microsoft.EntityFrameworkCore.Migrations.Migration
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder
                .HasAnnotation("ProductVersion", "7.0.5")
                .HasAnnotation("Relational:MaxIdentifierLength", 128);

            SqlServerModelBuilderExtensions.UseIdentityColumns(modelBuilder);

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Entities.IxnoriaTabletStateEntity", b =>
                {
                    b.Property<Guid>("AutoincrementPk")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<DateTime>("CreateDateTimeUtc")
                        .HasColumnType("datetime2");

                    b.Property<string>("DeviceKey")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("DeviceSerialCode")
                        .HasColumnType("nvarchar(max)");

                    b.Property<Guid>("TabletPk")
                        .HasColumnType("uniqueidentifier");

                    b.HasKey("AutoincrementPk");

                    b.HasIndex("TabletPk");

                    b.ToTable("IxnoriaTabletStates", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Entities.IxnoriaTabletStateReportEntity", b =>
                {
                    b.Property<Guid>("AutoincrementPk")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<DateTime>("CreateDateTimeUtc")
                        .HasColumnType("datetime2");

                    b.Property<DateTime?>("LastDetectionDateTimeUtc")
                        .HasColumnType("datetime2");

                    b.Property<string>("LastDetectionFingerIndex")
                        .HasColumnType("nvarchar(max)");

                    b.Property<bool>("LastDetectionIsMatched")
                        .HasColumnType("bit");

                    b.Property<bool>("LastDetectionIsMatching")
                        .HasColumnType("bit");

                    b.Property<string>("LastDetectionMatchingType")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("LastDetectionQuality")
                        .HasColumnType("nvarchar(max)");

                    b.Property<Guid>("LastDetectionUserPk")
                        .HasColumnType("uniqueidentifier");

                    b.Property<string>("LastDetectionUserType")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("LastInterventionResult")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("LastInterventionUserType")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("LastTransmissionProviderResponseStatusCode")
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("AutoincrementPk");

                    b.HasIndex("LastDetectionUserPk");

                    b.ToTable("IxnoriaTabletStateReports", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Entities.FingerprintReadEntity", b =>
                {
                    b.Property<Guid>("Pk")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<decimal>("Aspect")
                        .HasColumnType("decimal");

                    b.Property<byte[]>("Bmp")
                        .HasColumnType("image");

                    b.Property<DateTime>("CreateDateTimeUtc")
                        .HasColumnType("datetime2");

                    b.Property<int>("Dpi")
                        .HasColumnType("int");

                    b.Property<decimal>("Dx")
                        .HasColumnType("decimal");

                    b.Property<decimal>("Dy")
                        .HasColumnType("decimal");

                    b.Property<int>("Eimage")
                        .HasColumnType("int");

                    b.Property<string>("FingerIndex")
                        .HasColumnType("nvarchar(max)");

                    b.Property<decimal>("Height")
                        .HasColumnType("decimal");

                    b.Property<int?>("MeanDryingValue")
                        .HasColumnType("int");

                    b.Property<int>("MeanGrayValue")
                        .HasColumnType("int");

                    b.Property<int?>("MeanGreenValue")
                        .HasColumnType("int");

                    b.Property<int?>("MeanLightValue")
                        .HasColumnType("int");

                    b.Property<decimal>("Quality")
                        .HasColumnType("decimal");

                    b.Property<Guid>("SessionPk")
                        .HasColumnType("uniqueidentifier");

                    b.Property<decimal>("SharpnessReal")
                        .HasColumnType("decimal");

                    b.Property<string>("SharpnessType")
                        .HasColumnType("nvarchar(max)");

                    b.Property<decimal>("Width")
                        .HasColumnType("decimal");

                    b.Property<decimal>("X")
                        .HasColumnType("decimal");

                    b.Property<decimal>("Y")
                        .HasColumnType("decimal");

                    b.HasKey("Pk");

                    b.HasIndex("SessionPk");

                    b.ToTable("FingerprintReads", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Entities.SessionEntity", b =>
                {
                    b.Property<Guid>("Pk")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<decimal>("Area")
                        .HasColumnType("decimal");

                    b.Property<DateTime>("CreateDateTimeUtc")
                        .HasColumnType("datetime2");

                    b.Property<decimal>("Dpi")
                        .HasColumnType("decimal");

                    b.Property<bool>("DryingChanged")
                        .HasColumnType("bit");

                    b.Property<bool>("DryingChangedNecessary")
                        .HasColumnType("bit");

                    b.Property<string>("ErrorMessage")
                        .HasColumnType("nvarchar(max)");

                    b.Property<bool>("Error_charlie_completed")
                        .HasColumnType("bit");

                    b.Property<Guid?>("ImageVersionPk")
                        .HasColumnType("uniqueidentifier");

                    b.Property<string>("ImageVersionValue")
                        .HasColumnType("nvarchar(max)");

                    b.Property<bool>("IsComplete")
                        .HasColumnType("bit");

                    b.Property<string>("Mode")
                        .HasColumnType("nvarchar(max)");

                    b.Property<decimal>("ReflectionFactor")
                        .HasColumnType("decimal");

                    b.Property<decimal>("Time")
                        .HasColumnType("decimal");

                    b.Property<string>("WorkingClientState")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("WorkingParametersState")
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("Pk");

                    b.HasIndex("ImageVersionPk");

                    b.ToTable("Sessions", (string)null);
                });
#pragma warning restore 612, 618
        }
    }
}
#pragma warning restore
