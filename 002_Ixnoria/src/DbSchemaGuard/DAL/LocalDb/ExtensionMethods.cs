/*
 * Turns optional connection data into a connection string, returning null for null input rather
 * than calling the builder.
 */
using Microsoft.EntityFrameworkCore;

using Ixnoria.DbSchemaGuard.Core.DAL.LocalDb.Connection;
using Ixnoria.DbSchemaGuard.Core.DAL;

using System.Data.Common;
using Ixnoria.Common.DBConnection;
using Ixnoria.Common.Shared.Abstractions.Database;

namespace Ixnoria.DbSchemaGuard.DAL.LocalDb
{
    internal static class ExtensionMethods
    {
        public static string? ToConnectionString(this IConnectionStringData? connectionData) 
        {
            if (connectionData == null)
                return null;

            var connectionString = ConnectionStringBuilder.GetConnectionString(connectionData);
            return connectionString;
        }
    }
}
