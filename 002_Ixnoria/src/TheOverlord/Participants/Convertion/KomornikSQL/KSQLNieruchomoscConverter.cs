/*
 * Converts property rows into export properties, carrying the address and one land-register number
 * chosen between two columns.
 */
using Ixnoria.TheOverlord.Common.Convertion;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.Participants.Convertion.KomornikSQL.Interfaces;
using Ixnoria.TheOverlord.Participants.PublicDataContainers.KomornikSQL;

namespace Ixnoria.TheOverlord.Participants.Convertion.KomornikSQL;

internal class KSQLNieruchomoscConverter : ConverterBase<Nieruchomosc, KSQLNieruchomosc>, IKSQLNieruchomoscConverter
{
	private readonly IKSQLAdresConverter _adresConverter;

	public KSQLNieruchomoscConverter(IKSQLAdresConverter adresConverter)
	{
		_adresConverter = adresConverter;
	}

	/// <summary>
	/// A null row gives null.
	/// </summary>
	protected override KSQLNieruchomosc ConvertINTERNAL(Nieruchomosc dbModel)
	{
		return dbModel == null
			? null
			: new()
			{
				NumerKsiegiWieczystej = PickProperNrKsiegiWieczystej(dbModel),
				Adres = _adresConverter.Convert(dbModel)
			};
	}

	/// <summary>
	/// NrNkw wins unless it is null or whitespace, in which case NrKsiegiWieczystej is used. The
	/// pick is trimmed, and null from both gives an empty string. For example, NrNkw "  " and
	/// NrKsiegiWieczystej " AB1 " give "AB1".
	/// </summary>
	private string PickProperNrKsiegiWieczystej(Nieruchomosc dbModel)
	{
		string nrKsiegi = dbModel.NrKsiegiWieczystej;
		string nrNkw = dbModel.NrNkw;

		string nrKw = nrNkw;

		if (string.IsNullOrWhiteSpace(nrNkw))
		{
			nrKw = nrKsiegi;
		}

		return nrKw?.Trim() ?? string.Empty;
	}
}
