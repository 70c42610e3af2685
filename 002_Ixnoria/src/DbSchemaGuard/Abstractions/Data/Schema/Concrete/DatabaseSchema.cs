/*
 * Holds a database's table list and a version string, and defines equality and hashing by the JSON
 * text from the shared serializer. The copy constructors rebuild each table as a concrete
 * TableSchema and sort the tables by name, so the input order of tables does not affect the JSON.
 * GenerateHashCodeKey turns that same JSON into a SHA-256 digest rendered as text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Ixnoria.Utils.Serialization;

namespace Ixnoria.DbSchemaGuard.Abstractions.Data.Schema.Concrete
{
    public class DatabaseSchema
        : IDatabaseSchema
    {
        private List<TableSchema> _tables;
        private string _melnotorDbVersion;

        public DatabaseSchema()
        {
            _tables = new List<TableSchema>();
        }

        /// <summary>
        /// A null sequence throws. Each table is copied through TableSchema's copy constructor
        /// before sorting.
        /// </summary>
        public DatabaseSchema(IEnumerable<ITableSchema> tables)
        {
            _tables = new List<TableSchema>();
            if (tables == null)
            {
                throw new ArgumentNullException(nameof(tables));
            }

            Tables = tables
                .Select(x => new TableSchema(x))
                .OrderBy(x => x.TableName)
                .ToList();
        }

        /// <summary>
        /// schema.Tables is read before the chained constructor runs its null check. A null schema
        /// therefore fails with NullReferenceException, not ArgumentNullException.
        /// </summary>
        public DatabaseSchema(IDatabaseSchema schema)
            : this(schema.Tables)
        {
            MelnotorDbVersion = schema.MelnotorDbVersion;
        }

        public virtual List<TableSchema> Tables
        {
            get { return _tables; }
            set { _tables = value; }
        }

        public virtual string MelnotorDbVersion
        {
            get { return _melnotorDbVersion; }
            set { _melnotorDbVersion = value; }
        }

        IReadOnlyCollection<ITableSchema> IDatabaseSchema.Tables => Tables?.AsReadOnly();

        public override bool Equals(object obj)
        {
            if (!(obj is DatabaseSchema schema))
            {
                return false;
            }

            // Equality means identical JSON text, so property order, column order and
            // MelnotorDbVersion all take part in the comparison.
            string schemaJson = JsonSerialization.Default.Serialize(schema);
            string myJson = JsonSerialization.Default.Serialize(this);

            bool schemasAreEqual = schemaJson == myJson;

            return schemasAreEqual;
        }

        /// <summary>
        /// Matches Equals because both are derived from the same JSON text.
        /// </summary>
        public override int GetHashCode()
        {
            string schemaJson = JsonSerialization.Default.Serialize(this);

            int hash = schemaJson.GetHashCode();

            return hash;
        }

        public string GenerateHashCodeKey()
        {
            string schemaJson = JsonSerialization.Default.Serialize(this);

            string key = GenerateHashKey(schemaJson);

            return key;
        }

        /// <summary>
        /// Concatenates the arguments and encodes them as UTF-16 little-endian. It then hashes the
        /// bytes with SHA-256 and writes each of the 32 bytes as its decimal value followed by "x".
        /// For example, bytes 10 and 255 become "10x255x".
        /// </summary>
        private string GenerateHashKey(params string[] args)
        {
            var str = string.Empty;
            foreach (var arg in args)
            {
                str += arg;
            }

            UnicodeEncoding uEncode = new UnicodeEncoding();
            byte[] bytes = uEncode.GetBytes(str);
            SHA256 sha = SHA256.Create();
            byte[] hash = sha.ComputeHash(bytes);

            var hashStr = string.Empty;
            foreach (var singleByte in hash)
            {
                hashStr += singleByte + "x";
            }

            return hashStr;
        }
    }
}
