/*
 * Maps UnmonitoringPeriod, a span from StartDate to EndDate with an Amount tied to one
 * Installment, to the OkresPozaMonitorowaniem table in the sma schema. The nested configuration
 * gives each property its column name, stores Amount as money, and leaves LastPaymentDate as the
 * only nullable column.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Ixnoria.Common.DAL.Models.SmartSMS2;

[Table("OkresPozaMonitorowaniem", Schema = "sma")]
public class UnmonitoringPeriod
{
    public Guid Id { get; set; }
    public Guid InstallmentId { get; set; }
    public decimal Amount { get; set; }
    public DateTime StartDate { get; set; }
    public DateTime EndDate { get; set; }
    public DateTime? LastPaymentDate { get; set; }
    public virtual Installment Installment { get; set; }

    public class UnmonitoringPeriodConfiguration : IEntityTypeConfiguration<UnmonitoringPeriod>
    {
        public void Configure(EntityTypeBuilder<UnmonitoringPeriod> builder)
        {
            builder.HasKey(e => e.Id);
            // InstallmentId is read from and written to the RataId column.
            builder.Property(e => e.InstallmentId).HasColumnName("RataId").IsRequired();
            builder.Property(e => e.Amount).IsRequired().HasColumnName("Kwota").HasColumnType("money");
            builder.Property(e => e.StartDate).IsRequired().HasColumnName("DataRozpoczecia");
            builder.Property(e => e.EndDate).IsRequired().HasColumnName("DataZakonczenia");
            builder.Property(e => e.LastPaymentDate).IsRequired(false).HasColumnName("OstatniaWplata");

            // Each period belongs to one Installment through the RataId column, and Installment
            // lists its periods in UnmonitoringPeriods.
            builder.HasOne(e => e.Installment).WithMany(e => e.UnmonitoringPeriods).HasForeignKey(x => x.InstallmentId);
        }
    }
}
