/*
 * Maps an event logged for a Przesylka to the ZdarzeniaPrzesylka table in the ppp schema, with an
 * event date, a short event code and a reason code and name. The nested configuration runs the
 * base setup, keys each row by its Guid Id and ties every event to one Przesylka through
 * PrzesylkaId, the link that the Przesylka exposes as its PrzesylkaZdarzenia collection.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Ixnoria.Common.DAL.Models.PocztaPolska
{
    [Table("ZdarzeniaPrzesylka", Schema = "ppp")]
    public class PrzesylkaZdarzenia : EntityBase<Guid>, IPocztaPolskaEntity
    {
        public PrzesylkaZdarzenia() { }

        public virtual Guid PrzesylkaId { get; set; }

        public virtual System.DateTime DataZdarzenia { get; set; }

        public virtual short KodZdarzenia { get; set; }

        public virtual string PrzyczynaZdarzeniaKod { get; set; }

        public virtual string PrzyczynaZdarzeniaNazwa { get; set; }

        public virtual Przesylka PocztaPolskaPrzesylka { get; set; }

        public class ZdarzeniaPrzesylkaConfiguration : EntityBaseGenericConfiguration<PrzesylkaZdarzenia>
        {
            public override void Configure(EntityTypeBuilder<PrzesylkaZdarzenia> builder)
            {
                base.Configure(builder);
                builder.HasKey(_ => _.Id);

                // The relationship is required, so an event cannot be saved without a matching
                // Przesylka row for its PrzesylkaId.
                builder.HasOne(_ => _.PocztaPolskaPrzesylka)
                    .WithMany(_ => _.PrzesylkaZdarzenia)
                    .HasForeignKey(_ => _.PrzesylkaId)
                    .IsRequired(true);

                builder.Property(_ => _.DataZdarzenia)
                  .IsRequired(true);

                builder.Property(_ => _.KodZdarzenia)
                  .IsRequired(true);
            }
        }
    }
}
