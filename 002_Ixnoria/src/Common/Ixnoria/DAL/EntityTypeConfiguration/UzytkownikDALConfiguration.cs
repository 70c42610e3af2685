/*
 * Maps Uzytkownik to the users table, with an Id generated on insert and a unique user name.
 */
using AutoMapper;
using Ixnoria.Common.Ixnoria.DAL.Entities.Aplikacje;
using Common.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Newtonsoft.Json;


namespace Ixnoria.Common.Ixnoria.DAL.EntityTypeConfiguration
{
    public class UzytkownikDALConfiguration : IEntityTypeConfiguration<Uzytkownik>
    {
        public void Configure(EntityTypeBuilder<Uzytkownik> b)
        {
            b.Property(e => e.Id).ValueGeneratedOnAdd();
            // These calls have no chained settings, so they only include each property under its
            // default mapping.
            b.Property(e => e.Nazwa);
            b.Property(e => e.Imie);
            b.Property(e => e.Nazwisko);
            b.Property(e => e.Zdjecie);
            b.Property(e => e.Email);
            b.Property(e => e.EmailPotwierdzony);
            b.Property(e => e.Telefon);
            b.Property(e => e.Manager);
            b.Property(e => e.OperacjeDzien);
            b.Property(e => e.OperacjeGodzina);

            b.HasKey(e => e.Id);

            // Unique index, so saving a second user with an existing Nazwa fails in the database.
            b.HasIndex(e => e.Nazwa).IsUnique(true);

            b.ToTable("users");
        }
    }
}
