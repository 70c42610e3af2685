/*
 * Prepares the data layer for one connection string and provider, and returns the database infos
 * that the context factory reports. For every provider except InMemory, the connection is tested
 * first, and a failure stops the setup with an exception. After that the connection parameters are
 * stored and ContextFactory is initialized with the strategy's name seeker and build-context
 * strategy. Only then are its database infos read and returned.
 */
using System;

using Microsoft.Data.SqlClient;

using Ixnoria.Common.DBConnection;
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;
using Ixnoria.Common.Shared.Abstractions.TheOverlord.DbInitialization;
using Ixnoria.TheOverlord.DAL.Common.Configuration;
using Ixnoria.TheOverlord.DAL.Common.Data;
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;
using Ixnoria.TheOverlord.DAL.Common.Interfaces;

namespace Ixnoria.TheOverlord.DAL.Common.Initialization;

public static class DALInitialization
{
    public static IDatabaseInfo[] Initialize(IDALInitializationStrategy strategy, string connectionString, EDBProvider dbProvider)
    {
        if(dbProvider != EDBProvider.InMemory)
        {
            var result = ConnectionTester.Default.SmartTestConnection(connectionString);
            
            // The thrown message states, in Polish, that connecting with the given parameters
            // failed. The inner exception holds the aggregated test errors, or a fallback
            // exception when none are returned.
            if(!result.IsSuccessful)
                throw new Exception("Połączenie do bazy danych z podanymi parametrami nie powiodło się.", result?.AggregateExceptions() ?? new Exception("ups"));
        }


        ConnectionParamsStore.InjectConnectionParams(connectionString, dbProvider);

        ContextFactory.Initialize(
            strategy.GetNameSeeker(connectionString, dbProvider),
            strategy.GetBuildContextStrategy(dbProvider));

        var dbInfos = ContextFactory.GetAllDbInfos();

        IDatabaseInfo[] aa = dbInfos;
        
        return aa;
    }
}
