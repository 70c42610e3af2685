/*
 * An Entity Framework Core context whose two keyless sets, DatabaseInfo and DbColumn, only hold
 * rows from raw catalog queries. GetAllDatabases lists the databases the current login may use,
 * and GetAllColumns lists table columns; each picks its SQL from DbProvider. QueryOverDatabases
 * opens this context on the main connection string to discover databases.
 */
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;
using Ixnoria.TheOverlord.DAL.Common.Data;
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.Linq;

namespace Ixnoria.TheOverlord.DAL.Common.DatabaseNames
{
    public class SysContext : BazaKomornikaContextBase
    {
        public SysContext(string connectionString, EDBProvider dbProvider, bool disableTracking = true) : base(connectionString, dbProvider, disableTracking)
        {
        }

        public virtual DbSet<DatabaseInfo> Databases { get; set; }

        public virtual DbSet<DbColumn> Columns { get; set; }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // The whole model is given the Polish case-insensitive, accent-sensitive collation as
            // an annotation.
            modelBuilder.HasAnnotation("Relational:Collation", "Polish_CI_AS");

            modelBuilder.Entity<DatabaseInfo>(entity =>
            {
                // Without a key, Entity Framework Core can only read these rows from queries; it
                // cannot track, update or insert them.
                entity.HasNoKey();
            });

            modelBuilder.Entity<DbColumn>(entity =>
            {
                entity.HasNoKey();
            });
        }

        public IEnumerable<DatabaseInfo> GetAllDatabases()
        {
            // has_dbaccess keeps only databases the current login can open, and the query returns
            // just the name column.
            if (this.DbProvider == EDBProvider.SQLServer)
            {
                return Databases
                    .FromSqlRaw($"select name from sys.databases where (has_dbaccess(name) = 1)")
                    .ToList();
            }
            else
            {
                // Any provider other than SQL Server gets the PostgreSQL catalog query. It keeps
                // databases where the current user has the CONNECT privilege and aliases datname
                // to Name to fit DatabaseInfo.
                return Databases
                    .FromSqlRaw($"SELECT datname as Name FROM pg_database WHERE has_database_privilege(current_user, datname, 'CONNECT')")
                    .ToList();
            }
        }

        public IEnumerable<DbColumn> GetAllColumns()
        {
            // The catalog differs by server; both queries name their columns as DbColumn maps them.
            var columnsQuery = this.DbProvider == EDBProvider.SQLServer
                ? Columns
                    .FromSqlRaw($"select [column_name] = c.name,  [table_name]= tbl.name, [data_type] = t.name from sys.columns c  left join sys.tables tbl on tbl.object_id = c.object_id join sys.types as t on t.user_type_id=c.user_type_id")
                    .ToList()
                : Columns
                    .FromSqlRaw($"SELECT table_name, column_name, data_type FROM information_schema.columns")
                    .ToList();
            return columnsQuery;
        }
    }
}
