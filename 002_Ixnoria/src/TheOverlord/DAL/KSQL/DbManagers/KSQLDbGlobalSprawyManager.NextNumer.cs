using System.Linq;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;
using Ixnoria.TheOverlord.DAL.KSQL.Conversion;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context;

namespace Ixnoria.TheOverlord.DAL.KSQL.DbManagers;

internal partial class KSQLDbGlobalSprawyManager
{
	/// <summary>
	/// The number after the highest case number of the type and year; 1 for the first case.
	/// </summary>
	public int GetNextFreeNumerSprawy(ETypSprawy typ, int rokSprawy)
	{
		int typInt = KSQLCommonEnumConverters.GetTypSprawy(typ);

		using KSQLContext dbContext = ContextFactory.CreateContext<KSQLContext>();
		var numery = dbContext.Sprawa
			.Where(s => s.RokSprawy == rokSprawy && s.TypSprawy == typInt)
			.Select(s => s.NrSprawy)
			.ToArray();

		return numery.Length == 0 ? 1 : numery.Max() + 1;
	}
}
