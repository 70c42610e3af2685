/*
 * Defines an entity in ogv.OgnivoSprawdzoneOdpowiedzi holding one timestamp,
 * LatestHandledResponses, with no relationships. Its configuration only applies the base entity
 * setup.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using System.ComponentModel.DataAnnotations.Schema;

namespace Ixnoria.Common.DAL.Models.Ognivo;

[Table("OgnivoSprawdzoneOdpowiedzi", Schema = "ogv")]
public class OgnivoSprawdzoneOdpowiedzi : EntityBase<Guid>, IOgnivoEntity
{
    #region Default constructor

    public OgnivoSprawdzoneOdpowiedzi()
    {

    }

    #endregion

    #region Public properties

    /// <summary>
    /// As a non-nullable DateTime, an unset value is DateTime.MinValue rather than null.
    /// </summary>
    public virtual DateTime LatestHandledResponses { get; set; }

    #endregion

    #region Configuration

    public class OgnivoSprawdzoneOdpowiedziConfiguration : EntityBaseGenericConfiguration<OgnivoSprawdzoneOdpowiedzi>
    {
        public override void Configure(EntityTypeBuilder<OgnivoSprawdzoneOdpowiedzi> builder)
        {
            //base
            base.Configure(builder);
        }
    }

    #endregion
}
