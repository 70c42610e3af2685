/*
 * Turns bank account rows into export accounts. It looks up each account's bank, converts that
 * bank's participant without references, and derives the address from that participant.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.Participants.Convertion.KomornikSQL.Interfaces;
using Ixnoria.TheOverlord.Participants.PublicDataContainers.KomornikSQL;

namespace Ixnoria.TheOverlord.Participants.Convertion.KomornikSQL;

internal class KSQLKontoBankoweConverter : IKSQLKontoBankoweConverter
{
	private readonly IKSQLAdresConverter _adresConverter;
	private readonly IKSQLUczestnikNoReferencesConverter _uczestnikConverter;
	private readonly IKSQLEzajecieConverter _ezajecieConverter;

	public KSQLKontoBankoweConverter(
		IKSQLAdresConverter adresConverter,
		IKSQLUczestnikNoReferencesConverter uczestnikConverter,
		IKSQLEzajecieConverter ezajecieConverter)
	{
		_adresConverter = adresConverter;
		_uczestnikConverter = uczestnikConverter;
		_ezajecieConverter = ezajecieConverter;
	}

	public KSQLKonto[] Convert(IEnumerable<KontoBankowe> konta)
	{
		// A null collection yields an empty array, and null elements are dropped. So the result is
		// never null and holds no null entries.
		return konta == null
			? Array.Empty<KSQLKonto>()
			: konta.Select(Convert).Where((konto) => konto != null).ToArray();
	}

	public KSQLKonto Convert(KontoBankowe konto)
	{
		if (konto == null)
		{
			return null;
		}

		// Requires IdBankuNavigation and its participant to be loaded, because nothing here guards
		// against a missing bank. The participant is converted first because the address below is
		// built from it.
		var uczestnik = _uczestnikConverter.Convert(konto.IdBankuNavigation.IdUczestnikaNavigation);

		return new()
		{
			Adres = _adresConverter.Convert(uczestnik),
			IdBanku = konto.IdBanku,
			NazwaBankuInDataBase = konto.IdBankuNavigation.NazwaBanku1 + " (" + konto.NazwaBanku2 + ")",
			NumerRachunku = konto.NrKontaBankowego,
			EZajecia = _ezajecieConverter.Convert(konto.PismoZajecieNavigation),
			IdRachunku = konto.ID,
			DataKoncowa = konto.DataKoncowa
		};
	}
}
