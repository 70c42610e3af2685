/*
 * Maps the SplatyUww entity onto the SplatyUww table, with named indexes on the two ID columns and
 * an explicit datetime type for Data. The Typ column is bound to one of two properties, Typ or
 * TypShort, chosen by a delegate given at construction and called while the model is configured.
 */
namespace Ixnoria.TheOverlord.DAL.KK.KKModels.Context.Configuration
{
    using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;

    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Metadata.Builders;

    using System;

    internal class SplatyUwwConfiguration : IContextConfiguration<SplatyUww>
    {
        /// <summary>
        /// The delegate is called on each Configure call, so the choice follows its answer when the
        /// model is built, not when this object is constructed.
        /// </summary>
        private readonly Func<bool> _splatyUwwTypIsByte;

        public SplatyUwwConfiguration(Func<bool> splatyUwwTypIsByte)
        {
            _splatyUwwTypIsByte = splatyUwwTypIsByte;
        }

        public void Configure(EntityTypeBuilder<SplatyUww> entityBuilder)
        {
            entityBuilder.ToTable("SplatyUww");

            entityBuilder.HasIndex(e => e.IdKsiegaPieniezna).HasName("IX_IdKsiegiPienieznej");

            entityBuilder.HasIndex(e => e.IdSprawy).HasName("IX_IdSprawy");

            entityBuilder.Property(e => e.ID).HasColumnName("ID");
            entityBuilder.Property(e => e.Data)
                .HasColumnName("Data")
                .HasColumnType("datetime");
            entityBuilder.Property(e => e.IdKsiegaPieniezna)
                .HasColumnName("ID_KsiegaPieniezna");
            entityBuilder.Property(e => e.IdSprawy)
                .HasColumnName("ID_Sprawy");
            entityBuilder.Property(e => e.Kwota)
                .HasColumnName("Kwota");
            entityBuilder.Property(e => e.SposobPrzekazania)
                .HasColumnName("SposobPrzekazania");

            // Both branches bind the same column name Typ. The unused property is ignored so that
            // EF Core neither maps two properties to one column nor expects a second column.
            if (_splatyUwwTypIsByte())
            {
                entityBuilder.Ignore(e => e.TypShort);
                entityBuilder.Property(e => e.Typ)
                    .HasColumnName("Typ")
                    .HasDefaultValueSql("((-1))");
            }
            else
            {
                entityBuilder.Ignore(e => e.Typ);
                entityBuilder.Property(e => e.TypShort)
                    .HasColumnName("Typ")
                    .HasDefaultValueSql("((-1))");
            }
        }
    }
}
