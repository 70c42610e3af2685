using System;
using Microsoft.EntityFrameworkCore;
using Ixnoria.Common.Ixnoria.DAL.Entities.MasterDat;

namespace Ixnoria.Common.Ixnoria.DAL.Contexts
{
    /// <summary>
    /// The model built here is what migrations compare against the latest snapshot. Any change to
    /// the mappings or seed values below shows up as a schema or data diff.
    /// </summary>
    public class NpgsqlIxnoriaContext : DbContext
    {
        #region Variables

        /// <summary>
        /// MasterDat
        /// </summary>
        public DbSet<ExciseProductGroup> MasterDatExciseProductGroups { get; init; }
        /// <summary>
        /// The set name matches the table name given in OnModelCreating.
        /// </summary>
        public DbSet<ExciseProductSubGroup> MasterDatExciseProductSubgroups { get; init; }

        #endregion Variables

        /// <summary>
        /// The options supply the provider and connection. The migrations attribute this context,
        /// so the Npgsql provider is expected.
        /// </summary>
        public NpgsqlIxnoriaContext(DbContextOptions options) : base(options)
        {
        }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // The composite-style key expression holds a single member, so the key is IdDtb alone.
            modelBuilder.Entity<ExciseProductSubGroup>().ToTable("MasterDatExciseProductSubgroups").HasKey(x => new
            {
                x.IdDtb
            });

