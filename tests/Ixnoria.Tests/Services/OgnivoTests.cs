/*
 * Tests the OGNIVO module as the host wires it through AddOgnivoDal, against a local OgnivoStandIn
 * server started anew for each test. InitializeAsync starts that server, registers one office, one
 * bank and one user on it, points OgnivoServerAddress.Override at it and puts a signing
 * certificate in the user's store; DisposeAsync undoes these steps. Each test drives the fluent
 * letter builders, whose generic types set the order of sections, sends the letter with
 * BuildAndSendAsync, and checks the result against the documents the server recorded in Sent.
 * Komornik, Banku and Dluznik fill sections that repeat, and Send5101Async and Send5102Async hold
 * whole letters. The Ognivo collection keeps these tests from running in parallel with each other,
 * since the address override is set on the type and is shared.
 */
using System;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Threading.Tasks;
using System.Xml.Linq;
using Ixnoria.Common.Configuration;
using Ixnoria.Common.Configuration.CertificateSettings;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.Ognivo;
using Ixnoria.Ognivo.Abstractions.Builders.DaneBankuBuilder;
using Ixnoria.Ognivo.Abstractions.Builders.DaneKomornikaBuilder;
using Ixnoria.Ognivo.Abstractions.Builders.DluznikOsobaBuilder;
using Ixnoria.Ognivo.Abstractions.Configuration;
using Ixnoria.Ognivo.Abstractions.Data;
using Ixnoria.Ognivo.Abstractions.Errors;
using Ixnoria.Ognivo.Abstractions.ModuleOutput;
using Ixnoria.Ognivo.DAL.API.WebServices.ConnectionChecking;
using Ixnoria.Ognivo.DAL.ApiProviders.Implementations.Base;
using Ixnoria.Ognivo.Domain.Model.Exceptions;
using Microsoft.Extensions.DependencyInjection;
using OgnivoServer;
using Xunit;
using Debtor5102 = Ixnoria.Ognivo.Abstractions.Builders.DluznikOsobaBuilder.IDluznikOsobaBuilder<Ixnoria.Ognivo.Abstractions.Builders._MainPismaBuilders.Pismo5102.Tresc.IPismo5102TrescBuilderAfterDluznicyBeforeTytulyWykonawcze<Ixnoria.Ognivo.Abstractions.Builders._MainPismaBuilders.Pismo5102.Koperta.IPismo5102BuilderFinalizer<Ixnoria.Ognivo.Abstractions.Builders._MainPismaBuilders.IOgnivoPismoBuilder>>>;
using Debtor5102Done = Ixnoria.Ognivo.Abstractions.Builders._MainPismaBuilders.Pismo5102.Tresc.IPismo5102TrescBuilderAfterDluznicyBeforeTytulyWykonawcze<Ixnoria.Ognivo.Abstractions.Builders._MainPismaBuilders.Pismo5102.Koperta.IPismo5102BuilderFinalizer<Ixnoria.Ognivo.Abstractions.Builders._MainPismaBuilders.IOgnivoPismoBuilder>>;
using Dues5102 = Ixnoria.Ognivo.Abstractions.Builders.NaleznosciKMBuilder.INaleznosciKMBuilder<Ixnoria.Ognivo.Abstractions.Builders._MainPismaBuilders.Pismo5102.Tresc.IPismo5102TrescBuilderAfterNaleznosciKMBeforeStopka<Ixnoria.Ognivo.Abstractions.Builders._MainPismaBuilders.Pismo5102.Koperta.IPismo5102BuilderFinalizer<Ixnoria.Ognivo.Abstractions.Builders._MainPismaBuilders.IOgnivoPismoBuilder>>>;
using Dues5102Done = Ixnoria.Ognivo.Abstractions.Builders._MainPismaBuilders.Pismo5102.Tresc.IPismo5102TrescBuilderAfterNaleznosciKMBeforeStopka<Ixnoria.Ognivo.Abstractions.Builders._MainPismaBuilders.Pismo5102.Koperta.IPismo5102BuilderFinalizer<Ixnoria.Ognivo.Abstractions.Builders._MainPismaBuilders.IOgnivoPismoBuilder>>;

namespace Ixnoria.Tests.Services
{
	/// <summary>
	/// The OGNIVO module as the host joins it (AddOgnivoDal), against the stand-in services.
	/// </summary>
	[Collection("Ognivo")]
	public class OgnivoTests : IAsyncLifetime
	{
		/// <summary>
		/// The sending office's eight-digit code, registered on the server and handed to the
		/// default manager as its institution.
		/// </summary>
		private const string Kancelaria = "11002233";
		/// <summary>
		/// The bank's eight-digit code; every letter here is addressed to it through an
		/// EightDigitIdentifier cast.
		/// </summary>
		private const string Bank = "10201026";
		/// <summary>
		/// The only user the server knows; the connection check expects "USR-2" to be refused.
		/// </summary>
		private const string User = "USR-1";

