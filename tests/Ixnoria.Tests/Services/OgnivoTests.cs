using System;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Threading.Tasks;
using Ixnoria.Common.Configuration;
using Ixnoria.Common.Configuration.CertificateSettings;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.Ognivo;
using Ixnoria.Ognivo.Abstractions.Configuration;
using Ixnoria.Ognivo.Abstractions.Data;
using Ixnoria.Ognivo.Abstractions.Errors;
using Ixnoria.Ognivo.Abstractions.ModuleOutput;
using Ixnoria.Ognivo.DAL.API.WebServices.ConnectionChecking;
using Ixnoria.Ognivo.DAL.ApiProviders.Implementations.Base;
using Microsoft.Extensions.DependencyInjection;
using OgnivoServer;
using Xunit;

namespace Ixnoria.Tests.Services
{
	/// <summary>
	/// The OGNIVO module as the host joins it (AddOgnivoDal), against the stand-in services.
	/// </summary>
	[Collection("Ognivo")]
	public class OgnivoTests : IAsyncLifetime
	{
		private const string Kancelaria = "11002233";
		private const string Bank = "10201026";
		private const string User = "USR-1";

		private OgnivoStandIn _server;
		private X509Certificate2 _certificate;
		private IOgnivoManager _manager;

		public async Task InitializeAsync()
		{
			_server = await OgnivoStandIn.StartAsync();
			_server.AddInstitution(Kancelaria, (int)EInstitutionType.KancelariaKomornicza, "Kancelaria Komornicza", "Kraków");
			_server.AddInstitution(Bank, (int)EInstitutionType.Bank, "Bank Testowy", "Warszawa");
			_server.AddUser(User);
			OgnivoServerAddress.Override = _server.BaseAddress;

			using var rsa = RSA.Create(2048);
			var request = new CertificateRequest("CN=Jan Komornik", rsa, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
			_certificate = request.CreateSelfSigned(DateTimeOffset.Now.AddDays(-1), DateTimeOffset.Now.AddDays(1));
			using (var store = new X509Store(StoreName.My, StoreLocation.CurrentUser))
			{
				store.Open(OpenFlags.ReadWrite);
				store.Add(_certificate);
			}

			var services = new ServiceCollection();
			services.AddSingleton(new OgnivoConfiguration(Kancelaria, User, new CertificateSetting(_certificate.Subject, "1234", _certificate.Thumbprint)));
			services.AddOgnivoDal();
			_manager = services.BuildServiceProvider().GetRequiredService<IOgnivoManager>();
		}

		public async Task DisposeAsync()
		{
			OgnivoServerAddress.Override = null;
			using (var store = new X509Store(StoreName.My, StoreLocation.CurrentUser))
			{
				store.Open(OpenFlags.ReadWrite);
				store.Remove(_certificate);
			}
			await _server.DisposeAsync();
		}

		private async Task<OgnivoResult<BuildAndSendPismoResult>> Send5101Async()
		{
			var pismo = await _manager.CreatePismo5101Async();
			return await pismo
				.AddNazwaPisma(ENazwaPisma5101.Zawiadomienie_o_zajeciu_wierzytelnosci_z_rachunku_bankowego_KM)
				.AddWysylaneOdbieraneType(EWysylaneOdbierane.PismoWysylane)
				.AddAdresatPismaUczestnik((EightDigitIdentifier)Bank)
				.AddAdditionalData()
				.AddTrescPisma()
				.AddNaglowek("Kraków", new DateTime(2026, 12, 1))
				.AddOznaczeniePismaSygnaturaAkt("KM 12/26")
				.AddDaneNadawcyKomornika().AddRequiredSimpleData("Kancelaria Komornicza nr 1", "Kraków")
					.AddRequiredAdresPolski().AddRequiredData("Kraków", "1", "30-001").Submit().Submit()
				.AddDaneAdresataBanku().AddRequiredNazwaBanku("Bank Testowy")
					.AddRequiredAdresBanku().AddRequiredData("Warszawa", "2", "00-001").Submit().Submit()
				.AddWierzycielOsoba().AddRequiredData(new[] { "Anna" }, "Nowak").Submit()
				.AddDluznikOsoba().AddRequiredSimpleData(new[] { "Jan" }, "Kowalski")
					.AddIdentyfikatoryKomornicze().AddOptionalData(pesel: "44051401359").Submit().Submit()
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

		[Fact]
		public async Task Letter5101IsBuiltSignedAndSent()
		{
			var result = await Send5101Async();

			Assert.True(result.IsOK, result.Exception.HasValue ? result.Exception.Value.ToString() : null);
			var sent = Assert.Single(_server.Sent);
			Assert.Equal(sent.Id, result.Data.Value.MessageID);
			Assert.Equal(result.Data.Value.IdPisma.ToString(), sent.IdPisma);
			Assert.Contains("Kowalski", sent.Document);
		}
	}
}
