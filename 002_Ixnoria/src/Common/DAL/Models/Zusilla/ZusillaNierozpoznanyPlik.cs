using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Ixnoria.Common.DAL.Models.Zusilla
{
    /// <summary>
    /// A file whose kind of reply could not be recognised, with the case data read from it.
    /// </summary>
    [Table("NierozpoznanyPlik", Schema = "zus")]
    public class ZusillaNierozpoznanyPlik : EntityBase<Guid>, IZusillaEntity
    {
        public class ZusillaNierozpoznanyPlikConfiguration : EntityBaseGenericConfiguration<ZusillaNierozpoznanyPlik>
        {
            public override void Configure(EntityTypeBuilder<ZusillaNierozpoznanyPlik> builder)
            {
                // base.Configure applies the shared EntityBase setup before this relation is
                // added.
                base.Configure(builder);
                // Every unrecognised file must belong to exactly one ZusillaPliki row through
                // PlikId. One ZusillaPliki row can have many of them.
                builder
                    .HasOne(x => x.Plik)
                    .WithMany(x => x.NierozpoznanePliki)
                    .HasForeignKey(x => x.PlikId)
                    .IsRequired();
            }
        }

        public virtual Guid PlikId { get; set; }
        public virtual string SygnaturaSprawy { get; set; }
        public virtual string ImieNazwiskoDluznika { get; set; }
        public virtual DateTime? DataPisma { get; set; }
        public virtual ZusillaPliki Plik { get; set; }
    }
}