		/// <summary>
		/// Set in InitializeAsync; xUnit makes a new instance for each test, so no test sees
		/// another's server or certificate.
		/// </summary>
		private OgnivoStandIn _server;
		private StoredCertificate _certificate;
		private IOgnivoManager _manager;

		public async Task InitializeAsync()
		{
			// Started first, because the override below needs its BaseAddress.
			_server = await OgnivoStandIn.StartAsync();
			// With two institutions registered, an untyped GetInstitutionsAsync call returns 2 in
			// InstitutionsAreListedByType.
			_server.AddInstitution(Kancelaria, (int)EInstitutionType.KancelariaKomornicza, "Kancelaria Komornicza", "Kraków");
			_server.AddInstitution(Bank, (int)EInstitutionType.Bank, "Bank Testowy", "Warszawa");
			_server.AddUser(User);
			// Sends the module's calls to this server; DisposeAsync clears it so a later test does
			// not call a stopped server.
			OgnivoServerAddress.Override = _server.BaseAddress;

			// Must exist before Manager runs, since the configuration takes this certificate's
			// subject and thumbprint and the client looks it up in the store.
			_certificate = new StoredCertificate("CN=Jan Komornik");

			// The default manager sends as the registered office; a test that needs another office
			// builds its own manager with Manager.
			_manager = Manager(Kancelaria);
		}

		public async Task DisposeAsync()
		{
			// The override is cleared first, the certificate is removed from the store, and the
			// server is stopped last.
			OgnivoServerAddress.Override = null;
			_certificate.Dispose();
			await _server.DisposeAsync();
		}

		/// <summary>
		/// The header date of every letter built here.
		/// </summary>
		private static readonly DateTime Date = new(2026, 12, 1);

		/// <summary>
		/// The first Submit closes the Polish address and the second closes the bailiff section,
		/// returning T so the caller's chain goes on.
		/// </summary>
		private static T Komornik<T>(IDaneKomornikaBuilder<T> builder) => builder
			.AddRequiredSimpleData("Kancelaria Komornicza nr 1", "Kraków").AddRequiredAdresPolski().AddRequiredData("Kraków", "1", "30-001").Submit().Submit();

		/// <summary>
		/// The bank's name and town match what InitializeAsync registered for Bank.
		/// </summary>
		private static T Banku<T>(IDaneBankuBuilder<T> builder) => builder
			.AddRequiredNazwaBanku("Bank Testowy").AddRequiredAdresBanku().AddRequiredData("Warszawa", "2", "00-001").Submit().Submit();

		/// <summary>
		/// The default debtor, Jan Kowalski with a PESEL; later tests look for "Kowalski" in the
		/// sent document and in 5109's WskazanyDluznik.
		/// </summary>
		private static T Dluznik<T>(IDluznikOsobaBuilder<T> builder) => builder
			.AddRequiredSimpleData(new[] { "Jan" }, "Kowalski").AddIdentyfikatoryKomornicze().AddOptionalData(pesel: "44051401359").Submit().Submit();

		/// <summary>
		/// Each call builds a new container, so a manager for another office shares only the stored
		/// certificate with _manager.
		/// </summary>
		private IOgnivoManager Manager(string kancelaria)
		{
			var services = new ServiceCollection();
			// The certificate is named by the stored one's subject and thumbprint, with the same
			// PIN string the connection check passes.
			services.AddSingleton(new OgnivoConfiguration(kancelaria, User, new CertificateSetting(_certificate.Certificate.Subject, "1234", _certificate.Certificate.Thumbprint)));
			// Registers the module as the host does, so IOgnivoManager is resolved from the same
			// wiring the program uses.
			services.AddOgnivoDal();
			return services.BuildServiceProvider().GetRequiredService<IOgnivoManager>();
		}

