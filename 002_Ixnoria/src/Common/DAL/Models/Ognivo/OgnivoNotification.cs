/*
 * Maps a notification row, kept in table OgnivoNotifications of schema ogv, that belongs to
 * exactly one OgnivoWyslanePismo. The nested configuration runs base.Configure first, then sets
 * the key, the parent link and the required columns.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Ixnoria.Common.DAL.Models.Ognivo
{
    [System.ComponentModel.DataAnnotations.Schema.Table("OgnivoNotifications", Schema = "ogv")]
    public class OgnivoNotification : EntityBase<Guid>, IOgnivoEntity
    {
        public virtual Guid OgnivoWyslanePismoId { get; set; }

        public virtual DateTime DataOdebrania { get; set; }

        public virtual string NotificationDescription { get; set; }

        public virtual string NotificationDetails { get; set; }

        public virtual int NotificationCode { get; set; }

        #region Nawigacja

        public virtual OgnivoWyslanePismo OgnivoWyslanePismo { get; set; }

        #endregion

        #region  Класс конфигурации

        public class OgnivoNotificationConfiguration : EntityBaseGenericConfiguration<OgnivoNotification>
        {
            public override void Configure(EntityTypeBuilder<OgnivoNotification> builder)
            {
                base.Configure(builder);
                // Of the three configurations shown, only this one names Id as the key explicitly.
                builder.HasKey(x => x.Id);

                // Required one-to-many link: a notification cannot be saved without a parent,
                // whose OgnivoNotifications collection lists these rows; by EF Core convention a
                // required relationship cascades deletes from the parent.
                builder.HasOne(x => x.OgnivoWyslanePismo)
                    .WithMany(x => x.OgnivoNotifications)
                    .HasForeignKey(x => x.OgnivoWyslanePismoId)
                    .IsRequired();

                builder.Property(x => x.DataOdebrania).IsRequired();

                // NotificationDetails gets no IsRequired call, unlike the other text property
                // here.
                builder.Property(x => x.NotificationDescription).IsRequired();

                builder.Property(x => x.NotificationCode).IsRequired();
            }
        }
        #endregion
    }


}
