/*
 * Builds the model of the organ a case is handed to. It converts the participant and maps the raw
 * organ kind first to a handover type, then to an organ type.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.TheOverlord.DAL.KSQL.Conversion;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.Participants.Convertion.KomornikSQL.Interfaces;
using Ixnoria.TheOverlord.Participants.PublicDataContainers.KomornikSQL;

namespace Ixnoria.TheOverlord.Participants.Convertion.KomornikSQL;

internal class KSQLOrganDoKtoregoPrzekazujemyConverter : IKSQLOrganDoKtoregoPrzekazujemyConverter
{
	private readonly IKSQLUczestnikConverter _uczestnikConverter;

	public KSQLOrganDoKtoregoPrzekazujemyConverter(IKSQLUczestnikConverter uczestnikConverter)
	{
		_uczestnikConverter = uczestnikConverter;
	}

	public KSQLOrganDoKtoregoPrzekazujemySprawe Convert(Uczestnik uczestnik, int? rodzajOrganu)
	{
		if (uczestnik == null)
		{
			return null;
		}

		// The nullable raw kind is turned into a handover enum by the shared enum converter.
		var typOrganu = KSQLCommonEnumConverters.GetTypPrzekazaniaSprawyDo(rodzajOrganu);

		ETypOrganuPrzekazanieSprawy? typOrganuPrzekazania = null;

		// Only these three handover types have a matching organ type. Any other result leaves the
		// value null.
		if (typOrganu == ETypPrzekazaniaSprawyDO.PrzekazanaDoKomornika)
		{
			typOrganuPrzekazania = ETypOrganuPrzekazanieSprawy.KomornikSadowy;
		}
		else if (typOrganu == ETypPrzekazaniaSprawyDO.PrzekazanaDoInnegoOrganu)
		{
			typOrganuPrzekazania = ETypOrganuPrzekazanieSprawy.InnyUrzad;
		}
		else if (typOrganu == ETypPrzekazaniaSprawyDO.PrzekazanaDoOrganuAdministracyjnego)
		{
			typOrganuPrzekazania = ETypOrganuPrzekazanieSprawy.Administracja;
		}

		return new()
		{
			Uczestnik = _uczestnikConverter.Convert(uczestnik),
			TypOrganu = typOrganuPrzekazania ?? ETypOrganuPrzekazanieSprawy.Inne
		};
	}
}