		/// <summary>
		/// A null manager means _manager. The result is returned without any assertion, so each
		/// caller checks IsOK or the error itself.
		/// </summary>
		private async Task<OgnivoResult<BuildAndSendPismoResult>> Send5101Async(IOgnivoManager manager = null)
		{
			// Each call creates a new 5101 letter builder.
			var pismo = await (manager ?? _manager).CreatePismo5101Async();
			// Header: letter name, sent direction, the bank as addressee, then the body header
			// with place, date and case signature.
			var tresc = pismo
				.AddNazwaPisma(ENazwaPisma5101.Zawiadomienie_o_zajeciu_wierzytelnosci_z_rachunku_bankowego_KM)
				.AddWysylaneOdbieraneType(EWysylaneOdbierane.PismoWysylane)
				.AddAdresatPismaUczestnik((EightDigitIdentifier)Bank).AddAdditionalData()
				.AddAdditionalData()
				.AddTrescPisma()
				.AddNaglowek("Kraków", Date)
				.AddOznaczeniePismaSygnaturaAkt("KM 12/26");
			// Read from the inside out: Komornik fills the sender, Banku the addressee, then the
			// creditor Anna Nowak and the default debtor. After those come the title, a 1500 PLN
			// principal, an account range with no account named, the payment account, the earlier
			// seizure and the footer; the two final Submits close the body and the envelope before
			// sending.
			return await Dluznik(Banku(Komornik(tresc.AddDaneNadawcyKomornika()).AddDaneAdresataBanku())
					.AddWierzycielOsoba().AddRequiredData(new[] { "Anna" }, "Nowak").Submit()
					.AddDluznikOsoba())
				.AddTytulWykonawczy("Nakaz zapłaty", new DateTime(2026, 1, 10), "I C 1/26")
				.AddNaleznosciKM().AddNaleznoscGlowna().AddRequiredKwotaPLN(1500m).Submit().Submit()
				.AddZakresZajmowanychRachunkow().Submit()
				.AddRachunkiDoWplat().AddRequiredDaneRachunkuPLN("61109010140000071219812874").Submit()
				.AddOznaczenieWczesniejszegoZabezpieczenia("KM 1/25")
				.AddStopka("Komornik Sądowy", "Jan Komornik")
				.AddOtherInfo(true)
				.Submit()
				.Submit()
				.BuildAndSendAsync();
		}

		/// <summary>
		/// A 5102 letter with the given dues and debtor, sent; its document as the service got it.
		/// </summary>
		private async Task<XElement> Send5102Async(Func<Dues5102, Dues5102Done> naleznosci, Func<Debtor5102, Debtor5102Done> dluznik = null)
		{
			// Uses the default debtor when the caller gives none.
			dluznik ??= Dluznik;
			// The dues function is applied last, to the builder AddNaleznosciKM returns. An
			// exception thrown by the dues or debtor builders leaves this method before
			// BuildAndSendAsync runs, and Refused relies on that.
			var result = await naleznosci(dluznik(Banku(Komornik((await _manager.CreatePismo5102Async())
					.AddNazwaPisma(ENazwaPisma5102.Zawiadomienie_o_aktualnym_stanie_zadluzenia_KM)
					.AddWysylaneOdbieraneType(EWysylaneOdbierane.PismoWysylane).AddAdresatPismaUczestnik((EightDigitIdentifier)Bank).AddAdditionalData()
					.AddTrescPisma().AddNaglowek("Kraków", Date).AddOznaczeniePismaSygnaturaAkt("KM 12/26").AddDaneNadawcyKomornika()).AddDaneAdresataBanku())
					.AddWierzycielOsoba().AddRequiredData(new[] { "Anna" }, "Nowak").Submit().AddDluznikOsoba())
				.AddTytulWykonawczy("Wyrok").AddNaleznosciKM())
				.AddStopka("Komornik Sądowy", "Jan Komornik").Submit().Submit().BuildAndSendAsync();

			// When the send failed, the exception's text becomes the assertion message.
			Assert.True(result.IsOK, result.Exception.HasValue ? result.Exception.Value.ToString() : null);
			// Finds the document the server recorded under this message ID and parses it, so tests
			// look elements up by name and not by text.
			return XElement.Parse(_server.Sent.Single(s => s.Id == result.Data.Value.MessageID).Document);
		}

		/// <summary>
		/// Matches on the local name, so XML namespaces do not matter. Single throws if the name is
		/// missing or appears twice, so each lookup also checks there is exactly one.
		/// </summary>
		private static XElement Element(XElement parent, string name) => parent.Descendants().Single(x => x.Name.LocalName == name);

		/// <summary>
		/// What the letter says: amounts in PLN with their currency split (which makes it a seizure in
		/// foreign currency), the trial costs given, the debtor's first name and surname by their first
		/// word only, its other identifiers and address, and an optional identifier given as empty
		/// text left out.
		/// </summary>
		[Fact]
		public async Task LetterCarriesItsDuesCurrencySplitAndNormalisedDebtor()
		{
			// The letter has a 1000 PLN principal with a EUR split of 500 and 120, and trial costs
			// of 100. The debtor's names are given in mixed case with two words each, an empty
			// father's name, an ID card number, another identifier and an address.
			var letter = await Send5102Async(
				d => d.AddNaleznoscGlowna().AddRequiredKwotaPLN(1000m).AddOptionalRozbicieWalutowe().AddRequiredKwoty(500m, 120m, "EUR").Submit().Submit()
					.AddKosztyProcesu(100m).Submit(),
				b => b.AddRequiredSimpleData(new[] { "jan maria" }, "KOWALSKI nowak").AddIdentyfikatoryKomornicze()
					.AddOptionalInneIdentyfikatory().AddOptionalSimpleData(nrDowodu: "ABC123456", imieOjca: "").AddOptionalInnyIdentyfikator("Karta pobytu", "KP-1")
					.AddOptionalAdresPolski().AddRequiredData("Kraków", "5", "30-002").Submit().Submit().Submit().Submit());

			// A currency split on any amount marks the whole letter as a foreign-currency seizure.
			Assert.Equal("true", Element(letter, "CzyZajecieWalutowe").Value);
			var waluta = Element(letter, "CzescWWalucie");
			// The 120m passed to AddRequiredKwoty is written with two decimals as "120.00".
			Assert.Equal(("EUR", "120.00"), (Element(waluta, "SymbolWaluty").Value, Element(waluta, "Kwota").Value));
			Assert.Equal("100.00", Element(Element(letter, "KosztyProcesu"), "KwotaPLN").Value);
			var dluznik = Element(letter, "Dluznicy");
			// "jan maria" becomes "Jan" and "KOWALSKI nowak" becomes "Kowalski": only the first
			// word is kept, with a capital first letter and the rest lower case.
			Assert.Equal(("Jan", "Kowalski"), (Element(dluznik, "Imie").Value, Element(dluznik, "Nazwisko").Value));
			Assert.Equal(("ABC123456", "KP-1", "Kraków"), (Element(dluznik, "NrDowodu").Value, Element(Element(dluznik, "InnyIdentyfikator"), "Oznaczenie").Value,
				Element(Element(dluznik, "Adres"), "Miejscowosc").Value));
			// The empty imieOjca is dropped and not written as an empty element.
			Assert.DoesNotContain(dluznik.Descendants(), x => x.Name.LocalName == "ImieOjca");
		}

