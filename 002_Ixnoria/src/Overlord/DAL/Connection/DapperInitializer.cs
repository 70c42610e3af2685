/*
 * Configures Dapper.FluentMap and Dommel once per process. It scans the types of the two model
 * assemblies and keeps concrete reference types that carry TableNameAttribute and have a public
 * parameterless constructor. It builds a DapperMap for each of them and registers it, then
 * installs key, table and column resolvers driven by the same attributes. Dommel's log messages
 * are routed to the default log and to custom sinks according to the execution logging config.
 */
using System;
using System.Linq;
using System.Reflection;
using Ixnoria.Common.Log;
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Logging;
using Dapper.FluentMap;
using Dapper.FluentMap.Dommel.Mapping;
using Dommel;

namespace Ixnoria.Overlord.DAL.Connection {
  /// <summary>
  ///   odpowiedzialna za jednorazową inicjalizację konfiguracji Dapper.FluentMap.Dommel.
  ///   Rejestruje parser (fluent) mapujący obiekt danychn na encję danych, tabel, kolumn, nazw.
  ///   Zapewnia załadowanie wszystkioch parserów z asemblerów KK i KSQL.
  ///   Aktywuje logowanie
  /// </summary>
  internal class DapperInitializer : IDapperInitializer, ILoggable {
    /// <summary>
    /// The lock and the flag are static, so all instances share them and initialization runs at
    /// most once per process. The log delegate therefore keeps the config of whichever instance
    /// initialized first.
    /// </summary>
    private static readonly object _locker = new object ();
    private static       bool      _isInitialized;
    private readonly     IDbExecutionLoggingConfig _executionLoggingConfig;

    public DapperInitializer (IDbExecutionLoggingConfig executionLoggingConfig) {
      _executionLoggingConfig = executionLoggingConfig;
    }

    public void EnsureInitialized () {
      // Unlocked fast path; the second check inside the lock stops a thread that passed this check
      // at the same time as another from registering the maps twice.
      if (_isInitialized)
        return;
      lock (_locker) {
        if (_isInitialized)
          return;
        FluentMapper.Initialize (
          config =>
            {
              // Only types with TableNameAttribute pass, because DapperMap reads that attribute
              // without a null check.
              var allTypesWithDefaultCtor = from x in KSQL.Models._AssemblyHook.
                CurrentAssembly.GetTypes ()
                  .Union (KK.Models._AssemblyHook.CurrentAssembly.GetTypes ())
                where ! x.IsAbstract &&
                      ! x.IsInterface &&
                      ! x.IsValueType &&
                      // Import zdefiniowanej encji
                      x.GetCustomAttribute<TableNameAttribute> () != null &&
                      x.GetConstructors ()
                        .Any (ctor => ctor.IsPublic && ctor.GetParameters ().Length == 0)
                select x;
              var mapperDapperInstances = allTypesWithDefaultCtor
                .Distinct ()
                .Select (x => Activator.CreateInstance (typeof (DapperMap<>).MakeGenericType (x)))
                .ToArray ();
              foreach (var mapper in mapperDapperInstances) {
                // The mapper instances are typed as object, so the dynamic cast lets the runtime
                // choose the AddMap overload for each closed DapperMap type.
                config.AddMap ((dynamic) mapper);
              }
            });
        DommelMapper.SetKeyPropertyResolver (new KeyResolver ());
        DommelMapper.SetTableNameResolver (new TableResolver ());
        DommelMapper.SetColumnNameResolver (new ColumnNameResolver ());

        // The config flags are read on every message, not once at setup.
        DommelMapper.LogReceived = log =>
                                     {
                                       if (!_executionLoggingConfig.LogDbExecutionDetails)
                                         return;
                                       if (_executionLoggingConfig.UseDefaultLog)
                                         this.Log (log);

                                       // As on the proxy path, a null CustomDbExecutionLogSinks
                                       // means no sinks; null entries are skipped.
                                       if (_executionLoggingConfig.CustomDbExecutionLogSinks != null)
                                       foreach (var sink in _executionLoggingConfig.CustomDbExecutionLogSinks) {
                                         sink?.Invoke (log);
                                       }
                                     };
        // The flag is set last, inside the lock; if anything above throws, it stays false and a
        // later call tries again.
        _isInitialized = true;
      }
    }

    public class DapperMap<TEntity> : DommelEntityMap<TEntity> where TEntity : class {
      public DapperMap () {
        var type = typeof (TEntity);
        var tableName = type.GetCustomAttribute<TableNameAttribute> ().TableName;
        ToTable (tableName);

        foreach (var x in typeof (TEntity).GetProperties (BindingFlags.Public | BindingFlags.Instance)) {
          // A property Name marked ColumnName("nazwa") maps to column "nazwa"; without the
          // attribute it maps to "Name".
          var columnName = x.GetCustomAttribute<ColumnNameAttribute> ()?.ColumnName ?? x.Name;
          var map = new DommelPropertyMap (x)
            .ToColumn (columnName, false);
          // Every property marked as primary key is also marked as identity.
          if (x.GetCustomAttribute<PrimaryKeyAttribute> () != null) {
            map.IsKey ();
            map.IsIdentity ();
          }

          PropertyMaps.Add (map);
        }
      }
    }

    public class KeyResolver : IKeyPropertyResolver {
      public ColumnPropertyInfo[] ResolveKeyProperties (Type type) {
        // Returns only the first property with PrimaryKeyAttribute, in GetProperties order; First
        // throws when the type has none.
        return new [] {
                   new ColumnPropertyInfo (type.GetProperties ().First (x => x.GetCustomAttribute<PrimaryKeyAttribute> () != null), true)
                 };
      }
    }

    public class TableResolver : ITableNameResolver {
      public string ResolveTableName (Type type) {
        return type.GetCustomAttribute<TableNameAttribute> ().TableName;
      }
    }

    public class ColumnNameResolver : IColumnNameResolver {
      public string ResolveColumnName (PropertyInfo propertyInfo) {
        var result = propertyInfo.GetCustomAttribute<ColumnNameAttribute> ()
                       ?.ColumnName ?? propertyInfo.Name;
        return result;
      }
    }
  }
}
