/*
 * Bundles a database provider, a system type and a connection string into one connection
 * description. The object can copy itself.
 */
using Ixnoria.Common.Shared.Abstractions;
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;

namespace Ixnoria.Common.Shared.DataContainers.DBInitialization
{
    public class DBConnectionParams : ICloneable<DBConnectionParams>
    {
        public EDBProvider DBProvider { get; set; }
        public EMelnotor SystemType { get; set; }
        public string ConnectionString { get; set; }


        /// <summary>
        /// The untyped ICloneable form delegates to MakeClone.
        /// </summary>
        public object Clone()
        {
            return this.MakeClone();
        }

        /// <summary>
        /// MemberwiseClone copies two enum values and a string reference. Strings are immutable, so
        /// the copy is fully independent.
        /// </summary>
        public DBConnectionParams MakeClone()
        {
            return (DBConnectionParams) this.MemberwiseClone();
        }
    }
}
