/*
 * Maps an amount record to its database model by copying the case ID, amount type, currency and
 * value one to one, with no other changes.
 */
using Ixnoria.TheOverlord.Basics.EntryPoint.Data.KomornikSQL;
using Ixnoria.TheOverlord.Common.Convertion;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;

namespace Ixnoria.TheOverlord.Basics.Convertion.KomornikSQL;

internal class KSQLKwotaConverter : ConverterBase<Kwota, KSQLKwota>
{
	protected override KSQLKwota ConvertINTERNAL(Kwota kwota)
	{
		KSQLKwota           result = new() { IdSprawy = kwota.IdSprawy, TypKwoty = kwota.TypKwoty, Waluta = kwota.Waluta, Wartosc = kwota.Wartosc};
		return result;
	}
}
