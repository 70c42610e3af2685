using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    public partial class UpdateDiagnosticStructure_1 : Migration
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "7.0.4")
                .HasAnnotation("Relational:MaxIdentifierLength", 63);

            NpgsqlModelBuilderExtensions.UseIdentityByDefaultColumns(modelBuilder);

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Dtos.DiagnosticStructureBranch", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uuid");

                    b.Property<string>("City")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<string>("Country")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<DateTimeOffset>("ObservableTimestamp")
                        .HasColumnType("timestamp with time zone");

                    b.Property<string>("Street")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<string>("StreetNo")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<bool>("Valid")
                        .HasColumnType("boolean");

                    b.Property<Guid>("CompanyId")
                        .HasColumnType("uuid");

                    b.Property<Guid>("InstanceId")
                        .HasColumnType("uuid");

                    b.Property<string>("PostCode")
                        .IsRequired()
                        .HasColumnType("text");

                    b.HasKey("Id");

                    b.ToTable("diagnostic_structure_branch", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Dtos.DiagnosticStructureCompany", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    NpgsqlPropertyBuilderExtensions.UseIdentityByDefaultColumn(b.Property<int>("Id"));

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("timestamp without time zone");

                    b.Property<DateTime>("LastSynchronizationTimestamp")
                        .HasColumnType("timestamp without time zone");

                    b.Property<DateTime>("LastedIntegrityValidationTimestamp")
                        .HasColumnType("timestamp without time zone");

                    b.Property<int>("Quantity")
                        .HasColumnType("integer");

                    b.Property<string>("Sum")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<decimal>("SumOrder")
                        .HasColumnType("numeric");

                    b.Property<string>("Tin")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<int>("TotalDocumentsCount")
                        .HasColumnType("integer");

                    b.Property<int>("TotalOrdersCount")
                        .HasColumnType("integer");

                    b.Property<int>("TotalProductsCount")
                        .HasColumnType("integer");

                    b.Property<string>("Trademark")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<int>("WidgetsSyncPending")
                        .HasColumnType("integer");

                    b.HasKey("Id");

                    b.HasIndex("CreatedAt");

                    b.HasIndex("LastedIntegrityValidationTimestamp");

                    b.ToTable("diagnostic_structure_company", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Dtos.DiagnosticStructurePosData", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    NpgsqlPropertyBuilderExtensions.UseIdentityByDefaultColumn(b.Property<int>("Id"));

                    b.Property<bool?>("AllowReceiptsAsXl")
                        .HasColumnType("boolean");

                    b.Property<bool>("AllowSync")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("boolean")
                        .HasDefaultValue(true);

                    b.Property<bool?>("Application")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("boolean")
                        .HasDefaultValue(false);

                    b.Property<string>("ApplicationVersion")
                        .HasColumnType("text");

                    b.Property<bool>("C")
                        .HasColumnType("boolean");

                    b.Property<int>("CashRegisterNumber")
                        .HasColumnType("integer");

                    b.Property<DateTime?>("CreatedAt")
                        .HasColumnType("timestamp without time zone");

                    b.Property<string>("CurrentUserExternalCashierFullName")
                        .HasColumnType("text");

                    b.Property<string>("CurrentUserExternalCashierIdentifier")
                        .HasColumnType("text");

                    b.Property<string>("CurrentUserLogin")
                        .HasColumnType("text");

                    b.Property<string>("ExternalCashierFullName")
                        .HasColumnType("text");

                    b.Property<string>("ExternalCashierIdentifier")
                        .HasColumnType("text");

                    b.Property<bool?>("IsApplicationRunned")
                        .HasColumnType("boolean");

                    b.Property<DateTime?>("LastSynchronizationTimestamp")
                        .HasColumnType("timestamp without time zone");

                    b.Property<DateTime?>("LastedIntegrityValidationTimestamp")
                        .HasColumnType("timestamp without time zone");

                    b.Property<DateTime>("LastedStateTimestamp")
                        .HasColumnType("timestamp without time zone");

                    b.Property<DateTime?>("LastsAccessTimestamp")
                        .HasColumnType("timestamp without time zone");

                    b.Property<string>("Model")
                        .HasColumnType("text");

                    b.Property<Guid?>("MssqlPendingId")
                        .HasColumnType("uuid");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(20)
                        .HasColumnType("character varying(20)");

                    b.Property<int>("PartnerId")
                        .HasColumnType("integer");

                    b.Property<int>("PendingChangesState")
                        .HasColumnType("integer");

                    b.Property<string>("ReceiptPrinterName")
                        .HasColumnType("text");

                    b.Property<string>("Serial")
                        .IsRequired()
                        .HasMaxLength(20)
                        .HasColumnType("character varying(20)");

                    b.Property<string>("ServicePath")
                        .HasColumnType("text");

                    b.Property<string>("ServiceVersion")
                        .HasColumnType("text");

                    b.Property<bool>("Simulation")
                        .HasColumnType("boolean");

                    b.Property<string>("Type")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<bool>("UploadAllData")
                        .HasColumnType("boolean");

                    b.Property<string>("Uuid")
                        .IsRequired()
                        .HasMaxLength(20)
                        .HasColumnType("character varying(20)");

                    b.Property<Guid>("WidgetInstanceId")
                        .HasColumnType("uuid");

                    b.Property<int>("WidgetsSyncPending")
                        .HasColumnType("integer");

                    b.Property<int>("VatType")
                        .HasColumnType("integer");

                    b.Property<int>("BranchId")
                        .HasColumnType("integer");

                    b.Property<int>("CompanyId")
                        .HasColumnType("integer");

                    b.Property<bool>("IsGeneralSchemaToUpload")
                        .HasColumnType("boolean");

                    b.Property<bool>("IgnoreSettlementsWithoutDevice")
                        .HasColumnType("boolean");

                    b.Property<bool>("RequireDailySettlement")
                        .HasColumnType("boolean");

                    b.Property<bool>("ChangeItemStateAfterSales")
                        .HasColumnType("boolean");

                    b.Property<string>("ParagonTemplatePath")
                        .HasColumnType("text");

                    b.HasKey("Id");

                    b.HasIndex("LastedIntegrityValidationTimestamp");

                    b.HasIndex("Name");

                    b.ToTable("diagnostic_structure_pos_data", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Dtos.DiagnosticStructureBranch", b =>
                {
                    b.OwnsOne("Ixnoria.Common.Common.Dtos.ServiceHealthMonitoring", "ServiceHealthMonitoringInput", b1 =>
                        {
                            b1.Property<Guid>("DiagnosticStructureBranchId")
                                .HasColumnType("uuid");

                            b1.Property<DateTimeOffset>("CreatedAt")
                                .HasColumnType("timestamp with time zone");

                            b1.Property<Guid?>("DatabaseSynchronizeId")
                                .HasColumnType("uuid");

                            b1.Property<DateTimeOffset?>("DatabaseSynchronizedAt")
                                .HasColumnType("timestamp with time zone");

                            b1.Property<DateTimeOffset?>("PlatformSynchronizedAt")
                                .HasColumnType("timestamp with time zone");

                            b1.HasKey("DiagnosticStructureBranchId");

                            b1.HasIndex("CreatedAt")
                                .IsUnique();

                            b1.ToTable("diagnostic_structure_branch");

                            b1.WithOwner()
                                .HasForeignKey("DiagnosticStructureBranchId");
                        });

                    b.OwnsOne("Ixnoria.Common.Common.Dtos.ServiceHealthMonitoring", "ServiceHealthMonitoringOutput", b1 =>
                        {
                            b1.Property<Guid>("DiagnosticStructureBranchId")
                                .HasColumnType("uuid");

                            b1.Property<DateTimeOffset>("CreatedAt")
                                .HasColumnType("timestamp with time zone");

                            b1.Property<Guid?>("DatabaseSynchronizeId")
                                .HasColumnType("uuid");

                            b1.Property<DateTimeOffset?>("DatabaseSynchronizedAt")
                                .HasColumnType("timestamp with time zone");

                            b1.Property<DateTimeOffset?>("PlatformSynchronizedAt")
                                .HasColumnType("timestamp with time zone");

                            b1.HasKey("DiagnosticStructureBranchId");

                            b1.HasIndex("CreatedAt")
                                .IsUnique();

                            b1.ToTable("diagnostic_structure_branch");

                            b1.WithOwner()
                                .HasForeignKey("DiagnosticStructureBranchId");
                        });

                    b.Navigation("ServiceHealthMonitoringInput");

                    b.Navigation("ServiceHealthMonitoringOutput");
                });

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Dtos.DiagnosticStructureCompany", b =>
                {
                    b.OwnsOne("Ixnoria.Common.Common.Dtos.ServiceHealthMonitoring", "ServiceHealthMonitoringInput", b1 =>
                        {
                            b1.Property<int>("DiagnosticStructureCompanyId")
                                .HasColumnType("integer");

                            b1.Property<DateTimeOffset>("CreatedAt")
                                .HasColumnType("timestamp with time zone");

                            b1.Property<Guid?>("DatabaseSynchronizeId")
                                .HasColumnType("uuid");

                            b1.Property<DateTimeOffset?>("DatabaseSynchronizedAt")
                                .HasColumnType("timestamp with time zone");

                            b1.Property<DateTimeOffset?>("PlatformSynchronizedAt")
                                .HasColumnType("timestamp with time zone");

                            b1.HasKey("DiagnosticStructureCompanyId");

                            b1.HasIndex("CreatedAt")
                                .IsUnique();

                            b1.ToTable("diagnostic_structure_company");

                            b1.WithOwner()
                                .HasForeignKey("DiagnosticStructureCompanyId");
                        });

                    b.OwnsOne("Ixnoria.Common.Common.Dtos.ServiceHealthMonitoring", "ServiceHealthMonitoringOutput", b1 =>
                        {
                            b1.Property<int>("DiagnosticStructureCompanyId")
                                .HasColumnType("integer");

                            b1.Property<DateTimeOffset>("CreatedAt")
                                .HasColumnType("timestamp with time zone");

                            b1.Property<Guid?>("DatabaseSynchronizeId")
                                .HasColumnType("uuid");

                            b1.Property<DateTimeOffset?>("DatabaseSynchronizedAt")
                                .HasColumnType("timestamp with time zone");

                            b1.Property<DateTimeOffset?>("PlatformSynchronizedAt")
                                .HasColumnType("timestamp with time zone");

                            b1.HasKey("DiagnosticStructureCompanyId");

                            b1.HasIndex("CreatedAt")
                                .IsUnique();

                            b1.ToTable("diagnostic_structure_company");

                            b1.WithOwner()
                                .HasForeignKey("DiagnosticStructureCompanyId");
                        });

                    b.Navigation("ServiceHealthMonitoringInput");

                    b.Navigation("ServiceHealthMonitoringOutput");
                });

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Dtos.DiagnosticStructurePosData", b =>
                {
                    b.OwnsOne("Ixnoria.Common.Common.Dtos.ServiceHealthMonitoring", "ServiceHealthMonitoringInput", b1 =>
                        {
                            b1.Property<int>("DiagnosticStructurePosDataId")
                                .HasColumnType("integer");

                            b1.Property<DateTimeOffset>("CreatedAt")
                                .HasColumnType("timestamp with time zone");

                            b1.Property<Guid?>("DatabaseSynchronizeId")
                                .HasColumnType("uuid");

                            b1.Property<DateTimeOffset?>("DatabaseSynchronizedAt")
                                .HasColumnType("timestamp with time zone");

                            b1.Property<DateTimeOffset?>("PlatformSynchronizedAt")
                                .HasColumnType("timestamp with time zone");

                            b1.HasKey("DiagnosticStructurePosDataId");

                            b1.HasIndex("CreatedAt")
                                .IsUnique();

                            b1.ToTable("diagnostic_structure_pos_data");

                            b1.WithOwner()
                                .HasForeignKey("DiagnosticStructurePosDataId");
                        });

                    b.OwnsOne("Ixnoria.Common.Common.Dtos.ServiceHealthMonitoring", "ServiceHealthMonitoringOutput", b1 =>
                        {
                            b1.Property<int>("DiagnosticStructurePosDataId")
                                .HasColumnType("integer");

                            b1.Property<DateTimeOffset>("CreatedAt")
                                .HasColumnType("timestamp with time zone");

                            b1.Property<Guid?>("DatabaseSynchronizeId")
                                .HasColumnType("uuid");

                            b1.Property<DateTimeOffset?>("DatabaseSynchronizedAt")
                                .HasColumnType("timestamp with time zone");

                            b1.Property<DateTimeOffset?>("PlatformSynchronizedAt")
                                .HasColumnType("timestamp with time zone");

                            b1.HasKey("DiagnosticStructurePosDataId");

                            b1.HasIndex("CreatedAt")
                                .IsUnique();

                            b1.ToTable("diagnostic_structure_pos_data");

                            b1.WithOwner()
                                .HasForeignKey("DiagnosticStructurePosDataId");
                        });

                    b.Navigation("ServiceHealthMonitoringInput");

                    b.Navigation("ServiceHealthMonitoringOutput");
                });
#pragma warning restore 612, 618
        }
    }
}
