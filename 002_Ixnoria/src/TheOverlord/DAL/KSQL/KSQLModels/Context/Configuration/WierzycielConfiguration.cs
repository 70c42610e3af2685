/*
 * Maps the Wierzyciel entity onto the "Wierzyciele" table with EF Core's fluent API. It sets the
 * named primary key, two indexes, explicit column names and five foreign-key relationships. The
 * relationship calls also tie each foreign key to its navigation property and to the inverse
 * collection on the other entity.
 */
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Newtonsoft.Json.Serialization;

namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context.Configuration
{
    class WierzycielConfiguration : IContextConfiguration<Wierzyciel>
    {
        public void Configure(EntityTypeBuilder<Wierzyciel> entityBuilder)
        {
            // Giving the key constraint an explicit name keeps the database name fixed instead of
            // using the name EF would generate.
            entityBuilder.HasKey(a => a.ID).HasName("Wierzyciele_pkey");

            entityBuilder.ToTable("Wierzyciele");
            // Two indexes lead with IdUczestnika: one on that column alone, one on the pair
            // (IdUczestnika, ID).
            entityBuilder.HasIndex(e => e.IdUczestnika).HasName("IX_Wierzyciele_Id_Sprawy");
            entityBuilder.HasIndex(e => new { e.IdUczestnika, e.ID }).HasName("IX_Wierzyciele_Id_Sprawy_ID");
            // The string is sent as the column's SQL default expression, so the database fills ID
            // when an insert leaves it out.
            entityBuilder.Property(e => e.ID)
                .HasColumnName("ID")
                .HasDefaultValueSql("DEFAULT_VALUE_SQL");
            entityBuilder.Property(e => e.IdAdresuDoKorespondencji).HasColumnName("Id_Adresu_Do_Korespondencji");
            entityBuilder.Property(e => e.IdKontaBankowego).HasColumnName("Id_Konta_Bankowego");
            entityBuilder.Property(e => e.IdKontaZwrot).HasColumnName("Id_Konta_Zwrot");
            entityBuilder.Property(e => e.IdSprawy).HasColumnName("Id_Sprawy");
            entityBuilder.Property(e => e.IdUczestnika).HasColumnName("Id_Uczestnika");
            // With no OnDelete call, EF picks the delete behaviour from whether the foreign key is
            // nullable.
            entityBuilder.HasOne(d => d.IdAdresuDoKorespondencjiNavigation)
                .WithMany(p => p.Wierzyciel)
                .HasForeignKey(d => d.IdAdresuDoKorespondencji)
                .HasConstraintName("fk_adres_do_korespondencji");

            // Each of the two account foreign keys gets its own inverse collection.
            entityBuilder.HasOne(d => d.IdKontaBankowegoNavigation)
                .WithMany(p => p.WierzycielIdKontaBankowegoNavigation)
                .HasForeignKey(d => d.IdKontaBankowego)
                .HasConstraintName("fk_konto_bankowe_wierzyciele_id_konta_zwrot");

            entityBuilder.HasOne(d => d.IdKontaZwrotNavigation)
                .WithMany(p => p.WierzycielIdKontaZwrotNavigation)
                .HasForeignKey(d => d.IdKontaZwrot)
                .HasConstraintName("konto_bankowe__wierzyciele_id_konta_zwrot");

        
            // With ClientSetNull, EF nulls the key only on tracked dependents when a principal is
            // deleted. The database constraint itself does not cascade.
            entityBuilder.HasOne(d => d.IdSprawyNavigation)
                .WithMany(p => p.Wierzyciel)
                .HasForeignKey(d => d.IdSprawy)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("wierzyciel_sprawa_fk");

            entityBuilder.HasOne(d => d.IdUczestnikaNavigation)
                .WithMany(p => p.Wierzyciel)
                .HasForeignKey(d => d.IdUczestnika)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("wierzyciel_uczestnik_fk");
        }
    }
}
