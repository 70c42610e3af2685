/*
 * Turns a parameter value into SQL literal text for the provider-specific converters, which add
 * only their provider type.
 */
using System;
using System.Globalization;
using Ixnoria.Overlord.Core.Configuration.Data;
using Ixnoria.Overlord.Core.SqlHelpers;

namespace Ixnoria.Overlord.DAL.DbProviders.Common;

public abstract class DbParamConverterBase : IDbParamConverter
{
	public abstract EDbProviderType DbProviderType { get; }

	public virtual string ConvertToString(object param)
	{
		if (param == null)
		{
			// Null gives an empty string, not a SQL NULL literal.
			return string.Empty;
		}

		var paramType = param.GetType();

		if (typeof(bool) == paramType)
		{
			param = (bool)param ? "1" : "0";
		}
		else if (typeof(DateTime) == paramType)
		{
			param = ((DateTime)param).ToString("yyyy-MM-dd HH:mm:ss.fff");
		}

		var result = string.Format(CultureInfo.InvariantCulture, "{0}", param);

		// paramType still holds the original type. Any type not listed here is quoted with
		// embedded quotes doubled, so true becomes '1' and O'Brien becomes 'O''Brien'. Double is
		// not listed, so it is quoted too.
		if (typeof(byte) != paramType && typeof(int) != paramType && typeof(long) != paramType && typeof(short) != paramType && typeof(decimal) != paramType && typeof(float) != paramType)
		{
			result = "'" + result.Replace("'", "''") + "'";
		}

		// Spaces are stripped from int, long and decimal text, in case the formatted text contains
		// space separators.
		if (typeof(int) == paramType || typeof(long) == paramType || typeof(decimal) == paramType)
		{
			result = result.Replace(" ", string.Empty);
		}

		return result;
	}
}
