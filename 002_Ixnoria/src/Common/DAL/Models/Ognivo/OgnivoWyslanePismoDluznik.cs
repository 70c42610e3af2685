/*
 * Maps one debtor entry of a sent letter to the ogv.OgnivoWyslanePismaDluznicy table with Entity
 * Framework Core. Each row carries name parts, optional identifiers and third-party ids, and
 * belongs to exactly one OgnivoWyslanePismo through IdWyslanegoPisma. It also exposes the debtor's
 * bank accounts as a collection. The nested configuration class runs the base entity setup first,
 * then declares the parent relationship and which columns may be null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using Ixnoria.Common.DAL.Models;
using Ixnoria.Common.DAL.Models.Ognivo;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

// ReSharper disable once CheckNamespace

namespace Ixnoria.Common.DAL.Models.Ognivo
{
    [Table("OgnivoWyslanePismaDluznicy", Schema = "ogv")]
    public class OgnivoWyslanePismoDluznik : EntityBase<Guid>, IOgnivoEntity
    {
        /// <summary>
        /// Backing field for OgnivoRachunkiBankoweDluznikow; the getter passes it by reference to
        /// EnsureInitialized, so that helper may assign it.
        /// </summary>
        private ICollection<OgnivoRachunekBankowyDluznika> _ognivoRachunkiBankoweDluznikow;

        #region Public properties

        public virtual Guid IdWyslanegoPisma { get; set; }

        public virtual string Nazwa1 { get; set; }

        public virtual string Nazwa2 { get; set; }

        public virtual string Nazwa3 { get; set; }

        public virtual string PESEL { get; set; }

        public virtual string NIP { get; set; }

        public virtual string REGON { get; set; }

        public virtual DateTime DataOstatniejWplaty { get; set; }

        public virtual int IdUczestnikaThirdParty { get; set; }

        public virtual int IdDluznikaThirdParty { get; set; }

        public virtual OgnivoWyslanePismo OgnivoWyslanePismo { get; set; }

        public virtual ICollection<OgnivoRachunekBankowyDluznika> OgnivoRachunkiBankoweDluznikow
        {
            get => EnsureInitialized(ref _ognivoRachunkiBankoweDluznikow);

            set => _ognivoRachunkiBankoweDluznikow = value;
        }

        #endregion

        #region Public methods

        public override string ToString()
        {
            // With Nazwa1 "A", Nazwa2 "B" and Nazwa3 null, the interpolation gives "A B " and Trim
            // returns "A B"; an empty middle part still leaves a double space inside.
            return $"{this.Nazwa1} {this.Nazwa2} {this.Nazwa3}".Trim();
        }

        #endregion

        #region Configuration

        public class OgnivoWyslanePismoDluznikConfiguration : EntityBaseGenericConfiguration<OgnivoWyslanePismoDluznik>
        {
            #region Public methods

            public override void Configure(EntityTypeBuilder<OgnivoWyslanePismoDluznik> builder)
            {
                base.Configure(builder);
                // Every debtor row must point to an existing sent letter, and the parent's
                // OgnivoWyslanePismoDluznicy collection is the inverse side.
                builder.HasOne(e => e.OgnivoWyslanePismo).WithMany(e => e.OgnivoWyslanePismoDluznicy).HasForeignKey(e => e.IdWyslanegoPisma).IsRequired(true);
                builder.Property(e => e.Nazwa1).IsRequired(true);
                builder.Property(e => e.Nazwa2).IsRequired(true);
                // Nazwa3 and the three identifiers below may be null, unlike Nazwa1 and Nazwa2.
                builder.Property(e => e.Nazwa3).IsRequired(false);
                builder.Property(e => e.PESEL).IsRequired(false);
                builder.Property(e => e.NIP).IsRequired(false);
                builder.Property(e => e.REGON).IsRequired(false);
                builder.Property(e => e.DataOstatniejWplaty).IsRequired(true);
                builder.Property(e => e.IdUczestnikaThirdParty).IsRequired(true);
                builder.Property(e => e.IdDluznikaThirdParty).IsRequired(true);
            }

            #endregion
        }

        #endregion
    }
}
