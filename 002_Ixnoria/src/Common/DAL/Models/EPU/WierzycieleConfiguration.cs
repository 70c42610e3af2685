/*
 * Configures the Wierzyciele entity with key Id, a unique required ExtOsobaId, required
 * ExtWierzycielId and DataDodania, and length limits on NIP, REGON and PESEL.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Ixnoria.Common.DAL.Models.EPU
{
    public class WierzycieleConfiguration : IEntityTypeConfiguration<Wierzyciele>
    {
        public void Configure(EntityTypeBuilder<Wierzyciele> builder)
        {
            builder.HasKey(x => x.Id);
            // The unique index makes a save fail when two rows share the same ExtOsobaId.
            builder.HasIndex(x => x.ExtOsobaId).IsUnique();
            builder.Property(x => x.ExtOsobaId).IsRequired();
            builder.Property(x => x.ExtWierzycielId).IsRequired();
            // NIP has a fixed length of 10 and PESEL a fixed length of 11, while REGON allows up
            // to 14.
            builder.Property(x => x.NIP).HasMaxLength(10).IsFixedLength();
            builder.Property(x => x.REGON).HasMaxLength(14);
            builder.Property(x => x.PESEL).HasMaxLength(11).IsFixedLength();
            builder.Property(x => x.DataDodania).IsRequired();
        }
    }
}
