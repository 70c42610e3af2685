/*
 * Checks that a requested type has both a registered manager and bound table data, and throws when
 * either is missing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Abstraction;
using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Data;
using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Exceptions;

namespace Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Management
{
	internal class DataRequestValidator<T_Config> where T_Config : RepositoryConfig
	{
		public void ValidateDataForRequestedType(
			Type type, 
			Dictionary<Type, SingleTableManagerBase<T_Config>> _accountableManagers, 
			Dictionary<Type, SingleTableData> _singleTableArrays)
		{
			var exceptions = new List<Exception>();

			if (!_accountableManagers.ContainsKey(type))
			{
				exceptions.Add(new UndefinedManagerException(type));
			}

			if (!_singleTableArrays.ContainsKey(type))
			{
				exceptions.Add(new InvalidOperationException($"Repository does not contains data for type {type.Name}, check binding results!"));
			}

			// Two failures are wrapped together; a single failure is thrown as itself, so a type
			// with a manager but no table data raises just the InvalidOperationException; with no
			// failures the method returns normally.
			if (exceptions.Count > 1)
			{
				throw new AggregateException("Multiple exceptions while trying to get repository", exceptions);
			}
			else if (exceptions.Count == 1)
			{
				throw exceptions.Single();
			}
		}
	}
}
