/*
 * Internal contract that fills connection-string data for the database of the application in a
 * given directory.
 */
using Ixnoria.Common.Shared.Abstractions.Database;
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;

namespace Ixnoria.Common.SystemDetector.Interfaces;

internal interface IDbInfoSeeker
{
    IConnectionStringData GetDBData(IConnectionStringData connectionStringDataContainer, string pathToAlienAppDir);
}
