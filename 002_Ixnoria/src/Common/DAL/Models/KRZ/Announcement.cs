/*
 * Maps an announcement row in table "Obwieszczenia" of schema "krz" for Entity Framework Core,
 * linking each row to one debtor and one announcement subcategory. The nested configuration class
 * sets lower-case column names, marks every scalar column except FinalAnnouncementDate as
 * required, enforces a unique ExternalId, and declares both foreign keys with their inverse
 * collections. These rules apply only when a model builder applies this configuration.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Ixnoria.Common.DAL.Models.KRZ
{
    [Table("Obwieszczenia", Schema = "krz")]
    public class Announcement
    {
        public Guid Id { get; set; }
        public DateTime CreationTime { get; set; }
        public Guid ExternalId { get; set; }
        public Guid DebtorId { get; set; }
        public DateTime AnnouncementDate { get; set; }
        /// <summary>
        /// The only property configured with IsRequired(false), so null is stored as a database
        /// null.
        /// </summary>
        public DateTime? FinalAnnouncementDate { get; set; }
        public int AnnouncementSubCategoryId { get; set; }
        /// <summary>
        /// Mapped as required, so a null Data is rejected when the row is saved.
        /// </summary>
        public string Data { get; set; }
        
        public virtual Debtor Debtor { get; set; }
        public virtual AnnouncementSubcategory AnnouncementSubCategory { get; set; }

        public Announcement()
        {
        }

        public class AnnouncementConfiguration : IEntityTypeConfiguration<Announcement>
        {
            public void Configure(EntityTypeBuilder<Announcement> builder)
            {
                builder.HasKey(x => x.Id);
                builder.Property(x => x.CreationTime).HasColumnName("creationTime").IsRequired();
                builder.Property(x => x.ExternalId).HasColumnName("externalId").IsRequired();
                builder.Property(x => x.DebtorId).HasColumnName("debtorId").IsRequired();
                builder.Property(x => x.AnnouncementDate).HasColumnName("announcementDate").IsRequired();
                builder.Property(x => x.FinalAnnouncementDate).HasColumnName("finalAnnouncementDate").IsRequired(false);
                builder.Property(x => x.AnnouncementSubCategoryId).HasColumnName("announcementSubCategoryId").IsRequired();
                builder.Property(x => x.Data).HasColumnName("data").IsRequired();
                // A second row whose ExternalId is already stored fails at the database on insert.
                builder.HasIndex(x => x.ExternalId).IsUnique();

                // DebtorId is the foreign key and Debtor.Announcements is the inverse collection;
                // the subcategory link below follows the same pattern through
                // AnnouncementSubCategoryId.
                builder.HasOne(x => x.Debtor).WithMany(y => y.Announcements).HasForeignKey(x => x.DebtorId);
                builder.HasOne(x => x.AnnouncementSubCategory).WithMany(y => y.Announcements).HasForeignKey(x => x.AnnouncementSubCategoryId);
            }
        }
    }
}
