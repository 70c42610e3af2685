/*
 * Stores the content entries of a sent letter in ogv.OgnivoWyslanePismaTresci, with several
 * entries per letter, each tied to one OgnivoWyslanePismo by OgnivoWyslanePismoId. The nested
 * configuration runs the base entity setup, then makes the parent link, the content text and its
 * type required.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using Ixnoria.Common.DAL.Models;
using Ixnoria.Common.DAL.Models.Ognivo;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

// ReSharper disable once CheckNamespace
namespace Ixnoria.Common.DAL.Models.Ognivo
{
    [Table("OgnivoWyslanePismaTresci", Schema = "ogv")]
    public class OgnivoWyslanePismoTresc : EntityBase<Guid>, IOgnivoEntity
    {
        /// <summary>
        /// Its underlying type is short, so its values line up with the Type column.
        /// </summary>
        public enum EOgnivoWyslanePismoTrescType : short
        {
            PismoDomainModelJsonBase64 = 1,
            PismoOgnivoModelJsonBase64 = 2,
            PismoRawXmlUnsignedBase64 = 3,
            PismoRawXmlSignedBase64 = 4,
            TrescPismaRawXmlSignedBase64 = 5
        }
        #region Public properties
        
        public virtual Guid OgnivoWyslanePismoId { get; set; }
        public virtual string Tresc { get; set; }        
        /// <summary>
        /// Declared as short rather than as the enum, so the model accepts any short value, not
        /// only the five listed above.
        /// </summary>
        public virtual short Type { get; set; }
        

        public virtual OgnivoWyslanePismo OgnivoWyslanePismo { get; set; }
        #endregion

        #region Configuration

        public class OgnivoWyslanePismoTrescConfiguration : EntityBaseGenericConfiguration<OgnivoWyslanePismoTresc>
        {
            #region Public methods

            public override void Configure(EntityTypeBuilder<OgnivoWyslanePismoTresc> builder)
            {
                base.Configure(builder);
                builder.HasOne(e => e.OgnivoWyslanePismo).WithMany(e => e.OgnivoWyslanePismoTresci).HasForeignKey(e => e.OgnivoWyslanePismoId).IsRequired(true);                
                builder.Property(e => e.Tresc).IsRequired(true);
                builder.Property(e => e.Type).IsRequired(true);
            }

            #endregion
        }

        #endregion
    }
}
