/*
 * Maps a stored SMS message to the "sma" schema table for Entity Framework Core. The nested
 * configuration gives every scalar column its database name, marks it required and indexes the
 * standalone flag. It also links each message to exactly one phone number and at most one
 * installment, with different delete rules for each.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Ixnoria.Common.DAL.Models.SmartSMS2;

[Table("Wiadomosci", Schema = "sma")]
public class Message
{
    public class MessageConfiguration : IEntityTypeConfiguration<Message>
    {
        public void Configure(EntityTypeBuilder<Message> builder)
        {
            builder
                .HasKey(x => x.Id);

            builder
                .Property(x => x.SentDate)
                .HasColumnName("Data")
                .IsRequired();

            builder
                .Property(x => x.PhoneNumberId)
                .HasColumnName("TelefonId")
                .IsRequired();

            builder
                .Property(x => x.Text)
                .HasColumnName("Tresc")
                .IsRequired();

            builder
                .Property(x => x.Status)
                .HasColumnName("StatusWyslania")
                .IsRequired();

            builder
                .Property(x => x.IsStandalone)
                .HasColumnName("WiadomoscOgolna")
                .IsRequired()
                .HasDefaultValue(false);

            builder
                .HasIndex(x => x.IsStandalone);

            // NoAction with a required key means the database refuses to delete a phone number
            // while messages still reference it.
            builder
                .HasOne(x => x.PhoneNumber)
                .WithMany(y => y.Messages)
                .HasForeignKey(x => x.PhoneNumberId)
                .OnDelete(DeleteBehavior.NoAction);

            // SetNull keeps a message when its installment is deleted and clears InstallmentId,
            // which works because that key is nullable.
            builder
                .HasOne(x => x.Installment)
                .WithMany(y => y.Messages)
                .HasForeignKey(x => x.InstallmentId)
                .OnDelete(DeleteBehavior.SetNull);
        }
    }

    public Guid Id { get; set; }

    public DateTime SentDate { get; set; }

    public Guid PhoneNumberId { get; set; }

    /// <summary>
    /// Nullable, so a message may exist without any installment.
    /// </summary>
    public Guid? InstallmentId { get; set; }

    public string Text { get; set; }

    public EGSMMessageStatus Status { get; set; }

    public bool IsStandalone { get; set; }

    public virtual PhoneNumber PhoneNumber { get; set; }

    public virtual Installment Installment { get; set; }
}
