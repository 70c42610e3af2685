/*
 * Records one column's old and new value in his.AktualizacjaWartosci and links it to an ExtColumn
 * and to a RecordUpdate. The nested configuration sets the key, the column names and both foreign
 * keys, and takes effect once applied to a model builder.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Ixnoria.Common.DAL.Models.EPU;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Ixnoria.Common.DAL.Models.History;

[Table("AktualizacjaWartosci", Schema = "his")]
public class ValueUpdate
{
    public int Id { get; set; }

    public short ExtColumnId { get; set; }

    public int RecordUpdateId { get; set; }

    /// <summary>
    /// Both values are kept as nullable text, so a change to a column of any type fits here, and
    /// either side may be null.
    /// </summary>
    public string? OldValue { get; set; }

    public string? NewValue { get; set; }

    public virtual ExtColumn ExtColumnIdNavigation { get; set; } = null!;

    public virtual RecordUpdate RecordUpdateIdNavigation { get; set; } = null!;


    public class ValueUpdateConfiguration : IEntityTypeConfiguration<ValueUpdate>
    {
        public void Configure(EntityTypeBuilder<ValueUpdate> builder)
        {
            builder.HasKey(x => x.Id);
            builder.Property(x => x.ExtColumnId)
                .HasColumnName("ExtColumnId");
            builder.Property(x => x.RecordUpdateId).HasColumnName("RecordUpdateId");
            builder.Property(x => x.NewValue).HasColumnName("NewValue");
            builder.Property(x => x.OldValue).HasColumnName("OldValue");
            // ClientSetNull means the database does no cascading delete, so removing an ExtColumn
            // does not delete these rows there.
            builder.HasOne(x => x.ExtColumnIdNavigation).WithMany(x => x.ValueUpdates).HasForeignKey(x => x.ExtColumnId).OnDelete(DeleteBehavior.ClientSetNull);
            // Each RecordUpdate collects many ValueUpdates through its ValueUpdates collection,
            // with the same no-cascade delete rule.
            builder.HasOne(x => x.RecordUpdateIdNavigation).WithMany(x => x.ValueUpdates).HasForeignKey(x => x.RecordUpdateId).OnDelete(DeleteBehavior.ClientSetNull);
        }
    }
}
