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
    [Migration("20230803124117_UpdateIxnoriaSmartSMSStructure_5")]
    partial class UpdateIxnoriaSmartSMSStructure_5
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "7.0.7")
                .HasAnnotation("Relational:MaxIdentifierLength", 63);

            NpgsqlModelBuilderExtensions.HasPostgresEnum(modelBuilder, "appRunningScenario", new[] { "continuously", "once_a_day", "once_a_hour" });

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Entities.IxnoriaSmartSMSReportInfo", b =>
                {
                    b.Property<int>("ReportsInfoId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn);

                    b.Property<int>("CompanyInstallationId")
                        .HasColumnType("integer");

                    b.Property<int>("CreateProductCardCharges")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasDefaultValue(0);

                    b.Property<DateTime>("CreateProductCardChargesNeighborReportDate")
                        .HasColumnType("timestamp with time zone");

                    b.Property<DateTime>("CreateProductCardChargesReportDate")
                        .HasColumnType("timestamp with time zone");

                    b.Property<DateTime>("LastCreateProductCardChargesCalculate")
                        .HasColumnType("timestamp with time zone");

                    b.Property<DateTime?>("MasterAppLastStatusTime")
                        .HasColumnType("timestamp with time zone");

                    b.Property<string>("MasterAppStatus")
                        .HasColumnType("text");

                    b.Property<int>("NotBadChannel")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasDefaultValue(0);

                    b.Property<decimal>("RecipientsCostDelta")
                        .HasColumnType("numeric(18,12)");

                    b.HasKey("ReportsInfoId");

                    b.HasIndex("CompanyInstallationId");

                    b.ToTable("IxnoriaSmartSMSReportInfo");
                });

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Entities.IxnoriaSmartSMSSettings", b =>
                {
                    b.Property<int>("SettingsId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn);

                    b.Property<int>("ChargesNotBadAddChannelSortNumber")
                        .HasColumnType("integer");

                    b.Property<int>("RemovingUnusedCaseFilesOlderThanDays")
                        .HasColumnType("integer");

                    b.Property<int>("RemovingUnusedCaseFilesOlderThanDaysWhenAllCaseFilesAreEmpty")
                        .HasColumnType("integer");

                    b.Property<int>("SmsDeliveryFailuresLookupDays")
                        .HasColumnType("integer");

                    b.Property<int>("SurplusMinDeposit")
                        .HasColumnType("integer")
                        .HasMaxLength(5);

                    b.HasKey("SettingsId");

                    b.ToTable("IxnoriaSmartSMSSettings");
                });

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Entities.Company", b =>
                {
                    b.Property<int>("CompanyId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn);

                    b.Property<int>("BillingDay")
                        .HasColumnType("integer");

                    b.Property<int>("ClientNumber")
                        .HasColumnType("integer");

                    b.Property<string>("Comment")
                        .HasColumnType("character varying(10)")
                        .HasMaxLength(10);

                    b.Property<string>("Email")
                        .IsRequired()
                        .HasColumnType("character varying(100)")
                        .HasMaxLength(100);

                    b.Property<string>("PhoneNumber")
                        .HasColumnType("character varying(11)")
                        .HasMaxLength(11);

                    b.Property<int>("PolicyGroupId")
                        .HasColumnType("integer");

                    b.HasKey("CompanyId");

                    b.HasIndex("PolicyGroupId");

                    b.ToTable("Company");
                });

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Entities.CompanyInstallation", b =>
                {
                    b.Property<Guid>("CompanyInstallationId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uuid");

                    b.Property<int>("CompanyId")
                        .HasColumnName("companyId")
                        .HasColumnType("integer");

                    b.Property<int>("InstallationId")
                        .HasColumnName("installationId")
                        .HasColumnType("integer");

                    b.Property<int>("LicenseCount")
                        .HasColumnName("licenseCount")
                        .HasColumnType("integer");

                    b.Property<int>("Status")
                        .HasColumnName("status")
                        .HasColumnType("integer");

                    b.Property<int>("Version")
                        .HasColumnName("version")
                        .HasColumnType("integer");

                    b.HasKey("CompanyInstallationId");

                    b.HasIndex("InstallationId")
                        .IsUnique();

                    b.ToTable("Installation");
                });

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Entities.Contribution", b =>
                {
                    b.Property<Guid>("ContributionId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uuid");

                    b.Property<Guid>("CompanyInstallationId")
                        .HasColumnName("companyInstallationId")
                        .HasColumnType("uuid");

                    b.Property<int>("Month")
                        .HasColumnName("month")
                        .HasColumnType("integer");

                    b.Property<int>("Year")
                        .HasColumnName("year")
                        .HasColumnType("integer");

                    b.Property<string>("ProductName")
                        .IsRequired()
                        .HasColumnName("productName")
                        .HasColumnType("text");

                    b.Property<string>("CategoryName")
                        .HasColumnName("categoryName")
                        .HasColumnType("text");

                    b.Property<string>("Comment")
                        .HasColumnName("comment")
                        .HasColumnType("text");

                    b.Property<string>("Description")
                        .HasColumnName("description")
                        .HasColumnType("text");

                    b.HasKey("ContributionId");

                    b.HasIndex("CompanyInstallationId", "Year", "Month")
                        .IsUnique();

                    b.ToTable("Contributions", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Entities.PolicyGroup", b =>
                {
                    b.Property<Guid>("PolicyGroupId")
                        .HasColumnName("policyGroupId")
                        .HasColumnType("uuid");

                    b.Property<Guid>("CompanyInstallationId")
                        .HasColumnName("companyInstallationId")
                        .HasColumnType("uuid");

                    b.HasKey("PolicyGroupId", "CompanyInstallationId");

                    b.HasIndex("CompanyInstallationId");

                    b.ToTable("PolicyGroup");
                });
#pragma warning restore 612, 618
        }
    }
}
