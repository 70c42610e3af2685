/*
 * Maps a debtor row to Entity Framework Core and configures its columns, defaults and index
 * through the nested configuration class. A row pairs an external case id with an external debtor
 * id, and that pair must be unique. Both status columns default to NeverChecked, and the three
 * dates stay null until set.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace Ixnoria.Common.DAL.Models.KRZ;

[Table("Dluznicy", Schema = "krz")]
public class Debtor
{
    public Guid Id { get; set; }

    public int ExtCaseId { get; set; }

    public int ExtDebtorId { get; set; }

    public EKRZDebtorStatus Status { get; set; }

    public EKRZLastCheckStatus LastCheckStatus { get; set; }

    public DateTime? CheckDate { get; set; }

    public DateTime? DecisionDate { get; set; }

    public DateTime? FinalDate { get; set; }

    /// <summary>
    /// Virtual so EF Core proxies can override it. It has no initializer, so it stays null until it
    /// is loaded or assigned.
    /// </summary>
    public virtual ICollection<Announcement> Announcements { get; set; }

    public class DebtorsConfiguration : IEntityTypeConfiguration<Debtor>
    {
        public void Configure(EntityTypeBuilder<Debtor> builder)
        {
            builder.HasKey(x => x.Id);

            builder.Property(x => x.ExtCaseId)
                .HasColumnName("ExtSprawaId")
                .IsRequired();

            builder.Property(x => x.ExtDebtorId)
                .HasColumnName("ExtDluznikId")
                .IsRequired();

            builder.Property(x => x.Status)
                .HasColumnName("StatusId")
                .HasDefaultValue(EKRZDebtorStatus.NeverChecked)
                .IsRequired();

            builder.Property(x => x.LastCheckStatus)
                .HasColumnName("OstatnieSprawdzenieStatusId")
                .HasDefaultValue(EKRZLastCheckStatus.NeverChecked)
                .IsRequired();

            builder.Property(x => x.CheckDate)
                .HasColumnName("DataSprawdzenia")
                .IsRequired(false);

            builder.Property(x => x.DecisionDate)
                .HasColumnName("DataPostanowienia")
                .IsRequired(false);

            builder.Property(x => x.FinalDate)
                .HasColumnName("DataWyczerpania")
                .IsRequired(false);

            // The pair allows the same debtor under many cases but only once per case. A duplicate
            // pair fails when changes are saved.
            builder
                .HasIndex(x => new
                {
                    x.ExtDebtorId,
                    x.ExtCaseId,
                })
                .IsUnique();
        }
    }
}
