/*
 * Inserts the rows that register a third-party debtor in the KK database: a person with additional
 * data and a permanent address, the third-party debtor link to a case and debtor, and a bank
 * account number with its account row. Each helper writes through the given IDbOperationContext
 * and stores each generated key on its entity before a later row uses it as a foreign key. The
 * helpers do not write history directly; they append history insert actions to the shared
 * historyOperationsList, and the caller decides when to run them.
 */
using Ixnoria.Common.Shared.Abstractions.Overlord.Common;
using Ixnoria.Overlord.Abstractions.CompleteTrzeciodluznicyCommand;
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Data;
using Ixnoria.Overlord.Core.Connection.Services;
using Ixnoria.Overlord.DAL.KK.Models.DomainEntities;
using Ixnoria.Overlord.DAL.KK.Services.Interfaces;
using Ixnoria.Overlord.Processor.Common;
using Ixnoria.Overlord.Processor.KK.Handlers.Base;
using Ixnoria.Overlord.Tasks;
using Ixnoria.Utils;
using Optional;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Ixnoria.Overlord.Processor.KK.Handlers
{
	internal partial class CompleteTrzeciodluznicyCommandHandler : KKCommandTaskHandlerBase<CompleteTrzeciodluznicyCommand, ICompleteTrzeciodluznicyResult>
	{
		/// <summary>
		/// Add entries to Trzeciodłużnicy.
		/// </summary>
		/// <returns>Creation result.</returns>
		private async Task<Trzeciodluznicy> AddTrzeciodluznik(
			IDbOperationContext context,
			int idSprawy,
			int idDluznika,
			int idOsoby3Dluznika,
			string kodUbezpieczenia,
			DateTime now,
			string mainDbVersion,
			SygnaturaSprawy sprawa,
			IKKHistoryTransaction historyTransaction,
			List<Func<Task>> historyOperationsList)
		{
			var trzeciodluznik = new Trzeciodluznicy
			{
				IdSprawa = idSprawy,
				IdDluznik = idDluznika,
				IdOsoba = idOsoby3Dluznika,
				TypTytuluUbezp = kodUbezpieczenia,
			};
			// The generated key is stored on the entity so that the queued history action and the
			// returned object both carry the new id.
			trzeciodluznik.IdTrzeciodluznicy = await context.InsertAsync(trzeciodluznik);

			historyOperationsList.Add(GetHistoryActionInsert(historyTransaction,
				trzeciodluznik, mainDbVersion, now, sprawa, idDluznika));

			return trzeciodluznik;
		}

		/// <summary>
		/// Adds a new person with additional data and permanent address.
		/// </summary>
		/// <returns>Inserted items and the person info.</returns>
		private async Task<(Osoby Osoba, DodatkoweDaneOsob DaneOsoba, Adresy AdresStaly, OsobaInfo Result)> FreshOsoba(
			IDbOperationContext context,
			IAdres adres,
			string nazwa,
			string pesel,
			string nip,
			string regon,
			int typTrzeciodluznika,
			bool isFizyczna,
			int idDluznika,
			DateTime now,
			string mainDbVersion,
			SygnaturaSprawy sprawa,
			IKKHistoryTransaction historyTransaction,
			List<Func<Task>> historyOperationsList)
		{
			// The name is split by SplitSentenceIntoParts with 120 as the argument. Only the first
			// two parts are stored, in Nazwa1 and Nazwa2, and any further parts are dropped.
			var nazwyOsoby = nazwa.SplitSentenceIntoParts(120);

			//Insert
			var insertDodatkoweDaneOsob = new DodatkoweDaneOsob
			{
				Pesel = pesel,
				Nip = nip,
				Regon = regon,
				TypOsoba = typTrzeciodluznika,
			};
			// The additional data and the address are inserted before the person because the Osoby
			// row needs their generated keys.
			insertDodatkoweDaneOsob.IdDodatkoweDaneOsob = await context.InsertAsync(insertDodatkoweDaneOsob);

			var insertAdres = new Adresy
			{
				Miejscowosc = adres.Miejscowosc,
				Ulica = adres.Ulica,
				Numer = adres.NumerBudynkuLokalu,
				Kod = adres.KodPocztowy
			};
			insertAdres.IdAdresy = await context.InsertAsync(insertAdres);

			// If the split yields no parts, both names stay null. If it yields one part, only
			// Nazwa2 stays null.
			var insertOsoba = new Osoby
			{
				DataWprOsoby = now,
				Nazwa1 = nazwyOsoby.Length != 0 ? nazwyOsoby[0] : null,
				Nazwa2 = nazwyOsoby.Length > 1 ? nazwyOsoby[1] : null,
				OsobaFizyczna = isFizyczna,
				IdDodatkoweDaneOsob = insertDodatkoweDaneOsob.IdDodatkoweDaneOsob,
				IdAdresStaly = insertAdres.IdAdresy
			};
			insertOsoba.IdOsoby = await context.InsertAsync(insertOsoba);

			//Log to history
			historyOperationsList.Add(GetHistoryActionInsert(historyTransaction,
				insertDodatkoweDaneOsob, mainDbVersion, now, sprawa, idDluznika));
			// History actions are queued in insert order: additional data, then address, then
			// person.
			historyOperationsList.Add(GetHistoryActionInsert(historyTransaction,
				insertAdres, mainDbVersion, now, sprawa, idDluznika));
			historyOperationsList.Add(GetHistoryActionInsert(historyTransaction,
				insertOsoba, mainDbVersion, now, sprawa, idDluznika));
			// The temporary address fields are null because this method creates only a permanent
			// address.
			var result = new OsobaInfo
			{
				AdresStaly = insertAdres.ToShortNormalizedAddress(),
				IdAdresStaly = insertAdres.IdAdresy,
				IdOsoby = insertOsoba.IdOsoby,
				Pesel = pesel,
				Nip = nip,
				Regon = regon,
				AdresTymczasowy = null,
				IdAdresTymczasowy = null
			};
			return (insertOsoba, insertDodatkoweDaneOsob, insertAdres, result);
		}

		/// <summary>
		/// Adds records to the KK databse under the transaction specified
		/// in the context factory.
		/// </summary>
		/// <returns>Items added.</returns>
		private async Task<(NumerRachunku NumerRachunku, Konta Konto)> AddRachunekAndKonto(
			IDbOperationContext context,
			Banki bank,
			string cleanRachunek,
			int idSprawy,
			int idDluznikaOsoby,
			string mainDbVersion,
			DateTime now,
			SygnaturaSprawy sprawa,
			int idDluznika,
			IKKHistoryTransaction historyTransaction,
			List<Func<Task>> historyOperationsList)
		{
			//Insert
			var insertNumerRachunku = new NumerRachunku
			{
				/* Nazwa is intentionally set to bank name.
				 * This data maybe changed later and is variable.
				 */
				Nazwa = bank.NazwaBanku,
				NrRachunku = cleanRachunek
			};
			// The account number is inserted first because the Konta row refers to its generated
			// key.
			insertNumerRachunku.IdNumerRachunku = await context.InsertAsync(insertNumerRachunku);

			// The account is owned by idDluznikaOsoby, while the history entries are tagged with
			// idDluznika; these are separate parameters.
			var resultKonto = new Konta
			{
				IdOsoba = idDluznikaOsoby,
				IdSprawa = idSprawy,
				IdRachunek = insertNumerRachunku.IdNumerRachunku
			};
			resultKonto.IdKonta = await context.InsertAsync(resultKonto);

			//Log to history
			historyOperationsList.Add(GetHistoryActionInsert(historyTransaction,
				insertNumerRachunku, mainDbVersion, now, sprawa, idDluznika));
			// The account number's history action is queued before the account's, matching the
			// insert order.
			historyOperationsList.Add(GetHistoryActionInsert(historyTransaction,
				resultKonto, mainDbVersion, now, sprawa, idDluznika));

			return (insertNumerRachunku, resultKonto);
		}
	}
}
