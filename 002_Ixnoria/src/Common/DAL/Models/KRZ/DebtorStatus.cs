/*
 * Lookup table of debtor statuses with integer keys set by the application. The nested
 * configuration turns off key generation and requires a name.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Ixnoria.Common.DAL.Models.KRZ;

[Table("StatusyDluznika", Schema = "krz")]
public class DebtorStatus
{
    [Key]
    public int Id { get; set; }

    public string Name { get; set; }

    public class DebtorStatusConfiguration : IEntityTypeConfiguration<DebtorStatus>
    {
        public void Configure(EntityTypeBuilder<DebtorStatus> builder)
        {
            // Every new row must carry an explicit Id, because no value is generated for it.
            builder.Property(x => x.Id).ValueGeneratedNever();

            builder.Property(x => x.Name)
                .HasColumnName("Nazwa")
                .IsRequired();
        }
    }
}
