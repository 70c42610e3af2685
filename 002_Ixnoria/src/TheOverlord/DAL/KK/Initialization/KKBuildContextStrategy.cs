/*
 * Maps each database type to the context types it serves and constructs the requested context,
 * either with a supplied connection or without one. For Skany and Main contexts, one-time
 * detection of column types runs before construction. The lock and the list of handled database
 * identifiers are static, so every instance of the strategy shares them. An identifier is added to
 * the list only after detection returns.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;
using Ixnoria.TheOverlord.DAL.Common.Data;
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement; 
using Ixnoria.TheOverlord.DAL.KK.KKModels.Context;
using Ixnoria.TheOverlord.DAL.KK.KKModelsP;
using Ixnoria.TheOverlord.DAL.KK.KKModelsPRZ;
using Ixnoria.TheOverlord.DAL.KK.KKModelsS;
using Ixnoria.TheOverlord.DAL.KK.KKModelsHIST;

namespace Ixnoria.TheOverlord.DAL.KK.Initialization;

internal class KKBuildContextStrategy: BuildContextStrategyBase
{
    private static readonly object INITIALIZATION_LOCK = new();
    /// <summary>
    /// Identifiers for which detection has already completed; Skany and Main initialization both
    /// add to and check this one list.
    /// </summary>
    private static readonly List<DatabaseIdentifyer> INITIALIZED_DYNAMIC_CONTEXTS = new();

    /// <summary>
    /// Returned unchanged by GetHandledDatabaseAndContextTypes, so callers receive this shared
    /// dictionary instance.
    /// </summary>
    private static readonly Dictionary<EDatabaseType, Type[]> TYPES_BINDING = new()
    {
        {EDatabaseType.Main,     new [] { typeof(KKContext) }},
        {EDatabaseType.Historia, new [] { typeof(KKContextHIST) }},
        {EDatabaseType.Pisma,    new Type[] { typeof(KKContextP) }},
        {EDatabaseType.Porta,    new [] { typeof(KKContextPRZ) }},
        {EDatabaseType.Skany,    new Type[] { typeof(KKContextS) }},
        {EDatabaseType.Ixnoria,   new Type[] { typeof(IxnoriaContextOverlordStyle) }},
    };

    private readonly KKDynamicColumnTypesManager _dynamicColumnTypesManager;
    private readonly EDBProvider _dbProvider;

    public KKBuildContextStrategy(EDBProvider dbProvider)
        : base()
    {
        _dbProvider = dbProvider;
        _dynamicColumnTypesManager = new KKDynamicColumnTypesManager();
    }
    
    public override Dictionary<EDatabaseType, Type[]> GetHandledDatabaseAndContextTypes() => TYPES_BINDING;
    
    
    protected override Common.Interfaces.IDbContext BuildContextInternal
    (
        DatabaseInfo info, 
        Type buildType, 
        DbConnection? conn,
        bool disableTracking
    )
    {
        // Detection runs before any context is created, so whatever the manager records is in
        // place when the constructor runs. The other context types need no such step.
        if (buildType == typeof(KKContextS))
        {
            InitializeContextSkany(info);
        }
        else if (buildType == typeof(KKContext))
        {
            InitializeContextMain(info);
        }

        Common.Interfaces.IDbContext context;
        // In each branch the connection-taking constructor is used only when conn is non-null;
        // otherwise the overload without a connection is used.
        if (buildType == typeof(KKContext))
        {
            context = conn == null 
                    ? new KKContext(info, _dbProvider, disableTracking)
                    : new KKContext(info, _dbProvider, conn, disableTracking);
        }
        else if (buildType == typeof(KKContextHIST))
        {
            context = conn == null 
                    ? new KKContextHIST(info, _dbProvider, disableTracking)
                    : new KKContextHIST(info, _dbProvider, conn, disableTracking);
        }
        else if (buildType == typeof(KKContextP))
        {
            context = conn == null 
                ? new KKContextP(info, _dbProvider, disableTracking)
                : new KKContextP(info, _dbProvider, conn, disableTracking);
        }
        else if (buildType == typeof(KKContextPRZ))
        {
            context = conn == null 
                ? new KKContextPRZ(info, _dbProvider, disableTracking)
                : new KKContextPRZ(info, _dbProvider, conn, disableTracking);
        }
        else if (buildType == typeof(KKContextS))
        {
            context = conn == null 
                ? new KKContextS(info, _dbProvider, disableTracking)
                : new KKContextS(info, _dbProvider, conn, disableTracking);
        }
        else if (buildType == typeof(IxnoriaContextOverlordStyle))
        {
            context = conn == null 
                ? new IxnoriaContextOverlordStyle(info, _dbProvider, disableTracking)
                : new IxnoriaContextOverlordStyle(info, _dbProvider, conn, disableTracking);
        }
        else
        {
            // Reached for any type other than the six listed in TYPES_BINDING.
            throw new ArgumentException("Nieobsługiwany typ bazy: " + buildType.Name);
        }

        return context;
    }
    
    private void InitializeContextSkany(DatabaseInfo info)
    {
        // The key is built from the database number, year and type of the requested database.
        var newKey = new DatabaseIdentifyer()
        {
            Number = info.DbNumber,
            Year = info.Year,
            Type = info.DatabaseType
        };

        // A lock-free pre-check, so databases that are already initialized skip the lock entirely.
        if (INITIALIZED_DYNAMIC_CONTEXTS.Any(key => key.Equals(newKey)))
        {
            return;
        }

        lock(INITIALIZATION_LOCK)
        {
            //po wejściu w lock sprawdzenie jeszcze raz bo w między czasie mogło się bazę inicjować jakaś inny wątek (metoda jest wołana zawsze przed kontruktorem inicjującym bazę)
            if (INITIALIZED_DYNAMIC_CONTEXTS.Any(key => key.Equals(newKey)))
            {
                return;
            }
            
            // The key is added only after the manager returns, so if ManageSkanyContext throws,
            // nothing is recorded and the next build for this database tries again.
            _dynamicColumnTypesManager.ManageSkanyContext(info, _dbProvider);
            INITIALIZED_DYNAMIC_CONTEXTS.Add(newKey);
        }
    }
    
    /// <summary>
    /// Same double-checked pattern as InitializeContextSkany, but it calls ManageMainContext; both
    /// methods share one lock, so Main and Skany detection never run at the same time.
    /// </summary>
    private void InitializeContextMain(DatabaseInfo info)
    {
        var newKey = new DatabaseIdentifyer()
        {
            Number = info.DbNumber,
            Year = info.Year,
            Type = info.DatabaseType
        };

        if (INITIALIZED_DYNAMIC_CONTEXTS.Any(key => key.Equals(newKey)))
        {
            return;
        }

        lock(INITIALIZATION_LOCK)
        {
            //po wejściu w lock sprawdzenie jeszcze raz bo w między czasie mogło się bazę inicjować jakaś inny wątek (metoda jest wołana zawsze przed kontruktorem inicjującym bazę)
            if (INITIALIZED_DYNAMIC_CONTEXTS.Any(key => key.Equals(newKey)))
            {
                return;
            }
            
            _dynamicColumnTypesManager.ManageMainContext(info, _dbProvider);
            // Recorded after ManageMainContext completes, so a failure there leaves the database
            // uninitialized and the next build retries it.
            INITIALIZED_DYNAMIC_CONTEXTS.Add(newKey);
        }
    }
}
