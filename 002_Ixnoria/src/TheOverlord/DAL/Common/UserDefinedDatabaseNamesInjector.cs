using System.Collections.Generic;
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;

namespace Ixnoria.TheOverlord.DAL.Common
{
    /// <summary>
    /// Database names and connection strings given by the user; they take precedence over the
    /// names the database name seeker recognizes.
    /// </summary>
    public static class UserDefinedDatabaseNamesInjector
    {
        /// <summary>
        /// Static state shared by the whole process; a later value for the same type replaces the
        /// earlier one.
        /// </summary>
        private static readonly Dictionary<EDatabaseType, string> _names = new();
        private static readonly Dictionary<EDatabaseType, string> _connectionStrings = new();

        public static IReadOnlyDictionary<EDatabaseType, string> Names => _names;

        public static IReadOnlyDictionary<EDatabaseType, string> ConnectionStrings => _connectionStrings;

        /// <summary>
        /// True as soon as any one connection string has been injected, for whatever type.
        /// </summary>
        public static bool ConnectionStringsProvided => _connectionStrings.Count > 0;

        public static void InjectNames(Dictionary<EDatabaseType, string> names)
        {
            // Goes through InjectName, so entries already present for other types are kept.
            foreach (var name in names)
                InjectName(name.Key, name.Value);
        }

        public static void InjectName(EDatabaseType type, string name) => _names[type] = name;

        public static void InjectConnectionString(EDatabaseType type, string connectionString) => _connectionStrings[type] = connectionString;
    }
}
