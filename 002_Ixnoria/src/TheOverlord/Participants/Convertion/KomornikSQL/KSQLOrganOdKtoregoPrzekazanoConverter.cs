/*
 * Builds the model of the organ a case came from by reusing the "handed to" converter and adding
 * the previous case signature.
 */
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.Participants.Convertion.KomornikSQL.Interfaces;
using Ixnoria.TheOverlord.Participants.PublicDataContainers.KomornikSQL;

namespace Ixnoria.TheOverlord.Participants.Convertion.KomornikSQL;

internal class KSQLOrganOdKtoregoPrzekazanoConverter : IKSQLOrganOdKtoregoPrzekazanoConverter
{
	private readonly IKSQLOrganDoKtoregoPrzekazujemyConverter _organConverter;

	public KSQLOrganOdKtoregoPrzekazanoConverter(IKSQLOrganDoKtoregoPrzekazujemyConverter organConverter)
	{
		_organConverter = organConverter;
	}

	public KSQLOrganOdKtoregoPrzekazanoSprawe Convert(Uczestnik uczestnik, int? rodzajOrganu, string poprzedniaSygnatura)
	{
		// Returning early keeps a null participant from reaching CreateFromBase.
		if (uczestnik == null)
		{
			return null;
		}

		// The organ and its type come from the other converter. CreateFromBase makes the derived
		// result from it before the signature is set.
		var result = KSQLOrganOdKtoregoPrzekazanoSprawe.CreateFromBase(_organConverter.Convert(uczestnik, rodzajOrganu));

		result.SygnaturaPoprzedniejSprawy = poprzedniaSygnatura;

		return result;
	}
}
