using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Text;
using System.Threading.Tasks;
using EpuDAL;
using EpuServer;
using XmlHelper;
using XmlHelper.XmlBasedDataTypes;
using Xunit;
using KodWalidacji = EpuDAL.EpuServiceManager.CzynnosciEgzWynikWalidacjiPoco.KodWalidacjiEnum;

namespace Ixnoria.Tests.Services
{
	/// <summary>
	/// The EPU client as the suite's programs create it (new EpuServiceManager(login, password, API key)),
	/// against the stand-in e-court service; the request parameters are built with XmlHelper, as the
	/// client's callers build them.
	/// </summary>
	[Collection("Epu")]
	public class EpuTests : IAsyncLifetime
	{
		/// <summary>
		/// The office id also serves as the bailiff ID in filed actions and as the expected
		/// IdKancelarii.
		/// </summary>
		private const int Kancelaria = 1101;
		private const string Login = "komornik.kowalski";
		private const string Password = "Haslo#1";
		private const string ApiKey = "3f9c0a7e";
		private const string KodTytulu = "AB12-CD34-EF56";
		private const int IdKlauzuli = 5501;
		private const string NakazXml = "<Nakaz><Sygnatura>VI Nc-e 1/26</Sygnatura></Nakaz>";
		private static readonly byte[] NakazPdf = Encoding.ASCII.GetBytes("%PDF-1.4 nakaz zaplaty");
		private static readonly DateTime Date = new(2026, 12, 1);

		private EpuStandIn _server;

		public async Task InitializeAsync()
		{
			_server = await EpuStandIn.StartAsync();
			_server.AddKancelaria(Kancelaria, "Kancelaria Komornicza nr 1 w Krakowie", Login, Password, ApiKey);
			_server.AddKancelaria(1102, "Kancelaria Komornicza nr 2 w Krakowie", "komornik.nowak", "Haslo#2", "7d1e2b55");
			_server.AddNakaz(KodTytulu, IdKlauzuli, NakazXml, "nakaz.pdf", NakazPdf);
			// Override is process-wide, so the "Epu" collection keeps these tests from running in
			// parallel and DisposeAsync clears it.
			EpuServerAddress.Override = _server.BaseAddress;
		}

		public async Task DisposeAsync()
		{
			EpuServerAddress.Override = null;
			await _server.DisposeAsync();
		}

		private static EpuServiceManager Manager(string password = Password) => new(Login, password, ApiKey);

		/// <summary>
		/// Adds a request on KodTytulu for the given office and returns its id.
		/// </summary>
		private int Wniosek(int kancelaria, string sprawa) =>
			_server.AddWniosek(kancelaria, KodTytulu, $"<Sprawa><Sygnatura>{sprawa}</Sygnatura></Sprawa>", $"wniosek-{sprawa}.pdf", Encoding.ASCII.GetBytes("%PDF-1.4 " + sprawa));

		/// <summary>
		/// Each tuple becomes one action in a single package. Clause 9999 matches no clause on the
		/// server.
		/// </summary>
		private static string Czynnosci(params (long klauzula, int komornik, DateTime data)[] czynnosci) =>
			XmlDataSerializer.SerializeObjectToXmlString(new CzynnosciEgzekucyjneEPU
			{
				OznaczeniePaczki = "P-1",
				CzynnoscEPU = czynnosci.Select(x => new CzynnoscEPU
				{
					Klauzula = new typKlauzula { IDKlauzuli = (ulong)x.klauzula, KodKlauzuli = KodTytulu },
					Komornik = new typKomornikWniosek { ID = (ulong)x.komornik, Nazwa = "Jan Kowalski" },
					SygnaturaKom = "Km 1/26",
					DataCzynnosci = x.data,
					DataOdnotowania = x.data,
					Rodzaj = typRodzajCzynnosci.wszczęciepostępowaniaegzekucyjnego,
				}).ToArray()
			}, omitNamespace: false);

		[Fact]
		public async Task The_API_version_is_read_with_and_without_credentials()
		{
			using var manager = Manager();

			Assert.Equal("1.7", await manager.WersjaApiNoAuth());
			Assert.Equal("1.7", await manager.WersjaApi());
		}

