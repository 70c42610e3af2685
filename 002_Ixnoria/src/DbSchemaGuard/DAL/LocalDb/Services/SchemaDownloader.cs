/*
 * Builds a DatabaseSchema by reading table names, then column names and types, from
 * INFORMATION_SCHEMA over one connection that the method opens and disposes. Columns are grouped
 * under their tables in memory. Tables are sorted by name, and each table's columns by name and
 * then type. After the connection is closed, the method fetches a version value, attaches it to
 * the schema and sets each table's relevance flag from the names provider. Both public overloads
 * run the shared private method on a thread-pool thread via Task.Run, and each passes one argument
 * while leaving the other null.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using Ixnoria.Common.DBConnection;
using Ixnoria.Common.Shared.Abstractions.Database;
using Ixnoria.DbSchemaGuard.Abstractions.Data.Schema;
using Ixnoria.DbSchemaGuard.Abstractions.Data.Schema.Concrete;
using Ixnoria.DbSchemaGuard.Core.DAL.LocalDb.Connection;
using Ixnoria.DbSchemaGuard.Core.DAL.LocalDb.Services;
using Ixnoria.DbSchemaGuard.Core.Processing;

namespace Ixnoria.DbSchemaGuard.DAL.LocalDb.Services
{
    internal class SchemaDownloader : ISchemaDownloader
    {
        /// <summary>
        /// Neither query has a WHERE clause, so every row visible to the connection is returned,
        /// and rows are matched only by TABLE_NAME.
        /// </summary>
        private static readonly string GET_TABLES_SQL = @"SELECT TABLE_NAME FROM INFORMATION_SCHEMA.TABLES";
        private static readonly string GET_COLUMNS_SQL = @"SELECT TABLE_NAME, COLUMN_NAME, DATA_TYPE FROM INFORMATION_SCHEMA.COLUMNS";


        private readonly IDbConnectionFactory _connectionFactory;
        private readonly IIxnoriaRelevantTableNamesProvider _ixnoriaRelevantTableNamesProvider;
        private readonly IMelnotorDbVersionGetter _melnotorDbVersionGetter;

        public SchemaDownloader(IDbConnectionFactory connectionFactory, IIxnoriaRelevantTableNamesProvider ixnoriaRelevantTableNamesProvider, IMelnotorDbVersionGetter melnotorDbVersionGetter)
        {
            _connectionFactory = connectionFactory;
            _ixnoriaRelevantTableNamesProvider = ixnoriaRelevantTableNamesProvider;
            _melnotorDbVersionGetter = melnotorDbVersionGetter;
        }

        public async Task<IDatabaseSchema> GetDatabaseSchemaAsync(IConnectionStringData connectionStringData)
        {
            return await Task.Run(() => GetDatabaseSchemaAsync(null, connectionStringData));
        }

        public async Task<IDatabaseSchema> GetDatabaseSchemaAsync(string connectionString)
        {
            return await Task.Run(() => GetDatabaseSchemaAsync(connectionString, null));
        }

        private async Task<IDatabaseSchema> GetDatabaseSchemaAsync(string connectionString, IConnectionStringData data)
        {
            var tableSchemas = new List<TableSchema>();

            // A non-null data argument takes precedence. Otherwise the factory parses the string
            // with its injected reader.
            using (var conn = data == null ? _connectionFactory.CreateDbConnection(connectionString) : _connectionFactory.CreateDbConnection(data))
            {
                conn.Open();

                //получение всех таблиц
                using (var cmd = conn.CreateCommand())
                {
                    cmd.CommandText = GET_TABLES_SQL;
                    // The using declaration disposes the reader when the block ends, before the
                    // next command runs on the same connection.
                    using var reader = cmd.ExecuteReader();
                    while (reader.Read())
                    {
                        tableSchemas.Add(new TableSchema
                        {
                            TableName = reader["TABLE_NAME"].ToString(),
                            Columns = new List<ColumnSchema>()
                        });
                    }
                }

                var columnSchemas = new List<ColumnSchema>();

                //получение всех колонок
                using (var cmd = conn.CreateCommand())
                {
                    cmd.CommandText = GET_COLUMNS_SQL;
                    using var reader = cmd.ExecuteReader();
                    while (reader.Read())
                    {
                        columnSchemas.Add(new ColumnSchema
                        {
                            TableName = reader["TABLE_NAME"].ToString(),
                            ColumnName = reader["COLUMN_NAME"].ToString(),
                            DataType = reader["DATA_TYPE"].ToString()
                        });
                    }
                }

                //заполнаю таблицы колонками
                foreach (var table in tableSchemas)
                {
                    // Matching uses exact, case-sensitive equality. A column whose TABLE_NAME was
                    // not returned by the table query is never attached to any table. Each table
                    // scans the full column list.
                    var columns = columnSchemas.Where(c => c.TableName == table.TableName)
                        .OrderBy(x=>x.ColumnName)
                        .ThenBy(x=>x.DataType)
                        .ToList();

                    table.Columns = columns;
                }
            }

            // This runs after the connection is disposed. When only a string was given, it is
            // parsed here with ConnectionStringReader.Default, not the factory's injected reader.
            var melnotorDbVersion = await _melnotorDbVersionGetter.GetMelnotorDbVersionAsync(data ?? ConnectionStringReader.Default.GetConnectionStringData(connectionString));

            var tableSchemasList = tableSchemas.OrderBy(x => x.TableName).ToList();


            var schema = new DatabaseSchema(tableSchemasList)
            {
                MelnotorDbVersion = melnotorDbVersion
            };

            SetRelevance(schema);

            return schema;
        }


        

        /// <summary>
        /// Normalises the provider's names and the table names the same way, by lowercasing and
        /// trimming, and removes duplicates from the provider's names. A null result counts as
        /// empty. For example, names " Orders " and "orders" collapse to "orders". A table named
        /// "ORDERS" then gets true, and every other table gets false.
        /// </summary>
        private void SetRelevance(DatabaseSchema schema)
        {
            var tableNames = _ixnoriaRelevantTableNamesProvider.GetIxnoriaRelevantTableNames(schema);
            tableNames = tableNames?.Select(x=>x.ToLower().Trim())?.Distinct().ToArray() ?? [];

            // With no relevant names every table keeps its existing IsIxnoriaRelevant value rather
            // than being set to false.
            if (tableNames.Count() == 0)
                return;

            var tableNameHashSet = new HashSet<string>(tableNames);

            foreach (var table in schema.Tables)
            {
                table.IsIxnoriaRelevant = tableNameHashSet.Contains(table.TableName.ToLower().Trim());
            }
        }
    }
}
