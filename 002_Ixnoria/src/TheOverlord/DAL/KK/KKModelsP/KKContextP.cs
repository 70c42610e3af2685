/*
 * Entity Framework context for the Pisma table, whose model depends on the static flag
 * Pisma.IgnoreTrescPisma; when the flag is true, TrescPisma is dropped from the model. A nested
 * cache key factory, installed in OnConfiguring, adds the flag to the model cache key, so each
 * flag value builds and caches its own model.
 */
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;
using Ixnoria.TheOverlord.DAL.Common.Data;
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using System;
using System.Data.Common;
using System.Linq.Expressions;

namespace Ixnoria.TheOverlord.DAL.KK.KKModelsP
{
    public class KKContextP : BazaKomornikaContextBase
    {
        public virtual DbSet<Pisma> Pisma { get; set; }

        public KKContextP(DatabaseInfo info,EDBProvider dbProvider,Boolean disableTracking) : base(info, dbProvider,disableTracking) { }
        public KKContextP(DatabaseInfo info, EDBProvider dbProvider,DbConnection connection, Boolean disableTracking) : base(info, dbProvider, connection, disableTracking) { }



        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {

            modelBuilder.HasAnnotation("Relational:Collation", "Polish_CI_AS");


            // The flag is read only while a model is built. Changing it later still takes effect
            // because the cache key includes the flag.
            if (KKModelsP.Pisma.IgnoreTrescPisma)
            {
                EntityTypeBuilder<Pisma> pismaEntity = modelBuilder.Entity<Pisma>();
                ParameterExpression pismaParam = Expression.Parameter(typeof(Pisma));

                // ignore the 'TrescPisma' property conditionally
                pismaEntity.Ignore(Expression.Lambda<Func<Pisma, object>>(Expression.Property(pismaParam, "TrescPisma"), pismaParam));
            }

            
        }



        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            base.OnConfiguring(optionsBuilder);

            optionsBuilder.ReplaceService<IModelCacheKeyFactory, DynamicModelCacheKeyFactory>();
        }

        class DynamicModelCacheKeyFactory : IModelCacheKeyFactory
        {
            public object Create(DbContext context, bool designTime) => (Create(context), designTime);

            public object Create(DbContext context)
            {
                // Example: with the flag true the key is (KKContextP, true), and with it false the
                // key is (KKContextP, false), so two models are cached. Other context types are
                // keyed on their type alone.
                return context is KKContextP c
                    ? (c.GetType(),KKModelsP.Pisma.IgnoreTrescPisma)
                    :
                    (object)context.GetType();
            }
        }
    }
}
