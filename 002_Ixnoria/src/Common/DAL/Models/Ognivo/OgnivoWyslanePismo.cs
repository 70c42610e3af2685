using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace Ixnoria.Common.DAL.Models.Ognivo
{
    /// <summary>
    /// Represents a letter sent to the Ognivo system.
    /// </summary>
    [Table("OgnivoWyslanePisma", Schema = "ogv")]
    public class OgnivoWyslanePismo : EntityBase<Guid>, IOgnivoEntity
    {
        /// <summary>
        /// Navigation collections use backing fields so the getters can create them on first access
        /// while EF can still assign loaded collections through the setters.
        /// </summary>
        private ICollection<OgnivoNotification> _ognivoNotifications;
        private ICollection<OgnivoResponse> _ognivoResponses;
        private ICollection<OgnivoZajetyRachunek> _ognivoZajeteRachunki;
        private ICollection<OgnivoWyslanePismoDluznik> _ognivoWyslanePismoDluznicy;
        private ICollection<OgnivoWyslanePismoTresc> _ognivoWyslanePismoTresci;
        private ICollection<OgnivoPismoKwota> _ognivoPismoKwoty;

        /// <summary>
        /// Parameterless constructor required by EF to materialise rows and create proxies for the
        /// virtual members.
        /// </summary>
        public OgnivoWyslanePismo() : base() { }

        /// <summary>
        /// Gets or sets the unique identifier for the letter.
        /// </summary>
        public virtual Guid IdPisma { get; set; }

        /// <summary>
        /// Gets or sets the message identifier.
        /// </summary>
        public virtual long IdKomunikatu { get; set; }

        /// <summary>
        /// Gets or sets the letter type.
        /// </summary>
        public virtual int TypPisma { get; set; }

        /// <summary>
        /// Gets or sets the date the letter was sent.
        /// </summary>
        public virtual DateTime DataWyslania { get; set; }

        /// <summary>
        /// Gets or sets the third-party case identifier.
        /// </summary>
        public virtual int IdSprawyThirdParty { get; set; }

        /// <summary>
        /// Gets or sets the case signature.
        /// </summary>
        public virtual string SygnaturaSprawy { get; set; }

        /// <summary>
        /// Gets or sets the value of the attachment.
        /// </summary>
        public decimal? KwotaZajecia { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether siesta take over the obligation.
        /// </summary>
        public bool HandledBySiesta { get; set; }

        /// <summary>
        /// Gets or sets the collection of Ognivo notifications associated with this entity.
        /// </summary>
        public virtual ICollection<OgnivoNotification> OgnivoNotifications
        {
            // Reading the property never yields the raw field; the setter stores whatever instance
            // it is given.
            get => this.EnsureInitialized(ref _ognivoNotifications);
            set => _ognivoNotifications = value;
        }

        /// <summary>
        /// Gets or sets the collection of Ognivo responses associated with this entity.
        /// </summary>
        public virtual ICollection<OgnivoResponse> OgnivoResponses
        {
            get => this.EnsureInitialized(ref _ognivoResponses);
            set => _ognivoResponses = value;
        }

        /// <summary>
        /// Gets or sets the collection of Ognivo attached accounts associated with this entity.
        /// </summary>
        public virtual ICollection<OgnivoZajetyRachunek> OgnivoZajeteRachunki
        {
            get => this.EnsureInitialized(ref _ognivoZajeteRachunki);
            set => _ognivoZajeteRachunki = value;
        }

        /// <summary>
        /// Gets or sets the collection of debtors associated with this entity.
        /// </summary>
        public virtual ICollection<OgnivoWyslanePismoDluznik> OgnivoWyslanePismoDluznicy
        {
            get => this.EnsureInitialized(ref _ognivoWyslanePismoDluznicy);
            set => _ognivoWyslanePismoDluznicy = value;
        }

        /// <summary>
        /// Gets or sets the collection of content sent to Ognivo associated with this entity.
        /// </summary>
        public virtual ICollection<OgnivoWyslanePismoTresc> OgnivoWyslanePismoTresci
        {
            get => this.EnsureInitialized(ref _ognivoWyslanePismoTresci);
            set => _ognivoWyslanePismoTresci = value;
        }

        /// <summary>
        /// Gets or sets the collection of amounts related to the letter.
        /// </summary>
        public virtual ICollection<OgnivoPismoKwota> OgnivoPismoKwoty
        {
            get => this.EnsureInitialized(ref _ognivoPismoKwoty);
            set => _ognivoPismoKwoty = value;
        }

        /// <summary>
        /// The configuration class for setting up the entity's database mapping.
        /// </summary>
        public class OgnivoWyslanePismoConfiguration : EntityBaseGenericConfiguration<OgnivoWyslanePismo>
        {
            public override void Configure(EntityTypeBuilder<OgnivoWyslanePismo> builder)
            {
                // The base mapping is applied first so the property rules below are added on top
                // of it and win where they touch the same property.
                base.Configure(builder);

                // This unique index sits alongside the key set up by the base configuration, so
                // two letters sharing an IdPisma fail on SaveChanges with a DbUpdateException.
                builder.HasIndex(o => o.IdPisma).IsUnique();

                // These value-type columns are already non-nullable, so IsRequired only states the
                // rule; a default DateTime or Guid still passes it.
                builder.Property(o => o.IdPisma).IsRequired();
                builder.Property(o => o.IdKomunikatu).IsRequired();
                builder.Property(o => o.TypPisma).IsRequired();
                builder.Property(o => o.DataWyslania).IsRequired();

                // Null is allowed and means no seized amount was recorded for this letter; 0 is a
                // recorded amount of zero.
                builder.Property(o => o.KwotaZajecia).IsRequired(false);
                // EF Core leaves a bool column out of the INSERT when its value is false, so the
                // database default supplies it; because that default is also false, the stored
                // value matches the entity either way.
                builder.Property(o => o.HandledBySiesta).IsRequired().HasDefaultValue(false);
            }
        }
    }
}
