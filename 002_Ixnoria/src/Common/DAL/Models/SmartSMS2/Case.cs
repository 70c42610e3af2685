/*
 * Maps a case record to the "Sprawa" table in the "sma" schema and defines how EF Core builds that
 * mapping. The nested CaseConfiguration sets Id as the key, gives each scalar property a Polish
 * column name, marks them required, and adds a unique index on ExtCaseId. The Debtors collection
 * is not mapped here.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

using Ixnoria.Common.Shared.Abstractions.Enums;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

using Ixnoria.Common.DAL.Models;

namespace Ixnoria.Common.DAL.Models.SmartSMS2
{
    [Table("Sprawa", Schema="sma")]
    public class Case
    {
        private Guid id;

        /// <summary>
        /// Type and State are enums with no value converter configured, so EF Core stores them as
        /// their numeric values in TypId and StanId.
        /// </summary>
        private ETypSprawy type;

        private int number;

        private int year;

        private EStanSprawy state;

        private int extCaseId;

        /// <summary>
        /// Stays null until code assigns it or EF Core loads the related rows. CaseConfiguration
        /// does not set up this relationship.
        /// </summary>
        private ICollection<Debtor> debtors;

        public Guid Id
        {
            get
            {
                return id;
            }
            set
            {
                id = value;
            }
        }

        public ETypSprawy Type
        {
            get
            {
                return type;
            }
            set
            {
                type = value;
            }
        }

        public int Number
        {
            get
            {
                return number;
            }
            set
            {
                number = value;
            }
        }

        public int Year
        {
            get
            {
                return year;
            }
            set
            {
                year = value;
            }
        }

        public EStanSprawy State
        {
            get
            {
                return state;
            }
            set
            {
                state = value;
            }
        }

        public int ExtCaseId
        {
            get
            {
                return extCaseId;
            }
            set
            {
                extCaseId = value;
            }
        }

        public virtual ICollection<Debtor> Debtors
        {
            get
            {
                return debtors;
            }
            set
            {
                debtors = value;
            }
        }

        public class CaseConfiguration : IEntityTypeConfiguration<Case>
        {
            /// <summary>
            /// EF Core's model builder calls this with a builder for Case. Each Property call below
            /// only renames a column and marks it non-nullable.
            /// </summary>
            public void Configure(EntityTypeBuilder<Case> builder)
            {
                builder.HasKey(x => x.Id);

                builder.Property(e => e.Type).HasColumnName("TypId")
                    .IsRequired();

                builder.Property(e => e.Number).HasColumnName("Numer")
                    .IsRequired();

                builder.Property(e => e.Year).HasColumnName("RokWpisu")
                    .IsRequired();

                builder.Property(e => e.State).HasColumnName("StanId")
                    .IsRequired();

                // ExtCaseId is stored in column "SprawaId". It is a separate value from the Guid
                // key Id.
                builder.Property(e => e.ExtCaseId).HasColumnName("SprawaId")
                    .IsRequired();

                // This index makes the database reject a second case with an existing ExtCaseId.
                // For example, saving two rows with ExtCaseId 42 fails on the second insert, so
                // ExtCaseId can serve as a lookup key.
                builder.HasIndex(x => new { x.ExtCaseId }).IsUnique();
            }
        }
    }
}
