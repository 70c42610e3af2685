/*
 * Configures EF Core so that each OkresMonitorowania belongs to one Rata through its
 * OkresyMonitorowania collection, with ClientSetNull on delete, and so that Status is stored as
 * its integer enum value.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Ixnoria.Common.DAL.Models.SmartSMS
{
    public class OkresMonitorowaniaConfiguration : IEntityTypeConfiguration<OkresMonitorowania>
    {
        public void Configure(EntityTypeBuilder<OkresMonitorowania> builder)
        {
            builder.HasOne(e => e.Rata)
                .WithMany(e => e.OkresyMonitorowania)
                .OnDelete(DeleteBehavior.ClientSetNull);
            
            builder.Property(e => e.Status)
                .HasConversion(v => (int)v, v => (EReportStatus)v);
        }
    }
}
