/*
 * Maps one row of table OdpowiedzOsobaZglaszajaca in schema zus. Each row holds the identifiers,
 * insurance code, start date, name and address of a reporting person attached to one
 * ZusillaOdpowiedz. The nested configuration class sets the key, the required link to the parent
 * and the nullability of each column.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using System.ComponentModel.DataAnnotations.Schema;

namespace Ixnoria.Common.DAL.Models.Zusilla;

[Table("OdpowiedzOsobaZglaszajaca", Schema = "zus")]
public class ZusillaOdpowiedzOsobaZglaszajaca : EntityBase<Guid>, IZusillaEntity
{
    /// <summary>
    /// Foreign key to the parent ZusillaOdpowiedz; the configuration makes it required.
    /// </summary>
    public virtual Guid OdpowiedzId { get; set; }

    public virtual string PeselOsobyZglaszajacejDoUbezpieczenia { get; set; }

    public virtual string NipOsobyZglaszajacejDoUbezpieczenia { get; set; }

    public virtual string RegonOsobyZglaszajacejDoUbezpieczenia { get; set; }

    public virtual string KodUbezpiecznia { get; set; }

    public virtual DateTime DataPoczatkowa { get; set; }

    public string Nazwa { get; set; }

    public virtual string Ulica { get; set; }

    public virtual string NumerBudynkuLokalu { get; set; }

    public virtual string Miejscowosc { get; set; }

    public virtual string KodPocztowy { get; set; }

    /// <summary>
    /// Navigation to the parent; its inverse collection is ZusillaOdpowiedz.OsobyZglaszajace.
    /// </summary>
    public virtual ZusillaOdpowiedz Odpowiedz { get; set; }

    public class ZusillaOdpowiedzOsobaZglaszajacaConfiguration : EntityBaseGenericConfiguration<ZusillaOdpowiedzOsobaZglaszajaca>
    {
        public override void Configure(EntityTypeBuilder<ZusillaOdpowiedzOsobaZglaszajaca> builder)
        {
            // Applies the shared EntityBase configuration before the entity-specific rules below.
            base.Configure(builder);
            builder.HasKey(e => new { e.Id });
            
            // Sets up a required one-to-many link: each row must point through OdpowiedzId to an
            // existing Odpowiedz, and one Odpowiedz may hold many rows.
            builder.HasOne(o => o.Odpowiedz)
                .WithMany(o => o.OsobyZglaszajace)
                .HasForeignKey(o => o.OdpowiedzId)
                .IsRequired();
                
            // All string columns may be null, so partial identifier or address data can be stored.
            builder.Property(e => e.PeselOsobyZglaszajacejDoUbezpieczenia).IsRequired(false);
            builder.Property(e => e.NipOsobyZglaszajacejDoUbezpieczenia).IsRequired(false);
            builder.Property(e => e.RegonOsobyZglaszajacejDoUbezpieczenia).IsRequired(false);
            builder.Property(e => e.KodUbezpiecznia).IsRequired(false);
            // Non-null column whose database default is default(DateTime), used when an insert
            // does not supply a value.
            builder.Property(e => e.DataPoczatkowa).IsRequired().HasDefaultValue<DateTime>(default(DateTime));
            builder.Property(e => e.Ulica).IsRequired(false);
            builder.Property(e => e.NumerBudynkuLokalu).IsRequired(false);
            builder.Property(e => e.Miejscowosc).IsRequired(false);
            builder.Property(e => e.KodPocztowy).IsRequired(false);
            builder.Property(e => e.Nazwa).IsRequired(false);
        }
    }
}
