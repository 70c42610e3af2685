/*
 * Maps rows of the zus.PlikNiebedacyOdpowiedzia table as Guid-keyed entities, each tied to exactly
 * one ZusillaPliki record. The nested configuration applies the base entity setup first, then
 * declares the key and the required link back to the parent file.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Ixnoria.Common.DAL.Models.Zusilla
{
    [Table("PlikNiebedacyOdpowiedzia", Schema = "zus")]
    public class ZusillaPlikNiebedacyOdpowiedzia : EntityBase<Guid>, IZusillaEntity
    {
        public class ZusillaPlikNiebedacyOdpowiedziaConfiguration : EntityBaseGenericConfiguration<ZusillaPlikNiebedacyOdpowiedzia>
        {
            public override void Configure(EntityTypeBuilder<ZusillaPlikNiebedacyOdpowiedzia> builder)
            {
                // Runs the shared base configuration first, so the key and relationship set
                // afterwards take effect on top of it.
                base.Configure(builder);
                builder
                    .HasKey(x => x.Id);
                // Required one-to-many link: every row must reference an existing ZusillaPliki,
                // which lists its rows in PlikiNiebedaceOdpowiedzia.
                builder
                    .HasOne(x => x.Plik)
                    .WithMany(x => x.PlikiNiebedaceOdpowiedzia)
                    .HasForeignKey(x => x.PlikId)
                    .IsRequired();
            }
        }

        /// <summary>
        /// Foreign key behind Plik; as a non-nullable Guid it always carries a value.
        /// </summary>
        public virtual Guid PlikId { get; set; }
        public virtual DateTime? DataWplywu { get; set; }
        public virtual string ImieNazwiskoDluznika { get; set; }
        public virtual string NipDluznika { get; set; }
        public virtual string PeselDluznika { get; set; }
        public virtual string RegonDluznika { get; set; }
        public virtual string RodzajSprawy { get; set; }
        public virtual string SygnaturySprawy { get; set; }
        public virtual string TypZawiadomienia { get; set; }
        public virtual string ZnakSprawy { get; set; }
        public virtual bool IsValid { get; set; }
        public virtual bool IsMarked { get; set; }
        public virtual ZusillaPliki Plik { get; set; }
    }
}
