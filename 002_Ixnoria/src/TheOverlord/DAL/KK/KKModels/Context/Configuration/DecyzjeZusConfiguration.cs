/*
 * Maps the DecyzjeZus entity to its table with EF Core's fluent API, giving the table, key, index
 * and column names from the schema instead of the names EF would derive by convention.
 */
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Ixnoria.TheOverlord.DAL.KK.KKModels.Context.Configuration
{
    internal class DecyzjeZusConfiguration: IContextConfiguration<DecyzjeZus>
    {
        public void Configure(EntityTypeBuilder<DecyzjeZus> entityBuilder)
        {
           
            // The constraint name is set so the model uses it instead of a name EF would generate.
            entityBuilder.HasKey(e=> e.ID).HasName("PK_dbo.DecyzjeZus");

            entityBuilder.ToTable("DecyzjeZus");

            entityBuilder.HasIndex(s=>s.IdSprawy).HasName("IX_IdSprawy");

            entityBuilder.Property(e => e.ID).HasColumnName("ID");
            // Property and column names differ here by an underscore, so without this EF would
            // look for a column named IdSprawy.
            entityBuilder.Property(e => e.IdSprawy).HasColumnName("ID_Sprawy");
            entityBuilder.Property(e => e.IdTytulWyk).HasColumnName("ID_TytulWyk");
            entityBuilder.Property(e => e.Kwota).HasColumnName("Kwota");
            entityBuilder.Property(e => e.Miesiac).HasColumnName("Miesiac");
            entityBuilder.Property(e => e.Oplata).HasColumnName("Oplata");
            entityBuilder.Property(e => e.Rok).HasColumnName("Rok");
            entityBuilder.Property(e => e.Zaleglosc).HasColumnName("Zaleglosc");
        }
    }
}
