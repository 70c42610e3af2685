/*
 * Internal detection contract with the same arguments as the vault's container overload, except
 * that the wait time has no default and must always be passed.
 */
using Ixnoria.Common.Shared.Abstractions.Database;
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;
using Ixnoria.Common.SystemDetector.Data;
using System.DirectoryServices;

namespace Ixnoria.Common.SystemDetector.Interfaces;

internal interface ISystemDetectionManager
{
    SystemData DetectSystem(IConnectionStringData connectionStringDataContainer, int secondsToWait, string startSearchPath = null);
}
