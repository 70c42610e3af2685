/*
 * Builds a claim database model from an amount record, taking only its ID and title ID; all other
 * fields of the source are dropped.
 */
using Ixnoria.TheOverlord.Basics.EntryPoint.Data.KomornikSQL;
using Ixnoria.TheOverlord.Common.Convertion;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;

namespace Ixnoria.TheOverlord.Basics.Convertion.KomornikSQL;

internal class KSQLRoszczenieConverter : ConverterBase<Kwota, KSQLRoszczenie>
{
	protected override KSQLRoszczenie ConvertINTERNAL(Kwota roszczenie)
	{
		// The source's ID becomes the claim ID, and IdTytulu links the claim to its enforcement
		// title.
		KSQLRoszczenie        result = new() { IdRoszczenia = roszczenie.ID, IdTytuluWykonawczego = roszczenie.IdTytulu };
		return result;
	}
}
