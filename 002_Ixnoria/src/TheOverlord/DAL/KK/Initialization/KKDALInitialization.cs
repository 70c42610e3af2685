/*
 * Entry point that runs the shared DAL initialization with the KK-specific strategy for the given
 * connection string and provider, and returns the database descriptions that initialization
 * produces.
 */
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared;
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;
using Ixnoria.Common.Shared.Abstractions.TheOverlord.DbInitialization;
using Ixnoria.TheOverlord.DAL.Common.Initialization;
using Microsoft.EntityFrameworkCore;

namespace Ixnoria.TheOverlord.DAL.KK.Initialization;

/// <summary>
/// Inicjalizacja bazy danych SQL
/// </summary>
public static class KKDALInitialization
{
    public static IDatabaseInfo[] Initialize(string connectionString, EDBProvider dbProvider) 
        => DALInitialization.Initialize(new KKDALInitializationStrategy(), connectionString, dbProvider);
}
