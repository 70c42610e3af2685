/*
 * Maps history rows of the "WstawienieRekordu" table in the "his" schema to an Entity Framework
 * Core entity. A nested fluent configuration sets the key, column names and links to ExtDbVersion
 * and ExtTable. Each row holds key ids, a required Value, a date and optional case fields.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Ixnoria.Common.DAL.Models.History
{
    [Table("WstawienieRekordu", Schema = "his")]
    public class RecordInsert
    {
        public int Id { get; set; }

        public int PrimaryKeyId { get; set; }

        public int? ForeignKeyId { get; set; }

        public short ExtDbVersionId { get; set; }

        public short ExtTableId { get; set; }

        public bool OperationType { get; set; }

        public string Value { get; set; } = null!;

        public DateTime Date { get; set; }

        public int? SprawaId { get; set; }

        public string? SygnaturaSprawy { get; set; }

        public virtual ExtDbVersion ExtDbVersionIdNavigation { get; set; } = null!;

        public virtual ExtTable ExtTableIdNavigation { get; set; } = null!;

        public class RecordInsertConfiguration : IEntityTypeConfiguration<RecordInsert>
        {
            public void Configure(EntityTypeBuilder<RecordInsert> builder)
            {
                // With Id as the integer key, EF Core by default lets the database generate its
                // value on insert.
                builder.HasKey(p => p.Id);
                builder.Property(p => p.Date).HasColumnName(nameof(RecordInsert.Date));
                builder.Property(p => p.ExtDbVersionId).HasColumnName(nameof(RecordInsert.ExtDbVersionId));
                builder.Property(p => p.ForeignKeyId).HasColumnName(nameof(RecordInsert.ForeignKeyId));
                builder.Property(p => p.PrimaryKeyId).HasColumnName(nameof(RecordInsert.PrimaryKeyId));
                // No column name is set here, so EF Core's default convention names the column
                // after the property.
                builder.Property(p => p.SprawaId);
                builder.Property(p => p.ExtTableId).HasColumnName(nameof(RecordInsert.ExtTableId));
                builder.Property(p => p.OperationType).HasColumnName(nameof(RecordInsert.OperationType));
                // citext is PostgreSQL's case-insensitive text type, so comparisons on the
                // signature ignore letter case.
                builder.Property(p => p.SygnaturaSprawy).HasColumnName(nameof(RecordInsert.SygnaturaSprawy)).HasColumnType("citext");
                builder.Property(p => p.Value).IsRequired(true).HasColumnName(nameof(RecordInsert.Value));

                // Each row points to one version, and the version's RecordInserts collection is
                // the inverse side of this link.
                builder.HasOne(p => p.ExtDbVersionIdNavigation).WithMany(p => p.RecordInserts).HasForeignKey(p => p.ExtDbVersionId).OnDelete(DeleteBehavior.ClientSetNull);
                builder.HasOne(p => p.ExtTableIdNavigation).WithMany(p => p.RecordInserts).HasForeignKey(p => p.ExtTableId).OnDelete(DeleteBehavior.ClientSetNull);
            }
        }
    }
}
