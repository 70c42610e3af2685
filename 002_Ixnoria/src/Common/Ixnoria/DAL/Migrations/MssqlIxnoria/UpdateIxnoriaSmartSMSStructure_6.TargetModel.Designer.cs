using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    /// <inheritdoc />
    [DbContext(typeof(MssqlIxnoriaContext))]
    [Migration("20230804111817_UpdateIxnoriaSmartSMSStructure_6")]
    public partial class UpdateIxnoriaSmartSMSStructure_6 : Migration
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "7.0.8")
                .HasAnnotation("Relational:MaxIdentifierLength", 128);

            SqlServerModelBuilderExtensions.UseIdentityColumns(modelBuilder);

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Tables.LedGroupsTable", b =>
                {
                    b.Property<int>("IdLedGroup")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<bool>("IsActiveLedGroup")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValue(true);

                    b.Property<bool>("IsDeletedLedGroup")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValue(false);

                    b.Property<DateTime>("LedGroupCreationDate")
                        .HasColumnType("datetime2");

                    b.Property<DateTime?>("LedGroupDeletionDate")
                        .HasColumnType("datetime2");

                    b.Property<DateTime?>("LedGroupUpdatingDate")
                        .HasColumnType("datetime2");

                    b.Property<DateTime>("LicenseDateEnd")
                        .HasColumnType("datetime2");

                    b.Property<string>("LicenseKey")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("LicenseStatus")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("LineOne")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("LineThree")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("LineTwo")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("LocationId")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int>("MaxSearchResults")
                        .HasColumnType("int");

                    b.Property<bool>("StaticLine")
                        .HasColumnType("bit");

                    b.Property<string>("MaxSemanticCorrections")
                        .HasMaxLength(20)
                        .HasColumnType("nvarchar(20)");

                    b.Property<string>("MaxSpellingCorrections")
                        .HasMaxLength(20)
                        .HasColumnType("nvarchar(20)");

                    b.Property<string>("MaxTotalCorrectedCharacters")
                        .HasMaxLength(20)
                        .HasColumnType("nvarchar(20)");

                    b.Property<string>("MaxWordErrors")
                        .HasMaxLength(20)
                        .HasColumnType("nvarchar(20)");

                    b.Property<bool>("NewQueryCheckEnable")
                        .HasColumnType("bit");

                    b.Property<bool>("NoSpellingPlaceholder")
                        .HasColumnType("bit");

                    b.Property<string>("SearchUrl")
                        .HasColumnType("nvarchar(max)");

                    b.Property<bool>("ShowMountains")
                        .HasColumnType("bit");

                    b.Property<bool>("SpellCheckEnable")
                        .HasColumnType("bit");

                    b.Property<bool>("SpellingCorrectionIndicator")
                        .HasColumnType("bit");

                    b.Property<long>("ControllerPort")
                        .HasColumnType("bigint");

                    b.Property<long>("ControllerTimeout")
                        .HasColumnType("bigint");

                    b.Property<string>("LocationName")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("ZeitformalHour")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("ZeitformalMinute")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("ControllerHost")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("SwitchingStrategy")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<int>("TotalCharactersAllowed")
                        .HasColumnType("int");

                    b.Property<string>("UpdateCommand")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("DisplayFont")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("DisplayColor")
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("IdLedGroup");

                    b.HasIndex("MaxSearchResults");

                    b.ToTable("LedGroups", "Ixnoria");
                });

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Tables.VechicleTrackingGroupsTable", b =>
                {
                    b.Property<int>("IdVechicleTrackingGroup")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<DateTime>("LicenseDateEnd")
                        .HasColumnType("datetime2");

                    b.Property<DateTime?>("VechicleTrackingGroupCreationDate")
                        .HasColumnType("datetime2");

                    b.Property<DateTime?>("VechicleTrackingGroupDeletionDate")
                        .HasColumnType("datetime2");

                    b.Property<DateTime?>("VechicleTrackingGroupUpdatingDate")
                        .HasColumnType("datetime2");

                    b.Property<DateTime>("LicenseDateStart")
                        .HasColumnType("datetime2");

                    b.Property<DateTime?>("LastConnectionDate")
                        .HasColumnType("datetime2");

                    b.Property<DateTime?>("LastPositionDate")
                        .HasColumnType("datetime2");

                    b.Property<int>("UpdateFrequence")
                        .HasColumnType("int");

                    b.Property<string>("LicenseKey")
                        .IsRequired()
                        .HasMaxLength(20)
                        .HasColumnType("nvarchar(20)");

                    b.Property<int>("VehiclesCount")
                        .HasColumnType("int");

                    b.Property<string>("LicenseStatus")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("LocationId")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<int>("MaxVehicles")
                        .HasColumnType("int");

                    b.Property<int>("PositionTimeout")
                        .HasColumnType("int");

                    b.Property<string>("LocationNator")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<long>("MulticastPort")
                        .HasColumnType("bigint");

                    b.HasKey("IdVechicleTrackingGroup");

                    b.HasIndex("UpdateFrequence");

                    b.HasIndex("MulticastPort");

                    b.ToTable("VechicleTrackingGroups", "Ixnoria");
                });
#pragma warning restore 612, 618
        }
    }
}
