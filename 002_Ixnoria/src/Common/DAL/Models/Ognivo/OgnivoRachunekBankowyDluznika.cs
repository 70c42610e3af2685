/*
 * Defines a join entity stored in table OgnivoRachunkiBankoweDluznikow of schema ogv, pairing one
 * OgnivoWyslanePismoDluznik row with one OgnivoRachunekBankowy row. The nested configuration
 * applies the base entity setup first. It then maps both navigations as required many-to-one links
 * keyed by IdDluznika and IdRachunku, so each row must point at both parents.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using System.ComponentModel.DataAnnotations.Schema;

namespace Ixnoria.Common.DAL.Models.Ognivo;

[Table("OgnivoRachunkiBankoweDluznikow", Schema = "ogv")]
public class OgnivoRachunekBankowyDluznika : EntityBase<Guid>, IOgnivoEntity
{
    #region Default constructor

    public OgnivoRachunekBankowyDluznika()
    {

    }

    #endregion

    #region Public properties

    public virtual Guid IdDluznika { get; set; }

    public virtual Guid IdRachunku { get; set; }

    /// <summary>
    /// Unlike the Guid keys, these integer ids get no relationship in the configuration, so they
    /// map as plain columns.
    /// </summary>
    public virtual int IdKontaThirdParty { get; set; }

    public virtual int IdRachunkuThirdParty { get; set; }

    public virtual OgnivoWyslanePismoDluznik OgnivoZajecieDluznik { get; set; }

    public virtual OgnivoRachunekBankowy OgnivoRachunekBankowy { get; set; }

    #endregion

    #region Configuration

    public class OgnivoRachunekBankowyDluznikaConfiguration : EntityBaseGenericConfiguration<OgnivoRachunekBankowyDluznika>
    {
        public override void Configure(EntityTypeBuilder<OgnivoRachunekBankowyDluznika> builder)
        {
            //base
            base.Configure(builder);

            // WithMany names the parent's collection, so EF sees both ends as a single
            // relationship.
            builder.HasOne(x => x.OgnivoZajecieDluznik)
                 .WithMany(x => x.OgnivoRachunkiBankoweDluznikow)
                 .HasForeignKey(x => x.IdDluznika)
                 .IsRequired(true);

            builder.HasOne(x => x.OgnivoRachunekBankowy)
                  .WithMany(x => x.OgnivoRachunkiBankoweDluznikow)
                  .HasForeignKey(x => x.IdRachunku)
                  .IsRequired(true);
        }
    }

    #endregion
}
