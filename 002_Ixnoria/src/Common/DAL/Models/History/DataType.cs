/*
 * Describes an entity stored in table his.TypDanych for Entity Framework Core; its nested
 * configuration sets column names and constraints, while its ExtColumns link is configured from
 * the ExtColumn side.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using System.ComponentModel.DataAnnotations.Schema;
using System.Collections.Generic;
using Ixnoria.Common.Log;

namespace Ixnoria.Common.DAL.Models.History;

[Table("TypDanych", Schema = "his")]
public class DataType
{
    public short Id { get; set; }
    public string Name { get; set; }
    public byte System { get; set; }

    public virtual ICollection<ExtColumn> ExtColumns { get; set; }

    public class DataTypeConfiguration : IEntityTypeConfiguration<DataType>, ILoggable
    {
        public void Configure(EntityTypeBuilder<DataType> builder)
        {
            builder.HasKey(e => e.Id);
            // Name is stored in column Nazwa, is required, and is capped at 20 characters by
            // varchar(20).
            builder.Property(e => e.Name).HasColumnName("Nazwa").HasColumnType("varchar(20)").IsRequired();
            builder.Property(e => e.System).HasColumnName("System1");
        }
    }
}
