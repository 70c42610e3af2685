/*
 * Describes one table: its name, its columns as concrete ColumnSchema copies, and a nullable
 * relevance flag that change reports test. Equality compares the name and then the columns
 * pairwise in list order. GetHashCode sorts the columns by name and data type before hashing them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixnoria.Utils.Serialization;

namespace Ixnoria.DbSchemaGuard.Abstractions.Data.Schema.Concrete
{
    [Serializable]
    public class TableSchema
        : ITableSchema
    {
        private string _tableName;
        private List<ColumnSchema> _columns;
        private bool? _isIxnoriaRelevant;

        public TableSchema()
        {
            _tableName = string.Empty;
            _columns = new List<ColumnSchema>();
        }

        /// <summary>
        /// The copy keeps IsIxnoriaRelevant as is, including null. A null source column list leaves
        /// Columns null.
        /// </summary>
        public TableSchema(ITableSchema schema)
        {
            _tableName = string.Empty;
            _columns = new List<ColumnSchema>();
            if (schema == null)
            {
                throw new ArgumentNullException(nameof(schema));
            }

            TableName = schema.TableName;
            IsIxnoriaRelevant = schema.IsIxnoriaRelevant;
            Columns = schema.Columns?.Select(c => new ColumnSchema(c)).ToList();
        }

        public virtual string TableName
        {
            get { return _tableName; }
            set { _tableName = value; }
        }

        public virtual List<ColumnSchema> Columns
        {
            get { return _columns; }
            set { _columns = value; }
        }

        public virtual bool? IsIxnoriaRelevant
        {
            get { return _isIxnoriaRelevant; }
            set { _isIxnoriaRelevant = value; }
        }

        IReadOnlyCollection<IColumnSchema> ITableSchema.Columns => Columns?.AsReadOnly();


        public override bool Equals(object obj)
        {
            if (!(obj is TableSchema))
            {
                return false;
            }

            TableSchema schema = obj as TableSchema;
            // IsIxnoriaRelevant is not compared, so two tables that differ only in that flag are
            // equal.
            if (TableName != schema.TableName)
            {
                return false;
            }

            // The counts compare as nullable ints. A null list matches only another null list,
            // never an empty one.
            if (Columns?.Count != schema.Columns?.Count)
            {
                return false;
            }

            // Null lists become empty arrays, so the loop is skipped when both are null.
            ColumnSchema[] columns = Columns?.ToArray() ?? Array.Empty<ColumnSchema>();
            ColumnSchema[] schemaColumns = schema.Columns?.ToArray() ?? Array.Empty<ColumnSchema>();
            for (int i = 0; i < columns.Length; i++)
            {
                ColumnSchema column = columns[i];
                ColumnSchema schemaColumn = schemaColumns[i];
                // Order matters here: columns [a, b] and [b, a] are not equal.
                if (!column.Equals(schemaColumn))
                {
                    return false;
                }
            }

            return true;
        }

        public override int GetHashCode()
        {
            var hashCode = new HashCode();

            hashCode.Add(TableName);

            // Sorting makes the hash independent of column order. IsIxnoriaRelevant is not hashed,
            // which matches Equals ignoring it.
            foreach (ColumnSchema column in Columns.OrderBy(x => x.ColumnName).ThenBy(x => x.DataType))
            {
                hashCode.Add(column.GetHashCode());
            }

            return hashCode.ToHashCode();
        }
    }
}
