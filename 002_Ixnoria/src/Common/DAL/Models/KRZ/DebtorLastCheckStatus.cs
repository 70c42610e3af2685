/*
 * Lookup table of debtor last-check statuses with integer keys set by the application. The nested
 * configuration turns off key generation and makes the name column required.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Ixnoria.Common.DAL.Models.KRZ;

[Table("StatusyOstatniegoSprawdzeniaDluznika", Schema = "krz")]
public class DebtorLastCheckStatus
{
    [Key]
    public int Id { get; set; }

    public string Name { get; set; }

    public class DebtorStatusConfiguration : IEntityTypeConfiguration<DebtorLastCheckStatus>
    {
        public void Configure(EntityTypeBuilder<DebtorLastCheckStatus> builder)
        {
            // Each insert must supply its own Id, because neither EF Core nor the database will
            // generate one.
            builder.Property(x => x.Id).ValueGeneratedNever();

            builder.Property(x => x.Name)
                .HasColumnName("Nazwa")
                .IsRequired();
        }
    }
}
