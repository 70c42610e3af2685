/*
 * Reads the single Komornik row from the main KK database, the Konta rows whose IdOsoba is -1,
 * their NumerRachunku rows and those rows' addresses, plus the whole Banki table, and returns them
 * as one shared Komornik data container. The queries run in sequence because each step's IDs drive
 * the next: account IDs select numbers, and number address IDs select addresses. GetRachunki turns
 * each joined account into a RachunekBankowy, and FindTypBanku matches its sort code against
 * Banki. Text fields pass through ClearSpacje, which first maps null to an empty string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.Abstractions.Overlord.Common;
using Ixnoria.Common.Validators.Interfaces;
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Services;
using Ixnoria.Overlord.DAL.KK.Models.DomainEntities;
using Ixnoria.Overlord.DAL.KK.Services.Interfaces;
using Ixnoria.Overlord.Processor.KK.Handlers.Base;
using Ixnoria.Overlord.Processor.KK.Services;
using Ixnoria.Overlord.Tasks;
using Ixnoria.Utils;
using Ixnoria.Utils.ExtensionMethods;
using Ixnoria.Common.Shared.DataContainers;
using Komornik = Ixnoria.Overlord.DAL.KK.Models.DomainEntities.Komornik;

namespace Ixnoria.Overlord.Processor.KK.Handlers;

[UsedTables("konta","adresy")]
internal class GetKomornikInfoQueryHandler : KKQueryTaskHandlerBase<GetKomornikInfoQuery, IKomornik>
{
	/// <summary>
	/// Used only for account numbers that clean to exactly 26 digits; any other length is reported
	/// with IsPoprawnyNumerRachunku false.
	/// </summary>
	private readonly INumerRachunkuValidator _numerRachunkuValidator;
	/// <summary>
	/// Converts both the Komornik's own address and each account's bank address, always as
	/// ERodzajAdresu.AdresStaly.
	/// </summary>
	private readonly IAdresConverter _adresConverter;

	public GetKomornikInfoQueryHandler(IDbOperationContextFactory<IKKConnectionStringProvider> dbOperationContextFactory, IAdresConverter adresConverter, INumerRachunkuValidator numerRachunkuValidator) : base(dbOperationContextFactory)
	{
		_adresConverter = adresConverter;
		_numerRachunkuValidator = numerRachunkuValidator;
	}

	/// <summary>
	/// The mainDbVersion and cancellationToken arguments are not read here; every query goes to the
	/// main database through one context, which is disposed when the method returns.
	/// </summary>
	public override async Task<FunctionResult<IKomornik>> ExecuteTaskAsync(GetKomornikInfoQuery query, string mainDbVersion, CancellationToken cancellationToken = default(CancellationToken))
	{
		using IDbOperationContext dbOperationContext = await _dbOperationContextFactory.CreateContextAsync((IKKConnectionStringProvider cfg) => cfg.GetConnectionStringToMainDatabase());
		IEnumerable<Komornik> enumerable = await dbOperationContext.GetAllAsync<Komornik>();
		// The table must hold exactly one row: an empty table or two or more rows throws
		// InvalidOperationException with the count found.
		if (enumerable.Count() != 1)
		{
			throw new InvalidOperationException($"Należy podać tylko jeden identyfikator komornika, a znaleziono: {enumerable.Count()}");
		}
		Komornik kom = enumerable.Single();
		IEnumerable<Banki> banki = await dbOperationContext.GetAllAsync<Banki>();
		IEnumerable<Konta> konta = await dbOperationContext.GetAsync<Konta>((Konta x) => x.IdOsoba == -1);
		// Konta without IdRachunek are skipped here, and they also fall out of the inner Join
		// below.
		int[] kontaIds = (from x in konta
			where x.IdRachunek.HasValue
			select x.IdRachunek.Value).ToArray();
		IEnumerable<NumerRachunku> numery = await dbOperationContext.QueryAsync<NumerRachunku>("SELECT * FROM `konta_numery_rachunkow` WHERE idNumerRachunku IN @ids", new { ids = kontaIds });
		int[] adresIds = (from x in numery
			where x.IdAdres.HasValue
			select x.IdAdres.Value).ToArray();
		// In the combination below, the inner Join keeps only Konta whose IdRachunek matches a
		// number, while the GroupJoin keeps every pair and takes the first matching address or
		// null.
		IEnumerable<Adresy> adresy = await dbOperationContext.QueryAsync<Adresy>("SELECT * FROM `adresy` WHERE idAdresy IN @ids", new { ids = adresIds });
		(Konta, NumerRachunku, Adresy)[] kontaKomornika = konta.Join(numery, (Konta x) => x.IdRachunek, (NumerRachunku y) => y.IdNumerRachunku, (Konta x, NumerRachunku numer) => (Konta: x, NumerRachunku: numer))
			.GroupJoin(adresy, d => d.NumerRachunku.IdAdres, (Adresy y) => y.IdAdresy, ((Konta Konta, NumerRachunku NumerRachunku) x, IEnumerable<Adresy> ys) => (x.Konta, x.NumerRachunku, ys.FirstOrDefault())).ToArray();
		// Built from already cleaned parts, but the joined string is not cleaned again, so an
		// empty Nazwa2 leaves two spaces between the other parts. The same text fills both the
		// Dopelniacz and Mianownik names.
		string fullNazwyKanceliaryRachunkuNadawczego = ClearSpacje(kom.Nazwa1) + " " + ClearSpacje(kom.Nazwa2) + " " + ClearSpacje(kom.Nazwa3);
		return FunctionResult<IKomornik>.Success(new Ixnoria.Common.Shared.DataContainers.Komornik
		{
			Nazwa1 = ClearSpacje(kom.Nazwa1),
			Nazwa2 = ClearSpacje(kom.Nazwa2),
			Nazwa3 = ClearSpacje(kom.Nazwa3),
			Imie = ClearSpacje(kom.Imie),
			Nazwisko = ClearSpacje(kom.Nazwisko),
			Email = ClearSpacje(kom.Email),
			GodzinyOtwarciaKancelarii = ClearSpacje(kom.GodzinyKancelaria),
			NazwaSadu = ClearSpacje(kom.Sad),
			StronaWWW = ClearSpacje(kom.StronaWww),
			Podpis = GetPodpis(kom),
			NIP = kom.Nip,
			Pesel = kom.Pesel,
			DataPowolania = kom.DataPowolania,
			NrTelefonu = kom.Telefon,
			SadApelacyjny = kom.SadApelacyjny,
			RachunkiBankowe = GetRachunki(banki, kontaKomornika),
			Adres = _adresConverter.ConvertAdres(kom, ERodzajAdresu.AdresStaly, true),
			FullNazwaKancelarii = null,
			FullNazwaKancelariiDopelniacz = fullNazwyKanceliaryRachunkuNadawczego,
			FullNazwaKancelariiMianownik = fullNazwyKanceliaryRachunkuNadawczego
		});
	}

	private string ClearSpacje(string s)
	{
		// A null field becomes an empty string, so none of the text fields mapped above is ever
		// null.
		return (s ?? string.Empty).ClearMultipleSpacebars();
	}

	private string GetPodpis(Komornik kkk)
	{
		// The double spaces are collapsed by the ClearSpacje call that follows, and missing parts
		// become empty strings in the concatenation.
		string podpis = kkk.Imie + "  " + kkk.Nazwisko + "  " + kkk.Sad;
		podpis = ClearSpacje(podpis);
		return podpis;
	}

	private List<RachunekBankowy> GetRachunki(IEnumerable<Banki> banki, (Konta, NumerRachunku, Adresy)[] kontaKomornika)
	{
		// A null array yields an empty list instead of throwing.
		return ((kontaKomornika == null) ? Array.Empty<(Konta, NumerRachunku, Adresy)>() : kontaKomornika).Select(delegate((Konta Konto, NumerRachunku Nr, Adresy Adres) konto)
		{
			// Non-digits are stripped, and null becomes empty, so the length checks below never
			// see null.
			string nrRachunkuFixed = (konto.Nr.NrRachunku.CleanNumberOnlyDigits() ?? string.Empty);
			string nrRozliczeniowyNullable = null;
			bool isPoprawnyNrChecksum = false;
			if (nrRachunkuFixed.Length == 26)
			{
				// For a 26-digit number the sort code is the eight digits after the two check
				// digits, e.g. "61109010140000071219812874" gives "10901014".
				nrRozliczeniowyNullable = nrRachunkuFixed.Substring(2, 8);
				isPoprawnyNrChecksum = _numerRachunkuValidator.Validate(nrRachunkuFixed);
			}
			else if (nrRachunkuFixed.Length == 8)
			{
				// Eight digits are read as a bare sort code and padded with '?' to 26 characters
				// (2 + 8 + 16); the checksum flag stays false. Any other length keeps a null sort
				// code, so the bank type becomes NIEZNANY.
				nrRozliczeniowyNullable = nrRachunkuFixed;
				nrRachunkuFixed = "??" + nrRachunkuFixed + "????????????????";
			}
			// The nullable flags count as true only when they are exactly true; null reads as
			// false.
			return new RachunekBankowy
			{
				NumerRachunku = nrRachunkuFixed,
				NumerRozliczeniowy = nrRozliczeniowyNullable,
				IsPoprawnyNumerRachunku = isPoprawnyNrChecksum,
				NazwaBankuFromIDB = null,
				NazwaBankuFromDatabase = konto.Nr.Nazwa,
				IsRachunekAktywny = konto.Konto.KontoAktywne == true,
				IsKontoZwrotow = konto.Konto.KontoZwrotow == true,
				BankNotFoundInIDB = false,
				AdresBanku = (konto.Adres == null) ? null : _adresConverter.ConvertAdres(konto.Adres, ERodzajAdresu.AdresStaly, true),
				TypBanku = FindTypBanku(nrRozliczeniowyNullable, banki),
				Ezajecia = null,
				IdRachunku = konto.Nr.IdNumerRachunku,
				IdKonta = konto.Konto.IdKonta,
				Fuzja = null
			};
		}).ToList();
	}

	private ETypBanku FindTypBanku(string nrRozliczeniowyRachunkuBankowego, IEnumerable<Banki> banki)
	{
		string cleanNR = nrRozliczeniowyRachunkuBankowego?.CleanNumberOnlyDigits();
		if (string.IsNullOrWhiteSpace(cleanNR) || banki == null)
		{
			return ETypBanku.NIEZNANY;
		}
		// The filter writes the cleaned codes back into the shared Banki objects, so later calls
		// for other accounts and the direct-code check below compare digit-only values.
		Banki[] array = banki.Where((Banki x) => x != null).Where(delegate(Banki x)
		{
			string a = (x.NrRozliczeniowy?.CleanNumberOnlyDigits() ?? string.Empty);
			string b = (x.NrRozliczeniowyCentraliBanku?.CleanNumberOnlyDigits() ?? string.Empty);
			x.NrRozliczeniowy = a;
			x.NrRozliczeniowyCentraliBanku = b;
			return cleanNR.Equals(a) || cleanNR.Equals(b);
		}).ToArray();
		if (array.Count() == 0)
		{
			return ETypBanku.NIEZNANY;
		}
		// When several banks match, those with a TypBanku are preferred, unless none has one.
		if (array.Count() > 1)
		{
			Banki[] zTypem = array.Where((Banki x) => x.TypBanku.HasValue).ToArray();
			if (zTypem.Count() > 0)
			{
				array = zTypem;
			}
		}
		// If a tie remains, a match on the bank's own code wins over a match on its central bank
		// code.
		if (array.Count() > 1)
		{
			Banki[] zNumerem = array.Where((Banki x) => cleanNR.Equals(x.NrRozliczeniowy)).ToArray();
			if (zNumerem.Count() > 0)
			{
				array = zNumerem;
			}
		}
		// Any tie left is settled by the order of the Banki rows.
		Banki bank = array.First();
		// A missing type gives NIEZNANY, codes 0 to 5 map to named types, and any other value
		// gives BRAK.
		return (!bank.TypBanku.HasValue) ? ETypBanku.NIEZNANY : bank.TypBanku.GetValueOrDefault() switch
		{
			0 => ETypBanku.BankKomercyjny, 
			1 => ETypBanku.BankSpoldzielczy, 
			2 => ETypBanku.Przedstawicielstwo, 
			3 => ETypBanku.Wlasne, 
			4 => ETypBanku.CentraleDoEZajec, 
			5 => ETypBanku.Skok, 
			_ => ETypBanku.BRAK, 
		};
	}
}
