/*
 * Sets database defaults of 0 for DzienMiesiaca and CoIleDni. A zero DzienMiesiaca makes
 * CalculateNextPaymentDate use the day-interval rule.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Ixnoria.Common.DAL.Models.SmartSMS
{
    public class RataConfiguration : IEntityTypeConfiguration<Rata>
    {
        public void Configure(EntityTypeBuilder<Rata> builder)
        {
            builder.Property(e => e.DzienMiesiaca)
                .HasDefaultValue(0);
            builder.Property(e => e.CoIleDni)
                .HasDefaultValue(0);
        }
    }
}
