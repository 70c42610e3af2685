/*
 * Maps the his.ExtTabela table as an Entity Framework Core entity, with navigation collections to
 * its record inserts, updates and column entries, and a nested configuration class that sets the
 * key and the name column.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Ixnoria.Common.DAL.Models.History
{
    [Table("ExtTabela", Schema = "his")]
    public class ExtTable
    {
        public short Id { get; set; }
        public string Name { get; set; }
        public byte System { get; set; }

        public virtual ICollection<RecordInsert> RecordInserts { get; set; }
        public virtual ICollection<ExtColumn> ExtColumns { get; set; }
        public virtual ICollection<RecordUpdate> RecordUpdates { get; set; }

        /// <summary>
        /// Takes effect only when the model builder applies this configuration.
        /// </summary>
        public class ExtTableConfiguration : IEntityTypeConfiguration<ExtTable>
        {
            public void Configure(EntityTypeBuilder<ExtTable> builder)
            {
                builder.HasKey(x => x.Id);
                builder.Property(x => x.System);
                // Stored in column "nazwa" as varchar and required, so a null Name fails on save.
                builder.Property(x => x.Name).HasColumnName("nazwa").HasColumnType("varchar").IsRequired();
            }
        }
    }
}