		/// <summary>
		/// A letter whose dues or debtor break a rule is refused while it is built; nothing is sent.
		/// </summary>
		[Fact]
		public async Task LetterBreakingAContentRuleIsRefusedBeforeSending()
		{
			// GetBaseException unwraps any outer exceptions, so the assertions see the type thrown
			// by the rule itself.
			async Task<Exception> Refused(Func<Dues5102, Dues5102Done> naleznosci, Func<Debtor5102, Debtor5102Done> dluznik = null) =>
				(await Assert.ThrowsAnyAsync<Exception>(() => Send5102Async(naleznosci, dluznik))).GetBaseException();
			// A valid principal, so that in the last two cases only the debtor breaks a rule.
			static Dues5102Done Principal(Dues5102 d) => d.AddNaleznoscGlowna().AddRequiredKwotaPLN(10m).Submit().Submit();

			// A transfer cost alone is no due; dues that add up to nothing are none either.
			Assert.IsType<EntityInvalidStateException>(await Refused(d => d.AddKosztPrzelewu(10m).Submit()));
			// A single principal of 0 adds up to nothing, so it is refused like having no dues at
			// all.
			Assert.IsType<EntityInvalidStateException>(await Refused(d => d.AddNaleznoscGlowna().AddRequiredKwotaPLN(0m).Submit().Submit()));
			// A currency split in a currency that does not exist.
			Assert.IsType<ArgumentException>(await Refused(d => d.AddNaleznoscGlowna().AddRequiredKwotaPLN(10m).AddOptionalRozbicieWalutowe()
				.AddRequiredKwoty(5m, 5m, "XYZ").Submit().Submit().Submit()));
			// A debtor with a blank surname, or with other identifiers given only as empty text.
			Assert.IsType<EntityInvalidStateException>(await Refused(Principal, b => b.AddRequiredSimpleData(new[] { "Jan" }, " ")
				.AddIdentyfikatoryKomornicze().AddOptionalData(pesel: "44051401359").Submit().Submit()));
			// The first test drops an empty imieOjca that sits beside a real nrDowodu; here the
			// empty nrDowodu is the only other identifier, so the builder refuses it.
			Assert.IsType<EntityInvalidStateException>(await Refused(Principal, b => b.AddRequiredSimpleData(new[] { "Jan" }, "Kowalski")
				.AddIdentyfikatoryKomornicze().AddOptionalInneIdentyfikatory().AddOptionalSimpleData(nrDowodu: "").Submit().Submit().Submit()));
			// All five refusals came before sending, so the server recorded nothing.
			Assert.Empty(_server.Sent);
		}

		[Fact]
		public async Task Letter5101IsBuiltSignedAndSent()
		{
			// Uses _manager and the default 5101 content.
			var result = await Send5101Async();

			Assert.True(result.IsOK, result.Exception.HasValue ? result.Exception.Value.ToString() : null);
			// Exactly one message was recorded.
			var sent = Assert.Single(_server.Sent);
			// The message ID the module returns is the one the server recorded.
			Assert.Equal(sent.Id, result.Data.Value.MessageID);
			// The server holds the letter ID as text, so the Guid is compared through ToString.
			Assert.Equal(result.Data.Value.IdPisma.ToString(), sent.IdPisma);
			// The default debtor's surname reaches the signed document.
			Assert.Contains("Kowalski", sent.Document);
		}

