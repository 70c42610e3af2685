/*
 * Internal contract that turns found AlienSoftwareData, or an executable path with its EMelnotor
 * type, into connection-string data, optionally written into a container passed in.
 */
using Ixnoria.Common.Shared.Abstractions.Database;
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;
using Ixnoria.Common.SystemDetector.Data;

namespace Ixnoria.Common.SystemDetector.Interfaces;

internal interface IConfigurationParser
{
    IConnectionStringData ParseConfiguration(IConnectionStringData connectionStringDataContainer, AlienSoftwareData asd);
    IConnectionStringData GetAlienConnectionData(string pathToExe, EMelnotor type, IConnectionStringData connectionStringDataContainer = null);
}
