/*
 * Runs the Overlord facade through its mediator and handlers against one OverlordDatabases
 * instance, shared by the whole class, so the writes of one test stay visible to the others.
 * Theories run each case once on KK (true) and once on KSQL (false). Most tests read or write
 * through the facade and then check rows with raw SQL through Scalar, in the bailiff database or
 * the Ixnoria history. Ok unwraps a FunctionResult and fails with its message and exception when
 * the result is not OK.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Ixnoria.Overlord.Abstractions.Identifiers;
using Ixnoria.Overlord.Abstractions.Inserters;
using Ixnoria.Overlord.Tasks;
using Xunit;

namespace Ixnoria.Tests.Overlord
{
	/// <summary>
	/// The Overlord facade as AddOverlord registers it, through the mediator and the handler resolver
	/// to the KK or the KSQL handler, against a KK and a KSQL database in their PostgreSQL form.
	/// </summary>
	public class OverlordPipelineTests : IClassFixture<OverlordDatabases>
	{
		private readonly OverlordDatabases _db;

		public OverlordPipelineTests(OverlordDatabases db)
		{
			_db = db;
		}

		/// <summary>
		/// true selects the KK database and false the KSQL one, as Database maps them.
		/// </summary>
		public static TheoryData<bool> Systems => new() { true, false };

		private string Database(bool kk) => kk ? _db.Kk : _db.Ksql;

		private static T Ok<T>(Ixnoria.Utils.FunctionResult<T> result)
		{
			Assert.True(result.IsOK, result.ErrorMessage + result.Exception.Value);
			return result.Data;
		}

		[Theory, MemberData(nameof(Systems))]
		public async Task Banks_are_read_by_the_systems_handler(bool kk)
		{
			var banki = Ok(await _db.Overlord(Database(kk)).GetAllBankiQueryAsync());

			Assert.Equal(kk ? "Bank KK" : "Bank KSQL", Assert.Single(banki).NazwaBanku1);
		}

		[Theory, MemberData(nameof(Systems))]
		public async Task Cases_are_listed_with_their_signatures(bool kk)
		{
			var sprawy = Ok(await _db.Overlord(Database(kk)).GetAllSimpleSprawyQueryAsync());

			// Type code 1 is Kmp in KK and Kms in KSQL.
			var typ = kk ? "Kmp" : "Kms";
			// Case numbers 15 and 16 in both systems; the year, stored as 26 in KK and with four
			// digits in KSQL, comes out in the same two-digit form.
			Assert.Equal(new[] { $"1 {typ} 15/26", $"2 {typ} 16/26" }, sprawy.OrderBy(s => s.Id).Select(s => s.Id + " " + s.SygnaturaSprawy));
		}

		[Fact]
		public async Task A_KSQL_case_found_by_its_signature_comes_with_its_debtors()
		{
			var sprawa = Ok(await _db.Overlord(_db.Ksql).GetSmartCaseBySignatureQueryAsync(Ixnoria.Common.Shared.DataContainers.SygnaturaSprawy.Create(Ixnoria.Common.Shared.Abstractions.Enums.ETypSprawy.Kms, 15, 2026)));

			Assert.Equal(new[] { "Adam", "Zenon" }, sprawa.Debtors.Select(d => d.Nazwa1).OrderBy(n => n));
		}

		[Theory, MemberData(nameof(Systems))]
		public async Task Debtors_of_a_case_are_paged_in_order_and_compared_with_outside_ones(bool kk)
		{
			var overlord = _db.Overlord(Database(kk));

			// With one item per page and names in descending order, the first page holds only the
			// debtor whose name sorts last, while TotalCount still counts both debtors of case 1.
			var strona = Ok(await overlord.GetDaneDluznikaKrzAsync(1, default, 1, 1, new SharedOrderBy<DaneDluznika>(d => d.Nazwa1, true)));
			// The first outside PESEL equals the first debtor's, and the second matches nobody;
			// the other debtor has only a NIP, so it appears only in the case.
			var komparacja = Ok(await overlord.KomparacjaDluznikowKrzAsync(1, new[] { new Zewnetrzny("80010112345"), new Zewnetrzny("99999999999") }, default));

			Assert.Equal(2, strona.TotalCount);
			Assert.Equal("Zenon", Assert.Single(strona.Items).Nazwa1);
			Assert.Equal("Adam", Assert.Single(komparacja.Zgodni).WSprawie.Nazwa1);
			Assert.Equal("5250001009", Assert.Single(komparacja.TylkoWSprawie).Nip);
			Assert.Equal("99999999999", Assert.Single(komparacja.TylkoZewnetrzni).Pesel);
		}

		[Theory, MemberData(nameof(Systems))]
		public async Task A_debtor_from_the_register_is_added_to_a_case_and_updated(bool kk)
		{
			var overlord = _db.Overlord(Database(kk));

			// Case 2 is seeded without debtors, so after this insert it should list exactly the
			// new debtor, with the name and NIP set by the update.
			var id = Ok(await overlord.InsertDluznikKrzAsync(new Zewnetrzny("85020254321"), 2, default));
			Assert.True((await overlord.AktualizujDaneDluznikaKrzAsync(new AktualizujDaneDluznikaCommand(id, "Nowak", null, null, "1234563218", null), default)).IsOK);

			var dluznik = Assert.Single(Ok(await overlord.GetDaneDluznikaKrzAsync(2, default)).Items);
			Assert.Equal((id, "Nowak", "85020254321", "1234563218"), (dluznik.IdDluznika, dluznik.Nazwa1, dluznik.Pesel, dluznik.Nip));
		}

		[Theory, MemberData(nameof(Systems))]
		public async Task The_bailiff_is_the_ZUS_user_and_an_e_court_title_is_added_to_a_case(bool kk)
		{
			var overlord = _db.Overlord(Database(kk));

			var zus = Ok(await overlord.GetZusUserDataAsync(default));
			// The title goes to case 1; the check below reads it in KK's tytuly wykonawcze or
			// through KSQL's uwzg_tytul link.
			Assert.True((await overlord.InsertTytulWykonawczyCommandAsync(new DateTime(2026, 1, 2), new DateTime(2026, 1, 9), "VI Nc-e 1/26", "ABC123", 1)).IsOK);

			Assert.Equal(("Jan", "70010112345"), (zus.Imie, zus.Pesel));
			Assert.Equal("VI Nc-e 1/26", kk
				? _db.Scalar<string>(_db.Kk, "SELECT \"sygnatura akt\" FROM \"tytuly wykonawcze\" WHERE kod_klauzuli = 'ABC123' AND \"id sprawa\" = 1")
				: _db.Scalar<string>(_db.Ksql, "SELECT t.sygnatura_tytulu FROM tytul t JOIN uwzg_tytul u ON u.id_tytulu = t.ident WHERE t.esad_kod_klauzuli = 'ABC123' AND u.id_sprawy = 1"));
			// The title's history entry links no other record.
			if (kk)
				Assert.Equal(1L, _db.Scalar<long>(_db.Ixnoria, "SELECT count(*) FROM his.\"WstawienieRekordu\" r JOIN his.\"ExtTabela\" t ON t.\"Id\" = r.\"ExtTableId\" WHERE t.nazwa = 'tytuly wykonawcze' AND r.\"ForeignKeyId\" IS NULL"));
		}

		[Fact]
		public async Task A_debtors_payment_is_booked_in_the_KK_cash_book()
		{
			// A payment of 150 to case 1; the returned cash-book id is looked up directly, and its
			// history line is expected in the uds_ companion.
			var wplata = Ok(await _db.Overlord(_db.Kk).InsertWplataDluznikaCommandAsync(new DateTime(2026, 1, 7), 150m, 1));

			Assert.Equal(Ixnoria.Overlord.Abstractions.InsertWplataDluznikaCommand.EInsertWplataDluznikaCommandResult.Success, wplata.Result);
			Assert.Equal(1L, _db.Scalar<long>(_db.Kk, "SELECT count(*) FROM \"ksiega pieniezna\" WHERE \"id ksiega pieniezna\" = " + wplata.IdKsp));
			Assert.Equal(1L, _db.Scalar<long>("uds_" + _db.Kk, "SELECT count(*) FROM historia_modyfikacji_pozycji WHERE opis LIKE 'New KSP Numer:%'"));
		}

		[Fact]
		public async Task A_ZUS_transfer_is_checked_against_the_case_of_its_scanned_document()
		{
			// Scanned document 5 belongs to case 2, which has no advance payment.
			var przelew = Ok(await _db.Overlord(_db.Kk).InsertPrzelewZusCommandAsync(new ThirdPartyID { Id2 = 5 }, new DateTime(2026, 1, 9), 10m, null, "1", "Z/1", null, null, null, false));

			Assert.Equal(Ixnoria.Overlord.Abstractions.InsertPrzelewZusCommand.EInsertPrzelewZusCommandResult.Failure_LackOfZaliczka, przelew.Result);
		}

		[Fact]
		public async Task A_ZUS_office_becomes_a_KSQL_participant_of_Polish_address()
		{
			var zus = new Ixnoria.Overlord.Abstractions.InsertUczestnikZusCommand.ZusUczestnikDto { Nazwa1 = "ZUS O/Lodz", Miejscowosc = "Lodz", KodUrzedu = "0210" };

			Assert.True((await _db.Overlord(_db.Ksql).InsertUczestnikZusCommandAsync(zus)).IsOK);

			// No country is given in the input, and the participant is expected to be stored as
			// Polska.
			Assert.Equal("Polska", _db.Scalar<string>(_db.Ksql, "SELECT kraj FROM uczestnik WHERE nazwa_1 = 'ZUS O/Lodz'"));
		}

		[Theory, MemberData(nameof(Systems))]
		public async Task E_seizures_are_listed_per_case_and_per_debtor(bool kk)
		{
			var overlord = _db.Overlord(Database(kk));
			// Descending by name, the first debtor is the one whose e-seizure letter is g2 in both
			// seeds (KK person 2, and KSQL debtor 2 through account 7).
			var idDluznika = Ok(await overlord.GetDaneDluznikaKrzAsync(1, default, orderBy: new SharedOrderBy<DaneDluznika>(d => d.Nazwa1, true))).Items.First().IdDluznika;

			var wSprawie = Ok(await overlord.SelectEZajeciaForSprawaAsync(1, default));
			var dluznika = Ok(await overlord.SelectEzajeciaForDluznikAsync(idDluznika, default));

			Assert.Equal(kk ? new[] { "K1", "K2" } : new[] { "Q1", "Q2" }, wSprawie.Select(e => e.KodOgnivo));
			Assert.Equal("g2", Assert.Single(dluznika).GuidPisma);
		}

		[Fact]
		public async Task An_e_seizure_sent_to_a_bank_is_recorded_in_the_KK_case()
		{
			var overlord = _db.Overlord(_db.Kk);
			var guid = Guid.NewGuid();
			// The KodOgnivo is built on the same GUID, and the inserted e-seizure is expected to
			// report that GUID as its code.
			var kod = new Ixnoria.Common.Shared.DataContainers.KodOgnivo(new DateTime(2026, 1, 8), default, guid);

			var ezajecie = Ok(await overlord.InsertEzajecieCommandAsync(new Ixnoria.Overlord.InsertEzajecieInputDto(2, 7, guid, 1, kod, new DateTime(2026, 1, 8), "Nowak", default, "10201026", null, "Zajecie", 0, "Bank KK", 1, 1)));

			// Case 2 has no seeded e-seizures, so the new one is its only entry.
			Assert.Equal(guid.ToString(), Assert.Single(Ok(await overlord.SelectEZajeciaForSprawaAsync(2, default))).GuidPisma);
			Assert.Equal(guid.ToString(), ezajecie.KodOgnivo);
		}

		[Theory, MemberData(nameof(Systems))]
		public async Task An_activity_is_recorded_in_the_case_and_listed_with_its_activities(bool kk)
		{
			var overlord = _db.Overlord(Database(kk));
			// The count is taken first so the check is relative to whatever case 1 already holds.
			var przed = Ok(await overlord.GetCzynnosciForSprawaAsync(1, default)).TotalCount;

			var id = Ok(await overlord.InsertCzynnoscTelefonicznaAsync(1, 2, new DateTime(2026, 1, 5), "Rozmowa", "Dluznik obiecal wplate", default, "600100200", default));

			var czynnosci = Ok(await overlord.GetCzynnosciForSprawaAsync(1, default, orderBy: new SharedOrderBy<CzynnoscDluznika>(c => c.CzynnoscId, true)));
			Assert.Equal(przed + 1, czynnosci.TotalCount);
			Assert.Equal((id.Value, "Rozmowa"), (czynnosci.Items.First().CzynnoscId, czynnosci.Items.First().NazwaCzynnosci));
			// KK keeps the activity text as bytes in the pisma table of the pds000001_ companion,
			// decoded here as UTF-8; KSQL keeps it in opis_czynnosci, linked to the debtor through
			// czynnosc_dluznika.
			Assert.Equal("Dluznik obiecal wplate", kk
				? System.Text.Encoding.UTF8.GetString(_db.Scalar<byte[]>("pds000001_" + _db.Kk, "SELECT \"tresc pisma\" FROM pisma WHERE \"id czynnosc\" = " + id.Value))
				: _db.Scalar<string>(_db.Ksql, "SELECT o.opis_przebiegu_czynnosci FROM opis_czynnosci o JOIN czynnosc_dluznika d ON d.id_czynnosci = o.id_czynnosci WHERE d.id_dluznika = 2 AND o.id_czynnosci = " + id.Value));
		}

		[Theory, MemberData(nameof(Systems))]
		public async Task An_annotation_text_is_added_to_each_case(bool kk)
		{
			// The result is the number of cases annotated, here cases 1 and 2; the count below is
			// per distinct case, so it only checks that each case got the text.
			Assert.Equal(2, Ok(await _db.Overlord(Database(kk)).InsertAdnotacjaAsync(null, new[] { 1, 2 }, "Adnotacja zbiorcza", default)));

			Assert.Equal(2L, kk
				? _db.Scalar<long>(_db.Kk, "SELECT count(DISTINCT \"Id_sprawa\") FROM \"Adnotacje\" WHERE \"Opis\" = 'Adnotacja zbiorcza'")
				: _db.Scalar<long>(_db.Ksql, "SELECT count(DISTINCT id_sprawy) FROM esad_adnotacje WHERE opis = 'Adnotacja zbiorcza'"));
		}

		/// <summary>
		/// An outside register entry that carries only a PESEL, with every other field null.
		/// </summary>
		private sealed record Zewnetrzny(string Pesel) : IZewnetrznyDluznik
		{
			public string Nazwa1 => null;
			public string Nazwa2 => null;
			public string Nip => null;
			public string Regon => null;
		}
	}
}
