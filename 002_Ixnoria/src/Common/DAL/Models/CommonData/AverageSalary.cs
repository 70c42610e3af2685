/*
 * Maps an average salary amount and the date it applies from to table PrzecietneWynagrodzenie in
 * schema cmd, optionally linked to a GUS announcement. The nested configuration first runs the
 * shared EntityBase configuration. It then wires the link to GusAnnouncement as an optional
 * one-to-many relation and requires both the amount and the date.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Ixnoria.Common.DAL.Models.CommonData
{
    [Table("PrzecietneWynagrodzenie", Schema = "cmd")]
    public class AverageSalary : EntityBase<int>
    {
        public AverageSalary()
        {
        }

        /// <summary>
        /// Kwota
        /// </summary>
        [Column("Kwota")]
        public virtual decimal Amount { get; set; }

        /// <summary>
        /// Data od kiedy obowiązuje
        /// </summary>
        [Column("ObowiazujeOd")]
        public virtual DateTime ApplicableSince { get; set; }

        #region Relacje

        /// <summary>
        /// Identyfikator obwieszczenia
        /// </summary>
        [Column("ObwieszczenieId")]
        public virtual int? GusAnnouncementID { get; set; }

        /// <summary>
        /// Model obwieszczenia
        /// </summary>
        public virtual GusAnnouncement GusAnnouncement { get; set; }

        #endregion Relacje
        public class AverageSalaryConfiguration :
           EntityBase<int>.EntityBaseGenericConfiguration<AverageSalary>
        {
            public override void Configure(EntityTypeBuilder<AverageSalary> builder)
            {
                // Runs before the rules below, so they can add to or override what the shared base
                // configuration sets.
                base.Configure(builder);

                // The nullable GusAnnouncementID combined with IsRequired(false) lets a salary row
                // exist without an announcement. The inverse side is the AverageSalarys collection
                // on GusAnnouncement.
                builder.HasOne(x => x.GusAnnouncement)
                       .WithMany(x => x.AverageSalarys)
                       .HasForeignKey(x => x.GusAnnouncementID)
                       .IsRequired(false);

                builder.Property(x => x.Amount).IsRequired();
                builder.Property(x => x.ApplicableSince).IsRequired();
            }
        }
    }

}
