/*
 * Maps debtor rows from table Uczestnik in schema sma for Entity Framework Core, with a nested
 * configuration class that renames columns to the table's own names and marks which ones are
 * required. Each debtor belongs to one case and carries its contact and installment collections.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Ixnoria.Common.DAL.Models.SmartSMS2;

[Table("Uczestnik", Schema = "sma")]
public class Debtor
{
	public Guid Id { get; set; }

	public string FullName { get; set; }

	public string PESEL { get; set; }

	public string NIP { get; set; }

	public string REGON { get; set; }

	public Guid CaseId { get; set; }

	/// <summary>
	/// These are non-nullable ints, so an unset value is stored as 0 rather than null.
	/// </summary>
	public int ExtParticipantId { get; set; }
	public int ExtDebtorId { get; set; }

	public virtual Case Case { get; set; }
	public virtual ICollection<EmailAddress> EmailAddresses { get; set; }
	public virtual ICollection<PhoneNumber> PhoneNumbers { get; set; }
	public virtual ICollection<Installment> Installments { get; set; }

	public class DebtorConfiguration : IEntityTypeConfiguration<Debtor>
	{
		public void Configure(EntityTypeBuilder<Debtor> builder)
		{
			builder.HasKey(x => x.Id);
			builder.Property(x => x.FullName).HasColumnName("NazwaPelna").IsRequired();
			// These three columns accept null, unlike FullName.
			builder.Property(x => x.PESEL).HasColumnName("PESEL").IsRequired(false);
			builder.Property(x => x.NIP).HasColumnName("NIP").IsRequired(false);
			builder.Property(x => x.REGON).HasColumnName("Regon").IsRequired(false);
			builder.Property(x => x.CaseId).HasColumnName("SprawaId").IsRequired();
			builder.Property(x => x.ExtParticipantId).HasColumnName("IdUczestnikaTwoja").IsRequired();
			builder.Property(x => x.ExtDebtorId).HasColumnName("IdDluznikaTwoja").IsRequired();

			// CaseId is the foreign key, and Case.Debtors is the reverse side of the same link.
			builder.HasOne(x => x.Case).WithMany(x => x.Debtors).HasForeignKey(x => x.CaseId);

			// A second debtor with the same case and the same pair of external ids is rejected by
			// the database. The same external pair under a different case is allowed.
			builder.HasIndex(x => new { x.CaseId, x.ExtParticipantId, x.ExtDebtorId }).IsUnique();
		}
	}
}
