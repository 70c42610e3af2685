/*
 * EF Core entity for an installment row in the "Rata" table of the "sma" schema, holding the
 * amount, scheduling values and dates, and links to its debtor and to related periods and
 * messages. The nested configuration class maps each property to its column and sets the debtor
 * relationship when a DbContext applies it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Ixnoria.Common.DAL.Models.SmartSMS2
{
    [Table("Rata", Schema = "sma")]
    public class Installment
    {
        public class InstallmentConfiguration : IEntityTypeConfiguration<Installment>
        {
            public void Configure(EntityTypeBuilder<Installment> builder)
            {
                // Id has no HasColumnName, so it maps to a column named Id by convention.
                builder.HasKey(x => x.Id);
                builder.Property(x => x.DebtorId).HasColumnName("id_klient").IsRequired();
                builder.Property(x => x.Amount).HasColumnName("suma").IsRequired();
                builder.Property(x => x.DayOfMonth).HasColumnName("data_miesiac").IsRequired();
                builder.Property(x => x.IntervalInDays).HasColumnName("ilosc_dni").IsRequired();
                builder.Property(x => x.CreationDate).HasColumnName("data_utworzenia").IsRequired();
                builder.Property(x => x.FirstPaymentDate).HasColumnName("data_rozpoczecia_sp").IsRequired();
                builder.Property(x => x.NextPaymentDate).HasColumnName("data_nastepnej_platnosci").IsRequired();
                // FinishDate and Comments are the only optional columns here, and FinishDate is
                // DateTime? so the column can hold null.
                builder.Property(x => x.FinishDate).HasColumnName("data_zakonczenia").IsRequired(required: false);
                builder.Property(x => x.IsManuallyFinished).HasColumnName("flaga_recznie_zakonczenie").IsRequired();
                builder.Property(x => x.Comments).HasColumnName("mail_wiadomosc_box").IsRequired(required: false);

                // Each debtor owns many installments. Because DebtorId is required, EF Core treats
                // this as a required relationship and by default cascades deletes from the debtor.
                builder.HasOne(x => x.Debtor).WithMany(x => x.Installments).HasForeignKey(x => x.DebtorId);
            }
        }

        public Guid Id { get; set; }
        public Guid DebtorId { get; set; }
        public decimal Amount { get; set; }
        public int DayOfMonth { get; set; }
        public int IntervalInDays { get; set; }
        public DateTime CreationDate { get; set; }
        public DateTime FirstPaymentDate { get; set; }
        public DateTime NextPaymentDate { get; set; }
        public DateTime? FinishDate { get; set; }
        public bool IsManuallyFinished { get; set; }
        public string Comments { get; set; }

        /// <summary>
        /// The navigations are virtual so lazy-loading proxies can override them when enabled.
        /// </summary>
        public virtual Debtor Debtor { get; set; }
        public virtual ICollection<MonitoringPeriod> MonitoringPeriods { get; set; }
        public virtual ICollection<UnmonitoringPeriod> UnmonitoringPeriods { get; set; }
        public virtual ICollection<Message> Messages { get; set; }
    }
}
