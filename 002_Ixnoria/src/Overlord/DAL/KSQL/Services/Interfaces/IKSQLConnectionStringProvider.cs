/*
 * Extends the base connection-string provider with strings for the KSQL Skany and Szablony
 * databases, which, unlike KK, take no year.
 */
using Dapper.FluentMap.Dommel.Mapping;


using Ixnoria.Overlord.Core.Configuration.Services;
using Ixnoria.Overlord.Core.Connection.Data;

namespace Ixnoria.Overlord.DAL.KSQL.Services.Interfaces
{
    public interface IKSQLConnectionStringProvider : IConnectionStringProvider
    {
        IConnectionString GetConnectionStringToSkanyDatabase();

        IConnectionString GetConnectionStringToSzablonyDatabase();
    }
}
