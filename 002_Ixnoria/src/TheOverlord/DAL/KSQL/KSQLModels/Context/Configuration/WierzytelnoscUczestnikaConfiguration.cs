/*
 * Maps the WierzytelnoscUczestnika entity to the "Wierzytelnosc_Uczestnika" table, setting its
 * key, column names and the two foreign keys, IdUczestnika and IdWierzytelnosci, that tie each row
 * to its two principals.
 */
#pragma warning disable
using Microsoft.EntityFrameworkCore;
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;

namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context.Configuration;

 class WierzytelnoscUczestnikaConfiguration : IContextConfiguration<WierzytelnoscUczestnika>
{
    public void Configure(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder<WierzytelnoscUczestnika> entityBuilder)
    {
      entityBuilder.HasKey(e => e.ID).HasName("Wierzytelnosc_Uczestnika_pkey");

      entityBuilder.ToTable("Wierzytelnosc_Uczestnika");

      // The database assigns ID from a PostgreSQL sequence in the "KSQL" schema, so inserted rows
      // without an explicit ID get the sequence's next number.
      entityBuilder.Property(e => e.ID).HasDefaultValueSql("nextval('\"KSQL\".\"Wierzytelnosc_Uczestnika_ID_seq\"'::regclass)").HasColumnName("ID");

      entityBuilder.Property(e => e.IdUczestnika).HasColumnName("ID_Uczestnika");
      entityBuilder.Property(e => e.IdWierzytelnosci).HasColumnName("ID_Wierzytelnosci");

      // With ClientSetNull, deleting a principal makes EF Core null this foreign key only on
      // tracked dependents, and the database constraint itself does no cascade.
      entityBuilder.HasOne(d => d.IdUczestnikaNavigation).WithMany(p => p.WierzytelnoscUczestnika).HasForeignKey(d => d.IdUczestnika).OnDelete(DeleteBehavior.ClientSetNull).HasConstraintName("Wierzytelnosc_Uczestnika_ID_Uczestnika_fkey");
      entityBuilder.HasOne(d => d.IdWierzytelnosciNavigation).WithMany(p => p.WierzytelnoscUczestnika).HasForeignKey(d => d.IdWierzytelnosci).OnDelete(DeleteBehavior.ClientSetNull).HasConstraintName("Wierzytelnosc_Uczestnika_ID_Wierzytelnosci_fkey");
    }
}
#pragma warning restore
