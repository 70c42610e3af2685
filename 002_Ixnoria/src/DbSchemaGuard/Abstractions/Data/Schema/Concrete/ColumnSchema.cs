/*
 * Holds a table name, column name and data type as a mutable value object with value-based
 * equality and hashing, so two instances describing the same column compare equal.
 */
using System;

namespace Ixnoria.DbSchemaGuard.Abstractions.Data.Schema.Concrete
{
    public class ColumnSchema : IColumnSchema
    {
        #region einzusetzen

        // ======= Konstruktoren 

        public ColumnSchema()
        {
            // Defaults to empty strings rather than null, so GetHashCode works on a freshly
            // created instance.
            _tableName = string.Empty;
            _columnName = string.Empty;
            _dataType = string.Empty;
        }

        /// <summary>
        /// Copies the three values from any IColumnSchema, which turns another implementation into
        /// one that this class's Equals accepts. A null argument throws ArgumentNullException.
        /// </summary>
        public ColumnSchema(IColumnSchema schema)
        {
            _tableName = string.Empty;
            _columnName = string.Empty;
            _dataType = string.Empty;

            if (schema == null)
            {
                throw new ArgumentNullException("[Ixnoria.DbSchemaGuard.Abstractions.Data.Schema.Concrete.ColumnSchema] Konstruktor: wymagany parametr");
            }

            ColumnName = schema.ColumnName;
            TableName = schema.TableName;
            DataType = schema.DataType;
        }

        // ======= Abstrakty

        private string _tableName;

        /// <inheritdoc/>
        public virtual string TableName
        {
            get
            {
                return _tableName;
            }

            set
            {
                _tableName = value;
            }
        }

        private string _columnName;

        /// <inheritdoc/>
        public virtual string ColumnName
        {
            get
            {
                return _columnName;
            }

            set
            {
                _columnName = value;
            }
        }

        private string _dataType;

        /// <inheritdoc/>
        public virtual string DataType
        {
            get
            {
                return _dataType;
            }

            set
            {
                _dataType = value;
            }
        }

        // ======= Haszowanie

        public override bool Equals(object obj)
        {
            // Only ColumnSchema and its subclasses can be equal, and any other IColumnSchema type
            // gives false. The string comparisons are ordinal and case-sensitive, so "Id" and "ID"
            // differ.
            var schema = obj as ColumnSchema;

            if (schema == null)
            {
                return false;
            }

            if (schema.TableName != TableName)
            {
                return false;
            }

            if (schema.ColumnName != ColumnName)
            {
                return false;
            }

            if (schema.DataType != DataType)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Hashes the UTF-8 bytes of each of the three strings and then combines the three results.
        /// Equal strings give equal bytes, so this stays consistent with Equals. System.HashCode is
        /// seeded per process, so hash values differ between runs and must not be stored. Changing
        /// a property changes the hash, so an instance must not be modified while it is a key. A
        /// null property throws, because Encoding.GetBytes rejects a null string.
        /// </summary>
        public override int GetHashCode()
        {
            var hashCode = new HashCode();

            hashCode.Add(GetHashCode(TableName));
            hashCode.Add(GetHashCode(ColumnName));
            hashCode.Add(GetHashCode(DataType));
            return hashCode.ToHashCode();

            int GetHashCode(string s)
            {
                var bytes = System.Text.Encoding.UTF8.GetBytes(s);

                var bytesHashCode = new HashCode();
                foreach (var b in bytes)
                {
                    bytesHashCode.Add(b);
                }

                return bytesHashCode.ToHashCode();
            }
        }
    }
    #endregion einzusetzen
}
