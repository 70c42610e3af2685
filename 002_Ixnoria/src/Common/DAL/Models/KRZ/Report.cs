using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Ixnoria.Common.DAL.Models.KRZ
{
    /// <summary>
    /// Raport skanowania KRZ
    /// </summary>
    [Table("Raporty", Schema = "krz")]
    public class Report
    {
        /// <summary>
        /// Id raportu
        /// </summary>
        public Guid Id { get; set; }
        /// <summary>
        /// Czas utworzenia raportu
        /// </summary>
        public DateTime CreationTime { get; set; }
        /// <summary>
        /// Czas rozpoczęcia sprwadzania dłużników od KRZ
        /// </summary>
        public DateTime CheckStartTime { get; set; }
        /// <summary>
        /// Czas zakończenia sprawdzania dłużników w KRZ
        /// </summary>
        public DateTime? CheckEndTime { get; set; }
        /// <summary>
        /// Liczba dłużników spełniających kryteria skanowania KRZ
        /// </summary>
        public int DebtorsAmount { get; set; }
        /// <summary>
        /// Liczba sprawdzonych dłużników niezweryfikowanych wcześniej w KRZ
        /// </summary>
        public int CheckedAmount { get; set; }
        /// <summary>
        /// Liczba sprawdzonych dłużników, którzy nie byli już w Centralnej Bazie KRZ
        /// </summary>
        public int InvalidAmount { get; set; }
        /// <summary>
        /// Liczba wysłanych postanowień restrukturyzacyjnych / upadłościowych
        /// </summary>
        public int DecisionAmount { get; set; }
        /// <summary>
        /// Wartość informująca, czy raport został wykonany ręcznie poprzez kliknięcie w elemnet 'Wykonaj sprawdzenie raportu w Kontekście'
        /// </summary>
        public bool IsManual { get; set; }
        /// <summary>
        /// (Opcjonalnie) Id sprawy 
        /// </summary>
        public int? ExtCaseId { get; set; }
        /// <summary>
        /// (Opcjonalnie) Sygnatura sprawy
        /// </summary>
        public string ExtCaseSignature { get; set; }
        /// <summary>
        /// (Opcjonalnie) Id dłużnika 
        /// </summary>
        public int? ExtDebtorId { get; set; }

        #region EntityTypeConfiguration
        /// <summary>
        /// The fluent column names override the property names, so renaming a column means changing
        /// the string here, not the property.
        /// </summary>
        public class RaportKRZConfiguration : IEntityTypeConfiguration<Report>
        {
            public void Configure(EntityTypeBuilder<Report> builder)
            {
                // A Guid key with no explicit generation setting is filled by EF Core on add when
                // left empty, so a new Report need not set Id itself.
                builder.HasKey(x => x.Id);

                builder.Property(x => x.CreationTime).HasColumnName("creation_time").IsRequired();

                builder.Property(x => x.CheckStartTime).HasColumnName("check_start_time").IsRequired();

                // CheckEndTime stays nullable so a report can be saved while a scan is still
                // running and be completed later.
                builder.Property(x => x.CheckEndTime).HasColumnName("check_end_time").IsRequired(false);

                builder.Property(x => x.DebtorsAmount).HasColumnName("debtors_amount").IsRequired();

                builder.Property(x => x.CheckedAmount).HasColumnName("checked_amount").IsRequired();

                builder.Property(x => x.InvalidAmount).HasColumnName("invalid_amount").IsRequired();

                // All four counters are non-nullable ints, so a report always stores a number for
                // each, with zero standing for none.
                builder.Property(x => x.DecisionAmount).HasColumnName("decision_amount").IsRequired();

                builder.Property(x => x.IsManual).HasColumnName("is_manual").IsRequired();

                // The case id, signature and debtor id are each optional and independent; a report
                // may hold any combination of them or none.
                builder.Property(x => x.ExtCaseId).HasColumnName("case_ext").IsRequired(false);

                builder.Property(x => x.ExtCaseSignature).HasColumnName("case_signature_ext").IsRequired(false);

                // This column name puts the ext part in a different position than case_ext and
                // case_signature_ext, so copy the string exactly when mapping or querying it.
                builder.Property(x => x.ExtDebtorId).HasColumnName("debtor_ext_id").IsRequired(false);
            }
        }
        #endregion
    }
}
