/*
 * Maps a letter record to the PrzesylkaPismo table in the ppp schema for Entity Framework Core.
 * The entity holds integer identifiers from a third-party system, a case signature, a letter name,
 * an optional date and a collection of Przesylka entities. The nested configuration class runs the
 * shared base setup first, then keys the row by its Guid Id and sets which columns are required.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace Ixnoria.Common.DAL.Models.PocztaPolska
{
    [Table("PrzesylkaPismo", Schema = "ppp")]
    public class PrzesylkaPismo : EntityBase<Guid>, IPocztaPolskaEntity
    {
        private ICollection<Przesylka> _przesylki;

        public PrzesylkaPismo() { }

        public virtual int IdPismaThirdParty { get; set; }

        public virtual int IdSprawyThirdParty { get; set; }

        public virtual string SygnaturaSprawy { get; set; }

        public virtual int IdCzynnosciThirdParty { get; set; }

        public virtual string NazwaPisma { get; set; }

        public virtual DateTime? DataPrawomocnosciPisma { get; set; }

        public virtual ICollection<Przesylka> Przesylki
        {
            // The getter passes the backing field by reference to EnsureInitialized rather than
            // returning it directly, while the setter stores whatever value it is given, null
            // included.
            get { return this.EnsureInitialized(ref _przesylki); }
            set { _przesylki = value; }
        }

        public class PocztaPolskaPrzesylkaPismoConfiguration : EntityBaseGenericConfiguration<PrzesylkaPismo>
        {
            public override void Configure(EntityTypeBuilder<PrzesylkaPismo> builder)
            {
                base.Configure(builder);

                builder.HasKey(_ => _.Id);

                builder.Property(_ => _.IdPismaThirdParty)
                  .IsRequired();

                builder.Property(_ => _.IdSprawyThirdParty)
                  .IsRequired();

                builder.Property(_ => _.SygnaturaSprawy)
                  .IsRequired();

                builder.Property(_ => _.IdCzynnosciThirdParty)
                  .IsRequired();

                builder.Property(_ => _.NazwaPisma)
                  .IsRequired();

                // This is the only property here marked optional; the two strings above become NOT
                // NULL columns, and the int properties cannot hold null anyway.
                builder.Property(_ => _.DataPrawomocnosciPisma)
                  .IsRequired(false);

            }
        }
    }
}