		[Fact]
		public async Task LetterOfAnOfficeUnknownToOgnivoIsRefused()
		{
			// "99999999" was never registered, while the user and certificate are the same as in a
			// successful send.
			var result = await Send5101Async(Manager("99999999"));

			// The refusal comes back as the result's error and is not thrown.
			Assert.Equal(EOgnivoError.ConnectedService_PutMessage_NieznanyNumerReferencyjnyInstytucji, result.Exception.Value.Error);
			// Nothing was recorded for the refused letter.
			Assert.Empty(_server.Sent);
		}

		/// <summary>
		/// The other letters, each with its own body (KM, KMS and KMP dues, account ranges, the
		/// lifting parameters of 5109) and the creditor and debtor kinds the first one doesn't use.
		/// </summary>
		[Fact]
		public async Task OtherLetterKindsAreBuiltSignedAndSent()
		{
			// Six letters are sent one after another, each awaited inside the array initialiser.
			// The index-based checks below depend on this order: 5102, 5103, 5104, 5105, 5106 and
			// 5109.
			var results = new[]
			{
				await Dluznik(Banku(Komornik((await _manager.CreatePismo5102Async())
						.AddNazwaPisma(ENazwaPisma5102.Zawiadomienie_o_aktualnym_stanie_zadluzenia_KM)
						.AddWysylaneOdbieraneType(EWysylaneOdbierane.PismoWysylane).AddAdresatPismaUczestnik((EightDigitIdentifier)Bank).AddAdditionalData()
						.AddTrescPisma().AddNaglowek("Kraków", Date).AddOznaczeniePismaSygnaturaAkt("KM 12/26").AddDaneNadawcyKomornika()).AddDaneAdresataBanku())
						.AddWierzycielInstytucja().AddRequiredSimpleData("Gmina Kraków").Submit().AddDluznikOsoba())
					.AddTytulWykonawczy("Wyrok").AddNaleznosciKM().AddKosztyProcesu(100m).AddOplataEgzekucyjna(50m, 11.5m).Submit()
					.AddStopka("Komornik Sądowy", "Jan Komornik").AddOtherInfo(false, true).Submit().Submit().BuildAndSendAsync(),
				await Banku(Komornik((await _manager.CreatePismo5103Async())
						.AddNazwaPisma().AddWysylaneOdbieraneType(EWysylaneOdbierane.PismoWysylane).AddAdresatPismaUczestnik((EightDigitIdentifier)Bank).AddAdditionalData()
						.AddTrescPisma().AddNaglowek("Kraków", Date).AddOznaczeniePismaSygnaturaAkt("KMS 3/26").AddDaneNadawcyKomornika()).AddDaneAdresataBanku())
					.AddWierzycielOsoba().AddRequiredData(new[] { "Anna" }, "Nowak").Submit()
					.AddDluznikInstytucja().AddNazwa("Firma Sp. z o.o.").AddNumeryWRejestrach().AddOptionalSimpleData(nip: "1234567890")
						.AddOptionalInnyRejestr("CEIDG", "C-1").AddOptionalAdresPolski().AddRequiredData("Warszawa", "3", "00-002").Submit().Submit().Submit()
					.AddTytulWykonawczy("Postanowienie").AddNaleznosciKMS().AddGrzywny().AddRequiredKwotaPLN(300m).Submit().Submit()
					.AddZakresZajmowanychRachunkow().AddSpecificRachunekPLN("61109010140000071219812874").Submit()
					.AddRachunkiDoWplat().AddRequiredDaneRachunkuPLN("61109010140000071219812874").Submit()
					.AddOznaczenieWczesniejszegoZabezpieczenia("KMS 1/25").AddStopka("Komornik Sądowy", "Jan Komornik")
					.AddOtherInfo(false).Submit().Submit().BuildAndSendAsync(),
				await Dluznik(Banku(Komornik((await _manager.CreatePismo5104Async())
						.AddNazwaPisma().AddWysylaneOdbieraneType(EWysylaneOdbierane.PismoWysylane).AddAdresatPismaUczestnik((EightDigitIdentifier)Bank).AddAdditionalData()
						.AddTrescPisma().AddNaglowek("Kraków", Date).AddOznaczeniePismaSygnaturaAkt("KMS 3/26").AddDaneNadawcyKomornika()).AddDaneAdresataBanku())
						.AddWierzycielOsoba().AddRequiredData(new[] { "Anna" }, "Nowak").Submit().AddDluznikOsoba())
					.AddTytulWykonawczy("Postanowienie").AddNaleznosciKMS().AddKaryPieniezne().AddRequiredKwotaPLN(200m).Submit().Submit()
					.AddStopka("Komornik Sądowy", "Jan Komornik").Submit().Submit().BuildAndSendAsync(),
				await Dluznik(Banku(Komornik((await _manager.CreatePismo5105Async())
						.AddNazwaPisma().AddWysylaneOdbieraneType(EWysylaneOdbierane.PismoWysylane).AddAdresatPismaUczestnik((EightDigitIdentifier)Bank).AddAdditionalData()
						.AddTrescPisma().AddNaglowek("Kraków", Date).AddOznaczeniePismaSygnaturaAkt("KMP 4/26").AddDaneNadawcyKomornika()).AddDaneAdresataBanku())
						.AddWierzycielOsoba().AddRequiredData(new[] { "Anna" }, "Nowak").Submit().AddDluznikOsoba())
					.AddTytulWykonawczy("Wyrok").AddNaleznosciKMP().SetAlimentyBiezace().SetMiesiacRokWymagalnosciRaty(12, 2026).SetRataBiezaca(800m).Submit()
						.SetAlimentyZalegle().AddRequiredKwotaPLN(2400m).Submit().Submit()
					.AddZakresZajmowanychRachunkow().Submit()
					.AddRachunkiDoWplat().AddRequiredDaneRachunkuPLN("61109010140000071219812874").Submit()
					.AddOznaczenieWczesniejszegoZabezpieczenia("KMP 1/25").AddStopka("Komornik Sądowy", "Jan Komornik")
					.AddOtherInfo(true).Submit().Submit().BuildAndSendAsync(),
				await Dluznik(Banku(Komornik((await _manager.CreatePismo5106Async())
						.AddNazwaPisma().AddWysylaneOdbieraneType(EWysylaneOdbierane.PismoWysylane).AddAdresatPismaUczestnik((EightDigitIdentifier)Bank).AddAdditionalData()
						.AddTrescPisma().AddNaglowek("Kraków", Date).AddOznaczeniePismaSygnaturaAkt("KMP 4/26").AddDaneNadawcyKomornika()).AddDaneAdresataBanku())
						.AddWierzycielOsoba().AddRequiredData(new[] { "Anna" }, "Nowak").Submit().AddDluznikOsoba())
					.AddTytulWykonawczy("Wyrok").AddNaleznosciKMP().SetZaleglaZaliczkaAlimentacyjna(500m).Submit()
					.AddStopka("Komornik Sądowy", "Jan Komornik").AddOtherInfo(false).Submit().Submit().BuildAndSendAsync(),
				await Dluznik(Banku(Komornik((await _manager.CreatePismo5109Async())
						.AddWysylaneOdbieraneType(EWysylaneOdbierane.PismoWysylane).AddAdresatPismaUczestnik((EightDigitIdentifier)Bank).AddAdditionalData()
						.AddTrescPisma().AddNaglowek("Kraków", Date).AddOznaczeniePismaSygnaturaAkt("KM 12/26").AddDaneNadawcyKomornika()).AddDaneAdresataBanku())
						.AddWierzycielOsoba().AddRequiredData(new[] { "Anna" }, "Nowak").Submit()
						.AddTytulWykonawczy("Nakaz zapłaty").AddParametryUchylenia().AddDluznikOsoba())
					.Submit().AddStopka("Komornik Sądowy", "Jan Komornik").Submit().Submit().BuildAndSendAsync(),
			};

			// Every letter must have been sent; any failure's exception text becomes the message.
			Assert.All(results, x => Assert.True(x.IsOK, x.Exception.HasValue ? x.Exception.Value.ToString() : null));
			// Each result is paired with its own recorded document by MessageID, so the order of
			// Sent does not matter.
			var documents = results.Select(x => XElement.Parse(_server.Sent.Single(s => s.Id == x.Data.Value.MessageID).Document)).ToArray();
			// The first TypPisma element in each document gives the letter kind.
			Assert.Equal(new[] { "5102", "5103", "5104", "5105", "5106", "5109" },
				documents.Select(x => x.Descendants().First(e => e.Name.LocalName == "TypPisma").Value));
			// 5103 seizes the account it names, and its institution debtor keeps its ten-digit NIP, other register and address.
			Assert.Equal("false", Element(documents[1], "WszystkieRachunki").Value);
			// The one account given to AddSpecificRachunekPLN is the account seized.
			Assert.Equal("61109010140000071219812874", Element(Element(documents[1], "WskazanyRachunek"), "NrRachunku").Value);
			var numery = Element(documents[1], "NumeryWRejestrach");
			// The NIP, the CEIDG entry's number and the Polish address given to
			// AddNumeryWRejestrach all survive into the document.
			Assert.Equal(("1234567890", "C-1", "Warszawa"), (Element(numery, "Nip").Value, Element(Element(numery, "InnyRejestr"), "Oznaczenie").Value, Element(Element(numery, "Adres"), "Miejscowosc").Value));
			// The instalment of 5105 is due in the month and year given (month first), written year first.
			Assert.Equal("2026-12", Element(documents[3], "MiesiacRokWymagalnosciRaty").Value);
			// 5109 lifts the seizure for the debtor it names, not for every debtor.
			var uchylenie = Element(documents[5], "ParametryUchylenia");
			// documents[5] is 5109; AddParametryUchylenia followed by AddDluznikOsoba names one
			// debtor, so the lifting is not for all debtors.
			Assert.Equal("false", Element(uchylenie, "WszyscyDluznicy").Value);
			// The named debtor is the one the Dluznik helper filled.
			Assert.Equal("Kowalski", Element(Element(uchylenie, "WskazanyDluznik"), "Nazwisko").Value);
			// No amount has a currency split, so none is a seizure in foreign currency.
			Assert.All(documents.SelectMany(x => x.Descendants().Where(e => e.Name.LocalName == "CzyZajecieWalutowe")), x => Assert.Equal("false", x.Value));
		}