		[Fact]
		public async Task A_wrong_password_is_refused()
		{
			using var manager = Manager("Haslo#2");

			await Assert.ThrowsAsync<FaultException>(() => manager.WersjaApi());
			// After the refusal GetIdKancelarii answers -1 instead of throwing.
			Assert.Equal(-1, await manager.GetIdKancelarii());
		}

		[Fact]
		public async Task The_office_id_and_the_list_of_offices_are_read()
		{
			using var manager = Manager();

			Assert.Equal(Kancelaria, await manager.GetIdKancelarii());
			// Every office is listed, not only the logged-in one.
			Assert.Equal(new[] { (1101, "Kancelaria Komornicza nr 1 w Krakowie"), (1102, "Kancelaria Komornicza nr 2 w Krakowie") }, await manager.ListaKancelariiKomorniczych());
		}

		[Fact]
		public async Task The_offices_cases_and_enforcement_requests_are_read_whole_by_page_and_by_type()
		{
			var pobrany = Wniosek(Kancelaria, "Km 1/26");
			var nowy = Wniosek(Kancelaria, "Km 2/26");
			Wniosek(1102, "Km 3/26");
			_server.MarkDownloaded(pobrany);
			using var manager = Manager();

			Assert.Equal(new[] { (pobrany, "<Sprawa><Sygnatura>Km 1/26</Sygnatura></Sprawa>", true), (nowy, "<Sprawa><Sygnatura>Km 2/26</Sygnatura></Sprawa>", false) },
				(await manager.ListaSprawKomornika()).Select(x => (x.Id, x.DokumentXML, x.CzyPobrano)));
			// Page 2 of size 1 is the office's second request. Office 1102's request never
			// appears.
			Assert.Equal(new[] { nowy }, (await manager.ListaSprawKomornika(2, 1)).Select(x => x.Id));
			Assert.Equal(new Dictionary<int, string> { [0] = "Wszystkie", [1] = "Pobrane", [2] = "Niepobrane" }, manager.PobierzListeTypowWnioskowEgz());
			Assert.Equal(new[] { pobrany, nowy }, (await manager.ListaWnioskowEgzekucyjnych()).Select(x => x.Id));
			// Niepobrane leaves out the request marked as downloaded.
			Assert.Equal(new[] { nowy }, (await manager.ListaWnioskowEgzekucyjnych(1, 100, EpuServiceManager.TypWnioskowEgzEnum.Niepobrane)).Select(x => x.Id));
		}

		[Fact]
		public async Task Filed_enforcement_actions_are_validated_and_their_status_and_noting_date_read()
		{
			using var manager = Manager();
			Assert.Null(await manager.GetDataOdnotowania());

			// LiczbaPorzadkowa is the 1-based position of an action in its package. The second
			// action fails on clause 9999.
			var podpisane = await manager.ZlozCzynnosciEgzekucyjne(Czynnosci((IdKlauzuli, Kancelaria, Date), (9999, Kancelaria, Date)));
			var niepodpisana = Assert.Single(await manager.ZlozCzynnosciEgzekucyjne(Czynnosci((IdKlauzuli, Kancelaria, Date.AddDays(1))), podpisane: false));

			Assert.Equal(new[] { (1, KodWalidacji.OK, true), (2, KodWalidacji.ValidationError, false) }, podpisane.Select(x => (x.LiczbaPorzadkowa, x.KodWalidacji, x.Status)));
			Assert.Equal((false, Kancelaria, true), await manager.StatusCzynnosciEgzekucyjnej(podpisane[0].Id));
			Assert.Equal((true, Kancelaria, false), await manager.StatusCzynnosciEgzekucyjnej(niepodpisana.Id));
			// The noting date follows the last filing, Date plus one day.
			Assert.Equal(Date.AddDays(1), await manager.GetDataOdnotowania());
		}

		[Fact]
		public async Task A_filing_with_no_valid_action_gives_the_validation_results_of_the_fault()
		{
			using var manager = Manager();

			// Neither action is valid: one has an unknown clause, the other is filed for office
			// 1102. The per-action results come back instead of an exception.
			var wyniki = await manager.ZlozCzynnosciEgzekucyjne(Czynnosci((9999, Kancelaria, Date), (IdKlauzuli, 1102, Date)));

			Assert.Equal(new[] { (KodWalidacji.ValidationError, false), (KodWalidacji.AuthorizationError, false) }, wyniki.Select(x => (x.KodWalidacji, x.Status)));
		}

