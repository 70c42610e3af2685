/*
 * Builds the column definitions of a SQL Server table for an Entity Framework Core migration.
 * BuildEpuColumns registers each column on the ColumnsBuilder it receives and returns the
 * resulting builders grouped in an EpuColumns object. Because of this, it must be called with the
 * builder of the table being created, so that each column belongs to that table.
 */
using System;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Migrations.Operations;
using Microsoft.EntityFrameworkCore.Migrations.Operations.Builders;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    public partial class RecreateEPUStructure : Migration
    {
        /// <summary>
        /// Each property holds the builder for one column. When no explicit name is given, Entity
        /// Framework Core takes the column name from the property name, so renaming a property here
        /// renames the column.
        /// </summary>
        private sealed class EpuColumns
        {
            public OperationBuilder<AddColumnOperation> Id { get; set; }
            public OperationBuilder<AddColumnOperation> OwnerId { get; set; }
            public OperationBuilder<AddColumnOperation> DocumentId { get; set; }
            public OperationBuilder<AddColumnOperation> Status { get; set; }
            public OperationBuilder<AddColumnOperation> FileName { get; set; }
            public OperationBuilder<AddColumnOperation> CaseNumber { get; set; }
            public OperationBuilder<AddColumnOperation> CreatedAt { get; set; }
            public OperationBuilder<AddColumnOperation> ModifiedAt { get; set; }
            public OperationBuilder<AddColumnOperation> SentAt { get; set; }
            public OperationBuilder<AddColumnOperation> ReceivedAt { get; set; }
            public OperationBuilder<AddColumnOperation> ClosedAt { get; set; }
            public OperationBuilder<AddColumnOperation> ErrorCode { get; set; }
            public OperationBuilder<AddColumnOperation> ErrorMessage { get; set; }
            public OperationBuilder<AddColumnOperation> Comment { get; set; }
            public OperationBuilder<AddColumnOperation> Attempts { get; set; }
            public OperationBuilder<AddColumnOperation> LastCheckAt { get; set; }
            public OperationBuilder<AddColumnOperation> ExpiresAt { get; set; }
        }

        /// <summary>
        /// Five DateTime columns are nullable: SentAt, ReceivedAt, ClosedAt, LastCheckAt and
        /// ExpiresAt. Every other column is required. CaseNumber is the only column with a length
        /// limit, 20 characters. The other string columns have no maxLength, so SQL Server maps
        /// them to nvarchar(max).
        /// </summary>
        private static EpuColumns BuildEpuColumns(ColumnsBuilder table)
        {
            // The annotation name on Id is computed by a method call at run time. Its value,
            // IdentityColumn, makes SQL Server generate Id on insert, so inserts must not supply
            // it.
            return new EpuColumns
            {
                Id = table.Column<int>(nullable: false)
                    .Annotation(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-263795672 ^ -263756272), SqlServerValueGenerationStrategy.IdentityColumn),
                OwnerId = table.Column<int>(nullable: false),
                DocumentId = table.Column<long>(nullable: false),
                Status = table.Column<int>(nullable: false),
                FileName = table.Column<string>(nullable: false),
                CaseNumber = table.Column<string>(maxLength: 20, nullable: false),
                CreatedAt = table.Column<DateTime>(nullable: false),
                ModifiedAt = table.Column<DateTime>(nullable: false),
                SentAt = table.Column<DateTime>(nullable: true),
                ReceivedAt = table.Column<DateTime>(nullable: true),
                ClosedAt = table.Column<DateTime>(nullable: true),
                ErrorCode = table.Column<int>(nullable: false),
                ErrorMessage = table.Column<string>(nullable: false),
                Comment = table.Column<string>(nullable: false),
                Attempts = table.Column<int>(nullable: false),
                LastCheckAt = table.Column<DateTime>(nullable: true),
                ExpiresAt = table.Column<DateTime>(nullable: true)
            };
        }
    }
}
