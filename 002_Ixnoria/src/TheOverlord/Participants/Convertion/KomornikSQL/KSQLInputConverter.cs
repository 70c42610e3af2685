/*
 * Routes each kind of database record (debtors, creditors, banks, the office, and the organs a
 * case goes to or comes from) to its own injected converter and returns that converter's result
 * unchanged. C# picks the overload from the argument types. Collection inputs yield arrays and
 * single entities yield single objects. The only state is the six converters, assigned once in the
 * constructor.
 */
using System.Collections.Generic;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.Participants.Convertion.KomornikSQL.Interfaces;
using Ixnoria.TheOverlord.Participants.PublicDataContainers.KomornikSQL;

namespace Ixnoria.TheOverlord.Participants.Convertion.KomornikSQL;

internal class KSQLInputConverter : IKSQLInputConverter
{
	private readonly IKSQLDluznikConverter _dluznikConverter;
	private readonly IKSQLWierzycielConverter _wierzycielConverter;
	private readonly IKSQLBankConverter _bankConverter;
	private readonly IKSQLKancelariaConverter _kancaConverter;
	private readonly IKSQLOrganDoKtoregoPrzekazujemyConverter _organDoKtoregoPrzekazujemyConverter;
	private readonly IKSQLOrganOdKtoregoPrzekazanoConverter _organOdKtoregoPrzekazanoConverter;

	public KSQLInputConverter(
		IKSQLDluznikConverter dluznikConverter,
		IKSQLWierzycielConverter wierzycielConverter,
		IKSQLBankConverter bankConverter,
		IKSQLKancelariaConverter kancaConverter,
		IKSQLOrganDoKtoregoPrzekazujemyConverter organDoKtoregoPrzekazujemyConverter,
		IKSQLOrganOdKtoregoPrzekazanoConverter organOdKtoregoPrzekazanoConverter)
	{
		_dluznikConverter = dluznikConverter;
		_wierzycielConverter = wierzycielConverter;
		_bankConverter = bankConverter;
		_kancaConverter = kancaConverter;
		_organDoKtoregoPrzekazujemyConverter = organDoKtoregoPrzekazujemyConverter;
		_organOdKtoregoPrzekazanoConverter = organOdKtoregoPrzekazanoConverter;
	}

	public KSQLDluznik[] Convert(IEnumerable<Dluznik> dalDluznicy)
	{
		return _dluznikConverter.Convert(dalDluznicy);
	}

	public KSQLWierzyciel[] Convert(IEnumerable<Wierzyciel> dalWierzyciele)
	{
		return _wierzycielConverter.Convert(dalWierzyciele);
	}

	public KSQLBank[] Convert(IEnumerable<Bank> dalBanki)
	{
		return _bankConverter.Convert(dalBanki);
	}

	public KSQLKancelaria Convert(Kancelaria kancelaria)
	{
		return _kancaConverter.Convert(kancelaria);
	}

	/// <summary>
	/// Both organ overloads take a participant and a nullable organ kind. Only the extra
	/// previous-case signature argument selects the "handed over from" overload below instead of
	/// this one.
	/// </summary>
	public KSQLOrganDoKtoregoPrzekazujemySprawe Convert(Uczestnik organ, int? typOrganu)
	{
		return _organDoKtoregoPrzekazujemyConverter.Convert(organ, typOrganu);
	}

	public KSQLOrganOdKtoregoPrzekazanoSprawe Convert(Uczestnik organ, int? typOrganu, string poprzedniaSygnatura)
	{
		return _organOdKtoregoPrzekazanoConverter.Convert(organ, typOrganu, poprzedniaSygnatura);
	}
}
