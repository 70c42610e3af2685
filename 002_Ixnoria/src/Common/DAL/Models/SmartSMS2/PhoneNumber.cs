using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Ixnoria.Common.DAL.Models.SmartSMS2
{
    /// <summary>
    /// Reprezentuje numer telefonu wykorzystywany do wysyłania wiadomości SMS i MMS do dłużników.
    /// </summary>
    [Table("NumerTelefonu", Schema = "sma")]
    public class PhoneNumber
    {
        /// <summary>
        /// Pobiera lub ustawia unikalny identyfikator numeru telefonu.
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// Pobiera lub ustawia identyfikator dłużnika, do którego prowadzone są próby kontaktu wykorzystujące ten numer telefonu.
        /// </summary>
        public Guid? DebtorId { get; set; }

        /// <summary>
        /// Pobiera lub ustawia numer telefonu w formacie ciągu znaków.
        /// </summary>
        public string Number { get; set; } = null!;

        /// <summary>
        /// Pobiera lub ustawia czy numer telefonu utracił swoją ważność (np. zmiana dłużnika) i nie powinien być już wykorzystywany do dalszych prób kontaktu.
        /// </summary>
        public bool IsArchived { get; set; }

        /// <summary>
        /// Pobiera lub ustawia czy należy prowadzić próby kontaktu z tym numerem samodzielnie, niezależnie od dłużnika.
        /// </summary>
        public bool IsStandalone { get; set; }

        /// <summary>
        /// Pobiera lub ustawia dłużnika, do którego prowadzone są próby kontaktu wykorzystujące ten numer telefonu.
        /// </summary>
        public virtual Debtor Debtor { get; set; } = null!;

        /// <summary>
        /// Pobiera lub ustawia zbiór wiadomości poświęconych do dłużnika związanych z próbami kontaktu prowadzonymi z wykorzystaniem numeru telefonu.
        /// </summary>
        public virtual ICollection<Message> Messages { get; set; } = null!;

        #region Configuration

        /// <summary>
        /// Konfiguracja encji PhoneNumber dla Entity Framework Core.
        /// </summary>
        public class PhoneNumberConfiguration : IEntityTypeConfiguration<PhoneNumber>
        {
            /// <summary>
            /// Konfiguruje encję PhoneNumber.
            /// </summary>
            /// <param name="builder">Builder encji.</param>
            public void Configure(EntityTypeBuilder<PhoneNumber> builder)
            {
                // Id is the primary key; the Guid is typically generated client-side when it is
                // left empty.
                builder.HasKey(p => p.Id);

                // Number is required at the database level even though the property is initialised
                // with null!, so saving without assigning it fails.
                builder.Property(p => p.Number).HasColumnName("Numer").IsRequired();
                builder.Property(p => p.IsArchived).HasColumnName("Zarchiwizowany").IsRequired();
                // The database default of false applies only to inserts where EF sends no value;
                // because false is also the CLR default, EF treats it as unset and relies on the
                // column default.
                builder.Property(p => p.IsStandalone).HasColumnName("Samodzielny").IsRequired().HasDefaultValue(false);

                // This index supports queries that select standalone numbers, which are contacted
                // independently of any debtor.
                builder.HasIndex(p => p.IsStandalone);

                // DebtorId is nullable, so deleting a debtor sets it to null and keeps the number
                // and its messages instead of removing them; Debtor can therefore be null despite
                // the null! initialiser.
                builder.HasOne(p => p.Debtor)
                    .WithMany(p => p.PhoneNumbers)
                    .HasForeignKey(p => p.DebtorId)
                    .OnDelete(DeleteBehavior.SetNull);
            }
        }

        #endregion
    }
}
