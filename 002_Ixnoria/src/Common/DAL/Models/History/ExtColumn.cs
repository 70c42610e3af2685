/*
 * Describes an entity in his.ExtKolumna that ties one column entry to a DataType and an ExtTable.
 * Its nested configuration renames the columns and declares both many-to-one foreign keys, with
 * DataType.ExtColumns and ExtTable.ExtColumns as the inverse collections.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using System.ComponentModel.DataAnnotations.Schema;
using System.Collections.Generic;
using Ixnoria.Common.Log;

namespace Ixnoria.Common.DAL.Models.History;

[Table("ExtKolumna", Schema = "his")]
public class ExtColumn
{
    public short Id { get; set; }
    public short ExtTableId { get; set; }
    public short DataTypeId { get; set; }
    public string Name { get; set; }

    public virtual DataType DataType { get; set; }
    public virtual ExtTable ExtTable { get; set; }
    public virtual ICollection<ValueUpdate> ValueUpdates { get; set; }

    public class ExtColumnConfiguration : IEntityTypeConfiguration<ExtColumn>, ILoggable
    {
        public void Configure(EntityTypeBuilder<ExtColumn> builder)
        {
            builder.HasKey(e => e.Id);
            builder.Property(e => e.Name).HasColumnName("Nazwa").HasColumnType("varchar(20)").IsRequired();
            // DataTypeId is short, matching DataType.Id, and maps to column TypDanych rather than
            // a name derived from the property.
            builder.Property(e => e.DataTypeId).HasColumnName("TypDanych").IsRequired();
            builder.Property(e => e.ExtTableId).HasColumnName("ExtTabela").IsRequired(); ;

            builder.HasOne(e => e.DataType)
                .WithMany(e => e.ExtColumns)
                .HasForeignKey(e => e.DataTypeId);

            // Because ExtTableId is non-nullable, this relationship is required, so every row must
            // reference an existing ExtTable.
            builder.HasOne(e => e.ExtTable)
                .WithMany(e => e.ExtColumns)
                .HasForeignKey(e => e.ExtTableId);
        }
    }
}