		[Fact]
		public async Task The_annotations_of_a_clause_are_the_actions_filed_on_it_by_type_and_page()
		{
			using var manager = Manager();
			Assert.Empty(await manager.ListaAdnotacjiKomorniczych(IdKlauzuli));
			Assert.Empty(await manager.ListaAdnotacjiKomorniczych(1, 100, IdKlauzuli));

			var podpisana = (await manager.ZlozCzynnosciEgzekucyjne(Czynnosci((IdKlauzuli, Kancelaria, Date))))[0].Id;
			var niepodpisana = (await manager.ZlozCzynnosciEgzekucyjne(Czynnosci((IdKlauzuli, Kancelaria, Date)), podpisane: false))[0].Id;

			Assert.Equal(new Dictionary<int, string> { [0] = "Podpisane", [1] = "Niepodpisane", [2] = "Odrzucone", [3] = "Wszystkie" }, manager.PobierzListeTypowAdnotacjiKom());
			var wszystkie = await manager.ListaAdnotacjiKomorniczych(IdKlauzuli);
			Assert.Equal(new[] { (podpisana, false, Kancelaria), (niepodpisana, true, Kancelaria) }, wszystkie.Select(x => (x.Id, x.CzyAktualna, x.IdKancelarii)));
			Assert.Contains("IDKlauzuli>5501<", wszystkie[0].DokumentXML);
			Assert.Equal(new[] { podpisana }, (await manager.ListaAdnotacjiKomorniczych(IdKlauzuli, EpuServiceManager.TypAdnotacjiKomEnum.Podpisane)).Select(x => x.Id));
			// Page 2 of size 1 holds the second action filed on the clause.
			Assert.Equal(new[] { niepodpisana }, (await manager.ListaAdnotacjiKomorniczych(2, 1, IdKlauzuli)).Select(x => x.Id));
		}

		[Fact]
		public async Task Orders_are_read_by_title_code_and_their_PDFs_by_request_and_by_title()
		{
			var wniosek = Wniosek(Kancelaria, "Km 1/26");
			using var manager = Manager();

			// The lower-cased code still matches, and the unknown "XX-1" is left out of the
			// result.
			Assert.Equal(new[] { (KodTytulu, NakazXml) }, await manager.ListaSprawZNakazem(XmlCreator.CreateKodyTytulowWykonawczychXmlStructure(new[] { KodTytulu.ToLowerInvariant(), "XX-1" })));
			var poWniosku = Assert.Single(await manager.ListaTresciNakazowPDFv2(XmlCreator.CreateIdWnioskowXmlStructure(new[] { wniosek.ToString() })));
			Assert.Equal((wniosek, IdKlauzuli, false, "nakaz.pdf", NakazPdf.Length, Convert.ToBase64String(NakazPdf)),
				(poWniosku.IdWniosku, poWniosku.IdKlauzuli, poWniosku.CzyBlad, poWniosku.NazwaPliku, poWniosku.WielkoscNiespakowanegoPliku, poWniosku.Tresc));
			var poTytule = await manager.ListaTresciNakazowPDFv3(XmlCreator.CreateDaneTytulowXmlStructure(new[] { KodTytulu, "XX-1" }));
			// Unlike ListaSprawZNakazem, v3 keeps the unknown code as an error row with IdKlauzuli
			// 0 and no content.
			Assert.Equal(new[] { (KodTytulu, IdKlauzuli, false, Convert.ToBase64String(NakazPdf)), ("XX-1", 0, true, null) },
				poTytule.Select(x => (x.KodTytulu, x.IdKlauzuli, x.CzyBlad, x.Tresc)));
		}

		[Fact]
		public async Task The_enforcement_requests_PDFs_fail_on_the_hidden_strings_of_their_contract()
		{
			var wniosek = Wniosek(Kancelaria, "Km 1/26");
			using var manager = Manager();

			var ex = await Assert.ThrowsAsync<NotSupportedException>(() => manager.ListaWnioskowEgzekucyjnychPDFv2(XmlCreator.CreateIdWnioskowXmlStructure(new[] { wniosek.ToString() })));
			Assert.Equal("hidden string, not in the sources", ex.Message);
		}
	}
}
