using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Ixnoria.Common.DAL.Models.SmartSMS2
{
    /// <summary>
    /// Reprezentuje okres monitorowania płatności dla ratalnych zobowiązań windykacyjnych.
    /// </summary>
    [Table("OkresMonitorowania", Schema = "sma")]
    public class MonitoringPeriod
    {
        /// <summary>
        /// Pobiera lub ustawia unikalny identyfikator okresu monitorowania.
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// Pobiera lub ustawia identyfikator rat, do których należy ten okres monitorowania.
        /// </summary>
        public Guid InstallmentId { get; set; }

        /// <summary>
        /// Pobiera lub ustawia kwotę zobowiązania do monitorowania.
        /// </summary>
        public decimal Amount { get; set; }

        /// <summary>
        /// Pobiera lub ustawia status monitorowania tej raty.
        /// </summary>
        public EReportStatus Status { get; set; }

        /// <summary>
        /// Pobiera lub ustawia datę zaplanowanej płatności.
        /// </summary>
        public DateTime ScheduledPaymentDate { get; set; }

        /// <summary>
        /// Pobiera lub ustawia rzeczywistą datę pierwszej płatności.
        /// </summary>
        public DateTime? FirstPaymentDate { get; set; }

        /// <summary>
        /// Pobiera lub ustawia datę zakończenia okresu monitorowania.
        /// </summary>
        public DateTime? FinishMonitoringDate { get; set; }

        /// <summary>
        /// Pobiera lub ustawia ratę, do której należy ten okres monitorowania.
        /// </summary>
        public virtual Installment Installment { get; set; } = null!;

        #region Configuration

        /// <summary>
        /// Konfiguracja encji MonitoringPeriod dla Entity Framework Core.
        /// </summary>
        public class MonitoringPeriodConfiguration : IEntityTypeConfiguration<MonitoringPeriod>
        {
            /// <summary>
            /// Konfiguruje encję MonitoringPeriod.
            /// </summary>
            /// <param name="builder">Builder encji.</param>
            public void Configure(EntityTypeBuilder<MonitoringPeriod> builder)
            {
                // Id is the primary key; EF Core typically generates a Guid value client-side when
                // it is left empty on insert.
                builder.HasKey(p => p.Id);

                // The foreign key is stored in the RataId column and is required, so a monitoring
                // period cannot be saved without an installment.
                builder.Property(p => p.InstallmentId).HasColumnName("RataId").IsRequired();
                builder.Property(p => p.Amount).HasColumnName("Kwota").IsRequired();
                // The EReportStatus enum is stored under its default conversion, which is the
                // underlying integer value, so reordering or renumbering its members changes the
                // meaning of existing rows.
                builder.Property(p => p.Status).HasColumnName("Status").IsRequired();
                builder.Property(p => p.ScheduledPaymentDate).HasColumnName("DataPlatnosci").IsRequired();
                // Null means no payment has been received yet; the column stays nullable so a
                // period can exist before the first payment.
                builder.Property(p => p.FirstPaymentDate).HasColumnName("DataPierwszejPlatnosci").IsRequired(false);
                // Null means monitoring is still ongoing for this period.
                builder.Property(p => p.FinishMonitoringDate).HasColumnName("DataZakonczeniaMonitorowania").IsRequired(false);

                // Each installment owns many periods through MonitoringPeriods; with a required
                // key and no explicit OnDelete, EF Core uses cascade delete, so removing an
                // installment also removes its periods.
                builder.HasOne(p => p.Installment)
                    .WithMany(r => r.MonitoringPeriods)
                    .HasForeignKey(p => p.InstallmentId);
            }
        }

        #endregion
    }
}
