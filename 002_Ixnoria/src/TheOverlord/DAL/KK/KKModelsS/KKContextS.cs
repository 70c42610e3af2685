/*
 * Builds an EF Core context for a scans database whose "sz" column may hold short or int values,
 * keeping the matching Skany property for each database. OnModelCreating reads that choice from a
 * static dictionary shared by all instances and keyed by database number, year and type. An entry
 * for the current database must therefore be added before its model is first built. Because the
 * model differs between databases, the model cache key factory is replaced.
 */
using Ixnoria.TheOverlord.DAL.Common.Data;
using Ixnoria.TheOverlord.DAL.Common.Data;
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;
namespace Ixnoria.TheOverlord.DAL.KK.KKModelsS
{
    using System;
    using System.Collections.Generic;
    using System.Data.Common;
    using Ixnoria.TheOverlord.DAL.KK.Initialization;
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Infrastructure;

    public class KKContextS : BazaKomornikaContextBase
    {
        /// <summary>
        /// A value of true means the column holds int values, so SzInt is kept and SzShort is
        /// ignored. A missing key makes the indexer in OnModelCreating throw KeyNotFoundException.
        /// </summary>
        internal static readonly Dictionary<DatabaseIdentifyer, bool> INITIALIZED_DATABASES_SZ_COLUMN_IS_INT = new Dictionary<DatabaseIdentifyer, bool>();

        private DbSet<Skany> skany;

        public KKContextS(DatabaseInfo info, Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization.EDBProvider dbProvider, bool disableTracking = true) : base(info, dbProvider, disableTracking)
        { }

        public KKContextS(DatabaseInfo info, Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization.EDBProvider dbProvider, DbConnection connection, bool disableTracking = true) : base(info, dbProvider, connection, disableTracking)
        { }

        public virtual DbSet<Skany> Skany
        {
            get
            {
                return skany;
            }

            set
            {
                skany = value;
            }
        }

        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            base.OnConfiguring(optionsBuilder);

            // By default EF Core caches the built model per context type, so OnModelCreating would
            // run only once and the first database's choice of sz property would be used for every
            // database.
            optionsBuilder.ReplaceService<IModelCacheKeyFactory, DynamicModelCacheKeyFactory>();
        }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.HasAnnotation("Relational:Collation", "Polish_CI_AS");

            var identyfikator = new DatabaseIdentifyer() { Number = DatabaseInfo.DbNumber, Year = DatabaseInfo.Year, Type = Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization.EDatabaseType.Skany };

            bool szColumnIsInt = INITIALIZED_DATABASES_SZ_COLUMN_IS_INT[identyfikator];

            // Both properties map to the column "sz", so exactly one must be ignored. For example,
            // false keeps SzShort and drops SzInt.
            if (szColumnIsInt)
            {
                modelBuilder.Entity<Skany>().Ignore(skan => skan.SzShort);
            }
            else
            {
                modelBuilder.Entity<Skany>().Ignore(skan => skan.SzInt);
            }
        }
    }
}
