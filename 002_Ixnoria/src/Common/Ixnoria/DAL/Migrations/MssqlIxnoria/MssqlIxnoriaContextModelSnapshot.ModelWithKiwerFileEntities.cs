/*
 * Records the model of MssqlIxnoriaContext, tied to it by the DbContext attribute, that EF Core
 * compares against the current entity configuration when it generates the next migration. It
 * declares KiwerFile2, KrzContractor and KrzExportDataJob. Each is keyed by an int named after the
 * entity plus Id, filled by a SQL Server identity that starts at 1 and steps by 1. KiwerFile2 is
 * placed in the Ixnoria schema and the other two in the default schema. KrzContractor carries a
 * filtered unique index on ContractorCode, and KrzExportDataJob a plain index on LocationId.
 */
#region

using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#endregion

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    [DbContext(typeof(MssqlIxnoriaContext))]
    partial class MssqlIxnoriaContextModelSnapshot : ModelSnapshot
    {
        /// <inheritdoc />
        protected override void BuildModel(ModelBuilder modelBuilder)
        {
        modelBuilder.Entity(name: "Ixnoria.Common.Shared.Models.KiwerFile2", b =>
        {
            b.Property<int>(nameof(Shared.Models.KiwerFile2.KiwerFile2Id)).ValueGeneratedOnAdd()
                .HasColumnType(typeName: "int").HasAnnotation(annotation: "SqlServer:Identity", value: "1, 1");

            b.Property<int>(nameof(Shared.Models.KiwerFile2.ExportFolderPath))
                .HasColumnType(typeName: "int");

            b.Property<int>(nameof(Shared.Models.KiwerFile2.ImportFolderPath))
                .HasColumnType(typeName: "int");

            b.Property<int>(nameof(Shared.Models.KiwerFile2.BackupFolderPath))
                .HasColumnType(typeName: "int");

            b.Property<int>(nameof(Shared.Models.KiwerFile2.FileName))
                .HasColumnType(typeName: "int")
                .HasMaxLength(maxLength: 5);

            b.HasKey(new[] { "KiwerFile2Id" });

            b.ToTable(name: "KiwerFiles2", schema: "Ixnoria");
        });

        modelBuilder.Entity(name: "Ixnoria.Common.Shared.Models.KrzContractor", b =>
        {
            // Description, DataHash, UserPassword and ContractorName have no IsRequired, so each
            // may be null.
            b.Property<int>(nameof(Shared.Models.KrzContractor.KrzContractorId)).ValueGeneratedOnAdd()
                .HasColumnType(typeName: "int")
                .HasAnnotation(annotation: "SqlServer:Identity", value: "1, 1");

            b.Property<string>(nameof(Shared.Models.KrzContractor.Description))
                .HasColumnType(typeName: "nvarchar(max)");

            b.Property<DateTime>(nameof(Shared.Models.KrzContractor.LastChange))
                .HasColumnType(typeName: "datetime2");

            b.Property<string>(nameof(Shared.Models.KrzContractor.DataHash))
                .HasColumnType(typeName: "nvarchar(max)");

            b.Property<int>(nameof(Shared.Models.KrzContractor.ExecutionFunction))
                .HasColumnType(typeName: "int");

            b.Property<string>(nameof(Shared.Models.KrzContractor.UserPassword))
                .HasColumnType(typeName: "nvarchar(max)");

            b.Property<string>(nameof(Shared.Models.KrzContractor.ContractorName))
                .HasColumnType(typeName: "nvarchar(max)");

            // IsRequired makes ContractorCode NOT NULL.
            b.Property<string>(nameof(Shared.Models.KrzContractor.ContractorCode))
                .IsRequired()
                .HasColumnType(typeName: "nvarchar(max)")
                .HasMaxLength(maxLength: 100);

            b.Property<string>(nameof(Shared.Models.KrzContractor.NIP))
                .HasColumnType(typeName: "nvarchar(max)")
                .HasMaxLength(maxLength: 11);

            b.Property<int>(nameof(Shared.Models.KrzContractor.ContractorType))
                .HasColumnType(typeName: "int");

            b.HasKey(new[] { "KrzContractorId" });

            // Because ContractorCode is NOT NULL, the IS NOT NULL filter admits every row, so the
            // index rejects any contractor whose code is already stored. For example, inserting
            // two rows with code A1 fails on the second.
            b.HasIndex(new[] { "ContractorCode" })
                .IsUnique()
                .HasFilter(sql: "[ContractorCode] IS NOT NULL");

            // No schema is given, so the table sits in the default schema, while the migration
            // model puts it in Ixnoria.
            b.ToTable(name: "KrzContractors");
        });

        // LocationId, KrzExportState and ExportedRecords are generated on add with default 0. EF
        // Core therefore omits each one from an INSERT while it holds 0, and the database default
        // fills it in. A job saved with LocationId 7 sends 7.
        modelBuilder.Entity(name: "Ixnoria.Common.Shared.Models.KrzExportDataJob", b =>
        {
            b.Property<int>(nameof(Shared.Models.KrzExportDataJob.KrzExportDataJobId)).ValueGeneratedOnAdd()
                .HasColumnType(typeName: "int")
                .HasAnnotation(annotation: "SqlServer:Identity", value: "1, 1");

            b.Property<string>(nameof(Shared.Models.KrzExportDataJob.ErrorMessage))
                .HasColumnType(typeName: "nvarchar(max)");

            b.Property<decimal>(nameof(Shared.Models.KrzExportDataJob.ExportedRecords))
                .ValueGeneratedOnAdd()
                .HasColumnType(typeName: "decimal(18,2)")
                .HasDefaultValue(value: 0m);

            b.Property<int>(nameof(Shared.Models.KrzExportDataJob.KrzExportState))
                .ValueGeneratedOnAdd()
                .HasColumnType(typeName: "int")
                .HasDefaultValue(value: 0);

            b.Property<int>(nameof(Shared.Models.KrzExportDataJob.LocationId))
                .ValueGeneratedOnAdd()
                .HasColumnType(typeName: "int")
                .HasDefaultValue(value: 0);

            b.Property<DateTime?>(nameof(Shared.Models.KrzExportDataJob.StateOfJob))
                .HasColumnType(typeName: "datetime2");

            b.Property<DateTime>(nameof(Shared.Models.KrzExportDataJob.TimeOfEnd))
                .HasColumnType(typeName: "datetime2");

            b.Property<DateTime>(nameof(Shared.Models.KrzExportDataJob.TimeOfStart))
                .HasColumnType(typeName: "datetime2");

            // Type has no default, so its value is always written on insert.
            b.Property<int>(nameof(Shared.Models.KrzExportDataJob.Type))
                .HasColumnType(typeName: "int");

            b.HasKey(new[] { "KrzExportDataJobId" });

            // The LocationId index is non-unique, so many jobs may share a location.
            b.HasIndex(new[] { "LocationId" });

            b.ToTable(name: "KrzExportDataJobs");
        });
        }
    }
}
