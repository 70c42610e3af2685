/*
 * Configures EF Core so that each OkresPozaMonitorowaniem belongs to one Rata through its
 * OkresyPoza collection, using ClientSetNull on delete.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Ixnoria.Common.DAL.Models.SmartSMS
{
    public class OkresPozaMonitorowaniemConfiguration : IEntityTypeConfiguration<OkresPozaMonitorowaniem>
    {
        public void Configure(EntityTypeBuilder<OkresPozaMonitorowaniem> builder)
        {
            builder.HasOne(e => e.Rata)
                .WithMany(e => e.OkresyPoza)
                .OnDelete(DeleteBehavior.ClientSetNull);
        }
    }
}
