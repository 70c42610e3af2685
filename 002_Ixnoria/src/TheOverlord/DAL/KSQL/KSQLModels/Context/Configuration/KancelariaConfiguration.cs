/*
 * Maps the Kancelaria entity onto the "kancelaria" table for Entity Framework Core through the
 * IContextConfiguration contract. Configure sets the primary key, each property's column name,
 * length limit, required flag and database-side default, then links the entity to its two parent
 * entities through named foreign keys. Each call edits the shared EntityTypeBuilder, so the order
 * of the property and relationship calls does not change the resulting model.
 */
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;
using Microsoft.EntityFrameworkCore;

namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context.Configuration;

internal class KancelariaConfiguration : IContextConfiguration<Kancelaria>
{
    public void Configure(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder<Kancelaria> entityBuilder)
    {
        // HasName sets the name of the primary key constraint so the model agrees with the
        // existing key in the database.
        entityBuilder.HasKey(c => c.ID).HasName("XPK_Kancelaria");

        entityBuilder.ToTable("kancelaria");

        // The SQL text is passed to the database as it stands; because the value is
        // database-generated on insert, EF Core leaves ID out of the INSERT while the property
        // holds its CLR default.
        entityBuilder.Property(c => c.ID)
            .HasColumnName("id")
            .HasDefaultValueSql("DEFAULT_VALUE_SQL");
        // With a SQL default, the database fills this column when an insert omits it; Www and
        // Apelacja are configured the same way.
        entityBuilder.Property(c => c.Email)
            .HasMaxLength(64)
            .HasDefaultValueSql("''::character varying")
            .HasColumnName("email");
        entityBuilder.Property(c => c.Gmina)
            .HasMaxLength(26)
            .HasColumnName("gmina");
        entityBuilder.Property(c => c.GodzinyPracy)
            .HasMaxLength(80)
            .HasColumnName("godziny_pracy");
        entityBuilder.Property(c => c.IdAdresu).HasColumnName("id_adresu");
        entityBuilder.Property(c => c.Imie)
            .HasMaxLength(64)
            .HasColumnName("imie");
        entityBuilder.Property(c => c.KancelariaKomornicza)
            .HasMaxLength(32)
            .HasColumnName("kancelaria_komornicza");
        entityBuilder.Property(c => c.KodPocztowy)
            .HasMaxLength(6)
            .HasColumnName("kod_pocztowy");
        // Only NazwaSr is marked required here; the nullability of every other column follows its
        // CLR property type.
        entityBuilder.Property(c => c.NazwaSr)
            .IsRequired()
            .HasMaxLength(64)
            .HasColumnName("nazwa_sr");
        entityBuilder.Property(c => c.Nazwisko)
            .HasMaxLength(64)
            .HasColumnName("nazwisko");
        entityBuilder.Property(c => c.NrDomu)
            .HasMaxLength(10)
            .HasColumnName("nr_domu");
        entityBuilder.Property(c => c.NrPokoju)
            .HasMaxLength(6)
            .HasColumnName("nr_pokoju");
        entityBuilder.Property(c => c.Poczta)
            .HasMaxLength(32)
            .HasColumnName("poczta");
        entityBuilder.Property(c => c.Ulica)
            .HasMaxLength(64)
            .HasColumnName("ulica");
        entityBuilder.Property(c => c.Www)
            .HasMaxLength(64)
            .HasDefaultValueSql("''::character varying")
            .HasColumnName("www");

        // Many Kancelaria rows can point to one parent through IdAdresu, and the constraint name
        // must match the database's foreign key.
        entityBuilder.HasOne(d => d.IdAdresuNavigation).WithMany(p => p.Kancelaria)
            .HasForeignKey(d => d.IdAdresu)
            .HasConstraintName("FK_KANCELARI_RELATIONS_ADRES_DO");

        entityBuilder.HasOne(d => d.IdUsNavigation).WithMany(p => p.Kancelaria)
            .HasForeignKey(d => d.IdUs)
            .HasConstraintName("FK_KANCELARI_RELATIONS_USTAWOWY");
        entityBuilder.Property(c => c.Apelacja)
            .HasMaxLength(64)
            .HasDefaultValueSql("''::character varying")
            .HasColumnName("apelacja");
        entityBuilder.Property(c => c.TypKancelarii).HasColumnName("typ_kancelarii");
        entityBuilder.Property(c => c.DataPowolania).HasColumnName("data_powolania");
        // This column mapping comes after IdUs was used as a foreign key; both calls configure the
        // same property.
        entityBuilder.Property(c => c.IdUs).HasColumnName("id_us");
        entityBuilder.Property(c => c.Nip)
            .HasMaxLength(20)
            .HasColumnName("nip");
        entityBuilder.Property(c => c.NrTelefonu)
            .HasMaxLength(30)
            .HasColumnName("nr_telefonu");
        entityBuilder.Property(c => c.Pesel)
            .HasMaxLength(11)
            .HasColumnName("pesel");
    }
}
