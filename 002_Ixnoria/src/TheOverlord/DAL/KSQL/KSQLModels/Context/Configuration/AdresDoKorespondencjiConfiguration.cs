/*
 * Maps the correspondence-address entity onto the "adresy_do_korespondencji" table for Entity
 * Framework Core, setting column names, length limits, database-side defaults and the link from
 * each address to its participant.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context.Configuration
{
    internal class AdresDoKorespondencjiConfiguration : Common.DbContextsManagement.IContextConfiguration<AdresDoKorespondencji>
    {
        public void Configure(EntityTypeBuilder<AdresDoKorespondencji> entityBuilder)
        {
            entityBuilder.HasKey(x => x.ID).HasName("PRIMARY");

            entityBuilder.ToTable("adresy_do_korespondencji");

            // The key is generated by the database with the PostgreSQL uuid_generate_v4()
            // function, so an insert can leave ID unset.
            entityBuilder.Property(x => x.ID).HasColumnName("id").HasDefaultValueSql("uuid_generate_v4()");
            entityBuilder.Property(x => x.IdUczestnika).HasColumnName("id_uczestnika");
            entityBuilder.Property(x => x.KodPocztowy).HasColumnName("kod_pocztowy").HasMaxLength(8);
            entityBuilder.Property(x => x.Miejscowosc).HasColumnName("miejscowosc").HasMaxLength(32).HasDefaultValueSql("NULL");
            // Nazwa1 is the only property here marked required; the others have no required
            // setting.
            entityBuilder.Property(x => x.Nazwa1).HasColumnName("nazwa_1").IsRequired().HasMaxLength(42);
            entityBuilder.Property(x => x.Nazwa2).HasColumnName("nazwa_2").HasMaxLength(42).HasDefaultValueSql("NULL");
            entityBuilder.Property(x => x.Nazwa3).HasColumnName("nazwa_3").HasMaxLength(128).HasDefaultValueSql("NULL");
            entityBuilder.Property(x => x.NrDomu).HasColumnName("nr_domu").HasMaxLength(10).HasDefaultValueSql("NULL");
            entityBuilder.Property(x => x.NrMieszkania).HasColumnName("nr_mieszkania").HasMaxLength(10).HasDefaultValueSql("NULL");
            entityBuilder.Property(x => x.Poczta).HasColumnName("poczta").HasMaxLength(32);
            // EF Core leaves out a column whose value is still the CLR default, so the database
            // fills in '1'.
            entityBuilder.Property(x => x.Stan).HasColumnName("stan").HasDefaultValueSql("'1'");
            entityBuilder.Property(x => x.Ulica).HasColumnName("ulica").HasMaxLength(64).HasDefaultValueSql("NULL");

            // One participant owns many addresses, joined through IdUczestnika under the named
            // foreign-key constraint.
            entityBuilder.HasOne(d => d.IdUczestnikaNavigation).WithMany(p => p.AdresDoKorespondencji)
                .HasForeignKey(d => d.IdUczestnika)
                .HasConstraintName("adresy_do_korespondencji_id_uczestnika_fkey");
        }
    }
}
