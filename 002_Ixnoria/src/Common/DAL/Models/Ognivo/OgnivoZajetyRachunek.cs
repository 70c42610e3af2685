/*
 * Links one OgnivoWyslanePismo to one OgnivoRachunekBankowy through two required foreign keys,
 * stored in ogv.OgnivoZajeteRachunki. The nested configuration applies the base entity setup
 * first, then declares both one-to-many relationships.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Ixnoria.Common.DAL.Models.Ognivo;

[Table("OgnivoZajeteRachunki", Schema = "ogv")]
public class OgnivoZajetyRachunek : EntityBase<Guid>, IOgnivoEntity
{
    public virtual Guid IdWyslanegoPisma { get; set; }

    public virtual Guid IdRachunku { get; set; }

    public virtual OgnivoRachunekBankowy OgnivoRachunekBankowy { get; set; }

    public virtual OgnivoWyslanePismo OgnivoWyslanePismo { get; set; }

    public class OgnivoZajetyRachunekConfiguration : EntityBaseGenericConfiguration<OgnivoZajetyRachunek>
    {
        public override void Configure(EntityTypeBuilder<OgnivoZajetyRachunek> builder)
        {
            // Runs first so the base mappings are in place before the relationships are added.
            base.Configure(builder);

            // One letter can have many rows here, and a row needs a letter to be saved.
            builder.HasOne(o => o.OgnivoWyslanePismo)
                   .WithMany(w => w.OgnivoZajeteRachunki)
                   .HasForeignKey(o => o.IdWyslanegoPisma)
                   .IsRequired();

            // Same pattern on the account side, joined by IdRachunku.
            builder.HasOne(o => o.OgnivoRachunekBankowy)
                   .WithMany(b => b.OgnivoZajeteRachunki)
                   .HasForeignKey(o => o.IdRachunku)
                   .IsRequired();
        }
    }
}