            // The table name and key given here must agree with the migration snapshot, or the
            // next generated migration will rename or re-key the table.
            modelBuilder.Entity<ExciseProductGroup>(b =>
            {
                b.ToTable("MasterDatExciseProductGroups");
                // IdDtb must be set on every seeded row, since HasData needs explicit key values
                // even for identity columns.
                b.HasKey(x => new { x.IdDtb });

                // DateTime.UtcNow is read each time the model is built, so the seeded RecordDate
                // differs on every day a migration is generated. That date difference is what the
                // UpdateData steps keyed by RecordDate react to.
                b.HasData(new ExciseProductGroup { IdDtb = 1, RecordDate = DateTime.UtcNow, Description = "Przetwory mięsne", GroupCode = "330", IsDeleted = true });
                // Each HasData call adds one row. Two calls with the same IdDtb would be rejected
                // when the model is built.
                b.HasData(new ExciseProductGroup { IdDtb = 2, RecordDate = DateTime.UtcNow, Description = "Konserwy mieszane", GroupCode = "340", IsDeleted = false  });
                b.HasData(new ExciseProductGroup { IdDtb = 3, RecordDate = DateTime.UtcNow, Description = "Bezalkoholowy napój bezalkoholowy", GroupCode = "171", IsDeleted = false });
                b.HasData(new ExciseProductGroup { IdDtb = 4, RecordDate = DateTime.UtcNow, Description = "Kwasowo-gazowany napój bezalkoholowy", GroupCode = "174", IsDeleted = false });
                b.HasData(new ExciseProductGroup { IdDtb = 5, RecordDate = DateTime.UtcNow, Description = "Woda tego samego rodzaju inna procesowa / Mineralna woda źródlana itp.", GroupCode = "175", IsDeleted = false });
                // The trailing space in "Wino " is part of the seeded value. Comparing it with the
                // snapshot text "Wino" counts as a change.
                b.HasData(new ExciseProductGroup { IdDtb = 6, RecordDate = DateTime.UtcNow, Description = "Wino ", GroupCode = "190", IsDeleted = false  });
                b.HasData(new ExciseProductGroup { IdDtb = 7, RecordDate = DateTime.UtcNow, Description = "Piwo", GroupCode = "180", IsDeleted = false });
                b.HasData(new ExciseProductGroup { IdDtb = 8, RecordDate = DateTime.UtcNow, Description = "Marsz", GroupCode = "200", IsDeleted = false });
                b.HasData(new ExciseProductGroup { IdDtb = 9, RecordDate = DateTime.UtcNow, Description = "Wódka", GroupCode = "110", IsDeleted = false  });
                b.HasData(new ExciseProductGroup { IdDtb = 10, RecordDate = DateTime.UtcNow, Description = "Ziołowe napoje bezalkoholowe", GroupCode = "172", IsDeleted = false  });
                b.HasData(new ExciseProductGroup { IdDtb = 11, RecordDate = DateTime.UtcNow, Description = "Gazowany napój bezalkoholowy", GroupCode = "173", IsDeleted = false  });
                b.HasData(new ExciseProductGroup { IdDtb = 12, RecordDate = DateTime.UtcNow, Description = "Czekolada", GroupCode = "210", IsDeleted = true  });
                b.HasData(new ExciseProductGroup { IdDtb = 13, RecordDate = DateTime.UtcNow, Description = "Desery i dania obiadowe", GroupCode = "230", IsDeleted = true });
                b.HasData(new ExciseProductGroup { IdDtb = 14, RecordDate = DateTime.UtcNow, Description = "Mleko w proszku", GroupCode = "220", IsDeleted = true  });
                b.HasData(new ExciseProductGroup { IdDtb = 15, RecordDate = DateTime.UtcNow, Description = "Napoje pochodzące z fermentacji bakteryjnej", GroupCode = "280", IsDeleted = true  });
                // GroupCode "330" also appears on row 1, so lookups by GroupCode can return more
                // than one row.
                b.HasData(new ExciseProductGroup { IdDtb = 16, RecordDate = DateTime.UtcNow, Description = "Mieszanka tytoniowa", GroupCode = "330", IsDeleted = false });
                b.HasData(new ExciseProductGroup { IdDtb = 17, RecordDate = DateTime.UtcNow, Description = "Tytoń fajkowy", GroupCode = "324", IsDeleted = false });
                b.HasData(new ExciseProductGroup { IdDtb = 18, RecordDate = DateTime.UtcNow, Description = "Papierosy", GroupCode = "310", IsDeleted = false });
                // The trailing space in this description is part of the stored text.
                b.HasData(new ExciseProductGroup { IdDtb = 19, RecordDate = DateTime.UtcNow, Description = "Cygara i cygaretki ", GroupCode = "321", IsDeleted = false  });
                b.HasData(new ExciseProductGroup { IdDtb = 20, RecordDate = DateTime.UtcNow, Description = "Pozostałe wyroby tytoniowe", GroupCode = "300", IsDeleted = true });
                b.HasData(new ExciseProductGroup { IdDtb = 21, RecordDate = DateTime.UtcNow, Description = "Pozostałe wyroby tytoniowe", GroupCode = "329", IsDeleted = false });
                b.HasData(new ExciseProductGroup { IdDtb = 22, RecordDate = DateTime.UtcNow, Description = "Popon", GroupCode = "331", IsDeleted = false });
                b.HasData(new ExciseProductGroup { IdDtb = 23, RecordDate = DateTime.UtcNow, Description = "Przetwory mięsne", GroupCode = "332", IsDeleted = false });
                b.HasData(new ExciseProductGroup { IdDtb = 24, RecordDate = DateTime.UtcNow, Description = "Winogrono świeże", GroupCode = "351", IsDeleted = true  });
                b.HasData(new ExciseProductGroup { IdDtb = 25, RecordDate = DateTime.UtcNow, Description = "Troska", GroupCode = "371", IsDeleted = false  });
                b.HasData(new ExciseProductGroup { IdDtb = 26, RecordDate = DateTime.UtcNow, Description = "Produkty owsiane", GroupCode = "372", IsDeleted = true  });
                b.HasData(new ExciseProductGroup { IdDtb = 27, RecordDate = DateTime.UtcNow, Description = "Pomarańcza", GroupCode = "391", IsDeleted = false });
                b.HasData(new ExciseProductGroup { IdDtb = 28, RecordDate = DateTime.UtcNow, Description = "Piernik", GroupCode = "373", IsDeleted = false });
                b.HasData(new ExciseProductGroup { IdDtb = 29, RecordDate = DateTime.UtcNow, Description = "Biszkopy", GroupCode = "381", IsDeleted = true  });
                b.HasData(new ExciseProductGroup { IdDtb = 30, RecordDate = DateTime.UtcNow, Description = "Wafle", GroupCode = "382", IsDeleted = true  });
                // GroupCode "383" with "Wafle" repeats on row 45. Only IdDtb tells the two rows
                // apart.
                b.HasData(new ExciseProductGroup { IdDtb = 31, RecordDate = DateTime.UtcNow, Description = "Wafle", GroupCode = "383", IsDeleted = true  });
                b.HasData(new ExciseProductGroup { IdDtb = 32, RecordDate = DateTime.UtcNow, Description = "Ptakaki", GroupCode = "384", IsDeleted = false  });
                b.HasData(new ExciseProductGroup { IdDtb = 33, RecordDate = DateTime.UtcNow, Description = "Personalizacja", GroupCode = "386", IsDeleted = false  });
                b.HasData(new ExciseProductGroup { IdDtb = 34, RecordDate = DateTime.UtcNow, Description = "Cukierki", GroupCode = "393", IsDeleted = true  });
                b.HasData(new ExciseProductGroup { IdDtb = 35, RecordDate = DateTime.UtcNow, Description = "Marcepany", GroupCode = "395", IsDeleted = false  });
                b.HasData(new ExciseProductGroup { IdDtb = 36, RecordDate = DateTime.UtcNow, Description = "Napoje pochodzące z fermentacji bakteryjnej, soków owocowych itp.", GroupCode = "281", IsDeleted = true });
                b.HasData(new ExciseProductGroup { IdDtb = 37, RecordDate = DateTime.UtcNow, Description = "Mieszanka tytoniowa", GroupCode = "322", IsDeleted = false  });
                b.HasData(new ExciseProductGroup { IdDtb = 38, RecordDate = DateTime.UtcNow, Description = "Przetwory rybne i inne", GroupCode = "341", IsDeleted = true  });
                b.HasData(new ExciseProductGroup { IdDtb = 39, RecordDate = DateTime.UtcNow, Description = "Wyroby winiarskie owocowe", GroupCode = "250", IsDeleted = true  });
                b.HasData(new ExciseProductGroup { IdDtb = 40, RecordDate = DateTime.UtcNow, Description = "Mieszanki tytoniowe", GroupCode = "323", IsDeleted = false  });
                b.HasData(new ExciseProductGroup { IdDtb = 41, RecordDate = DateTime.UtcNow, Description = "Nalewki", GroupCode = "120", IsDeleted = true  });
                b.HasData(new ExciseProductGroup { IdDtb = 42, RecordDate = DateTime.UtcNow, Description = "Desery i posiłki obiadowe", GroupCode = "360", IsDeleted = true });
                // GroupCode "210" is shared with row 12.
                b.HasData(new ExciseProductGroup { IdDtb = 43, RecordDate = DateTime.UtcNow, Description = "Produkty spożywcze", GroupCode = "210", IsDeleted = true  });
                b.HasData(new ExciseProductGroup { IdDtb = 44, RecordDate = DateTime.UtcNow, Description = "Cukierki", GroupCode = "380", IsDeleted = false  });
                b.HasData(new ExciseProductGroup { IdDtb = 45, RecordDate = DateTime.UtcNow, Description = "Wafle", GroupCode = "383", IsDeleted = true  });
                b.HasData(new ExciseProductGroup { IdDtb = 46, RecordDate = DateTime.UtcNow, Description = "Whisky", GroupCode = "106", IsDeleted = false  });
                // Row 47 is the highest seeded key. A new seeded row needs an unused IdDtb, and
                // once the table holds data, HasData rows in the model that are changed or removed
                // turn into update or delete steps.
                b.HasData(new ExciseProductGroup { IdDtb = 47, RecordDate = DateTime.UtcNow, Description = "Czekolada", GroupCode = "214", IsDeleted = false  });
            });
        }
    }
}