		/// <summary>
		/// KMP dues of current benefits alone, or of a current instalment given only as its combined
		/// amount with the fee (no currency split), are dues: the letter is built and sent.
		/// </summary>
		[Fact]
		public async Task KmpDuesOfCurrentBenefitsOrOfACombinedInstalmentAreSent()
		{
			// Two 5106 letters: one with only current benefits of 800, and one whose current
			// alimony is given as a combined instalment and fee of 800 with a PLN amount and no
			// split.
			var results = new[]
			{
				await Dluznik(Banku(Komornik((await _manager.CreatePismo5106Async())
						.AddNazwaPisma().AddWysylaneOdbieraneType(EWysylaneOdbierane.PismoWysylane).AddAdresatPismaUczestnik((EightDigitIdentifier)Bank).AddAdditionalData()
						.AddTrescPisma().AddNaglowek("Kraków", Date).AddOznaczeniePismaSygnaturaAkt("KMP 4/26").AddDaneNadawcyKomornika()).AddDaneAdresataBanku())
						.AddWierzycielOsoba().AddRequiredData(new[] { "Anna" }, "Nowak").Submit().AddDluznikOsoba())
					.AddTytulWykonawczy("Wyrok").AddNaleznosciKMP().SetSwiadczeniaBiezace().SetRataBiezaca(800m).Submit().Submit()
					.AddStopka("Komornik Sądowy", "Jan Komornik").AddOtherInfo(false).Submit().Submit().BuildAndSendAsync(),
				await Dluznik(Banku(Komornik((await _manager.CreatePismo5106Async())
						.AddNazwaPisma().AddWysylaneOdbieraneType(EWysylaneOdbierane.PismoWysylane).AddAdresatPismaUczestnik((EightDigitIdentifier)Bank).AddAdditionalData()
						.AddTrescPisma().AddNaglowek("Kraków", Date).AddOznaczeniePismaSygnaturaAkt("KMP 5/26").AddDaneNadawcyKomornika()).AddDaneAdresataBanku())
						.AddWierzycielOsoba().AddRequiredData(new[] { "Anna" }, "Nowak").Submit().AddDluznikOsoba())
					.AddTytulWykonawczy("Wyrok").AddNaleznosciKMP().SetAlimentyBiezace().SetLaczniaRataOplataEgzekucyjnaZawierajacaVAT(800m).AddRequiredKwotaPLN(800m).Submit().Submit().Submit()
					.AddStopka("Komornik Sądowy", "Jan Komornik").AddOtherInfo(false).Submit().Submit().BuildAndSendAsync(),
			};

			Assert.All(results, x => Assert.True(x.IsOK, x.Exception.HasValue ? x.Exception.Value.ToString() : null));
			// Both letters were recorded, and nothing else was.
			Assert.Equal(2, _server.Sent.Count);
		}

