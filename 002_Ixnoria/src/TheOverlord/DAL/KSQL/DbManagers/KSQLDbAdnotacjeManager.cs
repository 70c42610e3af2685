/*
 * Runs the synchronous GetMaxNumerPaczkiAdnotacji query on a thread-pool thread so callers can
 * await it without blocking.
 */
using System;
using System.Threading.Tasks;
using Ixnoria.TheOverlord.DAL.Common.Interfaces.DbManagers;

namespace Ixnoria.TheOverlord.DAL.KSQL.DbManagers
{
	internal partial class KSQLDbAdnotacjeManager : IDbAdnotacjeManager
	{
		public async Task<int> GetMaxNumerPaczkiAdnotacjiAsync()
		{
			return await Task.Run(() => GetMaxNumerPaczkiAdnotacji());
		}
	}
}
