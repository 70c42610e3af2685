/*
 * Defines an Entity Framework Core migration for SQL Server. Up creates the KrzExportDataJobs
 * table with an identity key and zero defaults on LocationId, KrzExportState and ExportedRecords.
 * It then adds a non-unique index on LocationId, a step that must come after the table because it
 * names the table. Down drops the table again. BuildTargetModel declares five entities spread over
 * the Ixnoria, Krz and KrzDocs schemas, which EF Core reads as the model attached to this
 * migration.
 */
#region

using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#endregion

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria;

/// <inheritdoc />
public partial class InitialKRZStructure : Migration
{
    /// <inheritdoc />
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        // The identity annotation "1, 1" means seed 1 and step 1, so the first job gets
        // KrzExportDataJobId 1 and the next gets 2. The defaults apply only when an INSERT leaves
        // the column out. ExportedRecords as decimal(18,2) keeps at most 16 digits before the
        // point and 2 after, so a value such as 12.345 is stored with two decimal places.
        migrationBuilder.CreateTable(
            name: "KrzExportDataJobs",
            columns: b => new
            {
                KrzExportDataJobId = b.Column<int>(type: "int", nullable: false)
                    .Annotation(name: "SqlServer:Identity", value: "1, 1"),
                LocationId = b.Column<int>(type: "int", nullable: false, defaultValue: 0),
                TimeOfStart = b.
                    Column<DateTime>(type: "datetime2", nullable: false),
                TimeOfEnd = b.
                    Column<DateTime>(type: "datetime2", nullable: false),
                StateOfJob = b
                    .Column<DateTime>(type: "datetime2", nullable: true),
                Type = b.Column<int>(type: "int", nullable: false),
                KrzExportState = b.Column<int>(type: "int", nullable: false, defaultValue: 0),
                ErrorMessage = b
                    .Column<string>(type: "nvarchar(max)", nullable: true),
                ExportedRecords = b.Column<decimal>(type: "decimal(18,2)", nullable: false, defaultValue: 0m)
            },
            constraints: option =>
            {
                // A later migration that drops or renames this key must use this exact name.
                option.PrimaryKey(name: "PK_KrzExportDataJobs",
                    columns: x => x.KrzExportDataJobId);
            });

