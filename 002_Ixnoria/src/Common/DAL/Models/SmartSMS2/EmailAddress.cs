/*
 * Maps a debtor's email address to the sma.AdresyEmail table with Entity Framework Core; the
 * nested configuration renames columns, marks them required and ties each row to one Debtor
 * through DebtorId.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Ixnoria.Common.DAL.Models.SmartSMS2
{
	[Table("AdresyEmail", Schema = "sma")]
	public class EmailAddress
	{
		public Guid Id { get; set; }
		public Guid DebtorId { get; set; }
		public string Address { get; set; }
		public bool IsArchived { get; set; }

		public virtual Debtor Debtor { get; set; }

		public class EmailAddressConfiguration : IEntityTypeConfiguration<EmailAddress>
		{
			public void Configure(EntityTypeBuilder<EmailAddress> builder)
			{
				builder.HasKey(x => x.Id);

				builder.Property(x => x.DebtorId).HasColumnName("ID_Kontrahenta").IsRequired();
				builder.Property(x => x.Address).HasColumnName("Adres").IsRequired();
				builder.Property(x => x.IsArchived).HasColumnName("Zarchiwizowany").IsRequired();

				builder.HasOne(x => x.Debtor).WithMany(x => x.EmailAddresses).HasForeignKey(x => x.DebtorId);

				// This unique index on DebtorId and Address stops one debtor holding the same
				// address twice, though two debtors may share an address.
				builder.HasIndex(x => new { x.DebtorId, x.Address }).IsUnique();
			}
		}
	}
}
