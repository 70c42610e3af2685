/*
 * Maps the Szablony entity to the szablony table with EF Core, fixing the primary key name, the
 * column names and the text lengths. The step number can live in one of two columns, depending on
 * the database. A callback passed to the constructor decides this each time Configure runs. The
 * chosen column is mapped, and the other property is ignored, so EF Core neither reads nor writes
 * it.
 */
using Ixnoria.Common.Log;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using System;
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;

namespace Ixnoria.TheOverlord.DAL.KK.KKModels.Context.Configuration
{
    internal class SzablonyConfiguration
        : IContextConfiguration<Szablony>
    {
        /// <summary>
        /// Called inside Configure: true selects the float step-number column, false the smallint
        /// one.
        /// </summary>
        private readonly Func<bool> _numerCzynnosciIsFloatGetter;

        public SzablonyConfiguration(Func<bool> numerCzynnosciIsFloatGetter)
        {
            _numerCzynnosciIsFloatGetter = numerCzynnosciIsFloatGetter;
        }

        public void Configure(EntityTypeBuilder<Szablony> entityBuilder)
        {
            entityBuilder.HasKey(x => x.ID).HasName("szablony_pkey");
            entityBuilder.ToTable("szablony");

            entityBuilder.Property(x => x.ID).HasColumnName("id");
            entityBuilder.Property(x => x.NazwaMenu).HasColumnName("nazwa_menu").HasMaxLength(255);
            entityBuilder.Property(x => x.NazwaCzynnosci).HasColumnName("nazwa_czynnosci").HasMaxLength(255);
            entityBuilder.Property(x => x.AtrybutPrawomocnosci).HasColumnName("atrybut_prawomocnosci");

            // Exactly one of the two step-number properties stays mapped, because a mapped
            // property makes EF Core expect its column in the table.
            if (_numerCzynnosciIsFloatGetter.Invoke())
            {
                ActiveLogger.Instance.Log($"Projekt odwołuje się do bazy danych z czynnościami numerowanymi jako liczby zmiennoprzecinkowe. Będzie przygotowany do pracy.");
                entityBuilder.Ignore(x => x.NumerCzynnosci_Smallint);
                entityBuilder.Property(x => x.NumerCzynnosci_Float).HasColumnName("numer_czynnosci_float").HasDefaultValueSql("(NULL)");
            }
            else
            {
                ActiveLogger.Instance.Log($"Projekt odwołuje się do bazy danych z czynnościami numerowanymi jako liczby całkowite. Będzie przygotowany do pracy.");
                entityBuilder.Ignore(x => x.NumerCzynnosci_Float);
                // The smallint column's SQL default is 0, while the float column's default is
                // NULL.
                entityBuilder.Property(x => x.NumerCzynnosci_Smallint).HasColumnName("numer_czynnosci_smallint").HasDefaultValueSql("0");
            }
        }
    }
}