        // The indexed column name comes from nameof on the model property, while CreateTable above
        // spells LocationId literally. Both must stay equal, or this step fails because the column
        // does not exist. The index is not unique, so many jobs may share a location.
        migrationBuilder.CreateIndex(
            name: "IX_KrzExportDataJobs_LocationId",
            table: "KrzExportDataJobs",
            column: nameof(Shared.Models.KrzExportDataJob.LocationId));
    }

    /// <summary>
    /// Dropping the table in SQL Server also removes its primary key, the LocationId index and
    /// every row, so no separate DropIndex call is made first.
    /// </summary>
    protected override void Down(MigrationBuilder migrationBuilder) => migrationBuilder.DropTable(name: "KrzExportDataJobs");

    /// <inheritdoc />
    protected override void BuildTargetModel(ModelBuilder modelBuilder)
    {
        // The target model is the schema this migration expects, and it differs from the table
        // created in Up: it uses a key named Id, adds TimeOfCreation and places the table in the
        // Ixnoria schema.
        modelBuilder.Entity(name: "Ixnoria.Common.Shared.Models.KrzExportDataJob", b =>
        {
            // The IdentityColumn strategy makes SQL Server produce Id on insert, so EF Core reads
            // the new key back after saving rather than sending one.
            b.Property<int>("Id").ValueGeneratedOnAdd()
                .HasColumnType(typeName: "int")
                .HasAnnotation(annotation: "SqlServer:ValueGenerationStrategy",
                    value: SqlServerValueGenerationStrategy.IdentityColumn);

            // With ValueGeneratedOnAdd and a default of 0, EF Core leaves Type out of an INSERT
            // while the property holds 0 and lets the database default apply; any other value,
            // such as 3, is sent as is.
            b.Property<int>(nameof(Shared.Models.KrzExportDataJob.Type)).ValueGeneratedOnAdd()
                .HasColumnType(typeName: "int")
                .HasDefaultValue(value: 0);

            b.Property<DateTime>(nameof(Shared.Models.KrzExportDataJob.TimeOfStart))
                .HasColumnType(typeName: "datetime2");

            b.Property<DateTime>(nameof(Shared.Models.KrzExportDataJob.TimeOfEnd))
                .HasColumnType(typeName: "datetime2");

            b.Property<DateTime>("TimeOfCreation")
                .HasColumnType(typeName: "datetime2");

            // DateTime? makes StateOfJob nullable, in line with nullable: true in Up.
            b.Property<DateTime?>(nameof(Shared.Models.KrzExportDataJob.StateOfJob))
                .HasColumnType(typeName: "datetime2");

            b.Property<int>(nameof(Shared.Models.KrzExportDataJob.LocationId))
                .HasColumnType(typeName: "int");

            // Same insert rule as Type: a KrzExportState of 0 is left to the database default.
            b.Property<int>(nameof(Shared.Models.KrzExportDataJob.KrzExportState)).ValueGeneratedOnAdd()
                .HasColumnType(typeName: "int")
                .HasDefaultValue(value: 0);

            b.Property<string>(nameof(Shared.Models.KrzExportDataJob.ErrorMessage))
                .HasColumnType(typeName: "nvarchar(max)");

            // ExportedRecords has no default here, so EF Core always sends its value on insert, 0
            // included.
            b.Property<decimal>(nameof(Shared.Models.KrzExportDataJob.ExportedRecords))
                .HasColumnType(typeName: "decimal(18,2)");

            b.HasKey(new[] { "Id" });

            b.HasIndex(new[] { "LocationId" });

            // Schema Ixnoria is set here, while Up creates the table in the default schema.
            b.ToTable(name: "KrzExportDataJobs", schema: "Ixnoria");
        });

        // KiwerFile2 maps its folder columns and FileName as int; ErrorFolderPath is named by a
        // string rather than nameof, so renaming a model property leaves that column name
        // unchanged.
        modelBuilder.Entity(name: "Ixnoria.Common.Shared.Models.KiwerFile2", b =>
        {
            b.Property<int>("Id").ValueGeneratedOnAdd()
                .HasColumnType(typeName: "int")
                .HasAnnotation(annotation: "SqlServer:ValueGenerationStrategy",
                    value: SqlServerValueGenerationStrategy.IdentityColumn);

            b.Property<int>(nameof(Shared.Models.KiwerFile2.ExportFolderPath))
                .HasColumnType(typeName: "int");

            b.Property<int>(nameof(Shared.Models.KiwerFile2.ImportFolderPath))
                .HasColumnType(typeName: "int");

            b.Property<int>(nameof(Shared.Models.KiwerFile2.BackupFolderPath))
                .HasColumnType(typeName: "int");

            b.Property<int>("ErrorFolderPath")
                .HasColumnType(typeName: "int");

            b.Property<int>(nameof(Shared.Models.KiwerFile2.FileName))
                .HasColumnType(typeName: "int")
                .HasMaxLength(maxLength: 5);

            b.HasKey(new[] { "Id" });

            b.ToTable(name: "KiwerFiles2", schema: "Ixnoria");
        });

        // KrzContractor rows have a required code and optional NIP and PESEL strings limited to 10
        // and 11 characters.
        modelBuilder.Entity(name: "Ixnoria.Common.Shared.Models.KrzContractor", b =>
        {
            b.Property<int>("Id").ValueGeneratedOnAdd()
                .HasColumnType(typeName: "int")
                .HasAnnotation(annotation: "SqlServer:ValueGenerationStrategy",
                    value: SqlServerValueGenerationStrategy.IdentityColumn);

            b.Property<int>(nameof(Shared.Models.KrzContractor.ExecutionFunction))
                .HasColumnType(typeName: "int");

            b.Property<int>("ContractorState")
                .HasColumnType(typeName: "int");

            // SQL Server rejects an insert or update whose NIP is longer than 10 characters with a
            // truncation error instead of cutting the value.
            b.Property<string>(nameof(Shared.Models.KrzContractor.NIP))
                .HasColumnType(typeName: "nvarchar(10)")
                .HasMaxLength(maxLength: 10);

            // IsRequired makes ContractorCode NOT NULL, so saving a contractor with a null code
            // fails.
            b.Property<string>(nameof(Shared.Models.KrzContractor.ContractorCode))
                .IsRequired()
                .HasColumnType(typeName: "nvarchar(100)")
                .HasMaxLength(maxLength: 100);

            b.Property<string>("PESEL")
                .HasColumnType(typeName: "nvarchar(11)")
                .HasMaxLength(maxLength: 11);

            b.Property<int>(nameof(Shared.Models.KrzContractor.ContractorType))
                .HasColumnType(typeName: "int");

            b.HasKey(new[] { "Id" });

            // The ContractorType index is non-unique; it speeds lookups by type without limiting
            // how many contractors share one.
            b.HasIndex(new[] { "ContractorType" });

            b.ToTable(name: "KrzContractors", schema: "Ixnoria");
        });

        // KrzSyncLog keys on a Guid with no database default, so EF Core creates the Guid on the
        // client when the entity is added.
        modelBuilder.Entity(name: "Ixnoria.Common.Shared.Models.KrzSyncLog", b =>
        {
            b.Property<Guid>("Id").ValueGeneratedOnAdd()
                .HasColumnType(typeName: "uniqueidentifier");

            b.Property<DateTime>("CreatedAt")
                .HasColumnType(typeName: "datetime2");

            // FinishedAt and RecordCount are nullable, so a log row can be saved before a finish
            // time or count is known.
            b.Property<DateTime?>("FinishedAt")
                .HasColumnType(typeName: "datetime2");

            b.Property<int?>("RecordCount")
                .HasColumnType(typeName: "int");

            b.Property<string>("Message")
                .HasColumnType(typeName: "nvarchar(max)");

            b.Property<bool>("IsSuccess")
                .HasColumnType(typeName: "bit");

            b.Property<Guid>("KrzSessionId")
                .HasColumnType(typeName: "uniqueidentifier");

            b.Property<string>("Details")
                .HasColumnType(typeName: "nvarchar(max)");

            b.HasKey(new[] { "Id" });

            // The non-unique KrzSessionId index lets many log rows refer to one session and speeds
            // lookups by it.
            b.HasIndex(new[] { "KrzSessionId" });

            // This table sits in the Krz schema, unlike the other tables, which use Ixnoria.
            b.ToTable(name: "KrzSyncLogs", schema: "Krz");
        });

        // KrzDocument goes into a third schema, KrzDocs; none of its string columns is marked
        // required, so each may be null.
        modelBuilder.Entity(name: "Ixnoria.Common.Shared.Models.KrzDocument", b =>
        {
            b.Property<Guid>("Id").ValueGeneratedOnAdd()
                .HasColumnType(typeName: "uniqueidentifier");

            b.Property<string>("Name")
                .HasColumnType(typeName: "nvarchar(max)");

            b.Property<string>("Description")
                .HasColumnType(typeName: "nvarchar(max)");

            b.Property<string>("Source")
                .HasColumnType(typeName: "nvarchar(max)");

            b.Property<DateTime>("CreatedAt")
                .HasColumnType(typeName: "datetime2");

            b.Property<DateTime>("ModifiedAt")
                .HasColumnType(typeName: "datetime2");

            b.Property<DateTime?>("ProcessedAt")
                .HasColumnType(typeName: "datetime2");

            b.Property<DateTime?>("ArchivedAt")
                .HasColumnType(typeName: "datetime2");

            b.Property<string>("Status")
                .HasColumnType(typeName: "nvarchar(max)");

            // IsProcessed and ProcessedAt, like IsArchived and ArchivedAt, are separate columns,
            // and nothing here keeps each flag in step with its time.
            b.Property<bool>("IsProcessed")
                .HasColumnType(typeName: "bit");

            b.Property<bool>("IsArchived")
                .HasColumnType(typeName: "bit");

            b.Property<string>("Category")
                .HasColumnType(typeName: "nvarchar(max)");

            b.Property<string>("Reference")
                .HasColumnType(typeName: "nvarchar(max)");

            b.Property<string>("Content")
                .HasColumnType(typeName: "nvarchar(max)");

            b.Property<Guid>("KrzSessionId")
                .HasColumnType(typeName: "uniqueidentifier");

            b.Property<string>("Author")
                .HasColumnType(typeName: "nvarchar(max)");

            b.Property<string>("Comment")
                .HasColumnType(typeName: "nvarchar(max)");

            b.Property<string>("Remarks")
                .HasColumnType(typeName: "nvarchar(max)");

            b.Property<string>("FilePath")
                .HasColumnType(typeName: "nvarchar(max)");

            b.Property<string>("FileName")
                .HasColumnType(typeName: "nvarchar(max)");

            b.HasKey(new[] { "Id" });

            b.HasIndex(new[] { "KrzSessionId" });

            b.ToTable(name: "KrzDocuments", schema: "KrzDocs");
        });
    }
}
