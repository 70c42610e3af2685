using System.Runtime.CompilerServices;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.TheOverlord.DAL.KK.Conversion;
using Ixnoria.TheOverlord.DAL.KSQL.Conversion;

namespace Ixnoria.TheOverlord.Common.Convertion;

/// <summary>
/// The code tables of the base enums, held by the KK and KSQL common enum converters.
/// </summary>
public static class DefaultEnumConvertion
{
	/// <summary>
	/// Builds both converters' tables now (their static constructors), not at the first conversion.
	/// </summary>
	public static void RegisterDefaultTypes()
	{
		RuntimeHelpers.RunClassConstructor(typeof(KKCommonEnumConverters).TypeHandle);
		RuntimeHelpers.RunClassConstructor(typeof(KSQLCommonEnumConverters).TypeHandle);
	}

	/// <summary>
	/// Throws when a case type does not come back from its code in one of the two databases.
	/// </summary>
	public static void CheckDefaultTypes()
	{
		foreach (ETypSprawy typ in Enum.GetValues<ETypSprawy>())
		{
			if (KKCommonEnumConverters.GetTypSprawy(KKCommonEnumConverters.GetTypSprawy(typ)) != typ
				|| KSQLCommonEnumConverters.GetTypSprawy(KSQLCommonEnumConverters.GetTypSprawy(typ)) != typ)
			{
				throw new InvalidOperationException("Brak kodu typu sprawy: " + typ);
			}
		}
	}
}
