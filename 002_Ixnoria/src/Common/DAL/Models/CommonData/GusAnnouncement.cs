/*
 * Maps a GUS announcement, its date and its title, to table ObwieszczenieGus in schema cmd. It is
 * the parent side of the link configured in AverageSalary, and its AverageSalarys collection lists
 * the salaries that point to it. The nested configuration applies the shared EntityBase setup and
 * then requires the date and the title.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace Ixnoria.Common.DAL.Models.CommonData
{
    /// <summary>
    /// Model z obwieszczeniem GUS
    /// </summary>
    [Table("ObwieszczenieGus", Schema = "cmd")]
    public class GusAnnouncement : EntityBase<int>
    {
        public GusAnnouncement()
        {
        }

        /// <summary>
        /// Data obwieszczenia
        /// </summary>
        [Column("DataObwieszczenia")]
        public virtual DateTime AnnouncementDate { get; set; }

        /// <summary>
        /// Nazwa obwieszczenia
        /// </summary>
        [Column("Tytul")]
        public virtual string Name { get; set; }

        #region Relacje

        private ICollection<AverageSalary> _averageSalarys;

        public virtual ICollection<AverageSalary> AverageSalarys
        {
            // Reads go through EnsureInitialized, which receives the backing field by reference so
            // it can fill the field. The setter stores whatever value it is given.
            get => EnsureInitialized(ref _averageSalarys);
            set => _averageSalarys = value;
        }

        #endregion Relacje

        public class GusAnnouncementConfiguration :
           EntityBase<int>.EntityBaseGenericConfiguration<GusAnnouncement>
        {
            public override void Configure(EntityTypeBuilder<GusAnnouncement> builder)
            {
                base.Configure(builder);

                builder.Property(x => x.AnnouncementDate).IsRequired();
                // Name maps to column Tytul, so this makes the title column required.
                builder.Property(x => x.Name).IsRequired();
            }
        }
    }
}