		/// <summary>
		/// A sent letter's notification is found among the user's; an unknown letter's is not found.
		/// </summary>
		[Fact]
		public async Task NotificationOfSentLetterIsFoundAndOfUnknownIsNot()
		{
			// A sent 5101 is what gives the server a notification to report.
			var sent = await Send5101Async();

			// The notification is looked up by the letter ID returned from the send.
			var notification = await _manager.GetNotificationQueryAsync(sent.Data.Value.IdPisma);
			// A new Guid was never sent, and it is asked for with timeoutSeconds 0.
			var unknown = await _manager.GetNotificationQueryAsync(Guid.NewGuid(), timeoutSeconds: 0);

			Assert.True(notification.IsOK);
			// The raw type matches the server's Accepted constant, and the module reports it as
			// OK.
			Assert.Equal(OgnivoStandIn.Accepted, notification.Data.Value.RawNotificationType);
			Assert.True(notification.Data.Value.IsOK);
			// The details mention the letter's ID.
			Assert.Contains(sent.Data.Value.IdPisma.ToString(), notification.Data.Value.Details);
			// An unknown letter comes back as the result's error and is not thrown.
			Assert.Equal(EOgnivoError.ConnectedService_GetNotificationService_NotificationNotFound, unknown.Exception.Value.Error);
		}

