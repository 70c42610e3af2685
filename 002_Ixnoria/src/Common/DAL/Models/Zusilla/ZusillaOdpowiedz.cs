using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace Ixnoria.Common.DAL.Models.Zusilla
{
    /// <summary>
    /// Plik odpowiedzi z Piśmienniczka
    /// </summary>
    [Table("Odpowiedz", Schema = "zus")]
    public class ZusillaOdpowiedz : EntityBase<Guid>, IZusillaEntity
    {
		/// <summary>
		/// Id pliku w tabeli 'Pliki'
		/// </summary>
		public virtual Guid PlikId { get; set; }

		/// <summary>
		/// Data pisma
		/// </summary>
		public virtual DateTime DataPisma { get; set; }

		/// <summary>
		/// Sygnatura oddziału ZUS
		/// </summary>
		public virtual string SygnaturaZus { get; set; }

		/// <summary>
		/// Sygnatura Sprawy ZUS
		/// </summary>
		public virtual string SygnaturaSprawy { get; set; }

		/// <summary>
		/// Data wniosku
		/// </summary>
		public virtual DateTime? DataWniosku { get; set; }

		/// <summary>
		/// Imię i nazwisko dłużnika
		/// </summary>
		public virtual string ImieNazwiskoDluznika { get; set; }

		/// <summary>
		/// Pesel dłużnika
		/// </summary>
		public virtual string PeselDluznika { get; set; }

		/// <summary>
		/// NIP dłużnika
		/// </summary>
		public virtual string NipDluznika { get; set; }

		/// <summary>
		/// Regon dłużnika
		/// </summary>
		public virtual string RegonDluznika { get; set; }

		/// <summary>
		/// Seria i numer dowodu osobistego dłużnika
		/// </summary>
		public virtual string SeriaNumerDowoduOsobistego { get; set; }

		/// <summary>
		/// Data zgonu
		/// </summary>
		public virtual DateTime? DataZgonu { get; set; }

		/// <summary>
		/// Adres zameldowania
		/// </summary>
		public virtual string AdresZameldowania { get; set; }

		/// <summary>
		/// Aders zamieszkania
		/// </summary>
		public virtual string AdresZamieszkania { get; set; }

		/// <summary>
		/// Adres do korespondecji
		/// </summary>
		public virtual string AdresKorespondencji { get; set; }

		/// <summary>
		/// Numery kontaktowe
		/// </summary>
		public virtual string NumeryTelefonow { get; set; }

		/// <summary>
		/// Numery rachunków bankowych
		/// </summary>
		public virtual string NumeryRachunkow { get; set; }

		/// <summary>
		/// ThirdPartyId sprawy i dłużnika
		/// </summary>
		public virtual string ThirdPartyIdSprawAndDluznikow { get; set; }

		/// <summary>
		/// Flaga - poprawność obiektu
		/// </summary>
		public virtual bool IsValid { get; set; }

		/// <summary>
		/// Flaga - czy oznaczono do sprawdzenia
		/// </summary>
		public virtual bool IsMarked { get; set; }

		/// <summary>
		/// Flaga - czy Trzeci Dłużnik jest ThirdParty na podstawie danych niezależnych.
		/// </summary>
		public virtual bool IsTrzeciodluznicyFixedThirdParty { get; set; }

        /// <summary>
        /// Plik z odpowiedzią
        /// </summary>
        public virtual ZusillaPliki Plik { get; set; }

		/// <summary>
		/// The bank accounts belonging to this letter. It is virtual, like the other members, so
		/// Entity Framework Core proxies can override it.
		/// </summary>
		public virtual ICollection<ZusillaRachunek> Rachunki
        {
            // Every read goes through EnsureInitialized on the backing field, while the setter
            // stores whatever is assigned, including null.
            get => this.EnsureInitialized(ref _rachunki);
            set => _rachunki = value;
        }

		/// <summary>
		/// The people who reported this letter, reached through a separate linking entity.
		/// </summary>
		public virtual ICollection<ZusillaOdpowiedzOsobaZglaszajaca> OsobyZglaszajace
		{
			get => this.EnsureInitialized(ref _osobyZglaszajace);
			set => _osobyZglaszajace = value;
		}

		/// <summary>
		/// The backing fields are read only through the properties above, so all access goes
		/// through the same initialization path.
		/// </summary>
		private ICollection<ZusillaRachunek> _rachunki;
        private ICollection<ZusillaOdpowiedzOsobaZglaszajaca> _osobyZglaszajace;

        /// <summary>
        /// Entity Framework Core mapping for this entity. It ties each letter to exactly one file
        /// through PlikId.
        /// </summary>
        public class ZusillaOdpowiedzConfiguration : EntityBaseGenericConfiguration<ZusillaOdpowiedz>
        {
            public override void Configure(EntityTypeBuilder<ZusillaOdpowiedz> builder)
            {
                // The base configuration runs first so that the key, relationship and column
                // settings below are applied after it.
                base.Configure(builder);

                builder.HasKey(x => x.Id);

                // Set FK
                builder.HasOne(x => x.Plik)
                    .WithMany(x => x.Odpowiedzi)
                    .HasForeignKey(x => x.PlikId)
                    .IsRequired();

                // Validate properties
                builder.Property(x => x.DataPisma).IsRequired();
                // The remaining text columns and nullable dates are optional, so a letter with
                // only a date and a case reference can be stored.
                builder.Property(x => x.SygnaturaZus).IsRequired(false);
                // The case reference is the only required text column, while the branch reference
                // may be null. Saving a letter with SygnaturaSprawy null fails at the database.
                builder.Property(x => x.SygnaturaSprawy).IsRequired();
                builder.Property(x => x.DataWniosku).IsRequired(false);
                builder.Property(x => x.ImieNazwiskoDluznika).IsRequired(false);
                builder.Property(x => x.PeselDluznika).IsRequired(false);
                builder.Property(x => x.NipDluznika).IsRequired(false);
                builder.Property(x => x.RegonDluznika).IsRequired(false);
                builder.Property(x => x.SeriaNumerDowoduOsobistego).IsRequired(false);
                builder.Property(x => x.DataZgonu).IsRequired(false);
                builder.Property(x => x.AdresZameldowania).IsRequired(false);
                builder.Property(x => x.AdresZamieszkania).IsRequired(false);
                builder.Property(x => x.AdresKorespondencji).IsRequired(false);
                builder.Property(x => x.NumeryTelefonow).IsRequired(false);
                builder.Property(x => x.NumeryRachunkow).IsRequired(false);
                builder.Property(x => x.ThirdPartyIdSprawAndDluznikow).IsRequired(false);
                // Because the database default equals the default of bool, an insert that sends
                // false and one that leaves the column out store the same value. Only this flag
                // gets a database default; IsValid and IsMarked have none.
                builder.Property(x => x.IsTrzeciodluznicyFixedThirdParty).IsRequired().HasDefaultValue(false);
            }
        }
    }
}
