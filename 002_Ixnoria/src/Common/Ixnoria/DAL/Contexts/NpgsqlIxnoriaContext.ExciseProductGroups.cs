/*
 * Configures an Entity Framework Core context for two lookup tables: excise product groups and
 * excise product subgroups. It also seeds the group table with 47 fixed rows. OnModelCreating maps
 * each entity to a named table with a single-column key on IdDtb. It attaches the seed rows to the
 * group entity, so they become part of the model and not of any runtime insert. The database
 * provider and connection come entirely from the options passed to the constructor.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Ixnoria.Common.Ixnoria.DAL.Entities.MasterDat;

namespace Ixnoria.Common.Ixnoria.DAL.Contexts
{
    /// <summary>
    /// The class overrides no OnConfiguring, so any provider-specific behaviour depends on how the
    /// caller builds the options.
    /// </summary>
    public class NpgsqlIxnoriaContext : DbContext
    {
        #region Variables

        /// <summary>
        /// MasterDat
        /// </summary>
        public DbSet<ExciseProductGroup> MasterDatExciseProductGroups { get; init; }
        /// <summary>
        /// This set targets the table named in OnModelCreating, keyed on IdDtb. No seed rows are
        /// defined for it, so it starts empty unless rows are added elsewhere.
        /// </summary>
        public DbSet<ExciseProductSubGroup> MasterDatExciseProductSubgroups { get; init; }

        #endregion Variables

        /// <summary>
        /// Taking the non-generic DbContextOptions lets any options instance be passed in, for
        /// example one built by a dependency injection registration. Nothing is validated here.
        /// </summary>
        public NpgsqlIxnoriaContext(DbContextOptions options) : base(options)
        {
        }

        /// <summary>
        /// EF Core builds the model once per context type and reuses it. Changes here take effect
        /// for new model builds and for the next migration generated, not for an already-running
        /// model.
        /// </summary>
        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // The anonymous type has one member, so this is a plain single-column primary key on
            // IdDtb. Adding a second member would turn it into a composite key and change the
            // table's primary key.
            modelBuilder.Entity<ExciseProductSubGroup>().ToTable("MasterDatExciseProductSubgroups").HasKey(x => new
            {
                x.IdDtb
            });

            // The builder-lambda form keeps the table name, key and seed rows for
            // ExciseProductGroup in one place. Every HasData call below depends on the key set
            // just before them.
            modelBuilder.Entity<ExciseProductGroup>(b =>
            {
                b.ToTable("MasterDatExciseProductGroups");
                // HasData needs an explicit, unique key value on every seeded object. EF uses
                // IdDtb to match seed rows between model versions, so these values must never be
                // renumbered. Renumbering would show up as deletes plus inserts rather than
                // updates.
                b.HasKey(x => new { x.IdDtb });

                // The seeded RecordDate is the fixed date 2022-11-16 that the migration snapshot
                // records, so building the model on any day gives the same seed and no UpdateData
                // steps for RecordDate.
                b.HasData(new ExciseProductGroup { IdDtb = 1, RecordDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Description = "Przetwory mięsne", GroupCode = "330", IsDeleted = true });
                // Rows with IsDeleted set to true are still seeded. This method sets no query
                // filter, so queries on MasterDatExciseProductGroups return them unless the caller
                // filters on IsDeleted.
                b.HasData(new ExciseProductGroup { IdDtb = 2, RecordDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Description = "Konserwy mieszane", GroupCode = "340", IsDeleted = false  });
                // Editing any value in a seeded row, such as its Description, makes the next
                // generated migration update that row by its IdDtb. Removing a line makes it
                // delete the row with that IdDtb.
                b.HasData(new ExciseProductGroup { IdDtb = 3, RecordDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Description = "Bezalkoholowy napój bezalkoholowy", GroupCode = "171", IsDeleted = false });
                b.HasData(new ExciseProductGroup { IdDtb = 4, RecordDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Description = "Kwasowo-gazowany napój bezalkoholowy", GroupCode = "174", IsDeleted = false });
                b.HasData(new ExciseProductGroup { IdDtb = 5, RecordDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Description = "Woda tego samego rodzaju inna procesowa / Mineralna woda źródlana itp.", GroupCode = "175", IsDeleted = false });
                b.HasData(new ExciseProductGroup { IdDtb = 6, RecordDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Description = "Wino ", GroupCode = "190", IsDeleted = false  });
                b.HasData(new ExciseProductGroup { IdDtb = 7, RecordDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Description = "Piwo", GroupCode = "180", IsDeleted = false });
                // GroupCode is not a key and has no uniqueness rule here, so several rows can
                // carry the same code. For example, IdDtb 1 and 16 both use "330" and differ only
                // in Description and IsDeleted.
                b.HasData(new ExciseProductGroup { IdDtb = 8, RecordDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Description = "Marsz", GroupCode = "200", IsDeleted = false });
                b.HasData(new ExciseProductGroup { IdDtb = 9, RecordDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Description = "Wódka", GroupCode = "110", IsDeleted = false  });
                b.HasData(new ExciseProductGroup { IdDtb = 10, RecordDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Description = "Ziołowe napoje bezalkoholowe", GroupCode = "172", IsDeleted = false  });
                b.HasData(new ExciseProductGroup { IdDtb = 11, RecordDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Description = "Gazowany napój bezalkoholowy", GroupCode = "173", IsDeleted = false  });
                b.HasData(new ExciseProductGroup { IdDtb = 12, RecordDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Description = "Czekolada", GroupCode = "210", IsDeleted = true  });
                b.HasData(new ExciseProductGroup { IdDtb = 13, RecordDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Description = "Desery i dania obiadowe", GroupCode = "230", IsDeleted = true });
                b.HasData(new ExciseProductGroup { IdDtb = 14, RecordDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Description = "Mleko w proszku", GroupCode = "220", IsDeleted = true  });
                b.HasData(new ExciseProductGroup { IdDtb = 15, RecordDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Description = "Napoje pochodzące z fermentacji bakteryjnej", GroupCode = "280", IsDeleted = true  });
                // Because GroupCode can repeat, a lookup by code alone may match more than one
                // row. In the code "330" example, filtering on IsDeleted false leaves only IdDtb
                // 16.
                b.HasData(new ExciseProductGroup { IdDtb = 16, RecordDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Description = "Mieszanka tytoniowa", GroupCode = "330", IsDeleted = false });
                b.HasData(new ExciseProductGroup { IdDtb = 17, RecordDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Description = "Tytoń fajkowy", GroupCode = "324", IsDeleted = false });
                b.HasData(new ExciseProductGroup { IdDtb = 18, RecordDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Description = "Papierosy", GroupCode = "310", IsDeleted = false });
                b.HasData(new ExciseProductGroup { IdDtb = 19, RecordDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Description = "Cygara i cygaretki ", GroupCode = "321", IsDeleted = false  });
                b.HasData(new ExciseProductGroup { IdDtb = 20, RecordDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Description = "Pozostałe wyroby tytoniowe", GroupCode = "300", IsDeleted = true });
                // Description can also repeat. IdDtb 20 and 21 share a description but differ in
                // GroupCode and IsDeleted, so IdDtb is the only value that tells every row apart.
                b.HasData(new ExciseProductGroup { IdDtb = 21, RecordDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Description = "Pozostałe wyroby tytoniowe", GroupCode = "329", IsDeleted = false });
                b.HasData(new ExciseProductGroup { IdDtb = 22, RecordDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Description = "Popon", GroupCode = "331", IsDeleted = false });
                b.HasData(new ExciseProductGroup { IdDtb = 23, RecordDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Description = "Przetwory mięsne", GroupCode = "332", IsDeleted = false });
                b.HasData(new ExciseProductGroup { IdDtb = 24, RecordDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Description = "Winogrono świeże", GroupCode = "351", IsDeleted = true  });
                b.HasData(new ExciseProductGroup { IdDtb = 25, RecordDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Description = "Troska", GroupCode = "371", IsDeleted = false  });
                b.HasData(new ExciseProductGroup { IdDtb = 26, RecordDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Description = "Produkty owsiane", GroupCode = "372", IsDeleted = true  });
                b.HasData(new ExciseProductGroup { IdDtb = 27, RecordDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Description = "Pomarańcza", GroupCode = "391", IsDeleted = false });
                b.HasData(new ExciseProductGroup { IdDtb = 28, RecordDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Description = "Piernik", GroupCode = "373", IsDeleted = false });
                b.HasData(new ExciseProductGroup { IdDtb = 29, RecordDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Description = "Biszkopy", GroupCode = "381", IsDeleted = true  });
                b.HasData(new ExciseProductGroup { IdDtb = 30, RecordDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Description = "Wafle", GroupCode = "382", IsDeleted = true  });
                // IdDtb 31 and 45 have identical Description, GroupCode and IsDeleted values. They
                // remain separate rows only because their keys differ.
                b.HasData(new ExciseProductGroup { IdDtb = 31, RecordDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Description = "Wafle", GroupCode = "383", IsDeleted = true  });
                b.HasData(new ExciseProductGroup { IdDtb = 32, RecordDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Description = "Ptakaki", GroupCode = "384", IsDeleted = false  });
                b.HasData(new ExciseProductGroup { IdDtb = 33, RecordDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Description = "Personalizacja", GroupCode = "386", IsDeleted = false  });
                b.HasData(new ExciseProductGroup { IdDtb = 34, RecordDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Description = "Cukierki", GroupCode = "393", IsDeleted = true  });
                b.HasData(new ExciseProductGroup { IdDtb = 35, RecordDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Description = "Marcepany", GroupCode = "395", IsDeleted = false  });
                b.HasData(new ExciseProductGroup { IdDtb = 36, RecordDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Description = "Napoje pochodzące z fermentacji bakteryjnej, soków owocowych itp.", GroupCode = "281", IsDeleted = true });
                b.HasData(new ExciseProductGroup { IdDtb = 37, RecordDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Description = "Mieszanka tytoniowa", GroupCode = "322", IsDeleted = false  });
                b.HasData(new ExciseProductGroup { IdDtb = 38, RecordDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Description = "Przetwory rybne i inne", GroupCode = "341", IsDeleted = true  });
                b.HasData(new ExciseProductGroup { IdDtb = 39, RecordDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Description = "Wyroby winiarskie owocowe", GroupCode = "250", IsDeleted = true  });
                b.HasData(new ExciseProductGroup { IdDtb = 40, RecordDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Description = "Mieszanki tytoniowe", GroupCode = "323", IsDeleted = false  });
                b.HasData(new ExciseProductGroup { IdDtb = 41, RecordDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Description = "Nalewki", GroupCode = "120", IsDeleted = true  });
                b.HasData(new ExciseProductGroup { IdDtb = 42, RecordDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Description = "Desery i posiłki obiadowe", GroupCode = "360", IsDeleted = true });
                // IdDtb 43 shares GroupCode "210" with IdDtb 12, and both are flagged deleted. A
                // code lookup on "210" that ignores IsDeleted returns both.
                b.HasData(new ExciseProductGroup { IdDtb = 43, RecordDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Description = "Produkty spożywcze", GroupCode = "210", IsDeleted = true  });
                b.HasData(new ExciseProductGroup { IdDtb = 44, RecordDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Description = "Cukierki", GroupCode = "380", IsDeleted = false  });
                // Seed rows are listed in IdDtb order, but EF does not depend on that order. A key
                // that appears twice in these HasData calls fails when the model is built.
                b.HasData(new ExciseProductGroup { IdDtb = 45, RecordDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Description = "Wafle", GroupCode = "383", IsDeleted = true  });
                b.HasData(new ExciseProductGroup { IdDtb = 46, RecordDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Description = "Whisky", GroupCode = "106", IsDeleted = false  });
                // IdDtb 47 is the highest key seeded here. A new row needs an IdDtb not already
                // used in this list, such as 48, along with its own RecordDate, Description,
                // GroupCode and IsDeleted values.
                b.HasData(new ExciseProductGroup { IdDtb = 47, RecordDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Description = "Czekolada", GroupCode = "214", IsDeleted = false  });
            });
        }
    }
}
