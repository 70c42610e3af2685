/*
 * Supplies the current configuration asynchronously inside a FunctionResult and raises
 * ConfigurationChanged carrying an IOverlordConfiguration.
 */
using Ixnoria.Overlord.Core.Configuration.Data;
using Ixnoria.Utils;
using System;
using System.Threading.Tasks;

namespace Ixnoria.Overlord.Core.Configuration.Services;
public interface IOverlordConfigurationService
{
    public event Action<IOverlordConfiguration> ConfigurationChanged;
    public Task<FunctionResult<IOverlordConfiguration>> GetConfigurationAsync();
}
