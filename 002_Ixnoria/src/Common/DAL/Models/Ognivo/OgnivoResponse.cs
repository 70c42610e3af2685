/*
 * Defines an entity for a received reply stored in ogv.OgnivoResponses, holding the raw XML, a
 * type code, the receipt time and two letter identifiers. The configuration keeps the base setup,
 * sets Id as primary key and marks which columns must be filled. It links each reply, optionally,
 * to one OgnivoWyslanePismo, whose OgnivoResponses collection lists those replies.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Ixnoria.Common.DAL.Models.Ognivo;

[Table("OgnivoResponses", Schema = "ogv")]
public class OgnivoResponse : EntityBase<Guid>, IOgnivoEntity
{
    #region Default constructor

    public OgnivoResponse()
    {

    }

    #endregion

    #region Public properties

    /// <summary>
    /// Nullable to match IsRequired(false) below, so a reply row may have no OgnivoWyslanePismo;
    /// when null, the navigation stays empty.
    /// </summary>
    public virtual Guid? OgnivoWyslanePismoId { get; set; }

    public virtual string IdPismaOdpowiedzi { get; set; }

    public virtual string IdPismaPowiazanego { get; set; }

    public virtual short TypPismaOgnivo { get; set; }

    public virtual DateTime DataOdebrania { get; set; }

    public virtual string ResponseRawXml { get; set; }

    public virtual OgnivoWyslanePismo OgnivoWyslanePismo { get; set; }
    #endregion

    #region Configuration

    public class OgnivoResponseConfiguration : EntityBaseGenericConfiguration<OgnivoResponse>
    {
        public override void Configure(EntityTypeBuilder<OgnivoResponse> builder)
        {
            base.Configure(builder);

            builder.HasKey(x => x.Id);

            builder.HasOne(x => x.OgnivoWyslanePismo)
                   .WithMany(x => x.OgnivoResponses)
                   .HasForeignKey(x => x.OgnivoWyslanePismoId)
                   .IsRequired(false);

            // Of the three strings, IdPismaOdpowiedzi and ResponseRawXml become NOT NULL columns,
            // and only IdPismaPowiazanego may be null.
            builder.Property(x => x.IdPismaOdpowiedzi)
                   .IsRequired(true);

            builder.Property(x => x.IdPismaPowiazanego)
                   .IsRequired(false);

            // These value-type properties cannot hold null anyway, and the calls state that
            // explicitly.
            builder.Property(x => x.TypPismaOgnivo)
                   .IsRequired(true);

            builder.Property(x => x.DataOdebrania)
                   .IsRequired(true);

            builder.Property(x => x.ResponseRawXml)
                   .IsRequired(true);
        }
    }

    #endregion
}