		/// <summary>
		/// The bank's answer is listed unread and read once; read again, it comes from the
		/// institution's archive (ListService), and the list shows it as read.
		/// </summary>
		[Fact]
		public async Task BankAnswerIsListedReadAndReadAgain()
		{
			// Sending the 5101 leaves one bank answer on the server, linked to this letter.
			var sent = (await Send5101Async()).Data.Value;

			// Single also checks that exactly one answer is listed before it is read.
			var unread = Assert.Single(await _manager.GetResponseHeadersQueryAsync());
			var answer = await _manager.GetResponseQueryAsync(unread.IdKomunikatu);
			// Asks for the same answer a second time, after the first read.
			var again = await _manager.GetResponseQueryAsync(unread.IdKomunikatu);
			// The list is asked for again once the answer has been read.
			var read = Assert.Single(await _manager.GetResponseHeadersQueryAsync());

			Assert.False(unread.MarkedAsRead);
			// The answer refers back to the letter sent above.
			Assert.Equal(sent.IdPisma.ToString(), answer.IdPismaPowiazanego);
			Assert.Equal(5201, answer.ResponseType);
			// The second read returns the same raw content as the first.
			Assert.Equal(answer.RawResponse, again.RawResponse);
			// The same answer is now listed as read.
			Assert.True(read.MarkedAsRead);
		}

		/// <summary>
		/// Only read answers are listed when unread ones are left out; an answer the service does not
		/// hold is refused with the service's error.
		/// </summary>
		[Fact]
		public async Task BankAnswersAreListedByReadStateAndUnknownOneIsRefused()
		{
			// Sending leaves one answer that is still unread.
			await Send5101Async();

			// With includeUnread false, the only answer is left out because it is unread, so the
			// list is empty.
			Assert.Empty(await _manager.GetResponseHeadersQueryAsync(includeUnread: false));
			// 987654 is not an ID the server holds. Unlike sends and notifications, this error is
			// thrown as an OgnivoModuleException.
			var error = await Assert.ThrowsAsync<OgnivoModuleException>(() => _manager.GetResponseQueryAsync(987654));
			Assert.Equal(EOgnivoError.ConnectedService_GetMessageService_BrakKomunikatuOdanymID, error.Error);
		}

		[Fact]
		public async Task InstitutionsAreListedByType()
		{
			// An entry without an eight-digit participant code is left out.
			_server.AddInstitution("BANK-X", (int)EInstitutionType.Bank, "Bank bez numeru", "Łódź");
			// "BANK-X" is added as a bank just before listing.
			var banks = await _manager.GetInstitutionsAsync(EInstitutionType.Bank);

			// Only the registered bank remains, and its code matches Bank.
			Assert.Equal(Bank, Assert.Single(banks).KodUczestnika_aka_NumerRozliczeniowy.ToString());
			// The untyped list has the office and the bank; BANK-X is left out here as well.
			Assert.Equal(2, (await _manager.GetInstitutionsAsync()).Count());
		}

		/// <summary>
		/// The verifier's connection check: the office and its user must both be known, the service
		/// reachable and the certificate usable.
		/// </summary>
		[Fact]
		public async Task ConnectionCheckKnowsTheOfficeAndItsUser()
		{
			// Uses the stored certificate unless another is given, the same PIN string as the
			// configuration, and a factory that builds a CertificateManager for each call.
			Task<OgnivoConnectionCheckingResult> Check(string user, string institution, X509Certificate2 access = null) => ConnectionChecker.CheckConnectionAsync(
				access ?? _certificate.Certificate, "1234", user, institution, (certificate, pin) => new CertificateManagerNamespace.CertificateManager(certificate, pin));

			// The registered user with the registered office can connect.
			Assert.True((await Check(User, Kancelaria)).CanConnect);
			// An unknown user with a known office is reported as InvalidUser.
			Assert.Equal(EOgnivoConnectionError.InvalidUser, (await Check("USR-2", Kancelaria)).Error.Value);
			// A known user with an unknown office is reported as InvalidInstitution.
			Assert.Equal(EOgnivoConnectionError.InvalidInstitution, (await Check(User, "99999999")).Error.Value);
			// Port 1 on the loopback address gives a failed connection; the override stays changed
			// until DisposeAsync clears it.
			OgnivoServerAddress.Override = "http://127.0.0.1:1";
			// An unreachable service is reported as NoConnectionWithApi.
			Assert.Equal(EOgnivoConnectionError.NoConnectionWithApi, (await Check(User, Kancelaria)).Error.Value);
			// A certificate without its private key is refused before any call.
			using var publicOnly = X509CertificateLoader.LoadCertificate(_certificate.Certificate.Export(X509ContentType.Cert));
			// This copy is exported as Cert and reloaded, so it has no private key; `using`
			// disposes it when the test ends.
			var refused = await Check(User, Kancelaria, publicOnly);
			// This refusal arrives in the result's Exception, which must be an
			// OgnivoModuleException carrying the missing-private-key error.
			Assert.Equal(EOgnivoError.CertificateOgnivo_CertificateDosentHavePrivateKey, Assert.IsType<OgnivoModuleException>(refused.Exception.Value).Error);
		}
	}
}
