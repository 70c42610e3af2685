/*
 * Reads and writes a KSQL database through Entity Framework Core. Each public method opens its own
 * KSQLContext from ContextFactory, runs one query or insert, and disposes the context before
 * returning, so callers get materialized results rather than live queries. The constructor creates
 * the filter set and assigns the specialized sub-manager fields. It runs KSQLDALInitialization
 * first only when asked to. GetIdPracownikaIxnoria looks up an administrative employee and creates
 * one when none matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;
using Ixnoria.TheOverlord.DAL.Common.Configuration;
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;
using Ixnoria.TheOverlord.DAL.Common.Interfaces.DbManagers;
using Ixnoria.TheOverlord.DAL.KSQL.Filters;
using Ixnoria.TheOverlord.DAL.KSQL.Initialization;
using Ixnoria.TheOverlord.DAL.KSQL.Interfaces;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context;
using Microsoft.EntityFrameworkCore;

namespace Ixnoria.TheOverlord.DAL.KSQL.DbManagers;

public class KSQLDbManager : Common.DbManagers.DbManager, IKSQLDbManager, IKSQLSpecificDbManager
{
    private readonly SprawaFilters _filters;

    /// <summary>
    /// Passes initialize as false, so the null connection string and provider are never used and
    /// the connection parameters must already be stored.
    /// </summary>
    public KSQLDbManager() : this(null, null, false)
    {
    }

    private KSQLDbManager(string connectionString, EDBProvider? dbProvider, bool initialize)
    {
        _filters = new SprawaFilters();

        // When initialize is true, dbProvider must be non-null, or reading .Value throws
        // InvalidOperationException.
        if (initialize)
        {
            KSQLDALInitialization.Initialize(connectionString, dbProvider!.Value);
        }

        var conn = ConnectionParamsStore.GetConnectionString();
        var provider = ConnectionParamsStore.GetDbProvider();

        _tinySprawaManager = new KSQLDbTinySprawaManager();
        _dbDluznicyManager = new KSQLDbDluznicyManager();
        _dbwierzycieleManager = new KSQLDbWierzycieleManager();
        _dbKodyKlauzulManager = new KSQLDbKodyKlauzulManager();
        _dbGlobalSprawyManager = new KSQLDbGlobalSprawyManager();
        _dbKomornikDataManager = new KSQLDbKomornikDataManager();
        _dbAdnotacjeManager = new KSQLDbAdnotacjeManager();
        _dbStructureManager = new KSQLDbStructureManager();
        _dbKsiegaPienieznaManager = new KSQLDbKsiegaPienieznaManager();
    }


    public int GetNewestNumerUstawy()
    {
        using (var ctx = ContextFactory.CreateContext<KSQLContext>())
        {
            // GetValueOrDefault counts rows with no NrUstawy as 0. On an empty Sprawa table, Max
            // over a non-nullable int throws InvalidOperationException rather than returning 0.
            return ctx.Sprawa.Max(p => p.NrUstawy.GetValueOrDefault());
        }
    }
    
    public int? GetNumerUstawy(int idSprawy)
    {
        var sprawa = GetEntity<Sprawa, KSQLContext>(idSprawy);
        return sprawa.NrUstawy;
    }

    /// <summary>
    /// Each filter is chained as another Where, so the filters combine with AND. Include paths are
    /// given as strings. The query is materialized with ToList inside the using block, so the
    /// results stay usable after the context is disposed.
    /// </summary>
    public virtual IEnumerable<TEntity> Get<TEntity>(string[] includeProperties = null,
                                                     Func<IQueryable<TEntity>, IOrderedQueryable<TEntity>> orderBy = null,
                                                     IEnumerable<Expression<Func<TEntity, bool>>> filters = null) where TEntity : class
    {
        using (var ctx = ContextFactory.CreateContext<KSQLContext>())
        {
            IQueryable<TEntity> query = ctx.Set<TEntity>();
            if (filters != null)
            {
                foreach (var filter in filters)
                    query = query.Where(filter);
            }
            
            if (includeProperties != null)
            {
                foreach (var includeProperty in includeProperties)
                    query = query.Include(includeProperty);
            }
            if (orderBy != null)
                return orderBy(query).ToList();
            return query.ToList();
        }
    }
    
    
    public Sprawa GetSprawaForKosztyRobioneNaSzybko(int idSprawa)
    {
        using (var ctx = ContextFactory.CreateContext<KSQLContext>())
        {
            // Repeating Include(p => p.Ksp) lets each ThenInclude chain load a different branch of
            // the Ksp graph. FirstOrDefault yields null when no Sprawa has the given ID.
            return ctx.Sprawa.Where(p => p.ID == idSprawa)
                            .Include(p => p.KosztWSprawie)
                            .Include(p => p.Ksp).ThenInclude(p => p.KspWplacajacy).ThenInclude(p => p.IdUczestnikaNavigation)
                            .Include(p => p.Ksp).ThenInclude(p=>p.KosztWKsp)
                            .Include(p => p.Ksp).ThenInclude(p => p.NaleznoscKsp)
                            .FirstOrDefault();
        }
    }

    public int? GetIdPracownikaIxnoria()
    {
        int? val;
        using (var ctx = ContextFactory.CreateContext<KSQLContext>())
        {
            // The match is an OR, so any employee whose first name contains "ixnoria" or whose
            // surname contains "admin" is taken. With no match, FirstOrDefault on an int
            // projection yields 0, not null.
            val = ctx.Pracownik.Where(p => p.Imie.ToLower().Contains("ixnoria") ||
                                           p.Nazwisko.ToLower().Contains("admin"))
                               .Select(p => p.ID)
                               .FirstOrDefault();
            // A result of 0 means nothing matched, so an employee record is inserted.
            if (val is null || val == 0)
            {
                // The insert reuses the open context, so it happens before that context is
                // disposed.
                val = InsertPracownikIxnoria(ctx);
            }
        }

        return val;
    }

    /// <summary>
    /// The password is built from two random GUIDs in N format, uppercased, so it is different on
    /// each insert.
    /// </summary>
    private int InsertPracownikIxnoria(KSQLContext db)
    {
        var pracownik = new Pracownik()
        {
            IdKancelarii = 1,
            TypPracownika = "Administrator aplikacji",
            Imie = "Ixnoria",
            Nazwisko = "Admin",
            Haslo = $"#{Guid.NewGuid():N}@#{Guid.NewGuid():N}".ToUpperInvariant(),
            Zablokowany = 0,
            Skrot = "CtbAdm",
            Hash = 1,
            DataZmianyHasla = DateTime.Now,
        };
        db.Pracownik.Add(pracownik);
        db.SaveChanges();
        // ID is read after SaveChanges, so it holds the key assigned when the row was saved.
        var idPracownika = pracownik.ID;
        return idPracownika;
    }

    public int? GetCurrentKmoPosition(int year)
    {
        using (var ctx = ContextFactory.CreateContext<KSQLContext>())
        {
            // Returns the highest Poz among the journal entries for the given year.
            return ctx.DziennikKmo.Where(p => p.Rok == year)
                                  .Max(p => p.Poz);
        }
    }

    public int? GetCurrentSprawaKmo(int year)
    {
        using (var ctx = ContextFactory.CreateContext<KSQLContext>())
        {
            // Returns the highest NrSprawy among the journal entries for the given year.
            return ctx.DziennikKmo.Where(p => p.Rok == year)
                                  .Max(p => p.NrSprawy);
        }
    }


    public virtual IEnumerable<TEntity> Get<TEntity>(string[] includeProperties = null,
        Func<IQueryable<TEntity>, IOrderedQueryable<TEntity>> orderBy = null,
        Expression<Func<TEntity, bool>> filter = null) where TEntity : class
    {
        // A null filter becomes a null array, so the main overload applies no Where at all.
        var result = this.Get<TEntity>(includeProperties, orderBy,
                                       filter is null ? null : new[] { filter });
        return result;
    }
    
    public TEntity GetSimple<TEntity>(int ident) where TEntity : class, IKSQLMainDbEntity
    {
        using (var ctx = ContextFactory.CreateContext<KSQLContext>())
        {
            // Find looks up by primary key in a fresh context and returns null when no row has
            // that key.
            return ctx.Find<TEntity>(new object[] { ident });
        }
    }
}
