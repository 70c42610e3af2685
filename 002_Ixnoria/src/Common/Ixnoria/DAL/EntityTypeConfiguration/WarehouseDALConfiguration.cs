/*
 * Holds the Entity Framework mappings for Haslo, Konfiguracja and Raport, which MyIxnoriaContext
 * applies in OnModelCreating. Each one sets Id as the key, marks it as generated on add and names
 * the table. The plain Property calls add no settings of their own.
 */
using Ixnoria.Common.Ixnoria.DAL.Entities.Aplikacje;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Ixnoria.Common.Ixnoria.DAL.EntityTypeConfiguration
{
    public class HasloDALConfiguration : IEntityTypeConfiguration<Haslo>
    {
        public void Configure(EntityTypeBuilder<Haslo> b)
        {
            b.Property(e => e.Id).ValueGeneratedOnAdd();
            b.Property(e => e.Password);

            b.HasKey(e => e.Id);

            // Changing a table name here needs a matching migration, because the migrations create
            // these names.
            b.ToTable("passwords");
        }
    }

    public class KonfiguracjaDALConfiguration : IEntityTypeConfiguration<Konfiguracja>
    {
        public void Configure(EntityTypeBuilder<Konfiguracja> b)
        {
            b.Property(e => e.Id).ValueGeneratedOnAdd();
            b.Property(e => e.Name);
            b.Property(e => e.Caption);
            b.Property(e => e.Description);
            b.Property(e => e.Created);
            b.Property(e => e.Discriminator);
            b.Property(e => e.LookupPatterns);
            b.Property(e => e.HasValue);
            b.Property(e => e.Value_WidokStartowy_LastCashRegisterId);
            b.Property(e => e.Value_WidokStartowy_CashRegisterId);
            b.Property(e => e.Value_WidokStartowy_Mode);

            b.HasKey(e => e.Id);

            // configurations is the table that the UpdateKonfiguracja migration creates and fills
            // from the old Konfiguracje table.
            b.ToTable("configurations");
        }
    }

    public class RaportDALConfiguration : IEntityTypeConfiguration<Raport>
    {
        public void Configure(EntityTypeBuilder<Raport> b)
        {
            b.Property(e => e.Id).ValueGeneratedOnAdd();
            b.Property(e => e.Czas);
            b.Property(e => e.RaportKasyOd);
            b.Property(e => e.RaportKasyDo);
            b.Property(e => e.Waluta);
            b.Property(e => e.RaportKasyId);
            b.Property(e => e.PosId);
            b.Property(e => e.RaportKasySeria);
            b.Property(e => e.Numer);

            b.HasKey(e => e.Id);

            // The SpRaportKasy migration creates Raporty, with an integer identity Id.
            b.ToTable("Raporty");
        }
    }
}
