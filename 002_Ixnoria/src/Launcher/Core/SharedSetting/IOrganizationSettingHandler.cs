/*
 * Declares generic async reading and updating of organization settings by name, with the value
 * type chosen by the caller; isEncoded defaults to false on both calls.
 */
using System.Threading.Tasks;
using Ixnoria.Common.Configuration;
using Ixnoria.Common.Configuration.Interfaces;
using Ixnoria.Common.DAL.Models;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Launcher.Core.Managers;

namespace Ixnoria.Launcher.Core.SharedSetting
{
	public interface IOrganizationSettingHandler
	{
		Task UpdateSettingAsync<T>(string name, T value, bool isEncoded = false);
		Task<T> GetSettingAsync<T>(string name, bool isEncoded = false);
	}
}
