/*
 * Maps a bank account row in table OgnivoRachunkiBankowe of schema ogv, identified in practice by
 * its unique NrRachunku. Two collection navigations lead to OgnivoZajetyRachunek and
 * OgnivoRachunekBankowyDluznika rows. The configuration requires both text columns and indexes the
 * account number.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Ixnoria.Common.DAL.Models.Ognivo
{
    [System.ComponentModel.DataAnnotations.Schema.Table("OgnivoRachunkiBankowe", Schema = "ogv")]
    public class OgnivoRachunekBankowy : EntityBase<Guid>, IOgnivoEntity
    {
        public virtual string NrRachunku { get; set; }

        public virtual string NazwaBanku { get; set; }

        private ICollection<OgnivoZajetyRachunek> _ognivoZajeteRachunki;
        public virtual ICollection<OgnivoZajetyRachunek> OgnivoZajeteRachunki
        {
            // The getter passes the backing field by reference to EnsureInitialized before
            // returning it, while the setter stores whatever it is given.
            get => this.EnsureInitialized(ref _ognivoZajeteRachunki);
            set => _ognivoZajeteRachunki = value;
        }

        private ICollection<OgnivoRachunekBankowyDluznika> _ognivoRachunkiBankoweDluznikow;
        public virtual ICollection<OgnivoRachunekBankowyDluznika> OgnivoRachunkiBankoweDluznikow
        {
            get => this.EnsureInitialized(ref _ognivoRachunkiBankoweDluznikow);
            set => _ognivoRachunkiBankoweDluznikow = value;
        }

        #region  Класс конфигурации

        public class OgnivoRachunekBankowyConfiguration : EntityBaseGenericConfiguration<OgnivoRachunekBankowy>
        {
            public override void Configure(EntityTypeBuilder<OgnivoRachunekBankowy> builder)
            {
                base.Configure(builder);

                builder.Property(x => x.NrRachunku).IsRequired();

                builder.Property(x => x.NazwaBanku).IsRequired();

                // A second row with an equal NrRachunku is rejected by the database on save. The
                // match is on the stored string, so the same number written with different spacing
                // is not caught.
                builder.HasIndex(x => x.NrRachunku)
                    .IsUnique();

            }
        }
        #endregion
    }
}
