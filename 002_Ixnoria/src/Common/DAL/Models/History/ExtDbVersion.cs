/*
 * Describes an entity in his.ExtWersjaBazy holding a short key and an integer Version; the
 * configuration sets the key and maps Version to a required column named Wersja.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using System.ComponentModel.DataAnnotations.Schema;
using System.Collections.Generic;

namespace Ixnoria.Common.DAL.Models.History;

[Table("ExtWersjaBazy", Schema = "his")]
public class ExtDbVersion
{
    public short Id { get; set; }
    public int Version { get; set; }

    /// <summary>
    /// These RecordInsert and RecordUpdate collections are navigations whose relationships are not
    /// configured in this class.
    /// </summary>
    public virtual ICollection<RecordInsert> RecordInserts { get; set; }
    public virtual ICollection<RecordUpdate> RecordUpdates { get; set; }

    public class ExtDbVersionConfiguration : IEntityTypeConfiguration<ExtDbVersion>
    {
        public void Configure(EntityTypeBuilder<ExtDbVersion> builder)
        {
            builder.HasKey(e => e.Id);
            builder.Property(e => e.Version).HasColumnName("Wersja").IsRequired();
        }
    }
}
