/*
 * Picks the registered parameter converter whose provider type matches the requested one, and uses
 * it to format a value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixnoria.Overlord.Core.Configuration.Data;
using Ixnoria.Overlord.Core.SqlHelpers;

namespace Ixnoria.Overlord.DAL.SqlHelpers;

internal class DbParamConverterProvider : IDbParamConverterProvider
{
	private readonly IDbParamConverter[] _converters;

	public DbParamConverterProvider(IEnumerable<IDbParamConverter> converters)
	{
		_converters = converters.ToArraySafe();
	}

	public virtual string ConvertToString(object param, EDbProviderType dbType)
	{
		// If dbType has no converter, this throws before any formatting happens.
		var converter = ProvideDbParamConverter(dbType);
		var result = converter.ConvertToString(param);

		return result;
	}

	public virtual IDbParamConverter ProvideDbParamConverter(EDbProviderType dbType)
	{
		// The first match in registration order wins, so a duplicate provider type is ignored;
		// with no match, the method throws NotSupportedException instead of returning null.
		var result = _converters.FirstOrDefault(x => x.DbProviderType == dbType);

		if (result == null)
		{
			throw new NotSupportedException("Не существует SqlConverter поставщика:" + dbType);
		}

		return result;
	}
}
