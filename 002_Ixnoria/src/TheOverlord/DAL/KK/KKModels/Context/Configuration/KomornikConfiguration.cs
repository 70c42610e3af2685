/*
 * Maps the Komornik entity onto the existing "Komornik" table for Entity Framework Core, fixing
 * its key, one named index, each property's column name, most string lengths and one database
 * default. Configure takes the entity's builder and applies every rule to it in one pass. The
 * rules only shape the model, so they take effect when they are applied while the context builds
 * that model.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;

namespace Ixnoria.TheOverlord.DAL.KK.KKModels.Context.Configuration
{
    internal class KomornikConfiguration : IContextConfiguration<Komornik>
    {
        public void Configure(
            EntityTypeBuilder<Komornik> entityBuilder
            )
        {
            // HasName gives the primary key constraint a fixed name, which matters when the schema
            // is generated or compared from this model.
            entityBuilder.HasKey(e => e.ID).HasName("Komornik_pk");

            entityBuilder.ToTable("Komornik");

            // Indexes Kod under a fixed name; lookups by Kod can use this index.
            entityBuilder
                .HasIndex(e => e.Kod)
                .HasName("Komornik_uk1");

            // The key property ID is stored in column "Komornik_Firmy", so any query or join on ID
            // reads that column.
            entityBuilder.Property(e => e.ID).HasColumnName("Komornik_Firmy");

            // The hyphen in "e-mail" is legal here because EF quotes column names in the SQL it
            // writes.
            entityBuilder
                .Property(e => e.Email)
                .HasMaxLength(50)
                .HasColumnName("e-mail");

            entityBuilder
                .Property(e => e.GodzinyKancelaria)
                .HasMaxLength(80)
                .HasColumnName("Godziny_kancelaria");

            entityBuilder
                .Property(e => e.GodzinyPracy)
                .HasMaxLength(80)
                .HasColumnName("Godziny_pracy");

            entityBuilder
                .Property(e => e.Imie)
                .HasMaxLength(40)
                .HasColumnName("Imie");

            // Kod, the indexed column, is limited to 6 characters.
            entityBuilder.Property(e => e.Kod).HasMaxLength(6).HasColumnName("KOD");

            entityBuilder
                .Property(e => e.Miejscowosc)
                .HasMaxLength(40)
                .HasColumnName("Miejscowosc");

            entityBuilder
                .Property(e => e.Nazwa1)
                .HasMaxLength(120)
                .HasColumnName("Nazwa1");

            entityBuilder
                .Property(e => e.Nazwa2)
                .HasMaxLength(120)
                .HasColumnName("NAZWA2");

            entityBuilder
                .Property(e => e.Nazwa3)
                .HasMaxLength(120)
                .HasColumnName("NAZWA3");

            entityBuilder
                .Property(e => e.Nazwisko)
                .HasMaxLength(40)
                .HasColumnName("Nazwisko");

            entityBuilder
                .Property(e => e.Nip)
                .HasMaxLength(15)
                .HasColumnName("NIP");

            entityBuilder
                .Property(e => e.NrDomu)
                .HasMaxLength(20)
                .HasColumnName("NrDomu");

            // NrLokal is the one property set to non-Unicode, so in SQL Server it becomes varchar
            // rather than the nvarchar the other strings get.
            entityBuilder
                .Property(e => e.NrLokal)
                .HasMaxLength(20)
                .IsUnicode(false)
                .HasColumnName("NrLokal");

            entityBuilder
                .Property(e => e.Pesel)
                .HasMaxLength(15)
                .HasColumnName("PESEL");

            entityBuilder
                .Property(e => e.Poczta)
                .HasMaxLength(40)
                .HasColumnName("Poczta");

            entityBuilder
                .Property(e => e.Regon)
                .HasMaxLength(15)
                .HasColumnName("REGON");

            entityBuilder
                .Property(e => e.Sad)
                .HasMaxLength(80)
                .HasColumnName("SAD");

            // With a database default, EF leaves this column out of the INSERT when the value is
            // still its CLR default, so the database stores 0 instead.
            entityBuilder
                .Property(e => e.SkrotLokacji)
                .HasDefaultValueSql("((0))")
                .HasColumnName("skrot_lokacji");

            entityBuilder
                .Property(e => e.StronaWww)
                .HasMaxLength(100)
                .HasColumnName("StronaWWW");

            entityBuilder
                .Property(e => e.Telefon)
                .HasMaxLength(50)
                .HasColumnName("Telefon");

            entityBuilder
                .Property(e => e.Ulica)
                .HasMaxLength(40)
                .HasColumnName("Ulica");

            // Unlike most columns here, this one is named in lower case, "sad_apelacyjny", and is
            // capped at 50 characters.
            entityBuilder
                .Property(e => e.SadApelacyjny)
                .HasMaxLength(50)
                .HasColumnName("sad_apelacyjny");
        }
    }
}
