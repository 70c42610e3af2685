/*
 * Maps the Roszczenia entity onto the RoszczeniaEF table for Entity Framework Core. Configure
 * receives the entity's builder and changes only model metadata. It names the primary key and an
 * index on IdSprawy, gives each listed property its column, and sets a column type or database
 * default where needed.
 */
using Ixnoria.TheOverlord.DAL.Common;
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Optional.Collections;

namespace Ixnoria.TheOverlord.DAL.KK.KKModels.Context.Configuration;
internal class RoszczeniaConfiguration : IContextConfiguration<Roszczenia>
{
    public void Configure(EntityTypeBuilder<Roszczenia> entityBuilder)
    {
        // ID alone forms the primary key, and HasName sets the constraint name used in the
        // database schema.
        entityBuilder.HasKey(__x => (__x.ID)).HasName("PK_ID_18");
        entityBuilder.ToTable("RoszczeniaEF");
        // The index is not marked unique, so many rows may share one IdSprawy.
        entityBuilder.HasIndex(__x => (__x.IdSprawy)).HasName("Roszczenia_IX_SPRAWY_ID_28");
        entityBuilder.Property((__x => __x.ID)).HasColumnName("ID_AB83249203");
        // The datetime column type is set explicitly, not left to the provider's choice.
        entityBuilder.Property((__x => __x.DataRoszczenia)).HasColumnName("DATA_ROSZCZENIA").HasColumnType("datetime");
        // With a SQL default, EF Core leaves the property out of an INSERT when it holds its CLR
        // default. For example, IdSprawy = 0 lets the database fill in ((0)). The same applies to
        // each property below that has a default.
        entityBuilder.Property((__x => __x.IdSprawy)).HasColumnName("ID_SPRAWY").HasDefaultValueSql("((0))");
        entityBuilder.Property((__x => __x.IdTytulWyk)).HasColumnName("ID_TYTULU_WYK");
        entityBuilder.Property((__x => __x.Waluta)).HasColumnName("WALUTA");
        entityBuilder.Property((__x => __x.Kwota)).HasColumnName("KWOTA").HasDefaultValueSql("((0))");
        entityBuilder.Property((__x => __x.OprocRazy)).HasColumnName("OPROC_RAZEM");
        entityBuilder.Property((__x => __x.RodzajOprocentowania)).HasColumnName("RODZAJ_OPROCENTOWANIA").HasDefaultValueSql("((0))");
        entityBuilder.Property((__x => __x.TerminWymagalnosci)).HasColumnName("TERMIN_WYMAGALNOSCI").HasDefaultValueSql("((0))");
        entityBuilder.Property((__x => __x.TypRoszczenia)).HasColumnName("TYP_ROSZCZENIA").HasDefaultValueSql("((0))");
    }
}
