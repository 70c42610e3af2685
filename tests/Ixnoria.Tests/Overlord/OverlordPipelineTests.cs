using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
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
		public async Task Debtors_of_a_case_are_paged_in_order_and_compared_with_outside_ones(bool kk)
		{
			var overlord = _db.Overlord(Database(kk));

			var strona = Ok(await overlord.GetDaneDluznikaKrzAsync(1, default, 1, 1, new SharedOrderBy<DaneDluznika>(d => d.Nazwa1, true)));
			var komparacja = Ok(await overlord.KomparacjaDluznikowKrzAsync(1, new[] { new Zewnetrzny("80010112345"), new Zewnetrzny("99999999999") }, default));

			Assert.Equal(2, strona.TotalCount);
			Assert.Equal("Zenon", Assert.Single(strona.Items).Nazwa1);
			Assert.Equal("Adam", Assert.Single(komparacja.Zgodni).WSprawie.Nazwa1);
			Assert.Equal("5250001009", Assert.Single(komparacja.TylkoWSprawie).Nip);
			Assert.Equal("99999999999", Assert.Single(komparacja.TylkoZewnetrzni).Pesel);
		}

		[Theory, MemberData(nameof(Systems))]
		public async Task E_seizures_are_listed_per_case_and_per_debtor(bool kk)
		{
			var overlord = _db.Overlord(Database(kk));
			var idDluznika = Ok(await overlord.GetDaneDluznikaKrzAsync(1, default, orderBy: new SharedOrderBy<DaneDluznika>(d => d.Nazwa1, true))).Items.First().IdDluznika;

			var wSprawie = Ok(await overlord.SelectEZajeciaForSprawaAsync(1, default));
			var dluznika = Ok(await overlord.SelectEzajeciaForDluznikAsync(idDluznika, default));

			Assert.Equal(kk ? new[] { "K1", "K2" } : new[] { "Q1", "Q2" }, wSprawie.Select(e => e.KodOgnivo));
			Assert.Equal("g2", Assert.Single(dluznika).GuidPisma);
		}

		[Theory, MemberData(nameof(Systems))]
		public async Task An_activity_is_recorded_in_the_case_and_listed_with_its_activities(bool kk)
		{
			var overlord = _db.Overlord(Database(kk));
			var przed = Ok(await overlord.GetCzynnosciForSprawaAsync(1, default)).TotalCount;

			var id = Ok(await overlord.InsertCzynnoscTelefonicznaAsync(1, 2, new DateTime(2026, 1, 5), "Rozmowa", "Dluznik obiecal wplate", default, "600100200", default));

			var czynnosci = Ok(await overlord.GetCzynnosciForSprawaAsync(1, default, orderBy: new SharedOrderBy<CzynnoscDluznika>(c => c.CzynnoscId, true)));
			Assert.Equal(przed + 1, czynnosci.TotalCount);
			Assert.Equal((id.Value, "Rozmowa"), (czynnosci.Items.First().CzynnoscId, czynnosci.Items.First().NazwaCzynnosci));
			Assert.Equal("Dluznik obiecal wplate", kk
				? System.Text.Encoding.UTF8.GetString(_db.Scalar<byte[]>("pds000001_" + _db.Kk, "SELECT \"tresc pisma\" FROM pisma WHERE \"id czynnosc\" = " + id.Value))
				: _db.Scalar<string>(_db.Ksql, "SELECT o.opis_przebiegu_czynnosci FROM opis_czynnosci o JOIN czynnosc_dluznika d ON d.id_czynnosci = o.id_czynnosci WHERE d.id_dluznika = 2 AND o.id_czynnosci = " + id.Value));
		}

		private sealed record Zewnetrzny(string Pesel) : IZewnetrznyDluznik
		{
			public string Nazwa1 => null;
			public string Nazwa2 => null;
			public string Nip => null;
			public string Regon => null;
		}
	}
}
