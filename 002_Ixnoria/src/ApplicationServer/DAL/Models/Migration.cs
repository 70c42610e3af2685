/*
 * Holds a migration script tagged with its database provider, and OnModelCreating stores that
 * provider enum as an int.
 */
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

// ReSharper disable EntityFramework.ModelValidation.UnlimitedStringLength

namespace Ixnoria.ApplicationServer.DAL.Models
{
    public class Migration : Base
    {
        public EDBProvider Provider { get; set; }
        public string Script { get; set; }

        public static void OnModelCreating(ModelBuilder modelBuilder)
        {
            // Rows hold the enum's numeric values, so renumbering EDBProvider members would remap
            // existing rows.
            var providerConverter = new EnumToNumberConverter<EDBProvider, int>();
            modelBuilder.Entity<Migration>().Property(e => e.Provider).HasConversion(providerConverter);
        }
    }
}
