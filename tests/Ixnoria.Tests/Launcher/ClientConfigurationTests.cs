using Ixnoria.Common.Configuration.Interfaces;
using Ixnoria.Launcher.Client.Configuration;
using Ixnoria.Launcher.Client.Parsers;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Xunit;

namespace Ixnoria.Tests.Launcher
{
	/// <summary>
	/// The client library's installers as a child application joins them: its configuration object
	/// and the parser that turns settings into the text stored in the Ixnoria database.
	/// </summary>
	public class ClientConfigurationTests
	{
		public class AppSettings
		{
			public string Office { get; set; }
			public int Limit { get; set; }
		}

		[Fact]
		public void InstallersHandOnTheConfigurationWhoseSettingsRoundTripThroughTheParser()
		{
			var dbConfiguration = new DbConfiguration();
			// The configuration carries its own XmlParser, while the host resolves IParser as a
			// JsonParser; both must round-trip the settings.
			var configuration = new Configuration<AppSettings>(new XmlParser());
			configuration.Settings.Office = "Kancelaria 1";
			configuration.Settings.Limit = 7;

			using var host = Host.CreateDefaultBuilder()
				.AddClient()
				.AddConfigurations(dbConfiguration, configuration)
				.Build();

			// AddConfigurations registers the given instances themselves, so Assert.Same holds for
			// both.
			Assert.Same(dbConfiguration, host.Services.GetRequiredService<IDbConfiguration>());
			var resolved = host.Services.GetRequiredService<Configuration<AppSettings>>();
			Assert.Same(configuration, resolved);

			var restored = resolved.DeserializeConfiguration(resolved.GetSerializedSettings());
			Assert.Equal("Kancelaria 1", restored.Office);
			Assert.Equal(7, restored.Limit);

			var parser = host.Services.GetRequiredService<IParser>();
			Assert.IsType<JsonParser>(parser);
			Assert.Equal(7, parser.Deserialize<AppSettings>(parser.Serialize(configuration.Settings)).Limit);
		}
	}
}
